/*
 * Defines a DevExpress XtraReport for one day's statistics. Its fields hold the bands, tables,
 * rows, cells and labels that the report lays out. The constructor is the only logic here. It runs
 * InitializeComponent, creates a DBStatistics instance, and stores the date, the health string and
 * the zero flag. It then sets the Visible property of seven section bands from the caller's flags
 * and calls mfnBindingData last. The private fields mDate, mstrHealth, mIsExecptZero and
 * _dBStatistics hold the state the class shares, and all of them are assigned before that final
 * call runs.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

/*
 *  통계 일간
 */

namespace iProCloud.REX
{
	public partial class PrintStatisticsDay : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Database helper for this report. It is created in the constructor rather than at
		/// declaration, so each report instance gets its own DBStatistics object. It is assigned
		/// before mfnBindingData is called.
		/// </summary>
		private DBService.DBStatistics _dBStatistics;
		/// <summary>
		/// Standard XtraReport bands for the detail area, the page footer and the report header.
		/// Like every control field here, each is null until something assigns it, so none of them
		/// can be used before InitializeComponent in the constructor.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labTitleDate;
		/// <summary>
		/// First summary table. Its named cells carry the Sheet1 prefix and cover cash, card,
		/// online, done, union fee and total prices, plus a health cash cell declared further down.
		/// Several of them have a partner cell with a Per suffix. The xrTableCellN cells are plain
		/// cells declared in the same group.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1CashPricePer;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1CashPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1CardPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1CardPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1OnlinePrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1OnlinePricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1DonePrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1UnionFee;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1TotPrice;
		/// <summary>
		/// Second summary table, holding the Sheet5 cells. These cover receipt and etc prices, each
		/// split into cash, card and online, plus done and total prices. Most price cells have a
		/// Per-suffixed partner.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptCashPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptCashPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptCardPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptCardPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptOnlinePrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5ReceiptOnlinePricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcCashPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcCardPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcCardPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcOnlinePrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcOnlinePricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5DonePrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5TotPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
		private DevExpress.XtraReports.UI.XRTableCell Sheet5EtcCashPrice;
		/// <summary>
		/// Group header bands, each wrapping one section of the report, and all four are toggled by
		/// constructor flags. grphAvenue is driven by p_isTreatPaymentMeasure rather than by a flag
		/// with a matching name. Read the band-to-flag pairing from the constructor, not from the
		/// names.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand grphAvenue;
		private DevExpress.XtraReports.UI.GroupHeaderBand grphTVA;
		private DevExpress.XtraReports.UI.GroupHeaderBand grphExpenses;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.GroupHeaderBand grphIncome;
		/// <summary>
		/// Table for the Sheet2 cells. It holds out prices for cash, card and online, each with a
		/// Per partner, and an out total. It also holds receipt VAT and card fee cells, and
		/// Sheet2TodayInOutTot, which is declared next to cellSumDate.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutCashPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutCashPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutCardPrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutCardPricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutOnlinePrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutOnlinePricePer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2OutTotPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2ReceiptVatPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
		private DevExpress.XtraReports.UI.XRTableCell cellSumDate;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2TodayInOutTot;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2ReceiptCardFeePrice;
		private DevExpress.XtraReports.UI.XRTableCell Sheet2ReceiptCardFeePricePer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
		/// <summary>
		/// Table for the Sheet3 cells, which are single values: init, IO, out and close prices,
		/// then a close memo. cellDeskCashDate is declared with this group.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
		private DevExpress.XtraReports.UI.XRTableCell cellDeskCashDate;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
		private DevExpress.XtraReports.UI.XRTableCell Sheet3InitPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
		private DevExpress.XtraReports.UI.XRTableCell Sheet3IOPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
		private DevExpress.XtraReports.UI.XRTableCell Sheet3OutPrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
		private DevExpress.XtraReports.UI.XRTableCell Sheet3ClosePrice;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
		private DevExpress.XtraReports.UI.XRTableCell Sheet3CloseMemo;
		/// <summary>
		/// Table for the Sheet4 patient figures: new and old patients, app visits and non-app
		/// visits. Each has a Per-suffixed partner cell.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NewPatient;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NewPatientPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4OldPatient;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4OldPatientPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4AppVisit;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4AppVisitPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NonAppVisit;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NonAppVisitPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
		/// <summary>
		/// Table for the other Sheet4 cells: VisitApp, CAApp, BAApp and NonVisitApp, each with a
		/// Per partner. Their totals use separate labels declared further down.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4VisitApp;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4VisitAppPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4CAApp;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4CAAppPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4BAApp;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4BAAppPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NonVisitApp;
		private DevExpress.XtraReports.UI.XRTableCell Sheet4NonVisitAppPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6CardPriceN;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6CardPriceNPer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6DoneCashPriceI;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6DoneCashPriceIPer;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6NotDoneCashPriceN;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6DoneCashPriceN;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6DoneCashPriceNPer;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6NotDoneCashPriceNPer;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6CardPriceI;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6NotDoneCashPriceI;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6NotDoneCashPriceIPer;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		/// <summary>
		/// Detail report band whose visibility follows p_isPaymentGubun. Detail1, GroupHeader1 and
		/// the Sheet7 cells in xrTable9 are declared alongside it.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand repReceipt;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRTable xrTable8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
		private DevExpress.XtraReports.UI.XRTable xrTable9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
		private DevExpress.XtraReports.UI.XRTableCell Sheet7ReceiptGubun;
		private DevExpress.XtraReports.UI.XRTableCell Sheet7RealPriceCell;
		private DevExpress.XtraReports.UI.XRTableCell Sheet7ReceiptGubunPer;
		/// <summary>
		/// Detail report band for the expense listing, shown only when p_isExpenseDetail is true.
		/// Because child bands belong to a DetailReportBand, hiding it also hides its own detail
		/// and group header bands.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand repExpences;
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
		private DevExpress.XtraReports.UI.XRTableCell Sheet6CardPriceIPer;
		private DevExpress.XtraReports.UI.XRLabel Sheet6TotPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
		/// <summary>
		/// Header table for the expense listing. It has cellExpenseDate and seven plain cells in a
		/// second row, the same count as the seven data cells in xrTable13 (ReceiptOutSubject,
		/// OutCustNo, OutReceiptGubun, PayKind, EtcSlip, OutTOTReceiptPrice and OutUserID).
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable12;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
		private DevExpress.XtraReports.UI.XRTableCell cellExpenseDate;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;
		private DevExpress.XtraReports.UI.XRTable xrTable13;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
		private DevExpress.XtraReports.UI.XRTableCell ReceiptOutSubject;
		private DevExpress.XtraReports.UI.XRTableCell OutCustNo;
		private DevExpress.XtraReports.UI.XRTableCell OutReceiptGubun;
		private DevExpress.XtraReports.UI.XRTableCell PayKind;
		private DevExpress.XtraReports.UI.XRTableCell EtcSlip;
		private DevExpress.XtraReports.UI.XRTableCell OutTOTReceiptPrice;
		private DevExpress.XtraReports.UI.XRTableCell OutUserID;
		/// <summary>
		/// Detail report band for the income listing, shown only when p_isIncomeDetail is true. Its
		/// data table xrTable15 has seven cells, and the header table xrTable14 has cellIncomeDate
		/// plus seven plain cells, so the two tables have equal column counts.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand repIncome;
		private DevExpress.XtraReports.UI.DetailBand Detail4;
		private DevExpress.XtraReports.UI.XRTable xrTable15;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
		private DevExpress.XtraReports.UI.XRTableCell ReceiptInSubject;
		private DevExpress.XtraReports.UI.XRTableCell InCustNo;
		private DevExpress.XtraReports.UI.XRTableCell InReceiptGubun;
		private DevExpress.XtraReports.UI.XRTableCell InCashPrice;
		private DevExpress.XtraReports.UI.XRTableCell InCardPrice;
		private DevExpress.XtraReports.UI.XRTableCell InOnlinePrice;
		private DevExpress.XtraReports.UI.XRTableCell InTOTReceiptPrice;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.XRTable xrTable14;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
		private DevExpress.XtraReports.UI.XRTableCell cellIncomeDate;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell231;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell232;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
		/// <summary>
		/// Total labels for Sheet4 patients, visits and apps, and for the Sheet7 real price. These
		/// are standalone labels, not table cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel Sheet4TotPatient;
		private DevExpress.XtraReports.UI.XRLabel Sheet4TotVisit;
		private DevExpress.XtraReports.UI.XRLabel Sheet4TotApp;
		private DevExpress.XtraReports.UI.XRLabel Sheet7RealPrice;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		/// <summary>
		/// Top and bottom page margin bands of the report.
		/// </summary>
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		private DevExpress.XtraReports.UI.XRTableCell Sheet1ReceiptHealthCashPrice;

