using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;

namespace iProCloud.LX
{
    /// <summary>
    /// Which items each lab makes (CraftArticleCenter, DBCraft page CreateCraftPlan: Q labs and items, L the
    /// lab's items, I link, D unlink). A tick links or unlinks at once; 저장 stores all ticks of the lab again.
    /// </summary>
    public class CreateCraftPlan : XtraForm
    {
        /// <summary>
        /// Lets a host screen hide 저장, leaving only the immediate link and unlink on click.
        /// </summary>
        public bool ShowSaveBtn { get => btnSave.Visible; set => btnSave.Visible = value; }

        private readonly DBCraft _db = new DBCraft();
        private ListBox lstCompany;
        private DataGridView grid;
        private SimpleButton btnSave;
        /// <summary>
        /// Set while data is being bound or ticks are being filled; check() and grid_CellClick
        /// return early while it is set.
        /// </summary>
        private bool loading;

        public CreateCraftPlan()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            lstCompany = CraftUi.Field(side, "기공소", new ListBox { Height = 360, DisplayMember = "CodeName", ValueMember = "Code" });
            btnSave = CraftUi.Button(side, "저장", btnSave_Click);
            lstCompany.SelectedIndexChanged += (s, e) => check();
            grid.CellClick += grid_CellClick;
            Name = "CreateCraftPlan";
            Text = "기공소별기공물";
            ClientSize = new System.Drawing.Size(900, 560);
            Load += (s, e) => bind();
        }

        private void bind()
        {
            DataSet ds = _db.ExecuteDataSet("CreateCraftPlan", "Q", null);
            // Setting the list's DataSource at the end fires SelectedIndexChanged; with `loading`
            // set, that check() returns at once, so the explicit check() below runs only once.
            loading = true;
            grid.DataSource = ds.Tables[1];
            // The generated Checked column is replaced with a checkbox column placed first that
            // maps the strings Y and N to ticked and unticked.
            grid.Columns.Remove("Checked");
            grid.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Checked", DataPropertyName = "Checked", TrueValue = "Y", FalseValue = "N", HeaderText = "", Width = 40 });
            foreach (string c in new[] { "Code", "DisSeq" }) grid.Columns[c].Visible = false;
            grid.Columns["CodeName"].HeaderText = "기공물";
            grid.Columns["ComboName"].HeaderText = "종류";
            grid.Columns["GoldName"].HeaderText = "Gold";
            grid.Columns["Price"].HeaderText = "가격";
            lstCompany.DataSource = ds.Tables[0];
            loading = false;
            check();
        }

        /// <summary>
        /// Convert.ToString gives "" when nothing is selected, and the handlers test for that
        /// value.
        /// </summary>
        private string company => Convert.ToString(lstCompany.SelectedValue);

        /// <summary>Ticks the items of the chosen lab.</summary>
        private void check()
        {
            DataTable dt = grid.DataSource as DataTable;
            // dt is null before the first bind.
            if (dt == null || loading) return;
            loading = true;
            List<string> linked = new List<string>();
            // If L returns IDs 3 and 7, then the rows with Code 3 and 7 get Y and every other row
            // gets N.
            foreach (DataRow r in _db.ExecuteData("CreateCraftPlan", "L", new List<MySqlParameter> { new MySqlParameter("@iCode", company) }).Rows)
                linked.Add(r["CraftArticleID"].ToString());
            foreach (DataRow r in dt.Rows) r["Checked"] = linked.Contains(r["Code"].ToString()) ? "Y" : "N";
            loading = false;
        }

        /// <summary>A click on the tick box links or unlinks the item (the list is read-only; the click toggles it).</summary>
        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The click is ignored for header cells (index -1), other columns, during loading, or
            // when no lab is chosen.
            if (loading || e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Columns[e.ColumnIndex].Name != "Checked" || company == "") return;
            DataRow row = ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
            // The value is flipped first, and the new value picks the action: Y links the item and
            // N unlinks it.
            row["Checked"] = row["Checked"].ToString() == "Y" ? "N" : "Y";
            if (row["Checked"].ToString() == "Y")
                _db.ExecuteNonQuery("CreateCraftPlan", "I", new ArrayList { new[] { new MySqlParameter("@iCompany", company), new MySqlParameter("@iCode", row["Code"]), new MySqlParameter("@iUserID", LoginInfo.UserID) } });
            else
                _db.ExecuteNonQuery("CreateCraftPlan", "D", new List<MySqlParameter> { new MySqlParameter("@iCompany", company), new MySqlParameter("@iCode", row["Code"].ToString()) });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (company == "") return;
            // D is sent first with @iCode "A", and the inserts for the ticked rows follow it.
            _db.ExecuteNonQuery("CreateCraftPlan", "D", new List<MySqlParameter> { new MySqlParameter("@iCompany", company), new MySqlParameter("@iCode", "A") });
            ArrayList list = new ArrayList();
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows)
                if (r["Checked"].ToString() == "Y")
                    list.Add(new[] { new MySqlParameter("@iCompany", company), new MySqlParameter("@iCode", r["Code"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // When nothing is ticked, no insert is sent.
            if (list.Count > 0) _db.ExecuteNonQuery("CreateCraftPlan", "I", list);
        }
    }
}
