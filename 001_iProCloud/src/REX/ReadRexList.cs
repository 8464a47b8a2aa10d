/*
 * Runs one statistics query per search and shows whatever columns it returns. The date range and
 * the doctor selection become MySQL parameters, and DBStatistics.ExecuteData is called with the
 * concrete screen's class name. The resulting table is bound to the grid, with the columns rebuilt
 * from its schema. Excel export and double-click both act on whatever the last search loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    /// <summary>
    /// 통계 목록 화면의 공통 틀: 기간과 의사를 골라 조회하면 DBStatistics의 화면 이름 page(tag "Q")가 grid에 채워진다.
    /// A row with a patient ID opens that patient on double-click; 엑셀 saves the grid.
    /// </summary>
    public partial class ReadRexList : XtraForm
    {
        private readonly DBStatistics _dBStatistics = new DBStatistics();

        public ReadRexList()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both dates are sent as eight-digit yyyyMMdd strings; an empty doctor selection is
            // sent as "" rather than null.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", ucSearchDate1.DTGetDateFrom().ToString("yyyyMMdd")),
                new MySqlParameter("@iDateT", ucSearchDate1.DTGetDateTo().ToString("yyyyMMdd")),
                new MySqlParameter("@iDoctors", ucBtnSelectDoctor1.SelectDoctors ?? ""),
            };
            // GetType().Name yields the subclass name, so each derived screen reads its own page.
            DataTable dt = _dBStatistics.ExecuteData(GetType().Name, "Q", param);
            grdList.DataSource = dt;
            gridView1.PopulateColumns();
            // ID stays bound but hidden, which lets double-click still read it.
            if (gridView1.Columns["ID"] != null) gridView1.Columns["ID"].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // File name is the caption plus "_" and the current time to the minute as twelve
            // digits.
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdList, string.Format("{0}_{1}", Text, DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gridView1.FocusedRowHandle < 0 || gridView1.Columns["ID"] == null) return;
            ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }
    }
}
