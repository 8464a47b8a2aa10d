/*
 * Looks up customer names matching the typed text. The constructor fills the box and searches at
 * once; Enter or the button runs the search again. Double-clicking a row puts its Name in Tag and
 * closes, so the caller reads Tag afterwards.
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
    /// 거래처 찾기: names that contain the typed text (DBStatistics tag "P"). The chosen name goes back in Tag.
    /// </summary>
    public partial class PopEtcCustList : XtraForm
    {
        private DBStatistics _dBStatistics = new DBStatistics();

        public PopEtcCustList(string astrCustName)
        {
            InitializeComponent();
            txtCust.Text = astrCustName;
            // Searching in the constructor means results are already loaded before the form is
            // shown.
            mfnSearch();
        }

        private void mfnSearch()
        {
            List<MySqlParameter> lstDbParameter = new List<MySqlParameter>();
            lstDbParameter.Add(new MySqlParameter("@iEtcCust", txtCust.Text.Trim()));
            // The query is chosen by passing the form's Name together with "P" to DBStatistics,
            // and the trimmed text is sent as @iEtcCust.
            grdCust.DataSource = _dBStatistics.ExecuteData(this.Name, "P", lstDbParameter);
        }

        private void txtCust_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mfnSearch();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            mfnSearch();
        }

        private void grdCustView_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so Tag stays unset.
            if (grdCustView.FocusedRowHandle < 0) return;
            this.Tag = grdCustView.GetFocusedRowCellValue("Name");
            this.Close();
        }
    }
}
