/*
 * Lists receipt plans from procedure "Q" for the range in ucSearchDate1, both when the form loads
 * and when the read button is pressed. The grid can be exported to Excel, and double-clicking a
 * row opens CreateDetailReceipt for that row's ID.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 수납계획 목록 (수납대장 창의 "수납계획" 탭): 시작일이 기간 안에 드는 유효한 수납계획과 그 수납액.
    /// </summary>
    public partial class ReadReceiptPlan : XtraForm
    {
        private dbReceipt _dbReceipt;

        public ReadReceiptPlan()
        {
            InitializeComponent();
            _dbReceipt = new dbReceipt();
        }

        private void ReadReceiptPlan_Load(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        private void mfnCommonOpen()
        {
            var args = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", ucSearchDate1.DTFrom),
                new MySqlParameter("@iDateT", ucSearchDate1.DTTo),
            };

            // The old binding is dropped before the new table is set, and MoveFirst then puts the
            // focus on the first row of the fresh result.
            GrdPlan.DataSource = null;
            GrdPlan.DataSource = _dbReceipt.ExecuteData(Name, "Q", args);
            GrdPlanView.MoveFirst();
        }

        private void BtnFunctionExcel_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(GrdPlan, "", "");
        }

        private void GrdPlanView_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no focused row to take an ID from, so the double-click does
            // nothing.
            if (GrdPlanView.RowCount <= 0) return;
            using (var oForm = new CreateDetailReceipt(GrdPlanView.GetFocusedRowCellValue("ID").ToString(), "", ""))
            {
                oForm.StartPosition = FormStartPosition.CenterParent;
                oForm.ShowDialog();
            }
        }
    }
}
