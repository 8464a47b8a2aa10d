/*
 * Shows a patient's valid post-it notes, latest date first and then highest Seq, and lets the user
 * add or retire notes. Each add or delete writes to PostIt through Sql, sets mChanged and reloads
 * the grid from the table. Removing a note only sets Valid to 'N'; no row is deleted. On close the
 * form reports OK only if an add or delete ran, so the caller knows to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using iProCloud.Model;

namespace iProCloud
{
    /// <summary>
    /// The patient's post-it notes (PostIt table): today's and earlier valid notes, add one for today,
    /// or take one off (Valid = 'N'). Returns OK when something changed.
    /// </summary>
    public class CreatePostIt : DevExpress.XtraEditors.XtraForm
    {
        private readonly string mID;
        /// <summary>
        /// Set by any add or delete and read when the form closes.
        /// </summary>
        private bool mChanged;
        private readonly DataGridView grdPostIt = new DataGridView();
        private readonly TextBox txtPostIt = new TextBox { MaxLength = 100 };
        private readonly Button btnAdd = new Button { Text = "추가" };
        private readonly Button btnDelete = new Button { Text = "삭제" };

        public CreatePostIt(string id, string name)
        {
            mID = id;
            Name = "CreatePostIt";
            Text = "포스트잇 - " + name;
            Size = new Size(520, 400);
            MinimizeBox = MaximizeBox = false;
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            txtPostIt.SetBounds(6, 6, 320, 23);
            btnAdd.SetBounds(332, 5, 80, 25);
            btnDelete.SetBounds(418, 5, 80, 25);
            bottom.Controls.AddRange(new Control[] { txtPostIt, btnAdd, btnDelete });
            grdPostIt.Dock = DockStyle.Fill;
            grdPostIt.ReadOnly = true;
            grdPostIt.AllowUserToAddRows = false;
            grdPostIt.RowHeadersVisible = false;
            grdPostIt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdPostIt.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdPostIt.BackgroundColor = Color.White;
            Controls.Add(grdPostIt);
            Controls.Add(bottom);
            btnAdd.Click += (s, e) => AddPostIt();
            btnDelete.Click += (s, e) => DeletePostIt();
            Load += (s, e) => LoadPostIt();
            // Forces OK whenever something changed, whichever way the form was closed.
            FormClosing += (s, e) => { if (mChanged) DialogResult = DialogResult.OK; };
        }

        private void LoadPostIt()
        {
            grdPostIt.DataSource = Sql.ExecuteData("SELECT Seq, PostItDate 날짜, PostIt 내용 FROM PostIt WHERE ID = @ID AND Valid = 'Y' ORDER BY PostItDate DESC, Seq DESC;",
                new List<MySqlParameter> { new MySqlParameter("@ID", mID) });
            // Seq is kept as a hidden first column so delete can read it from the bound row.
            if (grdPostIt.Columns.Count > 0) grdPostIt.Columns[0].Visible = false;
        }

        private void AddPostIt()
        {
            // Blank input is ignored, and the stored text is trimmed.
            if (string.IsNullOrWhiteSpace(txtPostIt.Text)) return;
            // Seq is the patient's highest Seq plus one, counting retired notes too, so numbers of
            // retired notes are not handed out again. The first note gets 1 because MAX is NULL.
            // PostItDate is today as yyyyMMdd text.
            Sql.ExecuteNonQuery(@"INSERT INTO PostIt (ID, Seq, PostItDate, PostIt, Valid, UpdID, UpdDate)
SELECT @ID, IFNULL(MAX(Seq), 0) + 1, DATE_FORMAT(NOW(), '%Y%m%d'), @PostIt, 'Y', @UserID, NOW() FROM PostIt WHERE ID = @ID;",
                new List<MySqlParameter> { new MySqlParameter("@ID", mID), new MySqlParameter("@PostIt", txtPostIt.Text.Trim()), new MySqlParameter("@UserID", LoginInfo.UserID) });
            txtPostIt.Clear();
            mChanged = true;
            LoadPostIt();
        }

        private void DeletePostIt()
        {
            // Requires a current grid row bound to a DataRowView; otherwise nothing happens.
            if (grdPostIt.CurrentRow == null || !(grdPostIt.CurrentRow.DataBoundItem is DataRowView row)) return;
            Sql.ExecuteNonQuery("UPDATE PostIt SET Valid = 'N', UpdID = @UserID, UpdDate = NOW() WHERE ID = @ID AND Seq = @Seq;",
                new List<MySqlParameter> { new MySqlParameter("@ID", mID), new MySqlParameter("@Seq", row["Seq"]), new MySqlParameter("@UserID", LoginInfo.UserID) });
            mChanged = true;
            LoadPostIt();
        }
    }
}
