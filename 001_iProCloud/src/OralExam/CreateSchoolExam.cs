using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.OralExam
{
    /// <summary>
    /// The schools of the school oral exams (EtcCode GALRERIA/A34: name, fees per grade in Desc1-6, level in Desc7) and the
    /// school exam API key (Clinic.SchoolExamApi), kept through dbOralExam's page CreateSchoolExam (Q, ApiQ, I/U/D, S, Save).
    /// </summary>
    public class CreateSchoolExam : XtraForm
    {
        readonly dbOralExam _db = new dbOralExam();
        readonly DataGridView grdSchool = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly TextEdit txtApi = new TextEdit { Dock = DockStyle.Fill };
        /// <summary>
        /// Codes of stored schools removed since the last Open; Save sends a D call for each, and
        /// Open clears the list.
        /// </summary>
        readonly List<string> _deleted = new List<string>();
        /// <summary>
        /// Bound to the grid and replaced by a fresh table on every Open.
        /// </summary>
        DataTable _schools;

        public CreateSchoolExam()
        {
            Text = "학교 설정";
            ClientSize = new System.Drawing.Size(820, 520);
            MinimizeBox = false;
            MaximizeBox = false;
            var pnlApi = new Panel { Dock = DockStyle.Top, Height = 30 };
            pnlApi.Controls.Add(txtApi);
            pnlApi.Controls.Add(new Label { Text = "학생검진 API Key", Dock = DockStyle.Left, Width = 120, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft };
            // Right-to-left flow puts the first button at the right edge, so from left to right
            // the buttons read ▲ ▼ 삭제 저장 닫기.
            foreach (var b in new (string, EventHandler)[] { ("닫기", (s, e) => Close()), ("저장", BtnSave_Click), ("삭제", BtnDelete_Click), ("▼", (s, e) => Move(1)), ("▲", (s, e) => Move(-1)) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 72 };
                btn.Click += b.Item2;
                pnlButtons.Controls.Add(btn);
            }
            // The grid is added first so that it fills the space left after the button panel and
            // the key panel dock.
            Controls.Add(grdSchool);
            Controls.Add(pnlApi);
            Controls.Add(pnlButtons);
            // a row's edit ends when the grid leaves it (Mono's grid drops it on moving into the new row below)
            grdSchool.RowLeave += (s, e) => BindingContext[_schools].EndCurrentEdit();
            // a school is added in the blank row kept last (Mono's own new row adds list rows as soon as it is entered and loses the name)
            grdSchool.CellEndEdit += (s, e) => { if (e.RowIndex == grdSchool.RowCount - 1) _schools.Rows.Add(); };
            Load += (s, e) => Open();
        }

        private void Open()
        {
            _deleted.Clear();
            _schools = _db.ExecuteData("CreateSchoolExam", "Q", new List<MySqlParameter>());
            // A new school is typed into this trailing blank row, and ending an edit there adds
            // another blank row. After a name goes into row 5 of 5, an empty row 6 appears, and
            // Save passes over it because its CodeName is blank.
            _schools.Rows.Add();
            grdSchool.DataSource = _schools;
            string[] captions = { "코드", "학교명", "순서", "1학년", "2학년", "3학년", "4학년", "5학년", "6학년", "구분" };
            // Captions go by column position, so they match only while page Q returns its columns
            // in the order listed here; any extra columns keep their own names.
            for (int i = 0; i < captions.Length && i < grdSchool.Columns.Count; i++) grdSchool.Columns[i].HeaderText = captions[i];
            grdSchool.Columns["Code"].ReadOnly = true;
            // The order is shown by row position instead; Save renumbers it from the rows.
            grdSchool.Columns["DisSeq"].Visible = false;
            DataSet ds = _db.ExecuteDataSet("CreateSchoolExam", "ApiQ");
            // An empty result clears the box instead of leaving the previous key.
            txtApi.Text = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["SchoolExamApi"].ToString() : "";
        }

        private void Move(int step)
        {
            if (grdSchool.CurrentRow == null || grdSchool.CurrentRow.IsNewRow) return;
            int index = grdSchool.CurrentRow.Index, to = index + step;
            // The target must lie inside the table; for example, the first row with step -1 gives
            // to = -1 and nothing moves.
            if (to < 0 || to >= _schools.Rows.Count) return;
            // The row is rebuilt from a copy of its values and comes back as Added. A moved school
            // with a code therefore counts as changed, and Save sends U for it as well as its new
            // place in S. RemoveAt takes the original out of the table instead of marking it
            // Deleted, so no D follows.
            DataRow dr = _schools.NewRow();
            dr.ItemArray = _schools.Rows[index].ItemArray;
            _schools.Rows.RemoveAt(index);
            _schools.Rows.InsertAt(dr, to);
            // Keeping the current cell on the moved school lets repeated clicks keep moving it.
            grdSchool.CurrentCell = grdSchool.Rows[to].Cells["CodeName"];
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (grdSchool.CurrentRow == null || grdSchool.CurrentRow.IsNewRow) return;
            DataRowView row = (DataRowView)grdSchool.CurrentRow.DataBoundItem;
            // Only a school with a stored code needs a D call; a row that was never saved simply
            // goes.
            if (row["Code"] != DBNull.Value && row["Code"].ToString() != "") _deleted.Add(row["Code"].ToString());
            // On a row added since Open this removes it outright; on a loaded row it marks the row
            // Deleted, and Save then skips it.
            row.Row.Delete();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits any edit still open in the grid and the binding, so a name typed just before
            // clicking Save is in the table.
            grdSchool.EndEdit();
            BindingContext[_schools].EndCurrentEdit();
            // Deletions are sent before the inserts, updates and the order call.
            foreach (string code in _deleted)
                _db.ExecuteNonQuery("CreateSchoolExam", "D", new List<MySqlParameter> { new MySqlParameter("@iCode", code), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            ArrayList sort = new ArrayList();
            // seq counts every row that is saved, new ones included, in table order. With stored
            // A, new B and stored C, A gets 1, B is inserted and uses up 2, and C gets 3. Only A
            // and C appear in the S call.
            int seq = 1;
            foreach (DataRow dr in _schools.Rows)
            {
                // Skips rows marked Deleted, whose values would throw when read, and rows without
                // a name, such as the trailing blank one.
                if (dr.RowState == DataRowState.Deleted || string.IsNullOrWhiteSpace(dr["CodeName"].ToString())) continue;
                var param = new List<MySqlParameter> { new MySqlParameter("@iCode", dr["Code"].ToString()), new MySqlParameter("@iCodeName", dr["CodeName"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) };
                // Desc1 to Desc7 are sent as text, and an empty cell is sent as an empty string.
                for (int i = 1; i <= 7; i++) param.Add(new MySqlParameter("@iDesc" + i, dr["Desc" + i].ToString()));
                // An empty code marks a school that is not yet stored.
                if (dr["Code"].ToString() == "")
                    _db.ExecuteNonQuery("CreateSchoolExam", "I", param);
                else
                {
                    // Unchanged stored rows skip U but still get their place in S.
                    if (dr.RowState != DataRowState.Unchanged) _db.ExecuteNonQuery("CreateSchoolExam", "U", param);
                    sort.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", seq), new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iCode", dr["Code"].ToString()) });
                }
                seq++;
            }
            // All positions go in a single S call as a list of parameter arrays, and only when at
            // least one stored school remains.
            if (sort.Count > 0) _db.ExecuteNonQuery("CreateSchoolExam", "S", sort);
            // The key is sent as typed, without trimming.
            _db.ExecuteNonQuery("CreateSchoolExam", "Save", new List<MySqlParameter> { new MySqlParameter("@iApi", txtApi.Text), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            // The reload reads the stored state back, so newly inserted schools get their codes in
            // the table and _deleted starts empty.
            Open();
        }
    }
}
