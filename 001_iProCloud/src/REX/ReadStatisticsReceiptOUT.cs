/*
 * Shows expense statistics for the period picked in ucSearchDate1. The search button runs query
 * "Q": its first table supplies one row of sums for lblSummary, and its second table fills the
 * subject grid. It then loads the detail grid through "QR" with the code "ALL". Clicking a subject
 * reloads only the detail grid, and the Excel button exports that detail grid. Both queries take
 * their date range from mfnParam.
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
    /// 지출통계 (ReadStatisticsMain tab 4): the period's expense sums, the expense per subject (tag "Q") and the
    /// expense rows (tag "QR") of all subjects or of the subject clicked.
    /// </summary>
    public partial class ReadStatisticsReceiptOUT : XtraForm
    {
        private readonly DBStatistics _dBStatistics = new DBStatistics();

        public ReadStatisticsReceiptOUT()
        {
            InitializeComponent();
        }

        private List<MySqlParameter> mfnParam()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iDateFROM", ucSearchDate1.DTGetDateFrom().ToString("yyyyMMdd")),
                new MySqlParameter("@iDateTO", ucSearchDate1.DTGetDateTo().ToString("yyyyMMdd")),
            };
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = _dBStatistics.ExecuteDataSet(this.Name, "Q", mfnParam());
            // Only the first row of the first table is read, so the summary relies on "Q"
            // returning that row.
            DataRow r = ds.Tables[0].Rows[0];
            lblSummary.Text = string.Format("지출 현금 {0:#,##0}원   카드 {1:#,##0}원   온라인 {2:#,##0}원   카드수수료 {3:#,##0}원   합계 {4:#,##0}원",
                r["Sheet2OutCashPrice"], r["Sheet2OutCardPrice"], r["Sheet2OutOnlinePrice"], r["Sheet2ReceiptCardFeePrice"], r["Sheet2OutTotPrice"]);
            grdSubject.DataSource = ds.Tables[1];
            // Every new search resets the detail grid to all subjects, whichever subject was
            // clicked before.
            mfnSearchDetail("ALL");
        }

        private void mfnSearchDetail(string subject)
        {
            List<MySqlParameter> param = mfnParam();
            param.Add(new MySqlParameter("@iGubunCode", subject));
            grdDetail.DataSource = _dBStatistics.ExecuteData(this.Name, "QR", param);
        }

        private void gridViewSubject_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, and the click is then ignored. The
            // code sent to "QR" is the row's EtcSubject field, not the displayed EtcReceiptGubun
            // column.
            if (gridViewSubject.FocusedRowHandle >= 0) mfnSearchDetail(gridViewSubject.GetFocusedRowCellValue("EtcSubject").ToString());
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The export file is named 지출통계 plus an underscore and the current time as
            // yyyyMMddHHmm.
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdDetail, string.Format("{0}_{1}", "지출통계", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }
    }
}
