/*
 * Edits the list of medical alerts in a plain grid and writes the list back on Save. Open loads
 * the valid alerts in DisSeq order, adds a checkbox column for each of the four Show flags, and
 * hides the raw flag columns. Deleting a grid row records its AlertID in _deleted. Save first
 * marks those IDs Valid 'N', then inserts or updates each remaining row with a fresh sequence
 * number, and finally calls Open, which reloads the table and clears the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TX.TXPopUp
{
    /// <summary>
    /// The medical-alert items (QuestionAlert) that patients' alerts are picked from, and where each one shows
    /// (appointment, visit, treatment, prescription): edit in the grid, save; deleted rows become Valid 'N'.
    /// </summary>
    public class CreateMedicalAlertSetting : XtraForm
    {
        readonly DataGridView grdAlert = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly SimpleButton btnClose = new SimpleButton { Text = "닫기", Width = 80 };
        /// <summary>
        /// Holds the AlertIDs of rows the user deleted, which the next Save applies; rows that were
        /// never saved have no ID and are not recorded.
        /// </summary>
        readonly List<string> _deleted = new List<string>();
        DataTable _alerts;

        public bool ShowClose { get { return btnClose.Visible; } set { btnClose.Visible = value; } }

        public CreateMedicalAlertSetting()
        {
            Text = "Medical Alert 설정";
            ClientSize = new System.Drawing.Size(620, 460);
            StartPosition = FormStartPosition.CenterParent;
            var btnSave = new SimpleButton { Text = "저장", Width = 80 };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnl.Controls.Add(btnClose);
            pnl.Controls.Add(btnSave);
            // The grid is added before the bottom panel, so it docks last and fills the space the
            // panel leaves.
            Controls.Add(grdAlert);
            Controls.Add(pnl);
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            grdAlert.UserDeletingRow += (s, e) => { var id = ((DataRowView)e.Row.DataBoundItem)?["AlertID"].ToString(); if (!string.IsNullOrEmpty(id)) _deleted.Add(id); };
            Load += (s, e) => Open();
        }

        private void Open()
        {
            _deleted.Clear();
            // Each "Show... = 'Y'" comparison returns 1 or 0 in MySQL, and the loop below turns
            // these into booleans.
            _alerts = Sql.ExecuteData(@"SELECT AlertID, Alert, ShowApp = 'Y' ShowApp, ShowVisit = 'Y' ShowVisit, ShowTreat = 'Y' ShowTreat, ShowPres = 'Y' ShowPres
  FROM QuestionAlert WHERE Valid = 'Y' ORDER BY DisSeq");
            // Clears ReadOnly on every loaded column so that edits and new rows in the grid can be
            // written into the table.
            foreach (DataColumn c in _alerts.Columns) c.ReadOnly = false;
            foreach (string c in new[] { "ShowApp", "ShowVisit", "ShowTreat", "ShowPres" })
            {
                var col = new DataColumn(c + "B", typeof(bool));
                _alerts.Columns.Add(col);
                // The B columns are bool, so the grid draws them as checkboxes: a 1 becomes
                // checked and a 0 unchecked.
                foreach (DataRow dr in _alerts.Rows) dr[col] = Convert.ToInt32(dr[c]) == 1;
            }
            grdAlert.DataSource = _alerts;
            foreach (string c in new[] { "AlertID", "ShowApp", "ShowVisit", "ShowTreat", "ShowPres" }) grdAlert.Columns[c].Visible = false;
            grdAlert.Columns["Alert"].HeaderText = "Alert";
            grdAlert.Columns["ShowAppB"].HeaderText = "예약";
            grdAlert.Columns["ShowVisitB"].HeaderText = "접수";
            grdAlert.Columns["ShowTreatB"].HeaderText = "진료";
            grdAlert.Columns["ShowPresB"].HeaderText = "처방";
        }

        public void Save()
        {
            // Commits any cell still being edited so that its value is in the table before the
            // rows are read.
            grdAlert.EndEdit();
            foreach (string id in _deleted)
                Sql.ExecuteNonQuery("UPDATE QuestionAlert SET Valid = 'N' WHERE AlertID = @iAlertID", new List<MySqlParameter> { new MySqlParameter("@iAlertID", id) });
            // Rows are numbered again from 1 in table order, so DisSeq follows the grid order and
            // skips deleted or blank rows.
            int seq = 0;
            foreach (DataRow dr in _alerts.Rows)
            {
                // The RowState test must come first, because reading a column of a deleted row
                // throws. Rows with a blank Alert are not saved.
                if (dr.RowState == DataRowState.Deleted || string.IsNullOrWhiteSpace(dr["Alert"].ToString())) continue;
                var param = new List<MySqlParameter>
                {
                    new MySqlParameter("@iAlertID", dr["AlertID"].ToString()), new MySqlParameter("@iAlert", dr["Alert"].ToString()), new MySqlParameter("@iDisSeq", ++seq),
                    new MySqlParameter("@iShowApp", true.Equals(dr["ShowAppB"]) ? "Y" : "N"), new MySqlParameter("@iShowVisit", true.Equals(dr["ShowVisitB"]) ? "Y" : "N"),
                    new MySqlParameter("@iShowTreat", true.Equals(dr["ShowTreatB"]) ? "Y" : "N"), new MySqlParameter("@iShowPres", true.Equals(dr["ShowPresB"]) ? "Y" : "N"),
                };
                // A row without an AlertID is new: its ID is one more than the largest numeric
                // AlertID in the table, or 1 when the table is empty.
                if (string.IsNullOrEmpty(dr["AlertID"].ToString()))
                    Sql.ExecuteNonQuery(@"INSERT INTO QuestionAlert (AlertID, Alert, ShowApp, ShowVisit, ShowTreat, ShowPres, Valid, DisSeq)
 SELECT IFNULL(MAX(CAST(AlertID AS UNSIGNED)), 0) + 1, @iAlert, @iShowApp, @iShowVisit, @iShowTreat, @iShowPres, 'Y', @iDisSeq FROM QuestionAlert", param);
                else
                    Sql.ExecuteNonQuery(@"UPDATE QuestionAlert SET Alert = @iAlert, ShowApp = @iShowApp, ShowVisit = @iShowVisit, ShowTreat = @iShowTreat,
 ShowPres = @iShowPres, DisSeq = @iDisSeq WHERE AlertID = @iAlertID", param);
            }
            // Reloading gives new rows their AlertIDs and empties _deleted, so the same IDs are
            // not processed again.
            Open();
        }
    }
}
