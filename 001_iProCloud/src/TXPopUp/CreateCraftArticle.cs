/*
 * Manages lab items in a grid beside an edit panel. Clicking a row loads it and switches the save
 * caption to update. saveClick either updates the chosen item or asks the AS action for the next
 * id and sort, then inserts. Afterwards the grid is reloaded and the fields cleared. ▲/▼ swap rows
 * only in the bound DataTable and set SaveSortCheck. saveSort then writes the sequence 1..n to
 * CraftArticlePrice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.LX;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.TXPopUp
{
    /// <summary>
    /// Lab items with type, price, days needed and gold kind (CraftArticlePrice, DBCraft page CreateCraftSetting
    /// AL/AS/AI/AU/AD, gold kinds GL). Save works as on CreateCraftGold; ▲/▼ reorder the list, and saveSort
    /// stores the order (the host calls it on close when SaveSortCheck is set).
    /// </summary>
    public class CreateCraftArticle : XtraForm
    {
        /// <summary>
        /// Reports every save-caption change, so a host that shows its own save button can mirror
        /// it.
        /// </summary>
        public event Action<string> ChangeBtn;
        public string btnText { get; private set; } = "저장";
        public bool ShowSaveBtn { get => btnSave.Visible; set => btnSave.Visible = value; }
        public bool SaveSortCheck { get; private set; }

        /// <summary>
        /// The index in this list is the stored type code: the save writes SelectedIndex, and a
        /// row's Type is parsed back into an index.
        /// </summary>
        private static readonly string[] Types = { "크라운", "브릿지", "인레이", "임플란트", "교정", "틀니", "기타" };
        private readonly DBCraft _db = new DBCraft();
        private DataGridView grid;
        private TextEdit txtName;
        private ComboBoxEdit cboType;
        private SpinEdit spnPrice;
        private SpinEdit spnDay;
        private LookUpEdit cboGold;
        private SimpleButton btnSave;
        /// <summary>
        /// Empty when no item is chosen; save then inserts, and delete does nothing.
        /// </summary>
        private string articleID = "";

        public CreateCraftArticle()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            txtName = CraftUi.Field(side, "기공물", new TextEdit());
            cboType = CraftUi.Field(side, "종류", new ComboBoxEdit());
            cboType.Properties.Items.AddRange(Types);
            cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            spnPrice = CraftUi.Field(side, "가격", new SpinEdit());
            spnDay = CraftUi.Field(side, "소요일", new SpinEdit());
            cboGold = CraftUi.Field(side, "Gold", new LookUpEdit());
            cboGold.Properties.ValueMember = "Code";
            cboGold.Properties.DisplayMember = "CodeName";
            btnSave = CraftUi.Button(side, "저장", (s, e) => saveClick(btnText));
            // Hidden by default; a host turns it on through ShowSaveBtn.
            btnSave.Visible = false;
            CraftUi.Button(side, "신규", (s, e) => clearClick());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            CraftUi.Button(side, "▲", (s, e) => move(-1));
            CraftUi.Button(side, "▼", (s, e) => move(1));
            grid.CellClick += grid_CellClick;
            Name = "CreateCraftArticle";
            Text = "기공물";
            ClientSize = new System.Drawing.Size(900, 560);
            // Gold kinds are bound before the items so that a row click can look up its gold in
            // cboGold's table.
            Load += (s, e) => { goldBind(); bind(); };
        }

        private void bind()
        {
            grid.DataSource = _db.ExecuteData("CreateCraftSetting", "AL", null);
            // The code, order and type columns stay in the data for clicks, moves and sorting but
            // are not shown.
            foreach (string c in new[] { "Code", "DisSeq", "Type" }) grid.Columns[c].Visible = false;
            grid.Columns["CodeName"].HeaderText = "기공물";
            grid.Columns["ComboName"].HeaderText = "종류";
            grid.Columns["GoldName"].HeaderText = "Gold";
            grid.Columns["Price"].HeaderText = "가격";
            grid.Columns["RequireDay"].HeaderText = "소요일";
            // A reload shows the stored order, so no move is pending.
            SaveSortCheck = false;
        }

        public void goldBind()
        {
            cboGold.Properties.DataSource = _db.ExecuteData("CreateCraftSetting", "GL", null);
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(grid);
            if (row == null) return;
            articleID = row["Code"].ToString();
            txtName.Text = row["CodeName"].ToString();
            int type;
            // A Type that does not parse as a number leaves no type selected.
            cboType.SelectedIndex = int.TryParse(row["Type"].ToString(), out type) ? type : -1;
            spnPrice.Value = CraftUi.Number(row["Price"]);
            spnDay.Value = CraftUi.Number(row["RequireDay"]);
            // The row carries only the gold name, so the code is found by name in the gold table,
            // with single quotes doubled for the filter text; no match leaves it empty.
            cboGold.EditValue = ((DataTable)cboGold.Properties.DataSource).Select("CodeName = '" + row["GoldName"].ToString().Replace("'", "''") + "'") is DataRow[] gold && gold.Length > 0 ? gold[0]["Code"] : "";
            setBtn("수정");
        }

        private void setBtn(string text)
        {
            // Keeps btnText, the button's caption and the host's caption in step; saveClick
            // decides update or insert from this text.
            btnText = btnSave.Text = text;
            ChangeBtn?.Invoke(text);
        }

        public void clearClick()
        {
            articleID = "";
            txtName.Text = "";
            cboType.SelectedIndex = -1;
            spnPrice.Value = 0;
            spnDay.Value = 0;
            cboGold.EditValue = "";
            setBtn("저장");
        }

        public void saveClick(string btnName)
        {
            // Saving needs a name and a type; a price and days of 0 are accepted.
            if (txtName.Text.Trim() == "" || cboType.SelectedIndex < 0)
            {
                iProMessageBox.Show("기공물 이름과 종류를 입력하세요.");
                return;
            }
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iCraftName", txtName.Text.Trim()),
                new MySqlParameter("@iType", cboType.SelectedIndex.ToString()),
                new MySqlParameter("@iPrice", spnPrice.Value),
                new MySqlParameter("@iRequireDay", (int)spnDay.Value),
                new MySqlParameter("@iGoldID", Convert.ToString(cboGold.EditValue)),
                new MySqlParameter("@iUserId", LoginInfo.UserID)
            };
            // Updating needs both the update caption and a chosen item; otherwise the form inserts
            // a new one.
            if (btnName == "수정" && articleID != "")
            {
                param.Add(new MySqlParameter("@iCraftID", articleID));
                _db.ExecuteNonQuery("CreateCraftSetting", "AU", param);
            }
            else
            {
                // The AS action returns one row with the next id and its sort value; for example,
                // nextID 42 is sent as "00042".
                DataRow next = _db.ExecuteData("CreateCraftSetting", "AS", null).Rows[0];
                param.Add(new MySqlParameter("@iCraftID", next["nextID"].ToString().PadLeft(5, '0'))); // order lines store the id as 5 digits
                param.Add(new MySqlParameter("@iSort", next["Sort"]));
                _db.ExecuteNonQuery("CreateCraftSetting", "AI", param);
            }
            // The reload resets SaveSortCheck, so moves made before the save are dropped.
            bind();
            clearClick();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is chosen or the answer is not Yes.
            if (articleID == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateCraftSetting", "AD", new List<MySqlParameter> { new MySqlParameter("@iArticleID", articleID), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            bind();
            clearClick();
        }

        private void move(int step)
        {
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null || grid.CurrentRow == null) return;
            int i = grid.CurrentRow.Index, j = i + step;
            if (j < 0 || j >= dt.Rows.Count) return;
            // Swaps all values of the two rows, Code included, so the grid shows the new order and
            // saveSort reads it from the table. For example, row 3 with step -1 trades places with
            // row 2 and the cursor moves to row 2.
            object[] items = dt.Rows[i].ItemArray;
            dt.Rows[i].ItemArray = dt.Rows[j].ItemArray;
            dt.Rows[j].ItemArray = items;
            // Moves the current cell with the item so that repeated presses keep moving the same
            // item.
            grid.CurrentCell = grid.Rows[j].Cells[grid.Columns["CodeName"].Index];
            SaveSortCheck = true;
        }

        public void saveSort()
        {
            ArrayList list = new ArrayList();
            DataTable dt = (DataTable)grid.DataSource;
            // One parameter set per row, giving the row's Code the sequence i + 1 in the table's
            // current order, all for the one UPDATE statement.
            for (int i = 0; i < dt.Rows.Count; i++)
                list.Add(new[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iCode", dt.Rows[i]["Code"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            Util.Sql.ExecuteNonQuery("UPDATE CraftArticlePrice SET Sort = @iSeq, UpdID = @iUserID, UpdDate = Now() WHERE CraftArticleID = @iCode;", list);
            SaveSortCheck = false;
        }
    }
}
