/*
 * Keeps a gold ledger for each gold kind. On Load the lookup is filled from page
 * CreateCraftSetting action GL. Choosing a kind loads that kind's entries with G and clears the
 * editor. A row click sets seq, the date, the flag and the amount. Saving inserts when seq is
 * empty and updates otherwise. Deleting works by seq, and both saving and deleting reload the grid
 * and then clear the editor.
 */
using System;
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
    /// Gold ledger per gold kind (GoldIO, DBCraft page CreateGoldIO G/I/U/D; flag 'I' 입고, 'J' 출고; dates yyyyMMdd).
    /// </summary>
    public class CreateGoldIO : XtraForm
    {
        private readonly DBCraft _db = new DBCraft();
        private DataGridView grid;
        private LookUpEdit cboGold;
        private DateEdit dtIO;
        private ComboBoxEdit cboFlag;
        private SpinEdit spnAmount;
        /// <summary>
        /// An empty value means the editor holds a new entry.
        /// </summary>
        private string seq = "";

        public CreateGoldIO()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            cboGold = CraftUi.Field(side, "Gold", new LookUpEdit());
            cboGold.Properties.ValueMember = "Code";
            cboGold.Properties.DisplayMember = "CodeName";
            dtIO = CraftUi.Field(side, "일자", new DateEdit());
            cboFlag = CraftUi.Field(side, "입출고", new ComboBoxEdit());
            cboFlag.Properties.Items.AddRange(new[] { "입고", "출고" });
            spnAmount = CraftUi.Field(side, "수량", new SpinEdit());
            CraftUi.Button(side, "저장", btnSave_Click);
            CraftUi.Button(side, "신규", (s, e) => clear());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            // Clearing after each reload stops an entry's seq from one gold kind being reused
            // under another kind.
            cboGold.EditValueChanged += (s, e) => { bind(); clear(); };
            grid.CellClick += grid_CellClick;
            Name = "CreateGoldIO";
            Text = "Gold 입출고";
            ClientSize = new System.Drawing.Size(800, 520);
            // Only the lookup is filled here; the grid stays empty until a kind is chosen.
            Load += (s, e) => { cboGold.Properties.DataSource = _db.ExecuteData("CreateCraftSetting", "GL", null); clear(); };
        }

        /// <summary>
        /// Gives "" when no kind is chosen, and save then does nothing.
        /// </summary>
        private string gold => Convert.ToString(cboGold.EditValue);

        private void bind()
        {
            grid.DataSource = _db.ExecuteData("CreateGoldIO", "G", new List<MySqlParameter> { new MySqlParameter("@iGoldID", gold) });
            // The flag column is hidden; the direction shows through which of AmountI or AmountJ
            // holds the value.
            foreach (string c in new[] { "Seq", "GoldID", "IOFlag" }) grid.Columns[c].Visible = false;
            grid.Columns["IODate"].HeaderText = "일자";
            grid.Columns["AmountI"].HeaderText = "입고";
            grid.Columns["AmountJ"].HeaderText = "출고";
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(grid);
            if (row == null) return;
            seq = row["Seq"].ToString();
            dtIO.DateTime = DateTime.Parse(row["IODate"].ToString());
            // Flag "I" selects index 0 and reads AmountI; any other flag selects index 1 and reads
            // AmountJ.
            bool isIn = row["IOFlag"].ToString() == "I";
            cboFlag.SelectedIndex = isIn ? 0 : 1;
            spnAmount.Value = CraftUi.Number(row[isIn ? "AmountI" : "AmountJ"]);
        }

        private void clear()
        {
            seq = "";
            dtIO.DateTime = DateTime.Today;
            cboFlag.SelectedIndex = 0;
            spnAmount.Value = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // No entry can be saved without a gold kind.
            if (gold == "") return;
            // The date is sent as yyyyMMdd. Index 0 (입고) sends "I" and index 1 (출고) sends "J".
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iGoldID", gold), new MySqlParameter("@iSeq", seq), new MySqlParameter("@iIODate", dtIO.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iAmount", spnAmount.Value), new MySqlParameter("@iIOFlag", cboFlag.SelectedIndex == 0 ? "I" : "J"),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            // An empty seq inserts; otherwise the clicked entry is updated.
            _db.ExecuteNonQuery("CreateGoldIO", seq == "" ? "I" : "U", param);
            bind();
            clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // No prompt appears unless an entry is chosen.
            if (seq == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateGoldIO", "D", new List<MySqlParameter> { new MySqlParameter("@iSeq", seq), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            bind();
            clear();
        }
    }
}
