namespace iProCloud.GALRERIA
{
    /// <summary>EDIMainControl.tabEDI 탭 순서</summary>
    public enum EDITabPage
    {
        ReadResult = 1,   // 수신내역확인
        BillReport = 2,   // 청구내역확인
        MedAction = 3,    // 재료/의약품/마약류
        MedPayDed = 4,    // 의료비소득공제
        NonTreatBill = 5, // 비급여보고
        TreatPriceReport = 6 // 진료비실태조사
    }

    /// <summary>EDIMainControl.tabAction(재료/의약품/마약류) 탭 순서</summary>
    public enum ActionTabPage
    {
        TreatMaterialNotify = 0,
        MedicineNotify = 1,
        DrugNotify = 2
    }
}
