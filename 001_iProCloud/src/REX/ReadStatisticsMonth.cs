/*
 * Builds a month or year key from the date picker, sends it to DBStatistics, shows the first
 * result table's first row as a one-line summary and binds the second table to the grid.
 * ReadStatisticsYear only changes mGubun, Name and the picker format in its constructor, and every
 * handler reads mGubun when clicked, so the query, print and Excel paths all follow the mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    /// <summary>
    /// 월간장부 (ReadStatisticsMain tab 1): the month's sums and one row per day (DBStatistics tag "QM");
    /// 출력 prints PrintStatisticsMonYear. ReadStatisticsYear is the same screen for a year (tag "Q", one row per month).
    /// </summary>
    public partial class ReadStatisticsMonth : XtraForm
    {
        private readonly DBStatistics _dBStatistics = new DBStatistics();
        /// <summary>
        /// Only "Y" selects year mode; any other value takes the month path in every handler.
        /// </summary>
        protected string mGubun = "M";

        /// <summary>
        /// Flat list of field name and caption pairs: even index is the column field, the next
        /// index its caption.
        /// </summary>
        private static readonly string[] Captions = { "ReceiptDate", "날짜", "InCashPrice", "수입 현금", "InCardPrice", "수입 카드", "InOnlinePrice", "수입 온라인",
            "InDoneCashPrice", "현금영수증", "OutCashPrice", "지출 현금", "OutCardPrice", "지출 카드", "OutOnlinePrice", "지출 온라인", "CardFeePrice", "카드수수료",
            "InTOTReceiptPrice", "수입 합계", "OutTOTReceiptPrice", "지출 합계", "TOTReceiptPrice", "잔액" };

        public ReadStatisticsMonth()
        {
            InitializeComponent();
            dteDate.DateTime = DateTime.Now;
        }

        private string mfnDate()
        {
            // Year mode yields four digits and month mode six, matching the @iYYYY or @iYYYYMM
            // parameter chosen in btnSearch_Click.
            return dteDate.DateTime.ToString(mGubun == "Y" ? "yyyy" : "yyyyMM");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter(mGubun == "Y" ? "@iYYYY" : "@iYYYYMM", mfnDate()));
            // this.Name is passed too, so the year subclass queries under its own name.
            DataSet ds = _dBStatistics.ExecuteDataSet(this.Name, mGubun == "Y" ? "Q" : "QM", param);

            // Needs at least one row in the first table; an empty result throws here before the
            // grid is updated.
            DataRow r = ds.Tables[0].Rows[0];
            lblSummary.Text = string.Format("수입 {0:#,##0}원   지출 {1:#,##0}원   잔액 {2:#,##0}원   [진료일수 {3}일, 총 내원 {4}명, 신환 {5}명, 구환 {6}명]",
                r["Sheet1TotPrice"], r["Sheet2OutTotPrice"], r["Sheet2MonthInOutTot"], r["LABELTreatDateCount"], r["LABELTotPatient"], r["LABELNewPatient"], r["LABELOldPatient"]);

            grdDetail.DataSource = ds.Tables[1];
            // PopulateColumns rebuilds the columns from the new table, so captions must be
            // reapplied after it on every search.
            gridView1.PopulateColumns();
            // Steps by 2 through the pairs; fields missing from the result are skipped.
            for (int i = 0; i < Captions.Length; i += 2)
                if (gridView1.Columns[Captions[i]] != null) gridView1.Columns[Captions[i]].Caption = Captions[i + 1];
            // Runs after the loop so it overrides the caption just given to ReceiptDate.
            if (mGubun == "Y") gridView1.Columns["ReceiptDate"].Caption = "월";
            gridView1.BestFitColumns();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintStatisticsMonYear report = new PrintStatisticsMonYear(mGubun, mfnDate(), true, true, "");
            report.ShowPreviewDialog();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdDetail, string.Format("{0}_{1}", mGubun == "Y" ? "연간장부" : "월간장부", mfnDate()), "");
        }
    }

    public class ReadStatisticsYear : ReadStatisticsMonth
    {
        public ReadStatisticsYear()
        {
            // The base constructor has already run, setting the picker to now with a yyyy-MM
            // format; these lines then switch mode and format.
            mGubun = "Y";
            Name = "ReadStatisticsYear";
            dteDate.Properties.DisplayFormat.FormatString = "yyyy";
            dteDate.Properties.EditFormat.FormatString = "yyyy";
        }
    }
}
