/*
 * Edits the material master in a side panel next to a grid of materials. Fields drives three
 * places: the text editors built in the constructor, show() which copies a row into them, and save
 * which turns them into parameters. materialCode holds the material being edited, and an empty
 * value means a new one. The lookups are filled on Load before the first search. Save and delete
 * both refresh the grid and then clear the editors.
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
    /// 재료관리 tab of ReadMaterialContainer: the material master (Material; DBMaterial page CreateMaterial Q/A/U/D).
    /// Groups and package units are the EtcCode RX A15/A16 codes (page CreateMaterialSetting Q), suppliers the
    /// material companies (page SearchMaterialOrCompany 2). Delete only marks the material invalid.
    /// </summary>
    public class CreateMaterial : XtraForm
    {
        // Column of getMaterialList, its save parameter and its label.
        private static readonly string[,] Fields =
        {
            { "MaterialName", "@iMaterialName", "재료명" }, { "MaterialEname", "@iMaterialEname", "영문명" },
            { "Standards", "@iStandards", "규격" }, { "Unit", "@iUnit", "단위" }, { "Price", "@iPrice", "단가" },
            { "PackageUnitCnt", "@iPackageUnitCnt", "포장수량" }, { "Amount", "@iAmount", "수량" },
            { "SafeAmount", "@iSafeAmount", "안전재고" }, { "PayTerm", "@iPayTerm", "결제기간" }, { "Making", "@iMaking", "제조사" },
            { "BarCode", "@iBarCode", "바코드" }, { "Note", "@iNote", "비고" }
        };
        private readonly DBMaterial _db = new DBMaterial();
        /// <summary>
        /// Runs parallel to the rows of Fields: edits[i] shows column Fields[i,0] and is saved as
        /// Fields[i,1], so edits[0] is the material name that save requires.
        /// </summary>
        private readonly TextEdit[] edits = new TextEdit[Fields.GetLength(0)];
        private readonly DataGridView grid;
        private readonly TextEdit txtSearch;
        private readonly LookUpEdit cboGroup, cboCompany, cboPackageUnit;
        private readonly CheckEdit chkStock, chkBarCode;
        /// <summary>
        /// Empty for a new material. It is set by show() from the clicked row and reset by clear().
        /// </summary>
        private string materialCode = "";

        public CreateMaterial()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            txtSearch = CraftUi.Field(side, "재료명 검색", new TextEdit());
            // Pressing Enter in the search box re-runs the search just like the 조회 button.
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) bind(); };
            cboGroup = CraftUi.Field(side, "재료분류", Lookup());
            cboCompany = CraftUi.Field(side, "거래처", Lookup());
            cboPackageUnit = CraftUi.Field(side, "포장단위", Lookup());
            for (int i = 0; i < edits.Length; i++) edits[i] = CraftUi.Field(side, Fields[i, 2], new TextEdit());
            chkStock = CraftUi.Field(side, "", new CheckEdit { Text = "재고관리" });
            chkBarCode = CraftUi.Field(side, "", new CheckEdit { Text = "바코드 사용" });
            CraftUi.Button(side, "조회", (s, e) => bind());
            CraftUi.Button(side, "저장", btnSave_Click);
            CraftUi.Button(side, "신규", (s, e) => clear());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            grid.CellClick += (s, e) => show();
            Name = "CreateMaterial";
            Text = "재료관리";
            ClientSize = new System.Drawing.Size(1100, 680);
            // The lookup sources are loaded before bind and clear. Suppliers come from an
            // unfiltered search with an empty @iSearchName.
            Load += (s, e) =>
            {
                cboGroup.Properties.DataSource = Codes("A15");
                cboPackageUnit.Properties.DataSource = Codes("A16");
                cboCompany.Properties.DataSource = _db.ExecuteData("SearchMaterialOrCompany", "2", new List<MySqlParameter> { new MySqlParameter("@iSearchName", "") });
                bind();
                clear();
            };
        }

        /// <summary>
        /// The edit value is the Code column and the text shown is CodeName, so EditValue carries
        /// the code that save sends.
        /// </summary>
        private static LookUpEdit Lookup()
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.ValueMember = "Code";
            edit.Properties.DisplayMember = "CodeName";
            return edit;
        }

        private DataTable Codes(string kind)
        {
            return _db.ExecuteData("CreateMaterialSetting", "Q", new List<MySqlParameter> { new MySqlParameter("@iKindCode", kind) });
        }

        /// <summary>
        /// Sends only the trimmed name filter; the group, code and company filters are left empty.
        /// It then shows nine columns by name, so the "Q" result must contain each of them.
        /// </summary>
        private void bind()
        {
            grid.DataSource = _db.ExecuteData("CreateMaterial", "Q", new List<MySqlParameter> {
                new MySqlParameter("@iMaterialGroup", ""), new MySqlParameter("@iMaterialName", txtSearch.Text.Trim()),
                new MySqlParameter("@iMaterialCode", ""), new MySqlParameter("@iCompanyCode", "") });
            string[,] shown = { { "MaterialGroupName", "재료분류" }, { "MaterialCode", "코드" }, { "MaterialName", "재료명" }, { "CompanyCodeName", "거래처" },
                { "Standards", "규격" }, { "Unit", "단위" }, { "Price", "단가" }, { "SafeAmount", "안전재고" }, { "BarCodeYN", "바코드" } };
            // Hides every returned column first, so columns that show() reads but the list does
            // not name, such as MaterialGroup or StockManageYn, stay hidden. Each named column is
            // then shown with its Korean caption, and DisplayIndex follows its position in shown.
            foreach (DataGridViewColumn c in grid.Columns) c.Visible = false;
            for (int i = 0; i < shown.GetLength(0); i++)
            {
                grid.Columns[shown[i, 0]].Visible = true;
                grid.Columns[shown[i, 0]].HeaderText = shown[i, 1];
                grid.Columns[shown[i, 0]].DisplayIndex = i;
            }
        }

        private void show()
        {
            DataRow row = CraftUi.Current(grid);
            // With no current row the editors keep what they held, and materialCode is unchanged.
            if (row == null) return;
            materialCode = row["MaterialCode"].ToString();
            for (int i = 0; i < edits.Length; i++) edits[i].Text = row[Fields[i, 0]].ToString();
            cboGroup.EditValue = row["MaterialGroup"].ToString();
            cboCompany.EditValue = row["CompanyCode"].ToString();
            cboPackageUnit.EditValue = row["PackageUnit"].ToString();
            // Only the exact text "Y" checks a box; any other value leaves it unchecked.
            chkStock.Checked = row["StockManageYn"].ToString() == "Y";
            chkBarCode.Checked = row["BarCodeYN"].ToString() == "Y";
        }

        private void clear()
        {
            materialCode = "";
            foreach (TextEdit edit in edits) edit.Text = "";
            // A null edit value empties the lookups, and at save Convert.ToString turns null into
            // an empty string.
            cboGroup.EditValue = cboCompany.EditValue = cboPackageUnit.EditValue = null;
            chkStock.Checked = chkBarCode.Checked = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is checked after trimming, so a name made only of spaces is rejected.
            if (edits[0].Text.Trim() == "")
            {
                iProMessageBox.Show("재료명을 입력하세요.", "재료관리");
                return;
            }
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iMaterialCode", materialCode),
                new MySqlParameter("@iMaterialGroup", Convert.ToString(cboGroup.EditValue)),
                new MySqlParameter("@iCompanyCode", Convert.ToString(cboCompany.EditValue)),
                new MySqlParameter("@iPackageUnit", Convert.ToString(cboPackageUnit.EditValue)),
                new MySqlParameter("@iStockManageYn", chkStock.Checked ? "Y" : "N"),
                new MySqlParameter("@iBarCodeYN", chkBarCode.Checked ? "Y" : "N"),
                new MySqlParameter("@iUserId", LoginInfo.UserID)
            };
            for (int i = 0; i < edits.Length; i++)
            {
                // The number columns take a number (thousands separators allowed); the others the text.
                bool number = Array.IndexOf(new[] { "Price", "PackageUnitCnt", "Amount", "SafeAmount", "PayTerm" }, Fields[i, 0]) >= 0;
                param.Add(new MySqlParameter(Fields[i, 1], number ? (object)CraftUi.Number(edits[i].Text) : edits[i].Text.Trim()));
            }
            // An empty code inserts with "A", and the returned ID is not kept. Any other code
            // updates that material with "U".
            if (materialCode == "") _db.ExecuteInsertReturnID(this.Name, "A", param);
            else _db.ExecuteNonQuery(this.Name, "U", param);
            // The editors are cleared after every save, so saving again creates a new material
            // rather than updating the previous one.
            bind();
            clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no material loaded, the short-circuit returns before the question is asked.
            // Otherwise it goes on only on Yes.
            if (materialCode == "" || iProMessageBox.Show("삭제하시겠습니까?", "재료관리", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> { new MySqlParameter("@iMaterialCode", materialCode), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            // Refreshes the list and then clears the editors, so materialCode no longer points at
            // the deleted material.
            bind();
            clear();
        }
    }
}
