/*
 * Searches valid patients and reports the chosen one. On Shown, SearchText seeds the box and runs
 * Search when it is not empty. Search matches one term as a name prefix, an exact chart number,
 * part of a dash-free cell phone or an exact yyyyMMdd birth date. SelectRow is reached by the
 * button, a double-click or Enter in the grid. It stores { ID, ChartID, Name } in Tag, then either
 * raises Event_GetPatientInfo or hands the ID to the main form, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud
{
    /// <summary>
    /// Detailed patient search by name, chart number, phone or birth date. The chosen patient is left
    /// in Tag as { ID, ChartID, Name }; it goes to Event_GetPatientInfo when mSimpleShowGetData is
    /// set, and is opened in the main window when the search came from there (SearchTextCall) or the
    /// caller gave no search text.
    /// </summary>
    public class SearchDetailPatient : DevExpress.XtraEditors.XtraForm
    {
        public delegate void GetPatientInfoHandler(string p_id, string p_chart, string p_name);
        public event GetPatientInfoHandler Event_GetPatientInfo;

        /// <summary>
        /// When left empty, a selection is passed to the main form even if SearchTextCall is false.
        /// </summary>
        public string SearchText { get; set; } = "";
        public bool SearchTextCall { get; set; }
        /// <summary>
        /// When true, SelectRow raises only the event and the main form is not told.
        /// </summary>
        public bool mSimpleShowGetData { get; set; }

        private readonly TextBox txtSearch = new TextBox();
        private readonly Button btnSearch = new Button();
        private readonly Button btnSelect = new Button();
        private readonly DataGridView grdPatient = new DataGridView();

        public SearchDetailPatient()
        {
            Name = "SearchDetailPatient";
            Text = "환자검색";
            Size = new Size(760, 520);
            MinimizeBox = MaximizeBox = false;
            // Lets the form-level KeyDown see Escape whatever control has focus.
            KeyPreview = true;
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            txtSearch.SetBounds(8, 7, 300, 23);
            btnSearch.SetBounds(316, 6, 80, 25);
            btnSearch.Text = "검색";
            btnSelect.SetBounds(404, 6, 80, 25);
            btnSelect.Text = "선택";
            top.Controls.AddRange(new Control[] { txtSearch, btnSearch, btnSelect });
            grdPatient.Dock = DockStyle.Fill;
            grdPatient.ReadOnly = true;
            grdPatient.AllowUserToAddRows = false;
            grdPatient.RowHeadersVisible = false;
            grdPatient.MultiSelect = false;
            grdPatient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdPatient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdPatient.BackgroundColor = Color.White;
            Controls.Add(grdPatient);
            Controls.Add(top);
            btnSearch.Click += (s, e) => Search();
            btnSelect.Click += (s, e) => SelectRow();
            grdPatient.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) SelectRow(); };
            // SuppressKeyPress stops Enter from reaching the text box after the search runs.
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(); } };
            grdPatient.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; SelectRow(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Shown += (s, e) =>
            {
                // A null SearchText is treated as empty, so nothing is searched and the user
                // types.
                txtSearch.Text = (SearchText ?? "").Trim();
                if (txtSearch.Text.Length > 0) Search();
                txtSearch.Focus();
            };
        }

        private void Search()
        {
            string sql = @"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate, CASE WHEN upper(Gender) = 'M' THEN '남' ELSE '여' END Gender
, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate FROM Patient
 WHERE Valid = 'Y' AND (Name LIKE concat(@search, '%') OR ChartID = @search OR REPLACE(Cellphone, '-', '') LIKE concat('%', @search, '%')
    OR DATE_FORMAT(BirthDate, '%Y%m%d') = @search) ORDER BY Name, LastDate DESC;";
            // Dashes and ☎ are stripped so pasted phone numbers match the dash-free Cellphone; the
            // same stripped text is also used for the name, chart and birth-date tests.
            string search = txtSearch.Text.Trim().Replace("-", "").Replace("☎", "");
            DataTable dt = Sql.ExecuteData(sql, new List<MySqlParameter> { new MySqlParameter("@search", search) });
            grdPatient.DataSource = dt;
            // Captions are applied by position and follow the SELECT column order; the blank first
            // caption belongs to ID, which is hidden just below.
            string[] captions = { "", "이름", "차트번호", "생년월일", "성별", "휴대전화", "최근내원" };
            for (int i = 0; i < grdPatient.Columns.Count && i < captions.Length; i++)
                grdPatient.Columns[i].HeaderText = captions[i];
            if (grdPatient.Columns.Count > 0) grdPatient.Columns[0].Visible = false;
            // Focus moves to the grid only when there are results, so a following Enter selects
            // the current row.
            if (dt.Rows.Count > 0) grdPatient.Focus();
        }

        private void SelectRow()
        {
            // With no current row, or one not backed by a DataRowView, nothing is selected and the
            // form stays open.
            if (grdPatient.CurrentRow == null || !(grdPatient.CurrentRow.DataBoundItem is DataRowView row)) return;
            string id = row["ID"].ToString(), chart = row["ChartID"].ToString(), name = row["Name"].ToString();
            Tag = new string[] { id, chart, name };
            // The event takes priority. Otherwise the main form gets the ID only when the search
            // came from there or no text was given, and it must exist.
            if (mSimpleShowGetData)
                Event_GetPatientInfo?.Invoke(id, chart, name);
            else if ((SearchTextCall || string.IsNullOrEmpty(SearchText)) && Program.MainForm != null)
                ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(id);
            // Tag is set in every case before the form closes with OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
