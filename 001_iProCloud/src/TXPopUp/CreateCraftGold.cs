/*
 * Manages gold kinds in a grid with a name and a unit-price panel. Clicking a row loads it and
 * switches the save caption to update. saveClick either updates the chosen kind or asks the GN
 * action for the next id and inserts with it. Both save and delete reload the grid and clear the
 * fields.
 */
using System;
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
    /// Gold kinds of lab items and their unit price (CraftGoldKind, DBCraft page CreateCraftSetting GO/GN/GI/GU/GD).
    /// Inside CreateCraftSetting the host's save button calls saveClick with its caption ("저장" adds, "수정"
    /// changes the chosen row); ChangeBtn tells the host the caption to show.
    /// </summary>
    public class CreateCraftGold : XtraForm
    {
        public event Action<string> ChangeBtn;
        public string btnText { get; private set; } = "저장";
        /// <summary>
        /// The form's own save button starts hidden; a host shows it through this property.
        /// </summary>
        public bool ShowSaveBtn { get => btnSave.Visible; set => btnSave.Visible = value; }

        private readonly DBCraft _db = new DBCraft();
        private DataGridView grid;
        private TextEdit txtName;
        private SpinEdit spnPrice;
        private SimpleButton btnSave;
        /// <summary>
        /// Empty when no kind is chosen; save then inserts, and delete does nothing.
        /// </summary>
        private string goldID = "";

        public CreateCraftGold()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            txtName = CraftUi.Field(side, "Gold 이름", new TextEdit());
            spnPrice = CraftUi.Field(side, "단가", new SpinEdit());
            btnSave = CraftUi.Button(side, "저장", (s, e) => saveClick(btnText));
            btnSave.Visible = false;
            CraftUi.Button(side, "신규", (s, e) => clearClick());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            grid.CellClick += grid_CellClick;
            Name = "CreateCraftGold";
            Text = "Gold종류";
            ClientSize = new System.Drawing.Size(760, 480);
            Load += (s, e) => bind();
        }

        private void bind()
        {
            grid.DataSource = _db.ExecuteData("CreateCraftSetting", "GO", null);
            grid.Columns["GoldID"].Visible = false;
            grid.Columns["GoldName"].HeaderText = "Gold 이름";
            grid.Columns["UnitPrice"].HeaderText = "단가";
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(grid);
            if (row == null) return;
            // The id of the clicked row is what update and delete use.
            goldID = row["GoldID"].ToString();
            txtName.Text = row["GoldName"].ToString();
            spnPrice.Value = CraftUi.Number(row["UnitPrice"]);
            setBtn("수정");
        }

        private void setBtn(string text)
        {
            // Keeps btnText, the button's caption and the host's caption in step.
            btnText = btnSave.Text = text;
            ChangeBtn?.Invoke(text);
        }

        public void clearClick()
        {
            goldID = "";
            txtName.Text = "";
            spnPrice.Value = 0;
            setBtn("저장");
        }

        public void saveClick(string btnName)
        {
            // Only the name is required; a unit price of 0 is accepted.
            if (txtName.Text.Trim() == "")
            {
                iProMessageBox.Show("Gold 이름을 입력하세요.");
                return;
            }
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iGoldName", txtName.Text.Trim()),
                new MySqlParameter("@iGoldPrice", spnPrice.Value),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            // Updating needs both the update caption and a chosen kind; otherwise the form inserts
            // a new one.
            if (btnName == "수정" && goldID != "")
            {
                param.Add(new MySqlParameter("@iGoldID", goldID));
                _db.ExecuteNonQuery("CreateCraftSetting", "GU", param);
            }
            else
            {
                // The next id from GN is also used as the new kind's sort value, so a new kind
                // goes where that value puts it in the sort order.
                string next = _db.ExecuteData("CreateCraftSetting", "GN", null).Rows[0]["nextID"].ToString();
                param.Add(new MySqlParameter("@iGoldID", next));
                param.Add(new MySqlParameter("@iSort", next));
                _db.ExecuteNonQuery("CreateCraftSetting", "GI", param);
            }
            bind();
            clearClick();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no kind is chosen or the answer is not Yes.
            if (goldID == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateCraftSetting", "GD", new List<MySqlParameter> { new MySqlParameter("@iGoldID", goldID), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            bind();
            clearClick();
        }
    }
}
