/*
 * Shows receipt rows for a chosen date range and narrows them on screen. The read button queries
 * through dbReceipt with date bounds and the date-type index, binds the result to the grid, then
 * reapplies the filter built from the name/chart, amount and memo boxes. Edits to those boxes only
 * rewrite the grid's filter string and never query again. Focusing a row sends its ID to the main
 * form, and double-clicking opens a detail dialog.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    public partial class ReadReceiptReturn : XtraForm
    {
        private dbReceipt _dbReceipt;

        public ReadReceiptReturn()
        {
            InitializeComponent();
            _dbReceipt = new dbReceipt();
            cboFilter.SelectedIndexChanged += CboFilter_SelectedIndexChanged;
        }

        private void CboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ApplyFilter();
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            this.ApplyFilter();
        }

        private void txtMemo_EditValueChanged(object sender, EventArgs e)
        {
            this.ApplyFilter();
        }

        /// <summary>
        /// Joins up to three optional parts with AND; a blank search or memo box, or an amount of
        /// "0", adds no part. Single quotes are doubled so the typed text stays inside the string
        /// literal. Example: search "kim", amount "10,000" and index 0 give "( ChartID LIKE '%kim%'
        /// OR Name LIKE '%kim%' ) AND ReceiptPrice * -1&gt;= 10000".
        /// </summary>
        private void ApplyFilter()
        {
            string filterString = "";

            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
                filterString = string.Format(@"( ChartID LIKE '%{0}%' OR Name  LIKE '%{0}%' )  "
                    , txtSearch.Text.Replace("'", "''"));

            if (!("0".Equals(txtNonPrice.Text)))
            {
                if (filterString.Length > 0) filterString += " AND ";

                // The price is negated before the comparison, so a price of -15000 becomes 15000
                // and passes ">= 10000" when index 0 is selected.
                if (cboFilter.SelectedIndex == 0)
                    filterString += string.Format(@" ReceiptPrice * -1>= {0}"
                       , txtNonPrice.Text.Replace(",", ""));
                else
                    filterString += string.Format(@" ReceiptPrice  * -1 <= {0}"
                    , txtNonPrice.Text.Replace(",", ""));
            }

            if (!string.IsNullOrWhiteSpace(txtMemo.Text))
            {
                if (filterString.Length > 0) filterString += " AND ";
                filterString += string.Format("Note LIKE '%{0}%' ", txtMemo.Text.Replace("'", "''"));
            }

            // With no parts, the column filters are cleared rather than set to an empty string.
            if (string.IsNullOrWhiteSpace(filterString))
                GrdReceiptView.ClearColumnsFilter();
            else
                GrdReceiptView.ActiveFilterString = filterString;
        }

        private void ReadReceiptReturn_Load(object sender, EventArgs e)
        {
            // Setting these indexes raises their change handlers, which enable the date picker and
            // apply the filter.
            cboDate.SelectedIndex = 1;
            cboFilter.SelectedIndex = 0;
        }

        private void txtNonPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyObjectMgr.InputOnlyNumber_KeyPress(sender, e, false);
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the whole period, so the picker is disabled; the query ignores its dates
            // in that case.
            ucSearchDate1.Enabled = !(cboDate.SelectedIndex == 0);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        private void mfnCommonOpen()
        {
            // Index 0 swaps in fixed bounds of 19900101 and 21000101, and the index itself goes to
            // the query as @iGubun.
            var args = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF" , cboDate.SelectedIndex == 0 ? "19900101": ucSearchDate1.DTFrom),
                new MySqlParameter("@iDateT" , cboDate.SelectedIndex == 0 ? "21000101": ucSearchDate1.DTTo),
                new MySqlParameter("@iGubun" , cboDate.SelectedIndex),
            };

            // Clears the old binding before the new result is bound; the current filter is then
            // reapplied and focus moves to the first row.
            GrdReceipt.DataSource = null;
            GrdReceipt.DataSource = _dbReceipt.ExecuteData(Name, "Q", args);

            ApplyFilter();
            GrdReceiptView.MoveFirst();
        }

        private void BtnFunctionExcel_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(GrdReceipt, "", "");
        }

        private void GrdReceiptView_DoubleClick(object sender, EventArgs e)
        {
            // Stops here on an empty grid; otherwise the focused row's ID and TreatDate are passed
            // to the dialog.
            if (GrdReceiptView.RowCount <= 0) return;
            using (var oForm = new CreateDetailReceipt(GrdReceiptView.GetFocusedRowCellValue("ID").ToString(), GrdReceiptView.GetFocusedRowCellValue("TreatDate").ToString(), ""))
            {
                oForm.StartPosition = FormStartPosition.CenterParent;
                oForm.ShowDialog();
            }
        }

        private void GrdReceiptView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(GrdReceiptView, e);
        }

        private void GrdReceiptView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as no row being focused, send nothing to the main form.
            if (e.FocusedRowHandle < 0) return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(GrdReceiptView.GetFocusedRowCellValue("ID").ToString());
        }

        private void txtNonPrice_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
