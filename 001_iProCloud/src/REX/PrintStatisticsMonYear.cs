/*
 * Builds a month or year ledger report from a mode letter and a period string. The constructor
 * runs one DBStatistics query and fills the report from the two tables it returns. The first row
 * of the first table supplies the header counts and every fixed summary cell. The second table,
 * renamed Detail1, drives the repeating rows of the Chk2 detail band through text bindings. Setup
 * runs in a fixed order (designer layout, field assignment, column caption, band visibility, then
 * data loading), so the mode and period must be stored before either helper runs.
 */
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.REX
{
    public partial class PrintStatisticsMonYear : XtraReport
    {
        /// <summary>
        /// Query helper created in the constructor and used once by mfnDataBinding, which passes it
        /// the report's own Name, a mode code and the period parameter.
        /// </summary>
        DBStatistics _dBStatistics;
        private DetailBand Detail;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel labTitleDate;
        /// <summary>
        /// Group header whose visibility comes straight from the constructor's p_chk1 flag; hiding
        /// it does not skip any query or binding.
        /// </summary>
        private GroupHeaderBand Chk1;
        /// <summary>
        /// Detail report band that gets the second result table as its data source; its visibility
        /// follows p_chk2, but the data is still loaded when it is hidden.
        /// </summary>
        private DetailReportBand Chk2;
        /// <summary>
        /// Repeating band inside Chk2; mfnDataBinding hides it when the detail table has no rows.
        /// </summary>
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell Sheet1CashPrice;
        private XRTableCell Sheet1CashPricePer;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell Sheet1CardPrice;
        private XRTableCell Sheet1CardPricePer;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell Sheet1OnlinePrice;
        private XRTableCell Sheet1OnlinePricePer;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell Sheet1TotPrice;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell Sheet1DonePrice;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell Sheet1UnionFee;
        private XRTable xrTable2;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell26;
        private XRTableCell Sheet5ReceiptCashPrice;
        private XRTableCell Sheet5ReceiptCashPricePer;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell30;
        private XRTableCell Sheet5ReceiptCardPrice;
        private XRTableCell Sheet5ReceiptCardPricePer;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell34;
        private XRTableCell Sheet5ReceiptOnlinePrice;
        private XRTableCell Sheet5ReceiptOnlinePricePer;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell38;
        private XRTableCell Sheet5EtcCashPrice;
        private XRTableCell Sheet5EtcCashPricePer;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell41;
        private XRTableCell Sheet5EtcCardPrice;
        private XRTableCell Sheet5EtcCardPricePer;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell45;
        private XRTableCell Sheet5EtcOnlinePrice;
        private XRTableCell Sheet5EtcOnlinePricePer;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell69;
        private XRTableCell Sheet5DonePrice;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell70;
        private XRTableCell Sheet5TotPrice;
        private XRTable xrTable3;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell61;
        private XRTableCell Sheet2OutCashPrice;
        private XRTableCell Sheet2OutCashPricePer;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell Sheet2OutCardPrice;
        private XRTableCell Sheet2OutCardPricePer;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell Sheet2OutOnlinePrice;
        private XRTableCell Sheet2OutOnlinePricePer;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell Sheet2ReceiptCardFeePrice;
        private XRTableCell Sheet2ReceiptCardFeePricePer;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell Sheet2OutTotPrice;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell87;
        private XRTableCell Sheet2ReceiptVatPrice;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow24;
        /// <summary>
        /// Caption of the totals row, rewritten for each mode by mfnDataBinding.
        /// </summary>
        private XRTableCell cellSumDate;
        /// <summary>
        /// Filled from the Sheet2MonthInOutTot column of the summary row.
        /// </summary>
        private XRTableCell Sheet2MonthInTot;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        /// <summary>
        /// Single label that mfnDataBinding fills by joining nine count columns of the summary row
        /// into bracketed groups.
        /// </summary>
        private XRLabel labTotalInfo;
        private XRTable xrTable4;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell54;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell55;
        /// <summary>
        /// Header caption of the detail grid's first column, set by mfnConInit according to the
        /// mode.
        /// </summary>
        private XRLabel cellDate;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRTable xrTable5;
        private XRTableRow xrTableRow29;
        private XRTableCell ReceiptDate;
        private XRTableCell InCashPrice;
        private XRTableCell InCardPrice;
        private XRTableCell InOnlinePrice;
        private XRTableCell InDoneCashPrice;
        private XRTableCell OutCashPrice;
        private XRTableCell OutCardPrice;
        private XRTableCell OutOnlinePrice;
        private XRTableCell CardFeePrice;
        private XRTableCell InTOTReceiptPrice;
        private XRTableCell OutTOTReceiptPrice;
        private XRTableCell TOTReceiptPrice;
        private XRTableCell Sheet1ReceiptHealthCashPrice;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// mDate holds the period string exactly as given. mGubun holds the upper-cased mode, where
        /// only "Y" means yearly and every other value is handled as monthly. mstrHealth keeps the
        /// p_strHealth argument.
        /// </summary>
        string mDate = "", mGubun = "M", mstrHealth = "";
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// p_strGubun must be non-null, because ToUpper on null throws. p_strDate must suit the
        /// mode: a year for "Y", otherwise at least six characters starting with year and month.
        /// </summary>
        public PrintStatisticsMonYear(string p_strGubun, string p_strDate, bool p_chk1, bool p_chk2, string p_strHealth)
        {
            // Must run first so the designer fields such as cellDate, Chk1 and the table cells
            // exist before anything below touches them.
            InitializeComponent();
            // A new query helper per report instance; nothing is shared between reports.
            _dBStatistics = new DBStatistics();

            // Stored without validation; its format is only tested when mfnDataBinding slices it
            // or sends it as a query parameter.
            mDate = p_strDate;
            // Upper-casing lets "y" select the yearly mode too; any other letter, including "m",
            // falls through to monthly handling.
            mGubun = p_strGubun.ToUpper();
            mstrHealth = p_strHealth;

            // Runs after mGubun is set, because the caption it writes depends on the mode.
            mfnConInit();

            // Only visibility changes here; mfnDataBinding below still fills both bands.
            Chk1.Visible = p_chk1;
            Chk2.Visible = p_chk2;

            // Last step: it queries the database and fills every cell. A missing summary row or a
            // null amount column therefore surfaces as an exception thrown from the constructor.
            mfnDataBinding();
        }

        /// <summary>
        /// Sets the first detail column caption: "월" (month) in yearly mode and "날짜" (date) in
        /// every other mode.
        /// </summary>
        private void mfnConInit()
        {
            if (mGubun == "Y") cellDate.Text = "월"; else cellDate.Text = "날짜";
        }

        /// <summary>
        /// 데이터 바인딩
        /// </summary>
        private void mfnDataBinding()
        {
            // Display period text for the title label; the yearly branch appends "년" to the whole
            // period string.
            string date = "";
            if (mGubun == "Y")
            {
                date = mDate + "년";
                cellSumDate.Text = mDate + "년 결산액";
            }
            else
            {
                // Slices the period as YYYYMM: characters 0-3 become the year and 4-5 the month,
                // so "YYYYMM" becomes "YYYY년 MM월". A string shorter than six characters throws
                // ArgumentOutOfRangeException here, and anything after the sixth character is
                // ignored.
                date = mDate.Substring(0, 4) + "년 " + mDate.Substring(4, 2) + "월";
                cellSumDate.Text = mDate.Substring(0, 4) + "년 " + mDate.Substring(4, 2) + "월 결산액";
            }

            // This empty DataSet is replaced by whichever query branch runs below.
            DataSet ds = new DataSet();
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // Yearly mode sends the period as @iYYYY with mode code "Q"; monthly mode sends it as
            // @iYYYYMM with code "QM". Both pass the report's Name as the first argument.
            if (mGubun == "Y")
            {
                parameters.Add(new MySqlParameter("@iYYYY", mDate));
                ds = _dBStatistics.ExecuteDataSet(this.Name, "Q", parameters);
            }
            else
            {
                parameters.Add(new MySqlParameter("@iYYYYMM", mDate));
                ds = _dBStatistics.ExecuteDataSet(this.Name, "QM", parameters);
            }

            /// 라벨 정보 구하기
            labTitleDate.Text = "* " + date + (mGubun == "Y" ? " 연" : " 월") + "별장부";

            /// 진료인원 진료일수 구하기
            labTotalInfo.Text = "[진료일수:" + ds.Tables[0].Rows[0]["LABELTreatDateCount"]?.ToString() + "일] ";
            // Counts are appended as returned. The row indexer yields an object, so ?. only guards
            // a C# null, and a DBNull value prints as an empty string rather than failing. Rows[0]
            // throws if the first table has no rows.
            labTotalInfo.Text += "[총 내원:" + ds.Tables[0].Rows[0]["LABELTotPatient"]?.ToString() + "명, ";
            labTotalInfo.Text += "신환:" + ds.Tables[0].Rows[0]["LABELNewPatient"]?.ToString() + "명, ";
            labTotalInfo.Text += "구환:" + ds.Tables[0].Rows[0]["LABELOldPatient"]?.ToString() + "명] ";

            // Per-day averages are printed in whatever form the query returns them; no rounding or
            // formatting is applied here.
            labTotalInfo.Text += "[일평균 총내원:" + ds.Tables[0].Rows[0]["LABELTotPatientDayPer"]?.ToString() + "명, ";
            labTotalInfo.Text += "일평균 신환:" + ds.Tables[0].Rows[0]["LABELNewPatientDayPer"]?.ToString() + "명, ";
            labTotalInfo.Text += "일평균 구환:" + ds.Tables[0].Rows[0]["LABELOldPatientDayPer"]?.ToString() + "명] ";

            labTotalInfo.Text += "[예약접수:" + ds.Tables[0].Rows[0]["LABELAppVisit"]?.ToString() + "명, ";
            labTotalInfo.Text += "당일접수:" + ds.Tables[0].Rows[0]["LABELNonAppVisit"]?.ToString() + "명]";
            // Amounts pass through Convert.ToInt64 and "#,##0", so 1234567 shows as "1,234,567"
            // under a comma-grouping culture and 0 shows as "0". Fractional values are rounded to
            // a whole number, and DBNull throws InvalidCastException.
            Sheet1CashPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1CashPrice"]).ToString("#,##0");
            // Shares are printed with "0.0" plus a literal "%", which does not multiply by 100, so
            // the query must already return percentages. For example, 12.345 shows as "12.3%",
            // while 0.12345 would show as "0.1%".
            Sheet1CashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1CashPricePer"]).ToString("0.0") + "%";
            Sheet1CardPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1CardPrice"]).ToString("#,##0");
            Sheet1CardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1CardPricePer"]).ToString("0.0") + "%";
            Sheet1OnlinePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1OnlinePrice"]).ToString("#,##0");
            Sheet1OnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1OnlinePricePer"]).ToString("0.0") + "%";
            Sheet1TotPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1TotPrice"]).ToString("#,##0");
            Sheet1DonePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1DonePrice"]).ToString("#,##0");
            Sheet1ReceiptHealthCashPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1ReceiptHealthCashPrice"]).ToString("#,##0");
            Sheet1UnionFee.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet1UnionFee"]).ToString("#,##0");

            // The Sheet2 columns use the same two conversions: amounts through "#,##0" and shares
            // through "0.0" plus "%".
            Sheet2OutCashPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2OutCashPrice"]).ToString("#,##0");
            Sheet2OutCashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet2OutCashPricePer"]).ToString("0.0") + "%";
            Sheet2OutCardPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2OutCardPrice"]).ToString("#,##0");
            Sheet2OutCardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet2OutCardPricePer"]).ToString("0.0") + "%";
            Sheet2OutOnlinePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2OutOnlinePrice"]).ToString("#,##0");
            Sheet2OutOnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet2OutOnlinePricePer"]).ToString("0.0") + "%";
            Sheet2ReceiptCardFeePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2ReceiptCardFeePrice"]).ToString("#,##0");
            Sheet2ReceiptCardFeePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet2ReceiptCardFeePricePer"]).ToString("0.0") + "%";
            Sheet2OutTotPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2OutTotPrice"]).ToString("#,##0");
            Sheet2ReceiptVatPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2ReceiptVatPrice"]).ToString("#,##0");
            Sheet2MonthInTot.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet2MonthInOutTot"]).ToString("#,##0");

            // The Sheet5 cells are read from the same single summary row; no other table feeds
            // them.
            Sheet5ReceiptCashPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5ReceiptCashPrice"]).ToString("#,##0");
            Sheet5ReceiptCashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptCashPricePer"]).ToString("0.0") + "%";
            Sheet5ReceiptCardPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5ReceiptCardPrice"]).ToString("#,##0");
            Sheet5ReceiptCardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptCardPricePer"]).ToString("0.0") + "%";
            Sheet5ReceiptOnlinePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5ReceiptOnlinePrice"]).ToString("#,##0");
            Sheet5ReceiptOnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptOnlinePricePer"]).ToString("0.0") + "%";
            Sheet5EtcCashPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5EtcCashPrice"]).ToString("#,##0");
            Sheet5EtcCashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcCashPricePer"]).ToString("0.0") + "%";
            Sheet5EtcCardPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5EtcCardPrice"]).ToString("#,##0");
            Sheet5EtcCardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcCardPricePer"]).ToString("0.0") + "%";
            Sheet5EtcOnlinePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5EtcOnlinePrice"]).ToString("#,##0");
            Sheet5EtcOnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcOnlinePricePer"]).ToString("0.0") + "%";
            Sheet5TotPrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5TotPrice"]).ToString("#,##0");
            Sheet5DonePrice.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["Sheet5DonePrice"]).ToString("#,##0");

            /// 상세 Grid
            ReceiptDate.DataBindings.Add(new XRBinding("Text", null, "Detail1.ReceiptDate", ""));
            // Each path starts with "Detail1.", the name given to the second table at the end of
            // this method. "{0:#,0}" groups thousands and drops decimals, so 98765 renders as
            // "98,765". ReceiptDate above has an empty format string, so its value appears as
            // returned.
            InCashPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.InCashPrice", "{0:#,0}"));
            InCardPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.InCardPrice", "{0:#,0}"));
            InOnlinePrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.InOnlinePrice", "{0:#,0}"));
            InDoneCashPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.InDoneCashPrice", "{0:#,0}"));

            OutCashPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.OutCashPrice", "{0:#,0}"));
            OutCardPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.OutCardPrice", "{0:#,0}"));
            OutOnlinePrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.OutOnlinePrice", "{0:#,0}"));

            CardFeePrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.CardFeePrice", "{0:#,0}"));
            InTOTReceiptPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.InTOTReceiptPrice", "{0:#,0}"));
            OutTOTReceiptPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.OutTOTReceiptPrice", "{0:#,0}"));

            // These bindings pass a null data source, so their values come from the data the
            // report supplies at run time, including the table assigned to Chk2 below.
            TOTReceiptPrice.DataBindings.Add(new XRBinding("Text", null, "Detail1.TOTReceiptPrice", "{0:#,0}"));


            /// DataSet Table 이름 변경
            ds.Tables[1].TableName = "Detail1";
            // The rename must precede this assignment so the table's name matches the "Detail1."
            // prefix in the binding paths above. If the query returns fewer than two tables,
            // reading Tables[1] throws.
            Chk2.DataSource = ds.Tables[1];
            // With zero detail rows the repeating band is hidden, so no empty row prints; with one
            // or more rows it is shown.
            Detail1.Visible = ds.Tables[1].Rows.Count < 1 ? false : true;
        }

        /// <summary>
        /// Standard designer dispose: components are released only on an explicit Dispose, and the
        /// base report then frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts as null, so this check keeps Dispose from failing when no
            // container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
