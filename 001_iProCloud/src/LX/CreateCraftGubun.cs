/*
 * Keeps the list of lab order categories stored under system LX and kind A02, through DBCraft page
 * CreateCraftGubun. A grid click copies the row's Code and CodeName into `code` and the name box.
 * Saving inserts when `code` is empty and updates otherwise. Saving and deleting both reload the
 * grid and then clear the editor. The arrow buttons swap the current row with its neighbour in the
 * bound DataTable, then send every row's new position with action S.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.LX
{
    /// <summary>
    /// Categories of lab orders (EtcCode LX/A02, DBCraft page CreateCraftGubun Q/I/U/D and S for the order).
    /// </summary>
    public class CreateCraftGubun : XtraForm
    {
        private readonly DBCraft _db = new DBCraft();
        private DataGridView grid;
        private TextEdit txtName;
        private SimpleButton btnClose;
        /// <summary>
        /// Empty string means no row is chosen; it is set by a grid click and reset by clear().
        /// </summary>
        private string code = "";

        public CreateCraftGubun()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            txtName = CraftUi.Field(side, "구분", new TextEdit());
            CraftUi.Button(side, "저장", btnSave_Click);
            CraftUi.Button(side, "신규", (s, e) => clear());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            CraftUi.Button(side, "▲", (s, e) => move(-1));
            CraftUi.Button(side, "▼", (s, e) => move(1));
            btnClose = CraftUi.Button(side, "닫기", (s, e) => Close());
            grid.CellClick += (s, e) =>
            {
                DataRow row = CraftUi.Current(grid);
                if (row == null) return;
                code = row["Code"].ToString();
                txtName.Text = row["CodeName"].ToString();
            };
            Name = "CreateCraftGubun";
            Text = "구분";
            ClientSize = new System.Drawing.Size(700, 480);
            Load += (s, e) => bind();
        }

        public void visibleCloseBtn(bool visible)
        {
            btnClose.Visible = visible;
        }

        private void bind()
        {
            // Q is filtered to system LX and kind A02, so other categories never appear here.
            grid.DataSource = _db.ExecuteData("CreateCraftGubun", "Q", new List<MySqlParameter> { new MySqlParameter("@iSystem", "LX"), new MySqlParameter("@iKind", "A02") });
            // The Q result must contain these columns, because Columns[c] is null for a missing
            // name and setting Visible on it would throw.
            foreach (string c in new[] { "Code", "DisSeq", "ShortName" }) grid.Columns[c].Visible = false;
            grid.Columns["CodeName"].HeaderText = "구분";
        }

        private void clear()
        {
            code = "";
            txtName.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or all-space name saves nothing and shows no message.
            if (txtName.Text.Trim() == "") return;
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@iCodeName", txtName.Text.Trim()), new MySqlParameter("@iCode", code), new MySqlParameter("@iUserID", LoginInfo.UserID) };
            _db.ExecuteNonQuery("CreateCraftGubun", code == "" ? "I" : "U", param);
            bind();
            clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The prompt is skipped entirely when no row is chosen.
            if (code == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateCraftGubun", "D", new List<MySqlParameter> { new MySqlParameter("@iCode", code), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            bind();
            clear();
        }

        /// <summary>
        /// For rows A, B, C with B current and step -1, j is 0 and the rows become B, A, C; S then
        /// sends seq 1 for B, 2 for A and 3 for C.
        /// </summary>
        private void move(int step)
        {
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null || grid.CurrentRow == null) return;
            int i = grid.CurrentRow.Index, j = i + step;
            // Moving the first row up or the last row down does nothing.
            if (j < 0 || j >= dt.Rows.Count) return;
            // Row contents are swapped rather than the DataRow objects, so `items` holds one row's
            // values while the other row is overwritten.
            object[] items = dt.Rows[i].ItemArray;
            dt.Rows[i].ItemArray = dt.Rows[j].ItemArray;
            dt.Rows[j].ItemArray = items;
            ArrayList list = new ArrayList();
            // Each ArrayList element is one row's own parameter array, so every row's position is
            // written, including the rows that did not move.
            for (int k = 0; k < dt.Rows.Count; k++)
                list.Add(new[] { new MySqlParameter("@iSeq", k + 1), new MySqlParameter("@iCode", dt.Rows[k]["Code"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            _db.ExecuteNonQuery("CreateCraftGubun", "S", list);
            // The cursor follows the moved row, so pressing the same arrow again keeps moving that
            // row.
            grid.CurrentCell = grid.Rows[j].Cells[grid.Columns["CodeName"].Index];
        }
    }
}
