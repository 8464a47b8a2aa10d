/*
 * Keeps the clinic's list of trading companies in a grid, with a column of entry fields beside it.
 * The static Fields table drives the form: each of its rows gives a column name, a SQL parameter
 * name and a caption, and the edits array holds one text box per row in the same order, so grid
 * headers, entry boxes and save parameters line up by index. On load the type combo is filled, the
 * grid is bound and the entries are cleared. Clicking a row copies it into the entries and sets
 * companyCode, which then decides whether saving inserts or updates and whether delete does
 * anything.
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

namespace iProCloud.JX
{
    /// <summary>
    /// Companies the clinic deals with: labs, material and medicine suppliers (MaterialCompany, type EtcCode
    /// JX/J13; DBJX page CreateMaterialCompany Q/Q2/C/S/U/D). With AddCraft only labs (type 1) are listed and
    /// new companies are labs.
    /// </summary>
    public class CreateMaterialCompany : XtraForm
    {
        /// <summary>
        /// Read by bind and clear, so it must be set before the form loads for the first listing to
        /// be filtered and the type preset.
        /// </summary>
        public bool AddCraft { get; set; }
        public bool AddMaterial { get; set; }
        public bool AddMedicine { get; set; }

        /// <summary>
        /// Row order matters: edits, Columns() and the save loop all index by position, and
        /// btnSave_Click reads row 0 as the company name and row 1 as the business number.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "Name", "@iName", "업체명" }, { "BizNo", "@iBiz", "사업자번호" }, { "Address", "@iAddress", "주소" },
            { "TelNo", "@iTel", "전화" }, { "FaxNo", "@iFax", "팩스" }, { "Email", "@iEmail", "E-mail" },
            { "SubName", "@iSubName", "담당자" }, { "SubTelNo", "@iSubTel", "담당자 전화" }, { "Bank", "@iBank", "은행" },
            { "BankName", "@iBankName", "예금주" }, { "Account", "@iAccount", "계좌번호" }, { "Note", "@iNote", "메모" },
            { "ComHandlerNum", "@iHandler", "취급업소번호" }, { "ComStorageNo", "@iStorage", "보관소번호" }
        };
        private readonly DBJX _db = new DBJX();
        /// <summary>
        /// edits[i] belongs to Fields row i.
        /// </summary>
        private readonly TextEdit[] edits = new TextEdit[Fields.GetLength(0)];
        private DataGridView grid;
        private LookUpEdit cboType;
        private SimpleButton btnClose;
        /// <summary>
        /// Empty means no grid row is selected: save inserts a new company and delete does nothing.
        /// </summary>
        private string companyCode = "";

        public CreateMaterialCompany()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            cboType = CraftUi.Field(side, "구분", new LookUpEdit());
            cboType.Properties.ValueMember = "Code";
            cboType.Properties.DisplayMember = "CodeName";
            for (int i = 0; i < edits.Length; i++) edits[i] = CraftUi.Field(side, Fields[i, 2], new TextEdit());
            CraftUi.Button(side, "저장", btnSave_Click);
            CraftUi.Button(side, "신규", (s, e) => clear());
            CraftUi.Button(side, "삭제", btnDelete_Click);
            btnClose = CraftUi.Button(side, "닫기", (s, e) => Close());
            grid.CellClick += grid_CellClick;
            Name = "CreateMaterialCompany";
            Text = "거래처";
            ClientSize = new System.Drawing.Size(1000, 640);
            // The type lookup is filled before clear() runs, so clear's preset type "1" has items
            // to match.
            Load += (s, e) => { cboType.Properties.DataSource = _db.ExecuteData("CreateMaterialCompany", "Q"); bind(); clear(); };
        }

        public void HiddenClose()
        {
            btnClose.Visible = false;
        }

        private void bind()
        {
            DataTable dt = _db.ExecuteData("CreateMaterialCompany", "Q2");
            // The filter is set on DefaultView and the grid binds that view, so only type '1' rows
            // show.
            if (AddCraft) dt.DefaultView.RowFilter = "CompanyType = '1'";
            grid.DataSource = dt.DefaultView;
            // Every column is hidden first, then only the type name and four fields are shown.
            foreach (DataGridViewColumn c in grid.Columns) c.Visible = false;
            grid.Columns["CodeName"].Visible = true;
            grid.Columns["CodeName"].HeaderText = "구분";
            foreach (string c in new[] { "Name", "TelNo", "SubName", "Email" })
            {
                grid.Columns[c].Visible = true;
                // The caption comes from Fields via the column's index, e.g. "Email" is index 5
                // and gets "E-mail".
                grid.Columns[c].HeaderText = Fields[Array.IndexOf(Columns(), c), 2];
            }
        }

        /// <summary>
        /// Gives the first column of Fields in order, e.g. {"Name", "BizNo", "Address", ...}.
        /// </summary>
        private static string[] Columns()
        {
            string[] columns = new string[Fields.GetLength(0)];
            for (int i = 0; i < columns.Length; i++) columns[i] = Fields[i, 0];
            return columns;
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(grid);
            if (row == null) return;
            companyCode = row["CompanyCode"].ToString();
            cboType.EditValue = row["CompanyType"].ToString();
            // Relies on the Q2 row having a column for every name in Fields.
            for (int i = 0; i < edits.Length; i++) edits[i].Text = row[Fields[i, 0]].ToString();
        }

        private void clear()
        {
            companyCode = "";
            // Returns the form to new-entry state; in lab mode the type stays preset to "1".
            cboType.EditValue = AddCraft ? "1" : null;
            foreach (TextEdit edit in edits) edit.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string biz = edits[1].Text.Trim();
            // Convert.ToString turns a null combo value into "", so an unchosen type fails this
            // check.
            if (edits[0].Text.Trim() == "" || Convert.ToString(cboType.EditValue) == "")
            {
                iProMessageBox.Show("구분과 업체명을 입력하세요.");
                return;
            }
            // The duplicate business-number check runs only for a new company with a number
            // entered; updates and blank numbers skip it.
            if (companyCode == "" && biz != "" && _db.ExecuteData("CreateMaterialCompany", "C", new List<MySqlParameter> { new MySqlParameter("@iBiz", biz) }).Rows.Count > 0)
            {
                iProMessageBox.Show("이미 등록된 사업자번호입니다.");
                return;
            }
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iType", cboType.EditValue.ToString()),
                new MySqlParameter("@iCompanyCode", companyCode),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            for (int i = 0; i < edits.Length; i++) param.Add(new MySqlParameter(Fields[i, 1], edits[i].Text.Trim()));
            // Chooses S when no row is selected and U otherwise; the rebind and clear that follow
            // leave the form ready for a new entry.
            _db.ExecuteNonQuery("CreateMaterialCompany", companyCode == "" ? "S" : "U", param);
            bind();
            clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected or the user does not answer Yes.
            if (companyCode == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateMaterialCompany", "D", new List<MySqlParameter> { new MySqlParameter("@iCompanyCode", companyCode), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            bind();
            clear();
        }
    }
}
