/*
 * Manages lab material stock across two grids that share the period set by dtFrom and dtTo. The
 * upper grid shows the RS balance for the period. The full S table, kept in matTable, fills the
 * material editor when a row is clicked, and the click also sets matCode and reloads the lower
 * grid with that material's SL movements. Clicking a movement sets ioSeq and fills the movement
 * editor. matCode and ioSeq decide insert or update: empty means insert. Every save and delete
 * calls bind(), so both grids refresh after each change.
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
    /// Lab material stock (DBCraft page CreateCraftMaterial): the materials with their balance over the period
    /// (RS; S, I, U, D keep CraftMaterial) and, below, the chosen material's ins and outs (SL; II, IU, ID keep
    /// CraftMaterialIO; flag 'O' is 입고, 'I' 출고). Dates are kept as yyyyMMdd.
    /// </summary>
    public class CreateCraftMaterial : XtraForm
    {
        /// <summary>
        /// Each row holds three values: the S column name, the stored-procedure parameter name and
        /// the label. btnSaveMat_Click picks numeric fields by index: 2, 4 and 5 (UnitPrice,
        /// FirstQty, Price) are sent as numbers and the rest as trimmed text. Reordering rows
        /// therefore changes which fields are numeric.
        /// </summary>
        private static readonly string[,] MatFields =
        {
            { "CraftMatName", "@iMatName", "재료명" }, { "CraftCompanyName", "@iComName", "거래처" }, { "UnitPrice", "@iUnitPrice", "단가" },
            { "Unit", "@iUnit", "단위" }, { "FirstQty", "@iFirstQty", "기초수량" }, { "Price", "@iPrice", "기초금액" }, { "Note", "@iNote", "메모" }
        };
        private readonly DBCraft _db = new DBCraft();
        /// <summary>
        /// Editor i belongs to row i of MatFields, both when it is filled and when it is saved.
        /// </summary>
        private readonly TextEdit[] matEdits = new TextEdit[MatFields.GetLength(0)];
        private DataGridView gridMat, gridIO;
        private DateEdit dtFrom, dtTo, dtIO;
        private ComboBoxEdit cboFlag;
        private TextEdit txtUnitPrice, txtQty, txtPrice, txtCompany, txtNote;
        private CheckEdit chkReturn;
        /// <summary>
        /// Holds the S result; the material editor is filled from this table, not from the RS grid
        /// row.
        /// </summary>
        private DataTable matTable;
        /// <summary>
        /// An empty value means the matching editor holds a new record.
        /// </summary>
        private string matCode = "", ioSeq = "";

        public CreateCraftMaterial()
        {
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            // Each half is a borderless non-top-level Form, so CraftUi.Grid gets a form as host,
            // just as the other screens pass the form itself.
            Form top = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            Form bottom = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            split.Panel1.Controls.Add(top);
            split.Panel2.Controls.Add(bottom);

            FlowLayoutPanel side = CraftUi.Side();
            gridMat = CraftUi.Grid(top, side);
            for (int i = 0; i < matEdits.Length; i++) matEdits[i] = CraftUi.Field(side, MatFields[i, 2], new TextEdit());
            CraftUi.Button(side, "재료 저장", btnSaveMat_Click);
            CraftUi.Button(side, "재료 신규", (s, e) => clearMat());
            CraftUi.Button(side, "재료 삭제", btnDeleteMat_Click);

            FlowLayoutPanel sideIO = CraftUi.Side();
            gridIO = CraftUi.Grid(bottom, sideIO);
            dtIO = CraftUi.Field(sideIO, "일자", new DateEdit());
            cboFlag = CraftUi.Field(sideIO, "입출고", new ComboBoxEdit());
            cboFlag.Properties.Items.AddRange(new[] { "입고", "출고" });
            txtUnitPrice = CraftUi.Field(sideIO, "단가", new TextEdit());
            txtQty = CraftUi.Field(sideIO, "수량", new TextEdit());
            txtPrice = CraftUi.Field(sideIO, "금액", new TextEdit());
            txtCompany = CraftUi.Field(sideIO, "거래처", new TextEdit());
            txtNote = CraftUi.Field(sideIO, "메모", new TextEdit());
            chkReturn = CraftUi.Field(sideIO, "", new CheckEdit { Text = "반품입고" });
            CraftUi.Button(sideIO, "입출고 저장", btnSaveIO_Click);
            CraftUi.Button(sideIO, "입출고 신규", (s, e) => clearIO());
            CraftUi.Button(sideIO, "입출고 삭제", btnDeleteIO_Click);

            FlowLayoutPanel period = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6) };
            // The period defaults to the first day of the current month through today.
            dtFrom = new DateEdit { Width = 120, DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
            dtTo = new DateEdit { Width = 120, DateTime = DateTime.Today };
            SimpleButton btnSearch = new SimpleButton { Text = "조회", Width = 80 };
            btnSearch.Click += (s, e) => bind();
            period.Controls.AddRange(new Control[] { new Label { Text = "기간", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, dtFrom, dtTo, btnSearch });
            // WinForms docks the last-added control first, so `period` takes the top strip and
            // `split` fills the rest; swapping the two Add calls would put the split under the
            // bar.
            Controls.Add(split);
            Controls.Add(period);

            gridMat.CellClick += gridMat_CellClick;
            gridIO.CellClick += gridIO_CellClick;
            Name = "CreateCraftMaterial";
            Text = "기공 재료 입출고";
            ClientSize = new System.Drawing.Size(1200, 760);
            // clearIO sets the movement editor's defaults, today and the first flag, before any
            // row is clicked.
            Load += (s, e) => { bind(); clearIO(); };
        }

        /// <summary>
        /// Formats a date as eight digits, year then month then day, with no separators; every date
        /// sent by this form uses this format.
        /// </summary>
        private static string Day(DateEdit edit) => edit.DateTime.ToString("yyyyMMdd");

        private void bind()
        {
            // S takes no parameters and always reloads the whole material list, whatever the
            // period.
            matTable = _db.ExecuteData("CreateCraftMaterial", "S", null);
            gridMat.DataSource = _db.ExecuteData("CreateCraftMaterial", "RS", new List<MySqlParameter> { new MySqlParameter("@iFrom", Day(dtFrom)), new MySqlParameter("@iTo", Day(dtTo)) });
            gridMat.Columns["CraftMatCode"].Visible = false;
            // The lower grid is reloaded with the current matCode, so the chosen material stays
            // shown after a refresh.
            bindIO();
        }

        private void bindIO()
        {
            // This action takes @iFromDate and @iToDate, while RS takes @iFrom and @iTo.
            gridIO.DataSource = _db.ExecuteData("CreateCraftMaterial", "SL", new List<MySqlParameter> { new MySqlParameter("@iCode", matCode), new MySqlParameter("@iFromDate", Day(dtFrom)), new MySqlParameter("@iToDate", Day(dtTo)) });
            gridIO.Columns["Seq"].Visible = false;
        }

        private void gridMat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(gridMat);
            if (row == null) return;
            matCode = row["CraftMatCode"].ToString();
            // Single quotes are doubled so a code that contains one stays a literal in the filter.
            // When nothing matches, every editor is blanked.
            DataRow[] mat = matTable.Select("CraftMatCode = '" + matCode.Replace("'", "''") + "'");
            for (int i = 0; i < matEdits.Length; i++) matEdits[i].Text = mat.Length > 0 ? mat[0][MatFields[i, 0]].ToString() : "";
            bindIO();
            // Clearing ioSeq here stops a movement from the previous material being updated under
            // the new one.
            clearIO();
        }

        private void gridIO_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = CraftUi.Current(gridIO);
            if (row == null) return;
            ioSeq = row["Seq"].ToString();
            // Movement rows carry separate in and out column sets; 입고 reads the o-prefixed columns
            // and anything else reads the i-prefixed ones. For example, a 입고 row fills the editors
            // from oUnitPrice, oQty and oPrice.
            string side = row["IOFlag"].ToString() == "입고" ? "o" : "i";
            cboFlag.Text = row["IOFlag"].ToString();
            // IODate is parsed with the current culture, so text it cannot read throws a
            // FormatException.
            dtIO.DateTime = DateTime.Parse(row["IODate"].ToString());
            txtUnitPrice.Text = row[side + "UnitPrice"].ToString();
            txtQty.Text = row[side + "Qty"].ToString();
            txtPrice.Text = row[side + "Price"].ToString();
            txtCompany.Text = row["CompanyName"].ToString();
            txtNote.Text = row["Note"].ToString();
            chkReturn.Checked = row["ReturnIntoYn"].ToString() == "Y";
        }

        private void clearMat()
        {
            matCode = "";
            foreach (TextEdit edit in matEdits) edit.Text = "";
            // bindIO runs with the now-empty matCode, so the lower grid no longer shows the old
            // material.
            bindIO();
            clearIO();
        }

        private void clearIO()
        {
            ioSeq = "";
            dtIO.DateTime = DateTime.Today;
            // Index 0 is 입고.
            cboFlag.SelectedIndex = 0;
            txtUnitPrice.Text = txtQty.Text = txtPrice.Text = txtCompany.Text = txtNote.Text = "";
            chkReturn.Checked = false;
        }

        private void btnSaveMat_Click(object sender, EventArgs e)
        {
            // The material name in the first field is required; without it the click does nothing.
            if (matEdits[0].Text.Trim() == "") return;
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@iCode", matCode), new MySqlParameter("@iUserID", LoginInfo.UserID) };
            for (int i = 0; i < matEdits.Length; i++)
                param.Add(new MySqlParameter(MatFields[i, 1], i >= 2 && i != 3 && i != 6 ? (object)CraftUi.Number(matEdits[i].Text) : matEdits[i].Text.Trim()));
            // An empty matCode inserts; otherwise the chosen material is updated.
            _db.ExecuteNonQuery("CreateCraftMaterial", matCode == "" ? "I" : "U", param);
            bind();
        }

        private void btnDeleteMat_Click(object sender, EventArgs e)
        {
            if (matCode == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateCraftMaterial", "D", new List<MySqlParameter> { new MySqlParameter("@iCode", matCode), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // clearMat runs before bind, so bind's bindIO queries with an empty code rather than
            // the deleted one.
            clearMat();
            bind();
        }

        private void btnSaveIO_Click(object sender, EventArgs e)
        {
            // Movements always belong to a material, so one must be chosen first.
            if (matCode == "")
            {
                iProMessageBox.Show("재료를 선택하세요.");
                return;
            }
            // The flag is inverted relative to its label: index 0 (입고) sends "O" and index 1 (출고)
            // sends "I". The return box sends Y or N.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iCode", matCode), new MySqlParameter("@iSeq", ioSeq), new MySqlParameter("@iDate", Day(dtIO)),
                new MySqlParameter("@iUnitPrice", CraftUi.Number(txtUnitPrice.Text)), new MySqlParameter("@iPrice", CraftUi.Number(txtPrice.Text)),
                new MySqlParameter("@iQty", CraftUi.Number(txtQty.Text)), new MySqlParameter("@iNote", txtNote.Text.Trim()),
                new MySqlParameter("@iIOFlag", cboFlag.SelectedIndex == 0 ? "O" : "I"), new MySqlParameter("@iCompany", txtCompany.Text.Trim()),
                new MySqlParameter("@iReturn", chkReturn.Checked ? "Y" : "N"), new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            // An empty ioSeq inserts with II; otherwise IU updates that movement.
            _db.ExecuteNonQuery("CreateCraftMaterial", ioSeq == "" ? "II" : "IU", param);
            // bind is used rather than bindIO so the upper grid's balances also reflect the
            // change.
            bind();
            clearIO();
        }

        private void btnDeleteIO_Click(object sender, EventArgs e)
        {
            if (ioSeq == "" || iProMessageBox.Show("삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The movement is deleted by its Seq alone; matCode is not sent.
            _db.ExecuteNonQuery("CreateCraftMaterial", "ID", new List<MySqlParameter> { new MySqlParameter("@iSeq", ioSeq), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            bind();
            clearIO();
        }
    }
}
