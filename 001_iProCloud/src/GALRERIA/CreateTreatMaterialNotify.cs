/*
 * The form lists treatment material purchases and records, deletes, re-reports and files them. On
 * load it fills the company table and combo, clears the inputs and queries the grid. Focusing a
 * grid row copies it into the inputs, and an empty hidden sequence box marks the inputs as a new
 * purchase. Each write calls a named step on the same page and then re-queries the grid, so the
 * grid is the only place saved changes appear. The company table is shared between the load and
 * the company combo handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.GALRERIA.EDI.Common;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 재료대 신고: 치료재료 구입 내역(CreateTreatMaterialNotify 페이지 Select1)을 구입기간·신고여부·재료로 찾아 보여 주고,
    /// 구입을 새로 적거나 고치고(InsertA, 재료 정보 Select2), 지우고(Delete), 신고 후 2년이 지난 구입을 재신고하고(ReMake),
    /// 고른 미신고 구입으로 재료대 신고 파일을 만든다(MakeFileReport.CreateTreatFile, 신고하면 NotiInsert).
    /// </summary>
    public partial class CreateTreatMaterialNotify : XtraForm
    {
        /// <summary>
        /// Every read and write goes through this one instance, addressed by the page name and a
        /// step name such as Select1 or InsertA.
        /// </summary>
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();
        /// <summary>
        /// This stays null until the form loads, and the company combo handler looks up the
        /// business number in it.
        /// </summary>
        private DataTable mdtCompany;

        public CreateTreatMaterialNotify()
        {
            InitializeComponent();
            // The default search range runs from three months before today up to today.
            dteFrom.DateTime = DateTime.Today.AddMonths(-3);
            dteTo.DateTime = DateTime.Today;
            // Index 0 maps to an empty filter in btnLoad_Click, meaning all purchases.
            cboGubun.SelectedIndex = 0;
        }

        private void CreateTreatMaterialNotify_Load(object sender, EventArgs e)
        {
            // The leading row has an empty code, so DTSetComboCode("") in mfnInitControl can show
            // a blank company, and IFNULL keeps the business number a string for that row too.
            mdtCompany = iProCloud.Util.Sql.ExecuteData(@"SELECT '' CompanyCode, '' Name, '' BizNo UNION ALL
                                                            SELECT CompanyCode, Name, IFNULL(BizNo, '') FROM MaterialCompany WHERE CompanyType <> 1 AND Valid = 'Y'", null);
            cboCompany.DTComboBind(mdtCompany, "CompanyCode", "Name");
            mfnInitControl();
            btnLoad_Click(null, null);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateFrom", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateTo", dteTo.DateTime.ToString("yyyyMMdd")));
            // Combo index 0, 1 and 2 become "", "N" and "Y"; for example, choosing 미신고 (index 1)
            // sends "N". Math.Max turns a missing selection (-1) into index 0.
            param.Add(new MySqlParameter("@iGubun", new[] { "", "N", "Y" }[Math.Max(cboGubun.SelectedIndex, 0)]));
            param.Add(new MySqlParameter("@iSearchMaterial", txtSearch.Text.Trim()));
            grdList.DataSource = _dbGALRERIAEdi.ExecuteData("CreateTreatMaterialNotify", "Select1", param);
        }

        private void mfnInitControl()
        {
            txtSeq.Text = "";
            txtMCode.Text = txtMName.Text = txtStandard.Text = txtUnit.Text = txtNote.Text = txtBizNo.Text = "";
            // Amounts reset to "0", so the price check in btnSave_Click blocks saving until a real
            // unit price is entered.
            txtMaxPrice.Text = txtAmount.Text = txtBuyPrice.Text = txtPrice.Text = "0";
            dteBuyDate.DateTime = DateTime.Today;
            cboCompany.DTSetComboCode("");
            chkSuga.Checked = true;
        }

        /// <summary>구입 줄을 고르면 입력칸에 옮긴다.</summary>
        private void grdListView_FocusedRowChanged(object sender, EventArgs e)
        {
            DataRow dr = grdListView.GetFocusedDataRow();
            if (dr == null) return;
            txtSeq.Text = dr["Seq"].ToString();
            txtMCode.Text = dr["Mcode"].ToString();
            txtMName.Text = dr["Mname"].ToString();
            txtStandard.Text = dr["Standard"].ToString();
            txtUnit.Text = dr["Unit"].ToString();
            txtMaxPrice.Text = dr["MaxPrice"].ToString();
            dteBuyDate.DateTime = DateTime.Parse(dr["BuyDate"].ToString());
            cboCompany.DTSetComboCode(dr["CompanyCode"].ToString());
            // The business number is taken from the row's Ccode column.
            txtBizNo.Text = dr["Ccode"].ToString();
            txtAmount.Text = dr["Amount"].ToString();
            txtBuyPrice.Text = dr["BuyPrice"].ToString();
            txtPrice.Text = dr["Price"].ToString();
            txtNote.Text = dr["Note"].ToString();
            // Any value other than "N", including an empty one, leaves 수가 반영 checked.
            chkSuga.Checked = dr["SugaFlag"].ToString() != "N";
        }

        /// <summary>재료 찾기: 고른 재료의 코드·명칭·상한가·규격·단위를 적고, 재료 정보(Select2)의 마지막 구입처를 가져온다.</summary>
        private void btnSearchMaterial_Click(object sender, EventArgs e)
        {
            using (var dlg = new GALRERIAPopUp.SearchInsurance("Material", txtMCode, txtMName, txtMaxPrice, txtStandard, txtUnit))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                // Only an OK result goes on to the Select2 lookup, which reads whatever txtMCode
                // then holds.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
            }
            DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("CreateTreatMaterialNotify", "Select2", new List<MySqlParameter> { new MySqlParameter("@iMaterialCode", txtMCode.Text.Trim()) });
            // Select2 returns more than one table, and its second table holds the last company; if
            // that table is missing or empty, the company and business number stay as they were.
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                cboCompany.DTSetComboCode(ds.Tables[1].Rows[0]["CompanyCode"].ToString());
                txtBizNo.Text = ds.Tables[1].Rows[0]["BizNo"].ToString();
            }
        }

        private void cboCompany_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // Doubling quotes keeps a code containing an apostrophe from breaking the filter
            // expression. When nothing matches, the business number is cleared.
            DataRow[] dr = mdtCompany.Select("CompanyCode = '" + cboCompany.SearchCode.Replace("'", "''") + "'");
            txtBizNo.Text = dr.Length > 0 ? dr[0]["BizNo"].ToString() : "";
        }

        /// <summary>구입단가 = 구입총액 / 구입량</summary>
        private void txtBuyPrice_Leave(object sender, EventArgs e)
        {
            double buyPrice, amount;
            // Commas are stripped, both values must parse, and the amount must be above zero, or
            // the price is left alone. For example, 10,000 over 3 gives 3333.33, which rounds to
            // 3333. Math.Round uses banker's rounding, so 2.5 becomes 2.
            if (double.TryParse(txtBuyPrice.Text.Replace(",", ""), out buyPrice) && double.TryParse(txtAmount.Text.Replace(",", ""), out amount) && amount > 0)
                txtPrice.Text = Math.Round(buyPrice / amount).ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnInitControl();
        }

        /// <summary>
        /// 구입 저장(InsertA): 새 구입이면 한 줄을 넣고, 고른 구입이면 고친다. 수가 반영이면 그 구입단가가 구입일부터 재료대가 된다.
        /// The page reads the insert/update mode at the 16th place and 수가 반영 at the 21st.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtMCode.Text.Trim() == "" || cboCompany.SearchCode == "" || txtPrice.Text.Trim() == "" || txtPrice.Text.Trim() == "0")
            {
                iProMessageBox.Show("재료, 구입처, 구입단가를 입력하세요.", "재료대 신고");
                return;
            }
            // txtSeq is empty after mfnInitControl and holds the row's Seq after a grid row is
            // focused.
            bool insert = txtSeq.Text == "";
            string buyDate = dteBuyDate.DateTime.ToString("yyyyMMdd");
            // Short-circuiting runs the NewFlag query only for inserts. Its first table is scanned
            // for the same material on the same buy date, and answering Yes still saves.
            if (insert && _dbGALRERIAEdi.ExecuteDataSet("CreateTreatMaterialNotify", "NewFlag").Tables[0].Select("MaterialCode = '" + txtMCode.Text.Trim().Replace("'", "''") + "' AND BuyDate = '" + buyDate + "'").Length > 0
                && iProMessageBox.Show("같은날 구입내역이 존재 합니다. 더 적으시겠습니까?", "재료대 신고", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Keep this order. The page reads WorkingTag at the 16th place and SugaFlag at the
            // 21st, so adding or removing a parameter ahead of them shifts both. Updates carry
            // over the focused row's PreGubun and Confirm, and fall back to "0" and "N" when those
            // cells are null.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iMaterialCode", txtMCode.Text.Trim()),
                new MySqlParameter("@iBuyDate", buyDate),
                new MySqlParameter("@iCompanyCode", cboCompany.SearchCode),
                new MySqlParameter("@iAmount", txtAmount.Text.Replace(",", "")),
                new MySqlParameter("@iBuyPrice", txtBuyPrice.Text.Replace(",", "")),
                new MySqlParameter("@iPrice", txtPrice.Text.Replace(",", "")),
                new MySqlParameter("@iPreGubun", insert ? "0" : grdListView.GetFocusedRowCellValue("PreGubun")?.ToString() ?? "0"),
                new MySqlParameter("@iConfirm", insert ? "N" : grdListView.GetFocusedRowCellValue("Confirm")?.ToString() ?? "N"),
                new MySqlParameter("@iNote", txtNote.Text.Trim()),
                new MySqlParameter("@iAddId", VariableMgr.UserLogin.gUserId),
                new MySqlParameter("@iSeq", insert ? "0" : txtSeq.Text),
                new MySqlParameter("@iMyFlag", "Y"),
                new MySqlParameter("@iMaterialName", txtMName.Text.Trim()),
                new MySqlParameter("@iStandard", txtStandard.Text.Trim()),
                new MySqlParameter("@iUnit", txtUnit.Text.Trim()),
                new MySqlParameter("@iWorkingTag", insert ? "InsertA" : "UpdateA"),
                new MySqlParameter("@iCompanyName", cboCompany.SearchName),
                new MySqlParameter("@iBizNo", txtBizNo.Text.Trim()),
                new MySqlParameter("@iMaxPrice", txtMaxPrice.Text.Replace(",", "")),
                new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId),
                new MySqlParameter("@iSugaFlag", chkSuga.Checked ? "Y" : "N"),
            };
            // Inserts and updates both use the InsertA step, and the mode is passed in WorkingTag.
            _dbGALRERIAEdi.ExecuteNonQuery("CreateTreatMaterialNotify", "InsertA", param);
            btnLoad_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grdListView.GetFocusedDataRow();
            // With no focused row, or when the user answers No, nothing is deleted.
            if (dr == null || iProMessageBox.Show("선택한 구입 내역을 삭제하시겠습니까?", "재료대 신고", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // the page reads 수가 반영 at the 6th place
            _dbGALRERIAEdi.ExecuteNonQuery("CreateTreatMaterialNotify", "Delete", new List<MySqlParameter>
            {
                new MySqlParameter("@iSeq", dr["Seq"]),
                new MySqlParameter("@iMaterialCode", dr["Mcode"]),
                new MySqlParameter("@iBuyDate", dr["BuyDate"].ToString().Replace("-", "")),
                new MySqlParameter("@iAddId", VariableMgr.UserLogin.gUserId),
                new MySqlParameter("@iCompanyCode", dr["CompanyCode"]),
                new MySqlParameter("@iSugaFlag", dr["SugaFlag"]),
            });
            // Clearing the inputs empties txtSeq, so the next save inserts a new purchase instead
            // of updating the deleted one.
            mfnInitControl();
            btnLoad_Click(null, null);
        }

        /// <summary>신고 후 2년이 지난 구입을 재신고 대상(미신고 재신고 줄)으로 다시 적는다.</summary>
        private void btnReMake_Click(object sender, EventArgs e)
        {
            DataRow dr = grdListView.GetFocusedDataRow();
            if (dr == null) return;
            // Only the sequence and the user are sent, and no two-year check is made here.
            _dbGALRERIAEdi.ExecuteNonQuery("CreateTreatMaterialNotify", "ReMake", new List<MySqlParameter> { new MySqlParameter("@iSeq", dr["Seq"]), new MySqlParameter("@iAddId", VariableMgr.UserLogin.gUserId) });
            btnLoad_Click(null, null);
        }

        /// <summary>고른(선택) 미신고 구입으로 재료대 신고 파일을 만든다.</summary>
        private void btnMakeFile_Click(object sender, EventArgs e)
        {
            // Closing the editor commits a pending checkbox edit to the DataTable before the CK
            // filter runs.
            grdListView.CloseEditor();
            DataTable dt = grdList.DataSource as DataTable;
            // Rows count only when they are checked (CK '1') and not yet confirmed; if the grid
            // has no DataTable, the row list is empty.
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select("CK = '1' AND Confirm <> 'Y'");
            if (rows.Length == 0)
            {
                iProMessageBox.Show("신고할 미신고 내역을 선택하세요.", "재료대 신고");
                return;
            }
            // When no path is chosen, the method stops before any report settings are changed.
            if (!MakeFileReport.SetPath()) return;
            // The report date is the end of the search range, not today's date. These static
            // settings must be in place before CreateTreatFile runs.
            MakeFileReport.ReportDate = dteTo.DateTime.ToString("yyyyMMdd");
            MakeFileReport.ReportData = rows;
            MakeFileReport.Remark = txtRemark.Text;
            MakeFileReport.CreateTreatFile();
            // Reloading shows the confirm state as it is after the file is made.
            btnLoad_Click(null, null);
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private ComboBoxEdit cboGubun;
        private TextEdit txtSearch;
        private SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdListView;
        private PanelControl panelEdit;
        /// <summary>
        /// txtSeq is never shown and only holds the Seq of the loaded purchase.
        /// </summary>
        private TextEdit txtSeq, txtMCode, txtMName, txtStandard, txtUnit, txtMaxPrice, txtBizNo, txtAmount, txtBuyPrice, txtPrice, txtNote, txtRemark;
        private DateEdit dteBuyDate;
        private iProControl.ucCombo cboCompany;
        private CheckEdit chkSuga;

        /// <summary>
        /// The names, labels and at arrays line up with edits by index, and each row of at gives x,
        /// y and width. Each label sits 60 pixels left of its box, or 70 for the business number at
        /// index 6. Index 0 (txtSeq) is hidden and gets no label. Leaving either the amount box or
        /// the total box recomputes the unit price. The grid is added before the docked panels, so
        /// it is docked last and fills the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton(); this.txtSearch = new TextEdit();
            this.cboGubun = new ComboBoxEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl(); this.grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelEdit = new PanelControl(); this.dteBuyDate = new DateEdit(); this.cboCompany = new iProControl.ucCombo(); this.chkSuga = new CheckEdit();
            TextEdit[] edits = { txtSeq = new TextEdit(), txtMCode = new TextEdit(), txtMName = new TextEdit(), txtStandard = new TextEdit(), txtUnit = new TextEdit(), txtMaxPrice = new TextEdit(),
                                 txtBizNo = new TextEdit(), txtAmount = new TextEdit(), txtBuyPrice = new TextEdit(), txtPrice = new TextEdit(), txtNote = new TextEdit(), txtRemark = new TextEdit() };
            this.SuspendLayout();
            // 구입기간 · 신고여부 · 재료 검색 · 조회
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 110, 22);
            this.dteTo.SetBounds(122, 9, 110, 22);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Properties.Items.AddRange(new object[] { "전체", "미신고", "신고" });
            this.cboGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGubun.SetBounds(240, 9, 80, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.SetBounds(326, 9, 160, 22);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "조회";
            this.btnLoad.SetBounds(494, 7, 70, 26);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, cboGubun, txtSearch, btnLoad });
            // 구입 내역: 선택 · 구입일 · 코드 · 명칭 · 규격 · 단위 · 구입처 · 구입량 · 구입총액 · 단가 · 상한가 · 신고 · 비고
            this.grdList.Name = "grdList";
            this.grdList.MainView = this.grdListView;
            this.grdListView.GridControl = this.grdList;
            this.grdListView.OptionsView.ShowGroupPanel = false;
            string[] fields = { "CK", "BuyDate", "Mcode", "Mname", "Standard", "Unit", "Cname", "Amount", "BuyPrice", "Price", "MaxPrice", "Confirm", "PreGubun", "Note" };
            string[] captions = { "선택", "구입일", "코드", "명칭", "규격", "단위", "구입처", "구입량", "구입총액", "구입단가", "상한가", "신고", "재신고", "비고" };
            CreateDrugNotify.AddSelectColumns(this.grdList, this.grdListView, fields, captions);
            this.grdListView.FocusedRowChanged += (s, e) => grdListView_FocusedRowChanged(s, e);
            this.grdList.Dock = DockStyle.Fill;
            // 입력: 재료 · 구입처 · 구입 · 단가 · 수가 반영, 신규 · 저장 · 삭제 · 재신고 · 신고파일
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Height = 104;
            string[] names = { "txtSeq", "txtMCode", "txtMName", "txtStandard", "txtUnit", "txtMaxPrice", "txtBizNo", "txtAmount", "txtBuyPrice", "txtPrice", "txtNote", "txtRemark" };
            string[] labels = { "", "재료코드", "명칭", "규격", "단위", "상한가", "사업자번호", "구입량", "구입총액", "구입단가", "비고", "신고 비고" };
            int[,] at = { { 0, 0, 0 }, { 70, 8, 90 }, { 280, 8, 220 }, { 570, 8, 120 }, { 750, 8, 60 }, { 880, 8, 80 },
                          { 520, 38, 110 }, { 70, 68, 80 }, { 220, 68, 100 }, { 390, 68, 90 }, { 560, 68, 250 }, { 880, 68, 200 } };
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Name = names[i];
                if (i == 0) { edits[i].Visible = false; continue; }
                var lbl = new LabelControl { Text = labels[i] };
                lbl.SetBounds(at[i, 0] - (i == 6 ? 70 : 60), at[i, 1] + 3, 58, 16);
                edits[i].SetBounds(at[i, 0], at[i, 1], at[i, 2], 22);
                this.panelEdit.Controls.Add(lbl);
                this.panelEdit.Controls.Add(edits[i]);
            }
            this.txtMName.Properties.ReadOnly = this.txtMaxPrice.Properties.ReadOnly = this.txtBizNo.Properties.ReadOnly = true;
            this.txtAmount.Leave += new EventHandler(this.txtBuyPrice_Leave);
            this.txtBuyPrice.Leave += new EventHandler(this.txtBuyPrice_Leave);
            var btnSearch = new SimpleButton { Name = "btnSearchMaterial", Text = "찾기" };
            btnSearch.SetBounds(164, 7, 44, 24);
            btnSearch.Click += new EventHandler(this.btnSearchMaterial_Click);
            var lblDate = new LabelControl { Text = "구입일" };
            lblDate.SetBounds(10, 41, 58, 16);
            this.dteBuyDate.Name = "dteBuyDate";
            this.dteBuyDate.SetBounds(70, 38, 110, 22);
            var lblCompany = new LabelControl { Text = "구입처" };
            lblCompany.SetBounds(190, 41, 50, 16);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SetBounds(240, 38, 200, 22);
            this.cboCompany.ComboTextEdit = false;
            this.cboCompany.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.cboCompany_DTComboSelectedValue);
            this.chkSuga.Name = "chkSuga";
            this.chkSuga.Text = "수가 반영";
            this.chkSuga.SetBounds(650, 38, 90, 22);
            this.panelEdit.Controls.AddRange(new Control[] { btnSearch, lblDate, dteBuyDate, lblCompany, cboCompany, chkSuga });
            string[] btnNames = { "btnNew", "btnSave", "btnDelete", "btnReMake", "btnMakeFile" };
            string[] btnTexts = { "신규", "저장", "삭제", "재신고", "신고파일" };
            EventHandler[] clicks = { btnNew_Click, btnSave_Click, btnDelete_Click, btnReMake_Click, btnMakeFile_Click };
            for (int i = 0; i < btnNames.Length; i++)
            {
                var btn = new SimpleButton { Name = btnNames[i], Text = btnTexts[i] };
                btn.SetBounds(760 + i * 84, 36, 78, 26);
                btn.Click += clicks[i];
                this.panelEdit.Controls.Add(btn);
            }
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateTreatMaterialNotify";
            this.Text = "재료";
            this.Load += new EventHandler(this.CreateTreatMaterialNotify_Load);
            this.ResumeLayout(false);
        }
    }
}
