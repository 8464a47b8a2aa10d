namespace iProCloud.REX
{
    public partial class PrintStatisticsDay
    {
        /// <summary>
        /// Bands, tables and labels of the report; the values are filled in by the binding code.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labTitleDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1CashPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1CashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1CardPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1CardPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1OnlinePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1OnlinePricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1DonePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1UnionFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet1TotPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptCashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptCashPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptCardPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptCardPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptOnlinePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5ReceiptOnlinePricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcCashPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcCardPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcCardPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcOnlinePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcOnlinePricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5DonePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5TotPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet5EtcCashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.grphAvenue = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.grphTVA = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.grphExpenses = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.grphIncome = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutCashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutCashPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutCardPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutCardPricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutOnlinePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutOnlinePricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2OutTotPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2ReceiptVatPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSumDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2TodayInOutTot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2ReceiptCardFeePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet2ReceiptCardFeePricePer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDeskCashDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet3InitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet3IOPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet3OutPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet3ClosePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet3CloseMemo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NewPatient = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NewPatientPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4OldPatient = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4OldPatientPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4AppVisit = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4AppVisitPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NonAppVisit = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NonAppVisitPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4VisitApp = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4VisitAppPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4CAApp = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4CAAppPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4BAApp = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4BAAppPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NonVisitApp = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4NonVisitAppPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6CardPriceN = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6CardPriceNPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6DoneCashPriceI = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6DoneCashPriceIPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6NotDoneCashPriceN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6DoneCashPriceN = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6DoneCashPriceNPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6NotDoneCashPriceNPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6CardPriceI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6NotDoneCashPriceI = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6NotDoneCashPriceIPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.repReceipt = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Sheet7ReceiptGubun = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet7RealPriceCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet7ReceiptGubunPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.repExpences = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Sheet6CardPriceIPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet6TotPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellExpenseDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ReceiptOutSubject = new DevExpress.XtraReports.UI.XRTableCell();
            this.OutCustNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.OutReceiptGubun = new DevExpress.XtraReports.UI.XRTableCell();
            this.PayKind = new DevExpress.XtraReports.UI.XRTableCell();
            this.EtcSlip = new DevExpress.XtraReports.UI.XRTableCell();
            this.OutTOTReceiptPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.OutUserID = new DevExpress.XtraReports.UI.XRTableCell();
            this.repIncome = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ReceiptInSubject = new DevExpress.XtraReports.UI.XRTableCell();
            this.InCustNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.InReceiptGubun = new DevExpress.XtraReports.UI.XRTableCell();
            this.InCashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.InCardPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.InOnlinePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.InTOTReceiptPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellIncomeDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sheet4TotPatient = new DevExpress.XtraReports.UI.XRLabel();
            this.Sheet4TotVisit = new DevExpress.XtraReports.UI.XRLabel();
            this.Sheet4TotApp = new DevExpress.XtraReports.UI.XRLabel();
            this.Sheet7RealPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Sheet1ReceiptHealthCashPrice = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // labTitleDate
            // 
            this.labTitleDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labTitleDate.Name = "labTitleDate";
            this.labTitleDate.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.labTitleDate.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.labTitleDate, this.xrLabel11, this.xrLabel13, this.xrLabel12 });
            this.ReportHeader.HeightF = 88F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow30, this.xrTableRow34, this.xrTableRow36, this.xrTableRow37, this.xrTableRow38 });
            this.xrTable5.SizeF = new System.Drawing.SizeF(750F, 110F);
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell106, this.xrTableCell108, this.Sheet4NewPatient, this.Sheet4NewPatientPer, this.xrTableCell93 });
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Weight = 1D;
            this.xrTableCell106.Text = "신환";
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Weight = 1D;
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4NewPatient.Name = "Sheet4NewPatient";
            this.Sheet4NewPatient.Weight = 1D;
            this.Sheet4NewPatient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4NewPatientPer.Name = "Sheet4NewPatientPer";
            this.Sheet4NewPatientPer.Weight = 1D;
            this.Sheet4NewPatientPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Weight = 1D;
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell112, this.xrTableCell113, this.Sheet4OldPatient, this.Sheet4OldPatientPer, this.xrTableCell94 });
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1D;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Weight = 1D;
            this.xrTableCell112.Text = "구환";
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Weight = 1D;
            this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4OldPatient.Name = "Sheet4OldPatient";
            this.Sheet4OldPatient.Weight = 1D;
            this.Sheet4OldPatient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4OldPatientPer.Name = "Sheet4OldPatientPer";
            this.Sheet4OldPatientPer.Weight = 1D;
            this.Sheet4OldPatientPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Weight = 1D;
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell121, this.xrTableCell123 });
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1D;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Weight = 1D;
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Weight = 1D;
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell129, this.xrTableCell130, this.Sheet4AppVisit, this.Sheet4AppVisitPer, this.xrTableCell104 });
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Weight = 1D;
            this.xrTableCell129.Text = "예약접수";
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Weight = 1D;
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4AppVisit.Name = "Sheet4AppVisit";
            this.Sheet4AppVisit.Weight = 1D;
            this.Sheet4AppVisit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4AppVisitPer.Name = "Sheet4AppVisitPer";
            this.Sheet4AppVisitPer.Weight = 1D;
            this.Sheet4AppVisitPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Weight = 1D;
            this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell133, this.xrTableCell134, this.Sheet4NonAppVisit, this.Sheet4NonAppVisitPer, this.xrTableCell116, this.xrTableCell119, this.xrTableCell141, this.xrTableCell143, this.xrTableCell144 });
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Weight = 1D;
            this.xrTableCell133.Text = "당일접수";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Weight = 1D;
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4NonAppVisit.Name = "Sheet4NonAppVisit";
            this.Sheet4NonAppVisit.Weight = 1D;
            this.Sheet4NonAppVisit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4NonAppVisitPer.Name = "Sheet4NonAppVisitPer";
            this.Sheet4NonAppVisitPer.Weight = 1D;
            this.Sheet4NonAppVisitPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Weight = 1D;
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Weight = 1D;
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Weight = 1D;
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Weight = 1D;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Weight = 1D;
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow29, this.xrTableRow35, this.xrTableRow40, this.xrTableRow41 });
            this.xrTable6.SizeF = new System.Drawing.SizeF(750F, 88F);
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell96, this.xrTableCell117, this.Sheet4VisitApp, this.Sheet4VisitAppPer, this.xrTableCell137, this.xrTableCell138 });
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Weight = 1D;
            this.xrTableCell96.Text = "예약내원";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Weight = 1D;
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4VisitApp.Name = "Sheet4VisitApp";
            this.Sheet4VisitApp.Weight = 1D;
            this.Sheet4VisitApp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4VisitAppPer.Name = "Sheet4VisitAppPer";
            this.Sheet4VisitAppPer.Weight = 1D;
            this.Sheet4VisitAppPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Weight = 1D;
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Weight = 1D;
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell139, this.xrTableCell140, this.Sheet4CAApp, this.Sheet4CAAppPer, this.xrTableCell146, this.xrTableCell147 });
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1D;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Weight = 1D;
            this.xrTableCell139.Text = "C/A";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Weight = 1D;
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4CAApp.Name = "Sheet4CAApp";
            this.Sheet4CAApp.Weight = 1D;
            this.Sheet4CAApp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4CAAppPer.Name = "Sheet4CAAppPer";
            this.Sheet4CAAppPer.Weight = 1D;
            this.Sheet4CAAppPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Weight = 1D;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Weight = 1D;
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell150, this.xrTableCell151, this.Sheet4BAApp, this.Sheet4BAAppPer, this.xrTableCell154, this.xrTableCell155 });
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1D;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Weight = 1D;
            this.xrTableCell150.Text = "B/A";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Weight = 1D;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4BAApp.Name = "Sheet4BAApp";
            this.Sheet4BAApp.Weight = 1D;
            this.Sheet4BAApp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4BAAppPer.Name = "Sheet4BAAppPer";
            this.Sheet4BAAppPer.Weight = 1D;
            this.Sheet4BAAppPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Weight = 1D;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Weight = 1D;
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell156, this.xrTableCell157, this.Sheet4NonVisitApp, this.Sheet4NonVisitAppPer, this.xrTableCell160, this.xrTableCell161 });
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1D;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Weight = 1D;
            this.xrTableCell156.Text = "예약내원";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.Weight = 1D;
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet4NonVisitApp.Name = "Sheet4NonVisitApp";
            this.Sheet4NonVisitApp.Weight = 1D;
            this.Sheet4NonVisitApp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet4NonVisitAppPer.Name = "Sheet4NonVisitAppPer";
            this.Sheet4NonVisitAppPer.Weight = 1D;
            this.Sheet4NonVisitAppPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Weight = 1D;
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Weight = 1D;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 198F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow42, this.xrTableRow43, this.xrTableRow46, this.xrTableRow39 });
            this.xrTable7.SizeF = new System.Drawing.SizeF(750F, 88F);
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell165, this.xrTableCell166, this.xrTableCell167, this.Sheet6CardPriceN, this.Sheet6CardPriceNPer });
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Weight = 1D;
            this.xrTableCell165.Text = "카드";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Weight = 1D;
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Weight = 1D;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6CardPriceN.Name = "Sheet6CardPriceN";
            this.Sheet6CardPriceN.Weight = 1D;
            this.Sheet6CardPriceN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet6CardPriceNPer.Name = "Sheet6CardPriceNPer";
            this.Sheet6CardPriceNPer.Weight = 1D;
            this.Sheet6CardPriceNPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell170, this.xrTableCell171, this.xrTableCell172, this.Sheet6DoneCashPriceI, this.Sheet6DoneCashPriceIPer, this.xrTableCell176, this.xrTableCell180, this.Sheet6NotDoneCashPriceN, this.xrTableCell177 });
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Weight = 1D;
            this.xrTableCell170.Text = "현금영수증";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.Weight = 1D;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Weight = 1D;
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6DoneCashPriceI.Name = "Sheet6DoneCashPriceI";
            this.Sheet6DoneCashPriceI.Weight = 1D;
            this.Sheet6DoneCashPriceI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet6DoneCashPriceIPer.Name = "Sheet6DoneCashPriceIPer";
            this.Sheet6DoneCashPriceIPer.Weight = 1D;
            this.Sheet6DoneCashPriceIPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Weight = 1D;
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Weight = 1D;
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6NotDoneCashPriceN.Name = "Sheet6NotDoneCashPriceN";
            this.Sheet6NotDoneCashPriceN.Weight = 1D;
            this.Sheet6NotDoneCashPriceN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Weight = 1D;
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell185, this.xrTableCell186, this.xrTableCell187, this.Sheet6DoneCashPriceN, this.Sheet6DoneCashPriceNPer, this.xrTableCell178, this.Sheet6NotDoneCashPriceNPer });
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.Weight = 1D;
            this.xrTableCell185.Text = "현금영수증";
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.Weight = 1D;
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.Weight = 1D;
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6DoneCashPriceN.Name = "Sheet6DoneCashPriceN";
            this.Sheet6DoneCashPriceN.Weight = 1D;
            this.Sheet6DoneCashPriceN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet6DoneCashPriceNPer.Name = "Sheet6DoneCashPriceNPer";
            this.Sheet6DoneCashPriceNPer.Weight = 1D;
            this.Sheet6DoneCashPriceNPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Weight = 1D;
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6NotDoneCashPriceNPer.Name = "Sheet6NotDoneCashPriceNPer";
            this.Sheet6NotDoneCashPriceNPer.Weight = 1D;
            this.Sheet6NotDoneCashPriceNPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell148, this.xrTableCell149, this.xrTableCell162, this.Sheet6CardPriceI, this.xrTableCell164, this.xrTableCell179, this.Sheet6NotDoneCashPriceI, this.Sheet6NotDoneCashPriceIPer });
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Weight = 1D;
            this.xrTableCell148.Text = "카드";
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Weight = 1D;
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Weight = 1D;
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6CardPriceI.Name = "Sheet6CardPriceI";
            this.Sheet6CardPriceI.Weight = 1D;
            this.Sheet6CardPriceI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Weight = 1D;
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Weight = 1D;
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet6NotDoneCashPriceI.Name = "Sheet6NotDoneCashPriceI";
            this.Sheet6NotDoneCashPriceI.Weight = 1D;
            this.Sheet6NotDoneCashPriceI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet6NotDoneCashPriceIPer.Name = "Sheet6NotDoneCashPriceIPer";
            this.Sheet6NotDoneCashPriceIPer.Weight = 1D;
            this.Sheet6NotDoneCashPriceIPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 308F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 330F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 352F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 374F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 396F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 418F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 440F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // Sheet6TotPrice
            // 
            this.Sheet6TotPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 462F);
            this.Sheet6TotPrice.Name = "Sheet6TotPrice";
            this.Sheet6TotPrice.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // Sheet4TotPatient
            // 
            this.Sheet4TotPatient.LocationFloat = new DevExpress.Utils.PointFloat(0F, 484F);
            this.Sheet4TotPatient.Name = "Sheet4TotPatient";
            this.Sheet4TotPatient.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // Sheet4TotVisit
            // 
            this.Sheet4TotVisit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 506F);
            this.Sheet4TotVisit.Name = "Sheet4TotVisit";
            this.Sheet4TotVisit.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // Sheet4TotApp
            // 
            this.Sheet4TotApp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 528F);
            this.Sheet4TotApp.Name = "Sheet4TotApp";
            this.Sheet4TotApp.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // grphAvenue
            // 
            this.grphAvenue.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable5, this.xrTable6, this.xrLabel2, this.xrTable7, this.xrLabel5, this.xrLabel4, this.xrLabel6, this.xrLabel7, this.xrLabel10, this.xrLabel9, this.xrLabel8, this.Sheet6TotPrice, this.Sheet4TotPatient, this.Sheet4TotVisit, this.Sheet4TotApp });
            this.grphAvenue.HeightF = 550F;
            this.grphAvenue.Name = "grphAvenue";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow10, this.xrTableRow11, this.xrTableRow12, this.xrTableRow13, this.xrTableRow14, this.xrTableRow15, this.xrTableRow16 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(750F, 176F);
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell25, this.xrTableCell63, this.xrTableCell26, this.Sheet5ReceiptCashPrice, this.Sheet5ReceiptCashPricePer });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 1D;
            this.xrTableCell25.Text = "현금";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Weight = 1D;
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5ReceiptCashPrice.Name = "Sheet5ReceiptCashPrice";
            this.Sheet5ReceiptCashPrice.Weight = 1D;
            this.Sheet5ReceiptCashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet5ReceiptCashPricePer.Name = "Sheet5ReceiptCashPricePer";
            this.Sheet5ReceiptCashPricePer.Weight = 1D;
            this.Sheet5ReceiptCashPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.xrTableCell64, this.xrTableCell30, this.Sheet5ReceiptCardPrice, this.Sheet5ReceiptCardPricePer });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 1D;
            this.xrTableCell29.Text = "카드";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 1D;
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5ReceiptCardPrice.Name = "Sheet5ReceiptCardPrice";
            this.Sheet5ReceiptCardPrice.Weight = 1D;
            this.Sheet5ReceiptCardPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet5ReceiptCardPricePer.Name = "Sheet5ReceiptCardPricePer";
            this.Sheet5ReceiptCardPricePer.Weight = 1D;
            this.Sheet5ReceiptCardPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell33, this.xrTableCell65, this.xrTableCell34, this.Sheet5ReceiptOnlinePrice, this.Sheet5ReceiptOnlinePricePer });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 1D;
            this.xrTableCell33.Text = "온라인";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 1D;
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5ReceiptOnlinePrice.Name = "Sheet5ReceiptOnlinePrice";
            this.Sheet5ReceiptOnlinePrice.Weight = 1D;
            this.Sheet5ReceiptOnlinePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet5ReceiptOnlinePricePer.Name = "Sheet5ReceiptOnlinePricePer";
            this.Sheet5ReceiptOnlinePricePer.Weight = 1D;
            this.Sheet5ReceiptOnlinePricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell37, this.xrTableCell66, this.xrTableCell38, this.Sheet5EtcCashPrice, this.Sheet5EtcCashPricePer });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Weight = 1D;
            this.xrTableCell37.Text = "현금";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 1D;
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5EtcCashPricePer.Name = "Sheet5EtcCashPricePer";
            this.Sheet5EtcCashPricePer.Weight = 1D;
            this.Sheet5EtcCashPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell40, this.xrTableCell67, this.xrTableCell41, this.Sheet5EtcCardPrice, this.Sheet5EtcCardPricePer });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Weight = 1D;
            this.xrTableCell40.Text = "카드";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Weight = 1D;
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5EtcCardPrice.Name = "Sheet5EtcCardPrice";
            this.Sheet5EtcCardPrice.Weight = 1D;
            this.Sheet5EtcCardPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet5EtcCardPricePer.Name = "Sheet5EtcCardPricePer";
            this.Sheet5EtcCardPricePer.Weight = 1D;
            this.Sheet5EtcCardPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell44, this.xrTableCell68, this.xrTableCell45, this.Sheet5EtcOnlinePrice, this.Sheet5EtcOnlinePricePer });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Weight = 1D;
            this.xrTableCell44.Text = "온라인";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Weight = 1D;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5EtcOnlinePrice.Name = "Sheet5EtcOnlinePrice";
            this.Sheet5EtcOnlinePrice.Weight = 1D;
            this.Sheet5EtcOnlinePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet5EtcOnlinePricePer.Name = "Sheet5EtcOnlinePricePer";
            this.Sheet5EtcOnlinePricePer.Weight = 1D;
            this.Sheet5EtcOnlinePricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell48, this.xrTableCell69, this.Sheet5DonePrice });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Weight = 1D;
            this.xrTableCell48.Text = "현금영수증";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5DonePrice.Name = "Sheet5DonePrice";
            this.Sheet5DonePrice.Weight = 1D;
            this.Sheet5DonePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell59, this.xrTableCell70, this.Sheet5TotPrice });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Weight = 1D;
            this.xrTableCell59.Text = "합계";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5TotPrice.Name = "Sheet5TotPrice";
            this.Sheet5TotPrice.Weight = 1D;
            this.Sheet5TotPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Weight = 1D;
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Weight = 1D;
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Weight = 1D;
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Weight = 1D;
            this.xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Weight = 1D;
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Weight = 1D;
            this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Weight = 1D;
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Weight = 1D;
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet5EtcCashPrice.Name = "Sheet5EtcCashPrice";
            this.Sheet5EtcCashPrice.Weight = 1D;
            this.Sheet5EtcCashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 176F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow26, this.xrTableRow27, this.xrTableRow28, this.xrTableRow31, this.xrTableRow32, this.xrTableRow33 });
            this.xrTable4.SizeF = new System.Drawing.SizeF(750F, 132F);
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellDeskCashDate });
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.cellDeskCashDate.Name = "cellDeskCashDate";
            this.cellDeskCashDate.Weight = 1D;
            this.cellDeskCashDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell98, this.Sheet3InitPrice });
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Weight = 1D;
            this.xrTableCell98.Text = "시재금";
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet3InitPrice.Name = "Sheet3InitPrice";
            this.Sheet3InitPrice.Weight = 1D;
            this.Sheet3InitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell107, this.Sheet3IOPrice });
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Weight = 1D;
            this.xrTableCell107.Text = "현금입금";
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet3IOPrice.Name = "Sheet3IOPrice";
            this.Sheet3IOPrice.Weight = 1D;
            this.Sheet3IOPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell118, this.Sheet3OutPrice });
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Weight = 1D;
            this.xrTableCell118.Text = "현금지출";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet3OutPrice.Name = "Sheet3OutPrice";
            this.Sheet3OutPrice.Weight = 1D;
            this.Sheet3OutPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell122, this.Sheet3ClosePrice });
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Weight = 1D;
            this.xrTableCell122.Text = "마감금액";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet3ClosePrice.Name = "Sheet3ClosePrice";
            this.Sheet3ClosePrice.Weight = 1D;
            this.Sheet3ClosePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell126, this.Sheet3CloseMemo });
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1D;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Weight = 1D;
            this.xrTableCell126.Text = "메모";
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet3CloseMemo.Name = "Sheet3CloseMemo";
            this.Sheet3CloseMemo.Weight = 1D;
            this.Sheet3CloseMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // grphTVA
            // 
            this.grphTVA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2, this.xrTable4 });
            this.grphTVA.HeightF = 308F;
            this.grphTVA.Name = "grphTVA";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow17, this.xrTableRow18, this.xrTableRow19, this.xrTableRow25, this.xrTableRow20, this.xrTableRow21, this.xrTableRow22, this.xrTableRow23, this.xrTableRow24 });
            this.xrTable3.SizeF = new System.Drawing.SizeF(750F, 198F);
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell58, this.xrTableCell61, this.Sheet2OutCashPrice, this.Sheet2OutCashPricePer });
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Weight = 1D;
            this.xrTableCell58.Text = "현금";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Weight = 1D;
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2OutCashPrice.Name = "Sheet2OutCashPrice";
            this.Sheet2OutCashPrice.Weight = 1D;
            this.Sheet2OutCashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet2OutCashPricePer.Name = "Sheet2OutCashPricePer";
            this.Sheet2OutCashPricePer.Weight = 1D;
            this.Sheet2OutCashPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell72, this.xrTableCell73, this.Sheet2OutCardPrice, this.Sheet2OutCardPricePer });
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Weight = 1D;
            this.xrTableCell72.Text = "카드";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Weight = 1D;
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2OutCardPrice.Name = "Sheet2OutCardPrice";
            this.Sheet2OutCardPrice.Weight = 1D;
            this.Sheet2OutCardPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet2OutCardPricePer.Name = "Sheet2OutCardPricePer";
            this.Sheet2OutCardPricePer.Weight = 1D;
            this.Sheet2OutCardPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell76, this.xrTableCell77, this.Sheet2OutOnlinePrice, this.Sheet2OutOnlinePricePer });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Weight = 1D;
            this.xrTableCell76.Text = "온라인";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Weight = 1D;
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2OutOnlinePrice.Name = "Sheet2OutOnlinePrice";
            this.Sheet2OutOnlinePrice.Weight = 1D;
            this.Sheet2OutOnlinePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet2OutOnlinePricePer.Name = "Sheet2OutOnlinePricePer";
            this.Sheet2OutOnlinePricePer.Weight = 1D;
            this.Sheet2OutOnlinePricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell80, this.xrTableCell81, this.Sheet2OutTotPrice });
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Weight = 1D;
            this.xrTableCell80.Text = "합계";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Weight = 1D;
            this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2OutTotPrice.Name = "Sheet2OutTotPrice";
            this.Sheet2OutTotPrice.Weight = 1D;
            this.Sheet2OutTotPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell83, this.xrTableCell84, this.xrTableCell85, this.xrTableCell86 });
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Weight = 1D;
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Weight = 1D;
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Weight = 1D;
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Weight = 1D;
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell87, this.xrTableCell88, this.Sheet2ReceiptVatPrice });
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 1D;
            this.xrTableCell87.Text = "부가세";
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2ReceiptVatPrice.Name = "Sheet2ReceiptVatPrice";
            this.Sheet2ReceiptVatPrice.Weight = 1D;
            this.Sheet2ReceiptVatPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell91, this.xrTableCell99 });
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Weight = 1D;
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellSumDate, this.Sheet2TodayInOutTot });
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            this.cellSumDate.Name = "cellSumDate";
            this.cellSumDate.Weight = 1D;
            this.cellSumDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet2TodayInOutTot.Name = "Sheet2TodayInOutTot";
            this.Sheet2TodayInOutTot.Weight = 1D;
            this.Sheet2TodayInOutTot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell100, this.xrTableCell101, this.Sheet2ReceiptCardFeePrice, this.Sheet2ReceiptCardFeePricePer });
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Weight = 1D;
            this.xrTableCell100.Text = "카드수수료";
            this.xrTableCell100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Weight = 1D;
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet2ReceiptCardFeePrice.Name = "Sheet2ReceiptCardFeePrice";
            this.Sheet2ReceiptCardFeePrice.Weight = 1D;
            this.Sheet2ReceiptCardFeePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet2ReceiptCardFeePricePer.Name = "Sheet2ReceiptCardFeePricePer";
            this.Sheet2ReceiptCardFeePricePer.Weight = 1D;
            this.Sheet2ReceiptCardFeePricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Weight = 1D;
            this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Weight = 1D;
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // grphExpenses
            // 
            this.grphExpenses.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel3, this.xrTable3 });
            this.grphExpenses.HeightF = 220F;
            this.grphExpenses.Name = "grphExpenses";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow3, this.xrTableRow2, this.xrTableRow5, this.xrTableRow7, this.xrTableRow6, this.xrTableRow8, this.xrTableRow4 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(750F, 176F);
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.Sheet1CashPrice, this.Sheet1CashPricePer });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            this.xrTableCell1.Text = "현금";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 1D;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1CashPricePer.Name = "Sheet1CashPricePer";
            this.Sheet1CashPricePer.Weight = 1D;
            this.Sheet1CashPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet1CashPrice.Name = "Sheet1CashPrice";
            this.Sheet1CashPrice.Weight = 1D;
            this.Sheet1CashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.xrTableCell8, this.Sheet1CardPrice, this.Sheet1CardPricePer });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 1D;
            this.xrTableCell7.Text = "카드";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 1D;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1CardPrice.Name = "Sheet1CardPrice";
            this.Sheet1CardPrice.Weight = 1D;
            this.Sheet1CardPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet1CardPricePer.Name = "Sheet1CardPricePer";
            this.Sheet1CardPricePer.Weight = 1D;
            this.Sheet1CardPricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4, this.xrTableCell5, this.Sheet1OnlinePrice, this.Sheet1OnlinePricePer });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 1D;
            this.xrTableCell4.Text = "온라인";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 1D;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1OnlinePrice.Name = "Sheet1OnlinePrice";
            this.Sheet1OnlinePrice.Weight = 1D;
            this.Sheet1OnlinePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet1OnlinePricePer.Name = "Sheet1OnlinePricePer";
            this.Sheet1OnlinePricePer.Weight = 1D;
            this.Sheet1OnlinePricePer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell13, this.xrTableCell14, this.xrTableCell53, this.xrTableCell15 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Weight = 1D;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 1D;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Weight = 1D;
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 1D;
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.xrTableCell20, this.Sheet1DonePrice });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 1D;
            this.xrTableCell19.Text = "현금영수증";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Weight = 1D;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1DonePrice.Name = "Sheet1DonePrice";
            this.Sheet1DonePrice.Weight = 1D;
            this.Sheet1DonePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell16, this.xrTableCell17 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 1D;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 1D;
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell22, this.xrTableCell23, this.Sheet1UnionFee });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 1D;
            this.xrTableCell22.Text = "공단부담금";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 1D;
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1UnionFee.Name = "Sheet1UnionFee";
            this.Sheet1UnionFee.Weight = 1D;
            this.Sheet1UnionFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell10, this.xrTableCell11, this.Sheet1TotPrice });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 1D;
            this.xrTableCell10.Text = "합계";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 1D;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1TotPrice.Name = "Sheet1TotPrice";
            this.Sheet1TotPrice.Weight = 1D;
            this.Sheet1TotPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 176F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // grphIncome
            // 
            this.grphIncome.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1, this.xrLabel1 });
            this.grphIncome.HeightF = 198F;
            this.grphIncome.Name = "grphIncome";
            // 
            // repReceipt
            // 
            this.repReceipt.HeightF = 0F;
            this.repReceipt.Name = "repReceipt";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow47 });
            this.xrTable9.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Sheet7ReceiptGubun, this.Sheet7RealPriceCell, this.Sheet7ReceiptGubunPer, this.Sheet6CardPriceIPer, this.xrTableCell206, this.xrTableCell207 });
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1D;
            this.Sheet7ReceiptGubun.Name = "Sheet7ReceiptGubun";
            this.Sheet7ReceiptGubun.Weight = 1D;
            this.Sheet7ReceiptGubun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet7RealPriceCell.Name = "Sheet7RealPriceCell";
            this.Sheet7RealPriceCell.Weight = 1D;
            this.Sheet7RealPriceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet7ReceiptGubunPer.Name = "Sheet7ReceiptGubunPer";
            this.Sheet7ReceiptGubunPer.Weight = 1D;
            this.Sheet7ReceiptGubunPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Sheet6CardPriceIPer.Name = "Sheet6CardPriceIPer";
            this.Sheet6CardPriceIPer.Weight = 1D;
            this.Sheet6CardPriceIPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.Weight = 1D;
            this.xrTableCell206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.Weight = 1D;
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Sheet7RealPrice
            // 
            this.Sheet7RealPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.Sheet7RealPrice.Name = "Sheet7RealPrice";
            this.Sheet7RealPrice.SizeF = new System.Drawing.SizeF(750F, 22F);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable9, this.Sheet7RealPrice });
            this.Detail1.HeightF = 44F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow44, this.xrTableRow45 });
            this.xrTable8.SizeF = new System.Drawing.SizeF(750F, 44F);
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell181 });
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Weight = 1D;
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell191, this.xrTableCell192, this.xrTableCell194 });
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.Weight = 1D;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Weight = 1D;
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.Weight = 1D;
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable8 });
            this.GroupHeader1.HeightF = 44F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // repExpences
            // 
            this.repExpences.HeightF = 0F;
            this.repExpences.Name = "repExpences";
            // 
            // xrTable13
            // 
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable13.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow53 });
            this.xrTable13.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.ReceiptOutSubject, this.OutCustNo, this.OutReceiptGubun, this.PayKind, this.EtcSlip, this.OutTOTReceiptPrice, this.OutUserID });
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            this.ReceiptOutSubject.Name = "ReceiptOutSubject";
            this.ReceiptOutSubject.Weight = 1D;
            this.ReceiptOutSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OutCustNo.Name = "OutCustNo";
            this.OutCustNo.Weight = 1D;
            this.OutCustNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OutReceiptGubun.Name = "OutReceiptGubun";
            this.OutReceiptGubun.Weight = 1D;
            this.OutReceiptGubun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PayKind.Name = "PayKind";
            this.PayKind.Weight = 1D;
            this.PayKind.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.EtcSlip.Name = "EtcSlip";
            this.EtcSlip.Weight = 1D;
            this.EtcSlip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OutTOTReceiptPrice.Name = "OutTOTReceiptPrice";
            this.OutTOTReceiptPrice.Weight = 1D;
            this.OutTOTReceiptPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OutUserID.Name = "OutUserID";
            this.OutUserID.Weight = 1D;
            this.OutUserID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable13 });
            this.Detail2.HeightF = 22F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable12.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow50, this.xrTableRow52 });
            this.xrTable12.SizeF = new System.Drawing.SizeF(750F, 44F);
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellExpenseDate });
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1D;
            this.cellExpenseDate.Name = "cellExpenseDate";
            this.cellExpenseDate.Weight = 1D;
            this.cellExpenseDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell217, this.xrTableCell218, this.xrTableCell219, this.xrTableCell220, this.xrTableCell221, this.xrTableCell222, this.xrTableCell223 });
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.Weight = 1D;
            this.xrTableCell217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.Weight = 1D;
            this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.Weight = 1D;
            this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.Weight = 1D;
            this.xrTableCell220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Weight = 1D;
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Weight = 1D;
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Weight = 1D;
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable12 });
            this.GroupHeader7.HeightF = 44F;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // repIncome
            // 
            this.repIncome.HeightF = 0F;
            this.repIncome.Name = "repIncome";
            // 
            // xrTable15
            // 
            this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable15.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow56 });
            this.xrTable15.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.ReceiptInSubject, this.InCustNo, this.InReceiptGubun, this.InCashPrice, this.InCardPrice, this.InOnlinePrice, this.InTOTReceiptPrice });
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            this.ReceiptInSubject.Name = "ReceiptInSubject";
            this.ReceiptInSubject.Weight = 1D;
            this.ReceiptInSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InCustNo.Name = "InCustNo";
            this.InCustNo.Weight = 1D;
            this.InCustNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InReceiptGubun.Name = "InReceiptGubun";
            this.InReceiptGubun.Weight = 1D;
            this.InReceiptGubun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InCashPrice.Name = "InCashPrice";
            this.InCashPrice.Weight = 1D;
            this.InCashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InCardPrice.Name = "InCardPrice";
            this.InCardPrice.Weight = 1D;
            this.InCardPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InOnlinePrice.Name = "InOnlinePrice";
            this.InOnlinePrice.Weight = 1D;
            this.InOnlinePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InTOTReceiptPrice.Name = "InTOTReceiptPrice";
            this.InTOTReceiptPrice.Weight = 1D;
            this.InTOTReceiptPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable15 });
            this.Detail4.HeightF = 22F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable14.Font = new System.Drawing.Font("맑은 고딕", 8.5F);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow54, this.xrTableRow55 });
            this.xrTable14.SizeF = new System.Drawing.SizeF(750F, 44F);
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellIncomeDate, this.xrTableCell231 });
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            this.cellIncomeDate.Name = "cellIncomeDate";
            this.cellIncomeDate.Weight = 1D;
            this.cellIncomeDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.Weight = 1D;
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell232, this.xrTableCell233, this.xrTableCell234, this.xrTableCell235, this.xrTableCell236, this.xrTableCell237, this.xrTableCell238, this.Sheet1ReceiptHealthCashPrice });
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Weight = 1D;
            this.xrTableCell232.Text = "건강보험 현금";
            this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.Weight = 1D;
            this.xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.Weight = 1D;
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.Weight = 1D;
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.Weight = 1D;
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.Weight = 1D;
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.Weight = 1D;
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Sheet1ReceiptHealthCashPrice.Name = "Sheet1ReceiptHealthCashPrice";
            this.Sheet1ReceiptHealthCashPrice.Weight = 1D;
            this.Sheet1ReceiptHealthCashPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable14 });
            this.GroupHeader2.HeightF = 44F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 30F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 30F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.repReceipt.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader1, this.Detail1 });
            this.repIncome.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader2, this.Detail4 });
            this.repExpences.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader7, this.Detail2 });
            // 
            // PrintStatisticsDay
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.ReportHeader, this.grphIncome, this.grphExpenses, this.grphTVA, this.grphAvenue, this.Detail, this.repReceipt, this.repIncome, this.repExpences, this.PageFooter, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 30, 30);
            this.PageWidth = 827;
            this.PageHeight = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
