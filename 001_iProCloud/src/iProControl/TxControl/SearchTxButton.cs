using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.TxControl
{
    /// <summary>
    /// Finds an input button or phrase by a keyword (F3 find in the chart input tabs). With the tab's list
    /// given, its rows are searched; otherwise the buttons (TxTreeTreat) of TreatKind and TreatDoctor.
    /// On OK, Tag is string[] { the row's Code (or the matching text), the button's TXKey }.
    /// </summary>
    public class SearchTxButton : XtraForm
    {
        readonly DataTable _list;
        readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        readonly ListBox lstResult = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly List<string[]> _results = new List<string[]>();

        public string TreatDoctor { get; set; }
        public string TreatKind { get; set; }
        public string Search { get { return txtSearch.Text; } set { txtSearch.Text = value; } }

        public SearchTxButton() : this(null) { }

        public SearchTxButton(DataTable list)
        {
            _list = list;
            ClientSize = new System.Drawing.Size(300, 320);
            KeyPreview = true;
            Controls.Add(lstResult);
            Controls.Add(txtSearch);
            txtSearch.TextChanged += (s, e) => Find();
            lstResult.DoubleClick += (s, e) => Pick();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) Pick();
                else if (e.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; Close(); }
                else if (e.KeyCode == Keys.Down && lstResult.SelectedIndex < lstResult.Items.Count - 1) { lstResult.SelectedIndex++; e.Handled = true; }
                else if (e.KeyCode == Keys.Up && lstResult.SelectedIndex > 0) { lstResult.SelectedIndex--; e.Handled = true; }
            };
            Deactivate += (s, e) => { if (DialogResult == DialogResult.None) Close(); };
            Load += (s, e) => { Find(); txtSearch.Focus(); txtSearch.SelectionStart = txtSearch.Text.Length; };
        }

        private void Find()
        {
            _results.Clear();
            lstResult.Items.Clear();
            string key = txtSearch.Text.Trim();
            if (key == "") return;
            if (_list != null)
            {
                foreach (DataRow dr in _list.Rows)
                {
                    string text = dr.ItemArray.Select(v => Convert.ToString(v)).FirstOrDefault(v => v.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
                    if (text == null) continue;
                    string code = _list.Columns.Contains("Code") ? dr["Code"].ToString() : text;
                    _results.Add(new[] { code, _list.Columns.Contains("TXKey") ? dr["TXKey"].ToString() : "" });
                    lstResult.Items.Add(text);
                }
            }
            else
            {
                DataSet ds = Sql.ExecuteDataSet(@"SELECT TXKey, TXName FROM TxTreeTreat WHERE TreatKind = @iTreatKind AND DoctorID = @iDoctorID AND Valid = 'Y'
 AND TXName LIKE CONCAT('%', @iSearch, '%') ORDER BY Sort", new List<MySqlParameter>
                {
                    new MySqlParameter("@iTreatKind", TreatKind), new MySqlParameter("@iDoctorID", TreatDoctor), new MySqlParameter("@iSearch", key),
                });
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    _results.Add(new[] { dr["TXName"].ToString(), dr["TXKey"].ToString() });
                    lstResult.Items.Add(dr["TXName"].ToString());
                }
            }
            if (lstResult.Items.Count > 0) lstResult.SelectedIndex = 0;
        }

        private void Pick()
        {
            if (lstResult.SelectedIndex < 0) return;
            Tag = _results[lstResult.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