		/// <summary>
		/// Report date exactly as the caller passed it, kept as a string, so any parsing or
		/// formatting happens wherever it is read. The "" initialiser is replaced by the
		/// constructor, so a null argument leaves the field null rather than empty.
		/// </summary>
		private string mDate = "";
		/// <summary>
		/// Health string from the caller, kept unchanged. It follows the same rule as mDate: the
		/// constructor overwrites the "" default, even with null.
		/// </summary>
		private string mstrHealth = "";
		/// <summary>
		/// Holds p_isExecptZero. Unlike the other boolean parameters, it changes no band's
		/// visibility. It is only stored, and it is in place before mfnBindingData runs.
		/// </summary>
		private bool mIsExecptZero = false;
		/// <summary>
		/// Component container in the usual designer pattern. It stays null until something assigns
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Parameters map to members as follows: p_strDate to mDate, p_strHealth to mstrHealth,
		/// p_isExecptZero to mIsExecptZero, and the other seven booleans to band visibility.
		/// Example: arguments (date, true, false, true, true, false, true, false, false, health)
		/// show grphIncome, grphTVA, grphAvenue and repIncome. They hide grphExpenses, repReceipt
		/// and repExpences, and leave mIsExecptZero false.
		/// </summary>
		public PrintStatisticsDay(string p_strDate, bool p_isIncome, bool p_isExpense, bool p_isTVA, bool p_isTreatPaymentMeasure,
			bool p_isPaymentGubun, bool p_isIncomeDetail, bool p_isExecptZero, bool p_isExpenseDetail, string p_strHealth)
		{
			// Must stay first, because every control field is null until InitializeComponent
			// assigns it. Moving any Visible assignment above this call would throw a
			// NullReferenceException.
			InitializeComponent();

			// Created before the other assignments and well before mfnBindingData, so the helper
			// already exists when that call runs.
			_dBStatistics = new DBService.DBStatistics();
			
			// Stored before mfnBindingData so that the call sees the caller's values instead of
			// the "" defaults.
			this.mDate = p_strDate;
			this.mstrHealth = p_strHealth;

			// Each section flag is copied straight into a group header band's Visible property, so
			// false hides that band when the report is rendered. The flags are independent of each
			// other, and any combination is accepted, including all false.
			this.grphIncome.Visible = p_isIncome;            // 입금내역
			this.grphExpenses.Visible = p_isExpense;         // 지출내역
			this.grphTVA.Visible = p_isTVA;                  // 치료시술내역
			this.grphAvenue.Visible = p_isTreatPaymentMeasure; ;// 진료 및 매출현황

			// Detail report bands are switched the same way, and hiding one hides its own detail
			// and group header bands too. Watch the naming: p_isPaymentGubun drives repReceipt and
			// p_isIncomeDetail drives repIncome.
			this.repReceipt.Visible = p_isPaymentGubun;
			this.repIncome.Visible = p_isIncomeDetail;
			// Stored between the visibility settings but applied to no band. It only changes state
			// that later code can read.
			this.mIsExecptZero = p_isExecptZero;

			this.repExpences.Visible = p_isExpenseDetail;
			// Called last, once the helper, date, health string, zero flag and all seven band
			// visibilities are in place. Moving it earlier would run it against the field defaults
			// instead of the caller's arguments.
			mfnBindingData();
		}
	}
}
