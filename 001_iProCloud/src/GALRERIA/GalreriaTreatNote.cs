namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 묶음의 내역설명/특이사항 한 건 (BundleTreat의 JSON 목록 원소).
    /// </summary>
    public class GalreriaTreatNote
    {
        public string Note { get; set; }
    }
}
