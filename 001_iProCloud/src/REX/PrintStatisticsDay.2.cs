/*
 * Fills a daily ledger report for the date in mDate from one database call that returns a DataSet
 * of several tables. The first table's single row supplies every summary figure, which is written
 * straight into label text. The next three tables are renamed and become the data sources of three
 * detail reports. Their fields are reached through bindings whose paths begin with those new table
 * names, so the names and the binding paths must match. Dispose releases the designer components
 * before the base report.
 */
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace iProCloud.REX
{
    public partial class PrintStatisticsDay : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs the query, then fills the header captions, the summary cells, the detail bindings
        /// and the detail data sources. The DataSet must hold at least four tables, and table 0
        /// must have at least one row, or the indexing below throws.
        /// </summary>
        private void mfnBindingData()
        {
            // mDate must have at least eight characters, or Substring throws. It is cut as 4 + 2 +
            // 2 characters with unit text between them, so "12345678" gives "1234년 56월 78일". The
            // digits are not checked.
            string lsDate = mDate.Substring(0, 4) + "년 " + mDate.Substring(4, 2) + "월 " + mDate.Substring(6, 2) + "일";

            // The only query parameter is the raw mDate string, not the formatted lsDate.
            List<MySqlParameter> parameters = new List<MySqlParameter>() {
                new MySqlParameter("@iDate", mDate ),
            };

            // The report's own Name and the key "QD" are passed to ExecuteDataSet along with the
            // date parameter.
            DataSet dsTmp = _dBStatistics.ExecuteDataSet(Name, "QD", parameters);

            // The same formatted date is reused in the title and in every section caption below.
            labTitleDate.Text = "* " + lsDate + " 일별장부";

            cellDeskCashDate.Text = "◈ " + lsDate + " 데스크 현금 장부";
            cellIncomeDate.Text = "◈ " + lsDate + " 수입(진료비수납, 기타수입) 내역";
            cellExpenseDate.Text = "◈ " + lsDate + " 지출내역";
            cellSumDate.Text = lsDate + " 결산액";

            // Amounts are converted with Convert.ToInt32 and shown with group separators, so
            // 1234567 becomes "1,234,567" under a culture that uses commas. A DBNull value throws
            // InvalidCastException, and a value outside the Int32 range throws OverflowException.
            Sheet1CashPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1CashPrice"]).ToString("#,##0");
            // Percent columns are expected to hold values already scaled to 0–100. Format "0"
            // rounds to a whole number, so 33.6 shows as "34%".
            Sheet1CashPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet1CashPricePer"]).ToString("0") + "%";
            Sheet1CardPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1CardPrice"]).ToString("#,##0");
            Sheet1CardPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet1CardPricePer"]).ToString("0") + "%";
            Sheet1OnlinePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1OnlinePrice"]).ToString("#,##0");
            Sheet1OnlinePricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet1OnlinePricePer"]).ToString("0") + "%";
            Sheet1TotPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1TotPrice"]).ToString("#,##0");
            Sheet1DonePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1DonePrice"]).ToString("#,##0");
            Sheet1ReceiptHealthCashPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1ReceiptHealthCashPrice"]).ToString("#,##0");
            Sheet1UnionFee.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet1UnionFee"]).ToString("#,##0");

            // The Sheet2 figures follow the same pattern: Int32 amounts with group separators and
            // whole-number percents.
            Sheet2OutCashPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2OutCashPrice"]).ToString("#,##0");
            Sheet2OutCashPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet2OutCashPricePer"]).ToString("0") + "%";
            Sheet2OutCardPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2OutCardPrice"]).ToString("#,##0");
            Sheet2OutCardPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet2OutCardPricePer"]).ToString("0") + "%";
            Sheet2OutOnlinePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2OutOnlinePrice"]).ToString("#,##0");
            Sheet2OutOnlinePricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet2OutOnlinePricePer"]).ToString("0") + "%";
            Sheet2ReceiptCardFeePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2ReceiptCardFeePrice"]).ToString("#,##0");
            Sheet2ReceiptCardFeePricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet2ReceiptCardFeePricePer"]).ToString("0") + "%";

            Sheet2OutTotPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2OutTotPrice"]).ToString("#,##0");
            Sheet2ReceiptVatPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet2ReceiptVatPrice"]).ToString("#,##0");
            // This is the only figure read with Convert.ToInt64, so it can exceed the Int32 range
            // without overflowing.
            Sheet2TodayInOutTot.Text = Convert.ToInt64(dsTmp.Tables[0].Rows[0]["Sheet2TodayInOutTot"]).ToString("#,##0");

            Sheet3InitPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet3InitPrice"]).ToString("#,##0");
            Sheet3IOPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet3IOPrice"]).ToString("#,##0");
            Sheet3OutPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet3OutPrice"]).ToString("#,##0");
            Sheet3ClosePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet3ClosePrice"]).ToString("#,##0");
            // This field is plain text. ToString on DBNull gives an empty string, so a missing
            // memo shows blank instead of throwing.
            Sheet3CloseMemo.Text = dsTmp.Tables[0].Rows[0]["Sheet3CloseMemo"].ToString();

            // The Sheet4 percentages use "0.0", keeping one decimal place, so 33.46 shows as
            // "33.5%". The other sheets round to whole numbers.
            Sheet4NewPatient.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4NewPatient"]).ToString("#,##0");
            Sheet4NewPatientPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4NewPatientPer"]).ToString("0.0") + "%";
            Sheet4OldPatient.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4OldPatient"]).ToString("#,##0");
            Sheet4OldPatientPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4OldPatientPer"]).ToString("0.0") + "%";
            Sheet4TotPatient.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4TotPatient"]).ToString("#,##0");

            Sheet4AppVisit.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4AppVisit"]).ToString("#,##0");
            Sheet4AppVisitPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4AppVisitPer"]).ToString("0.0") + "%";
            Sheet4NonAppVisit.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4NonAppVisit"]).ToString("#,##0");
            Sheet4NonAppVisitPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4NonAppVisitPer"]).ToString("0.0") + "%";
            Sheet4TotVisit.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4TotVisit"]).ToString("#,##0");

            // The appointment breakdown uses the same count and one-decimal percent pairs as the
            // visit and patient blocks above.
            Sheet4VisitApp.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4VisitApp"]).ToString("#,##0");
            Sheet4VisitAppPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4VisitAppPer"]).ToString("0.0") + "%";
            Sheet4CAApp.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4CAApp"]).ToString("#,##0");
            Sheet4CAAppPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4CAAppPer"]).ToString("0.0") + "%";
            Sheet4BAApp.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4BAApp"]).ToString("#,##0");
            Sheet4BAAppPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4BAAppPer"]).ToString("0.0") + "%";
            Sheet4NonVisitApp.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4NonVisitApp"]).ToString("#,##0");
            Sheet4NonVisitAppPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet4NonVisitAppPer"]).ToString("0.0") + "%";
            Sheet4TotApp.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet4TotApp"]).ToString("#,##0");

            // The Sheet5 figures go back to whole-number percents, matching Sheet1 and Sheet2.
            Sheet5ReceiptCashPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptCashPrice"]).ToString("#,##0");
            Sheet5ReceiptCashPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptCashPricePer"]).ToString("0") + "%";
            Sheet5ReceiptCardPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptCardPrice"]).ToString("#,##0");
            Sheet5ReceiptCardPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptCardPricePer"]).ToString("0") + "%";
            Sheet5ReceiptOnlinePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptOnlinePrice"]).ToString("#,##0");
            Sheet5ReceiptOnlinePricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5ReceiptOnlinePricePer"]).ToString("0") + "%";
            Sheet5EtcCashPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5EtcCashPrice"]).ToString("#,##0");
            Sheet5EtcCashPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5EtcCashPricePer"]).ToString("0") + "%";
            Sheet5EtcCardPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5EtcCardPrice"]).ToString("#,##0");
            Sheet5EtcCardPricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5EtcCardPricePer"]).ToString("0") + "%";
            Sheet5EtcOnlinePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5EtcOnlinePrice"]).ToString("#,##0");
            Sheet5EtcOnlinePricePer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet5EtcOnlinePricePer"]).ToString("0") + "%";
            Sheet5TotPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5TotPrice"]).ToString("#,##0");
            Sheet5DonePrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet5DonePrice"]).ToString("#,##0");

            Sheet6CardPriceI.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6CardPriceI"]).ToString("#,##0");
            Sheet6CardPriceIPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6CardPriceIPer"]).ToString("0") + "%";
            Sheet6CardPriceN.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6CardPriceN"]).ToString("#,##0");
            Sheet6CardPriceNPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6CardPriceNPer"]).ToString("0") + "%";
            Sheet6DoneCashPriceI.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6DoneCashPriceI"]).ToString("#,##0");
            Sheet6DoneCashPriceIPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6DoneCashPriceIPer"]).ToString("0") + "%";
            Sheet6DoneCashPriceN.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6DoneCashPriceN"]).ToString("#,##0");
            Sheet6DoneCashPriceNPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6DoneCashPriceNPer"]).ToString("0") + "%";

            Sheet6NotDoneCashPriceI.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6NotDoneCashPriceI"]).ToString("#,##0");
            Sheet6NotDoneCashPriceIPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6NotDoneCashPriceIPer"]).ToString("0") + "%";
            Sheet6NotDoneCashPriceN.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6NotDoneCashPriceN"]).ToString("#,##0");
            Sheet6NotDoneCashPriceNPer.Text = Convert.ToDouble(dsTmp.Tables[0].Rows[0]["Sheet6NotDoneCashPriceNPer"]).ToString("0") + "%";

            // This is the last scalar read from table 0. Everything after this point is row-based
            // detail data.
            Sheet6TotPrice.Text = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["Sheet6TotPrice"]).ToString("#,##0");

            // Bindings name their field as "TableName.Column". The "Detail1" prefix only resolves
            // because table 1 is renamed to Detail1 further down, before the report renders.
            Sheet7ReceiptGubun.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail1.Sheet7ReceiptGubun") });
            Sheet7RealPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail1.Sheet7RealPrice", "{0:#,0}") });
            // P1 multiplies by 100 and adds the percent sign, so 0.1234 shows as about "12.3 %".
            // This column must therefore hold a fraction, unlike the header percents, which arrive
            // already scaled.
            Sheet7ReceiptGubunPer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail1.Sheet7ReceiptGubunPer", "{0:P1}") });

            // These income fields resolve against the table renamed "Detail4", which is table
            // index 2.
            ReceiptInSubject.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.ReceiptInSubject") });
            InCustNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InCustNo") });
            InReceiptGubun.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InReceiptGubun") });
            InCashPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InCashPrice", "{0:#,0}") });
            InCardPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InCardPrice", "{0:#,0}") });
            InOnlinePrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InOnlinePrice", "{0:#,0}") });
            InTOTReceiptPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail4.InTOTReceiptPrice", "{0:#,0}") });

            // These expense fields resolve against the table renamed "Detail2", which is table
            // index 3.
            ReceiptOutSubject.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.ReceiptOutSubject") });
            OutCustNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.OutCustNo") });
            OutReceiptGubun.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.OutReceiptGubun") });
            PayKind.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.PayKind") });
            EtcSlip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.EtcSlip") });
            OutTOTReceiptPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.OutTOTReceiptPrice", "{0:#,0}") });
            OutUserID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detail2.OutUserID") });

            // 테이블 이름변경
            dsTmp.Tables[1].TableName = "Detail1";
            // The table-index-to-name mapping is 1 to Detail1, 2 to Detail4 and 3 to Detail2.
            // Changing these names requires changing every binding path above.
            dsTmp.Tables[2].TableName = "Detail4";
            dsTmp.Tables[3].TableName = "Detail2";

            // When the flag is set, income rows whose three amounts are all zero are left out of
            // the income detail.
            if (mIsExecptZero)
            {
                // A row is kept if any of the cash, card or online amounts is non-zero, and the
                // result is ordered by InAddDate. For example, a row with amounts 0, 0 and 5000 is
                // kept, while 0, 0 and 0 is dropped.
                DataRow[] rows = dsTmp.Tables[2].Select("InCashPrice <> 0 OR InCardPrice <> 0 OR InOnlinePrice <> 0", "InAddDate");

                // Clone copies only the schema and the table name, including the Detail4 name set
                // above, so the bindings still resolve. It copies no rows.
                DataTable dtTmp = dsTmp.Tables[2].Clone();

                foreach (DataRow row in rows)
                {
                    // ImportRow copies each selected row into the empty clone, leaving the source
                    // table unchanged.
                    dtTmp.ImportRow(row);
                }

                // The filtered copy is used only for the income report. The band visibility below
                // still reads the unfiltered table.
                repIncome.DataSource = dtTmp;
            }
            else
            {
                // Without the flag, all income rows are shown in the order the query returned
                // them.
                repIncome.DataSource = dsTmp.Tables[2];
            }

            // Receipt and expense reports always get their full tables, with no zero filtering.
            repReceipt.DataSource = dsTmp.Tables[1];
            repExpences.DataSource = dsTmp.Tables[3];

            // Each detail band is hidden when its query table has no rows, so empty sections print
            // nothing.
            Detail1.Visible = dsTmp.Tables[1].Rows.Count < 1 ? false : true;
            // The count comes from table 2 itself, not from the filtered copy. The band stays
            // visible when the query returned rows, even if every one of them was filtered out.
            Detail4.Visible = dsTmp.Tables[2].Rows.Count < 1 ? false : true;
            Detail2.Visible = dsTmp.Tables[3].Rows.Count < 1 ? false : true;
        }

        /// <summary>
        /// This follows the designer dispose pattern: components are released only on an explicit
        /// Dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container, so the check avoids a
            // null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report is disposed last, after the designer components have been released.
            base.Dispose(disposing);
        }
    }
}
