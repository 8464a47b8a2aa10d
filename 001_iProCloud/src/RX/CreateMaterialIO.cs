/*
 * Drives the materials in/out screen from one DBMaterial handle, and every call names this form
 * and a single-letter command. Load fills the material and supplier lookups, then lists the
 * period's movements. A grid click loads a row into the side fields and sets seq, and seq then
 * decides how Save, Delete and the material autofill behave. Save and Delete each write the
 * movement first, then send S to refresh the material's stock sum, then reload the list and reset
 * the fields.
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

namespace iProCloud.RX
{
    /// <summary>
    /// 재료출납현황 tab of ReadMaterialContainer: the materials' in/out movements of a period (MaterialIO; DBMaterial
    /// page CreateMaterialIO Q, M one material, A/U/D a movement, then S the material's stock sum in MaterialIoSum).
    /// 입고 is IOFlag 0, 출고 IOFlag 1, 반품 an IOFlag 0 movement with ReturnIntoYn Y (stored negative).
    /// </summary>
    public class CreateMaterialIO : XtraForm
    {
        /// <summary>
        /// The order is load-bearing: save maps index 1 to IOFlag "1" and index 2 to ReturnIntoYn
        /// "Y", and show maps rows back the same way.
        /// </summary>
        private static readonly string[] Kinds = { "입고", "출고", "반품" };
        private readonly DBMaterial _db = new DBMaterial();
        private readonly DataGridView grid;
        private readonly DateEdit dteFrom, dteTo, dteIO;
        private readonly LookUpEdit cboMaterial, cboCompany;
        private readonly ComboBox cboKind = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextEdit txtAmount, txtUnitPrice, txtNote;
        /// <summary>
        /// Empty means a new movement is being entered; show sets it from the clicked row. It makes
        /// save choose A or U, stops the material autofill, and is required before a delete.
        /// </summary>
        private string seq = "";

        public CreateMaterialIO()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            // The search starts on the first of the current month: on the 17th, AddDays(1 - 17)
            // goes back 16 days to the 1st.
            dteFrom = CraftUi.Field(side, "조회 시작일", new DateEdit { DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day) });
            dteTo = CraftUi.Field(side, "조회 종료일", new DateEdit { DateTime = DateTime.Today });
            CraftUi.Button(side, "조회", (s, e) => bind());
            dteIO = CraftUi.Field(side, "출납일", new DateEdit { DateTime = DateTime.Today });
            cboMaterial = CraftUi.Field(side, "재료", Lookup());
            // This also fires when show or clear set the value, so materialChanged returns early
            // when seq is already set or no material is chosen.
            cboMaterial.EditValueChanged += (s, e) => materialChanged();
            cboKind.Items.AddRange(Kinds);
            CraftUi.Field(side, "구분", cboKind);
            txtAmount = CraftUi.Field(side, "수량", new TextEdit());
            txtUnitPrice = CraftUi.Field(side, "단가", new TextEdit());
            cboCompany = CraftUi.Field(side, "거래처", Lookup());
            txtNote = CraftUi.Field(side, "비고", new TextEdit());
            CraftUi.Button(side, "저장", btnSave_Click);
            CraftUi.Button(side, "신규", (s, e) => clear());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            grid.CellClick += (s, e) => show();
            Name = "CreateMaterialIO";
            Text = "재료출납현황";
            ClientSize = new System.Drawing.Size(1100, 680);
            // The lookups are filled before bind and clear, so the grid and the reset fields see
            // loaded lists; "1" lists materials and "2" lists suppliers, both with an empty search
            // name.
            Load += (s, e) =>
            {
                cboMaterial.Properties.DataSource = _db.ExecuteData("SearchMaterialOrCompany", "1", new List<MySqlParameter> { new MySqlParameter("@iSearchName", "") });
                cboCompany.Properties.DataSource = _db.ExecuteData("SearchMaterialOrCompany", "2", new List<MySqlParameter> { new MySqlParameter("@iSearchName", "") });
                bind();
                clear();
            };
        }

        private static LookUpEdit Lookup()
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.ValueMember = "Code";
            edit.Properties.DisplayMember = "CodeName";
            return edit;
        }

        private void bind()
        {
            // Only the date range narrows the query; group, flag, supplier and material are passed
            // empty, and dates go as yyyyMMdd text.
            grid.DataSource = _db.ExecuteData(this.Name, "Q", new List<MySqlParameter> {
                new MySqlParameter("@iMaterialGroup", ""), new MySqlParameter("@iIOFromDate", dteFrom.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iIOToDate", dteTo.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iIOFlag", ""),
                new MySqlParameter("@iCompanyCode", ""), new MySqlParameter("@iMaterialCode", "") });
            string[,] shown = { { "IODate", "출납일" }, { "MaterialCodeName", "재료명" }, { "IOFlagName", "구분" }, { "InAmt", "입고수량" },
                { "InPrice", "입고금액" }, { "OutAmt", "출고수량" }, { "OutPrice", "출고금액" }, { "CompanyCodeName", "거래처" },
                { "CurTotStock", "현재고" }, { "Note", "비고" } };
            // Every result column is hidden first, so only the ten listed below show, in the
            // array's order through DisplayIndex.
            foreach (DataGridViewColumn c in grid.Columns) c.Visible = false;
            for (int i = 0; i < shown.GetLength(0); i++)
            {
                grid.Columns[shown[i, 0]].Visible = true;
                grid.Columns[shown[i, 0]].HeaderText = shown[i, 1];
                grid.Columns[shown[i, 0]].DisplayIndex = i;
            }
        }

        /// <summary>A material chosen for a new movement brings its price and supplier.</summary>
        private void materialChanged()
        {
            // The autofill runs only for a new movement, so an edited row keeps its stored price
            // and supplier.
            if (seq != "" || string.IsNullOrEmpty(Convert.ToString(cboMaterial.EditValue))) return;
            DataTable dt = _db.ExecuteData(this.Name, "M", new List<MySqlParameter> { new MySqlParameter("@iMaterialCode", Convert.ToString(cboMaterial.EditValue)) });
            // An unknown material leaves the price and supplier fields as they are.
            if (dt.Rows.Count == 0) return;
            txtUnitPrice.Text = dt.Rows[0]["Price"].ToString();
            cboCompany.EditValue = dt.Rows[0]["CompanyCode"].ToString();
        }

        private void show()
        {
            DataRow row = CraftUi.Current(grid);
            if (row == null) return;
            seq = row["Seq"].ToString();
            dteIO.DateTime = DateTime.Parse(row["IODate"].ToString());
            cboMaterial.EditValue = row["MaterialCode"].ToString();
            // An IOFlag of "1" maps to 출고. Any other flag maps to 반품 when ReturnIntoYn is "Y", and
            // to 입고 otherwise.
            cboKind.SelectedIndex = row["IOFlag"].ToString() == "1" ? 1 : row["ReturnIntoYn"].ToString() == "Y" ? 2 : 0;
            bool inFlag = row["IOFlag"].ToString() != "1";
            // Returns are IOFlag 0 rows stored negative, so the In columns are read and Abs shows
            // -5 as 5, which matches the positive amount save sends.
            txtAmount.Text = Math.Abs(CraftUi.Number(row[inFlag ? "InAmt" : "OutAmt"])).ToString();
            txtUnitPrice.Text = row[inFlag ? "InUnitPrice" : "OutUnitPrice"].ToString();
            cboCompany.EditValue = row["CompanyCode"].ToString();
            txtNote.Text = row["Note"].ToString();
            // The material is locked while an existing movement is shown, and only clear unlocks
            // it.
            cboMaterial.Enabled = false;
        }

        private void clear()
        {
            seq = "";
            cboMaterial.Enabled = true;
            // Setting the material to null triggers materialChanged, which returns because no
            // material is chosen.
            cboMaterial.EditValue = cboCompany.EditValue = null;
            cboKind.SelectedIndex = 0;
            dteIO.DateTime = DateTime.Today;
            txtAmount.Text = txtUnitPrice.Text = txtNote.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string material = Convert.ToString(cboMaterial.EditValue);
            decimal amount = CraftUi.Number(txtAmount.Text), unitPrice = CraftUi.Number(txtUnitPrice.Text);
            // A zero amount is refused along with a missing material, so no movement is saved with
            // nothing in it.
            if (material == "" || amount == 0)
            {
                iProMessageBox.Show("재료와 수량을 입력하세요.", "재료출납");
                return;
            }
            // Price is the derived total, for example a unit price of 1200 times 5 gives 6000.
            // Both 입고 and 반품 send IOFlag "0", and only ReturnIntoYn tells them apart.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iSeq", seq), new MySqlParameter("@iIODate", dteIO.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iMaterialCode", material), new MySqlParameter("@iUnitPrice", unitPrice),
                new MySqlParameter("@iPrice", unitPrice * amount), new MySqlParameter("@iAmount", amount),
                new MySqlParameter("@iNote", txtNote.Text.Trim()), new MySqlParameter("@iIOFlag", cboKind.SelectedIndex == 1 ? "1" : "0"),
                new MySqlParameter("@iCompanyCode", Convert.ToString(cboCompany.EditValue)),
                new MySqlParameter("@iReturnIntoYn", cboKind.SelectedIndex == 2 ? "Y" : "N"), new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            // The movement is written before S, so the stock sum is taken after the change; the
            // same parameters feed both calls.
            _db.ExecuteNonQuery(this.Name, seq == "" ? "A" : "U", param);
            _db.ExecuteNonQuery(this.Name, "S", param);
            bind();
            clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CraftUi.Current(grid);
            // Deleting needs a movement shown through show (seq set), a current grid row, and a
            // Yes answer.
            if (seq == "" || row == null || iProMessageBox.Show("삭제하시겠습니까?", "재료출납", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> { new MySqlParameter("@iSeq", seq), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // S takes the deleted row's material and flag with zero amount and price, so the stock
            // sum is rebuilt without the removed movement.
            _db.ExecuteNonQuery(this.Name, "S", new List<MySqlParameter> {
                new MySqlParameter("@iMaterialCode", row["MaterialCode"].ToString()), new MySqlParameter("@iIOFlag", row["IOFlag"].ToString()),
                new MySqlParameter("@iAmount", 0), new MySqlParameter("@iPrice", 0), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            bind();
            clear();
        }
    }
}
