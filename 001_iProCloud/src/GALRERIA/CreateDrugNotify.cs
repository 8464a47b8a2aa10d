/*
 * Shows the narcotics report lines for a date range, either purchases (PCM) or prescriptions
 * (MCM), and lets the user enter, change, delete and report them. Every read and write goes
 * through the "CreateDrugNotify" page of _dbGALRERIAEdi with the actions Open, Save, Delete and
 * MakeFile. Save, Delete and MakeFile each end by calling btnLoad_Click, so the grid always
 * reflects the stored rows after a change. ReportGubun, taken from the kind combo, is sent with
 * every call. mstrPatientID is the one piece of state shared between the prescription picker, the
 * grid focus, New and Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 마약류 보고: 기간의 구입(PCM) 또는 처방(MCM) 보고 내역(CreateDrugNotify 페이지 Open)을 보여 주고, 한 줄을 적거나
    /// 고치고(Save: 구입은 약품·구입처, 처방은 처방 불러오기 SearchDrugPatient의 환자·의사·상병·투약), 지우고(Delete),
    /// 고른 미보고 줄을 보고한다(MakeFile: 보고일과 보고 번호를 남기고, 보고 파일을 EDI\마약류에 쓴다).
    /// </summary>
    public partial class CreateDrugNotify : XtraForm
    {
        /// <summary>
        /// Every call names the page and an action, and passes the parameters as a list.
        /// </summary>
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();
        /// <summary>
        /// Set by the prescription picker or by focusing a row that has a PatientID column, and
        /// cleared by New. An empty value blocks Save for prescriptions (MCM).
        /// </summary>
        private string mstrPatientID = "";

        public CreateDrugNotify()
        {
            InitializeComponent();
            // The default range runs from three months ago to today.
            dteFrom.DateTime = DateTime.Today.AddMonths(-3);
            dteTo.DateTime = DateTime.Today;
            dteBuyDate.DateTime = DateTime.Today;
            // Index 0 (신규) becomes report type "0" in Save.
            cboReportType.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 0 (구입) gives "PCM". Every other index, including -1 when nothing is selected,
        /// gives "MCM".
        /// </summary>
        private string ReportGubun => cboGubun.SelectedIndex == 0 ? "PCM" : "MCM";

        private void CreateDrugNotify_Load(object sender, EventArgs e)
        {
            // The leading empty row lets the supplier be left blank.
            cboCompany.DTComboBind(iProCloud.Util.Sql.ExecuteData("SELECT '' CompanyCode, '' Name UNION ALL SELECT CompanyCode, Name FROM MaterialCompany WHERE Valid = 'Y'", null), "CompanyCode", "Name");
            // The doctor list is fetched once, for today's date.
            cboDoctor.DTComboBind(_dbGALRERIAEdi.ExecuteData("CreateDrugNotify", "combo", new List<MySqlParameter> { new MySqlParameter("@Date", DateTime.Today.ToString("yyyyMMdd")) }), "Code", "CodeName");
            // Fills the list as soon as the form opens.
            btnLoad_Click(null, null);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateFrom", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateTo", dteTo.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iReportGubun", ReportGubun));
            param.Add(new MySqlParameter("@iConfirm", ""));
            param.Add(new MySqlParameter("@iReportType", ""));
            // The same trimmed search box is also sent as the patient filter by the prescription
            // picker.
            param.Add(new MySqlParameter("@iCode", txtSearch.Text.Trim()));
            System.Data.DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("CreateDrugNotify", "Open", param);
            // A null or empty DataSet clears the grid instead of failing.
            grdList.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // Controls are shown for the kind only when the list is loaded, so changing the kind
            // combo alone does not switch them.
            lblPatient.Visible = btnPatient.Visible = cboDoctor.Visible = ReportGubun == "MCM";
            cboCompany.Visible = txtStorageNo.Visible = ReportGubun == "PCM";
        }

        /// <summary>처방 불러오기: 기간에 마약류(신고된 구입이 있는 약)를 처방받은 환자의 처방 한 줄을 골라 적는다.</summary>
        private void btnPatient_Click(object sender, EventArgs e)
        {
            // The search box is passed as @iPatientID, and the date range is the same as the
            // list's.
            DataTable dt = _dbGALRERIAEdi.ExecuteData("SearchDrugPatient", "Open", new List<MySqlParameter> {
                new MySqlParameter("@iDateFrom", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iDateTo", dteTo.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iPatientID", txtSearch.Text.Trim()), new MySqlParameter("@iFlag", "Y") });
            // The picker window is built in code. Double-clicking a row sets DialogResult to OK,
            // which closes the modal dialog.
            using (var dlg = new XtraForm { Text = "처방 불러오기", ClientSize = new System.Drawing.Size(760, 400), StartPosition = FormStartPosition.CenterParent })
            {
                var grd = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, DataSource = dt };
                var view = new DevExpress.XtraGrid.Views.Grid.GridView();
                grd.MainView = view;
                view.GridControl = grd;
                view.OptionsBehavior.Editable = false;
                view.DoubleClick += (s, a) => dlg.DialogResult = DialogResult.OK;
                dlg.Controls.Add(grd);
                // Cancelling, or closing with no focused row, leaves every field as it was.
                if (dlg.ShowDialog(this) != DialogResult.OK || view.GetFocusedDataRow() == null) return;
                DataRow dr = view.GetFocusedDataRow();
                mstrPatientID = dr["ID"].ToString();
                lblPatient.Text = dr["Name"] + " (" + dr["ChartID"] + ")";
                // An empty TreatDate keeps the current date. Text that DateTime.Parse cannot read
                // throws.
                if (dr["TreatDate"].ToString() != "") dteBuyDate.DateTime = DateTime.Parse(dr["TreatDate"].ToString());
                cboDoctor.DTSetComboCode(dr["DoctorID"].ToString());
                txtCode.Text = dr["ItemsCode"].ToString();
                txtDrugName.Text = dr["ItemsName"].ToString();
                txtProductCode.Text = dr["ProductCode"].ToString();
                txtDCode.Text = dr["DCode"].ToString();
                txtOneTimeMediDose.Text = dr["OneTimeMediDose"].ToString();
                txtCount.Text = dr["Count"].ToString();
                txtDays.Text = dr["Days"].ToString();
            }
        }

        private void btnSearchDrug_Click(object sender, EventArgs e)
        {
            // The search dialog is given txtCode and txtDrugName themselves.
            using (var dlg = new GALRERIAPopUp.SearchInsurance("Medicine", txtCode, txtDrugName))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
            }
        }

        private void grdListView_FocusedRowChanged(object sender, EventArgs e)
        {
            // With no row in focus, for example after New sets the handle to -1, the fields are
            // left alone.
            DataRow dr = grdListView.GetFocusedDataRow();
            if (dr == null) return;
            txtCode.Text = dr["DrugCode"].ToString();
            txtDrugName.Text = dr["DrugName"].ToString();
            txtProductCode.Text = dr["ProductCode"].ToString();
            txtMakeNum.Text = dr["MakeNum"].ToString();
            txtSerialNum.Text = dr["DrugSerialNum"].ToString();
            txtUnitAmount.Text = dr["UnitAmount"].ToString();
            txtStorageNo.Text = dr["StorageNo"].ToString();
            txtNote.Text = dr["Note"].ToString();
            // Purchase rows carry BuyDate and prescription rows carry PrescribeDate, so the column
            // present decides which date is used.
            string date = dr.Table.Columns.Contains("BuyDate") ? dr["BuyDate"].ToString() : dr["PrescribeDate"].ToString();
            if (date != "") dteBuyDate.DateTime = DateTime.Parse(date);
            // Purchase rows have no PatientID column, so an earlier patient id stays set.
            if (dr.Table.Columns.Contains("PatientID")) mstrPatientID = dr["PatientID"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A handle of -1 makes Save treat the next entry as a new line.
            grdListView.FocusedRowHandle = -1;
            mstrPatientID = "";
            foreach (TextEdit t in new[] { txtCode, txtDrugName, txtProductCode, txtMakeNum, txtSerialNum, txtUnitAmount, txtStorageNo, txtNote, txtDCode, txtOneTimeMediDose, txtCount, txtDays })
                t.Text = "";
            lblPatient.Text = "";
        }

        /// <summary>
        /// 한 줄 저장(Save): 새 줄은 보고 번호를 따서 넣고(S), 고른 줄은 고친다(M). The page reads the mode, the report's
        /// numbers, the earlier date, the kind, the drug, the date, the report type, the referred report, the supplier, the
        /// patient and the product, lot and serial numbers at fixed places.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Purchases need only a drug code. Prescriptions also need a patient, from the picker
            // or a focused row.
            if (txtCode.Text.Trim() == "" || (ReportGubun == "MCM" && mstrPatientID == ""))
            {
                iProMessageBox.Show(ReportGubun == "MCM" ? "처방을 불러오세요." : "약품을 입력하세요.", "마약류 보고");
                return;
            }
            // A negative handle means no row, and the save becomes a new line.
            DataRow dr = grdListView.FocusedRowHandle >= 0 ? grdListView.GetFocusedDataRow() : null;
            // Maps the combo index to a code: 신규 (0) gives "0", 변경 (1) gives "2" and 취소 (2) gives
            // "1". An index of -1 is treated as 0.
            string reportType = new[] { "0", "2", "1" }[Math.Max(cboReportType.SelectedIndex, 0)];
            string amount = txtUnitAmount.Text.Trim() == "" ? "0" : txtUnitAmount.Text.Trim();
            // "M" is sent only when a row is focused and the type is "0". For example, a focused
            // row saved as 변경 sends "S" with that row's ReportSeq as @iRefReportSeq. Dashes are
            // stripped from the stored date, so "yyyy-MM-dd" becomes "yyyyMMdd". An empty amount
            // becomes "0", and that same value fills all four amount parameters. txtCount feeds
            // both @iTotalCount and @iCount.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iWorkingTag", dr == null || reportType != "0" ? "S" : "M"),
                new MySqlParameter("@iReportSeq", dr == null ? "" : dr["ReportSeq"].ToString()),
                new MySqlParameter("@iReportLineSeq", dr == null ? "" : dr["ReportLineSeq"].ToString()),
                new MySqlParameter("@iCurBuyDate", dr == null ? "" : (dr.Table.Columns.Contains("BuyDate") ? dr["BuyDate"] : dr["PrescribeDate"]).ToString().Replace("-", "")),
                new MySqlParameter("@iReportGubun", ReportGubun),
                new MySqlParameter("@iCode", txtCode.Text.Trim()),
                new MySqlParameter("@iBuyDate", dteBuyDate.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iReportType", reportType),
                new MySqlParameter("@iRefReportSeq", dr == null ? "" : dr["ReportSeq"].ToString()),
                new MySqlParameter("@iCompanyCode", cboCompany.SearchCode),
                new MySqlParameter("@iPatientID", mstrPatientID),
                new MySqlParameter("@iDoctorID", cboDoctor.SearchCode),
                new MySqlParameter("@iDCode", txtDCode.Text.Trim()),
                new MySqlParameter("@iStorageNo", txtStorageNo.Text.Trim()),
                new MySqlParameter("@iProductCode", txtProductCode.Text.Trim()),
                new MySqlParameter("@iMakeNum", txtMakeNum.Text.Trim()),
                new MySqlParameter("@iDrugSerialNum", txtSerialNum.Text.Trim()),
                new MySqlParameter("@iComStorageNo", ""),
                new MySqlParameter("@iMakeFileDate", null),
                new MySqlParameter("@iMinUnitAmount", amount),
                new MySqlParameter("@iMinUnit", ""),
                new MySqlParameter("@iUnitAmount", amount),
                new MySqlParameter("@iUnit", ""),
                new MySqlParameter("@iDrugName", txtDrugName.Text.Trim()),
                new MySqlParameter("@iProMinUnitAmount", amount),
                new MySqlParameter("@iTotalUnitAmount", amount),
                new MySqlParameter("@iExpirationDate", ""),
                new MySqlParameter("@iFilePath", ""),
                new MySqlParameter("@iConfirm", "N"),
                new MySqlParameter("@iNote", txtNote.Text.Trim()),
                new MySqlParameter("@iUserId", VariableMgr.UserLogin.gUserId),
                new MySqlParameter("@iTotalCount", txtCount.Text.Trim() == "" ? "0" : txtCount.Text.Trim()),
                new MySqlParameter("@iOneTimeMediDose", txtOneTimeMediDose.Text.Trim() == "" ? "0" : txtOneTimeMediDose.Text.Trim()),
                new MySqlParameter("@iCount", txtCount.Text.Trim() == "" ? "0" : txtCount.Text.Trim()),
                new MySqlParameter("@iDays", txtDays.Text.Trim() == "" ? "0" : txtDays.Text.Trim()),
                new MySqlParameter("@iDisuseAmount", "0"),
                new MySqlParameter("@iDisuseUnit", ""),
            };
            // The result table is not used. The reload shows what was stored.
            _dbGALRERIAEdi.ExecuteData("CreateDrugNotify", "Save", param);
            btnLoad_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grdListView.GetFocusedDataRow();
            // Nothing is deleted without a focused row and a Yes answer.
            if (dr == null || iProMessageBox.Show("선택한 보고 내역을 삭제하시겠습니까?", "마약류 보고", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // the page reads the kind at the second place
            _dbGALRERIAEdi.ExecuteNonQuery("CreateDrugNotify", "Delete", new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId),
                new MySqlParameter("@iReportGubun", ReportGubun),
                new MySqlParameter("@iCode", dr["DrugCode"]),
                new MySqlParameter("@iBuyDate", (dr.Table.Columns.Contains("BuyDate") ? dr["BuyDate"] : dr["PrescribeDate"]).ToString().Replace("-", "")),
                new MySqlParameter("@iPatientID", dr.Table.Columns.Contains("PatientID") ? dr["PatientID"] : ""),
                new MySqlParameter("@iReportSeq", dr["ReportSeq"]),
                new MySqlParameter("@iReportLineSeq", dr["ReportLineSeq"]),
                new MySqlParameter("@iDrugSerialNum", dr["DrugSerialNum"]),
                new MySqlParameter("@iProductCode", dr["ProductCode"]),
                new MySqlParameter("@iMakeNum", dr["MakeNum"]),
            });
            // Reloads so the removed line disappears.
            btnLoad_Click(null, null);
        }

        /// <summary>
        /// 보고: 고른 미보고 줄을 보고 번호마다 한 파일(EDI\마약류\{보고번호}.txt, 줄마다 보고 줄의 값)로 쓰고, 그 줄들을 보고함으로
        /// 남긴다(MakeFile: 보고일, 보고 번호 이력).
        /// </summary>
        private void btnMakeFile_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited, so the Select below sees the tick.
            grdListView.CloseEditor();
            DataTable dt = grdList.DataSource as DataTable;
            // "1" is the check editor's ValueChecked from AddSelectColumns. Rows already confirmed
            // as 'Y' are skipped, even when ticked.
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select("CK = '1' AND Confirm <> 'Y'");
            if (rows.Length == 0)
            {
                iProMessageBox.Show("보고할 미보고 내역을 선택하세요.", "마약류 보고");
                return;
            }
            // The folder sits under the application's startup path and is created on first use.
            string path = Application.StartupPath + "\\EDI\\마약류";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            // Today's date serves as both the file date and @iBuyDate in MakeFile.
            string today = DateTime.Today.ToString("yyyyMMdd");
            // One file and one MakeFile call per ReportSeq. For example, ticked rows with
            // sequences A, A and B give A.txt with two lines and B.txt with one.
            foreach (var report in rows.GroupBy(r => r["ReportSeq"].ToString()))
            {
                // Passing false overwrites an existing file of the same number. Each line joins
                // every column except CK with "|", in the table's column order.
                using (StreamWriter sw = new StreamWriter(path + "\\" + report.Key + ".txt", false, Encoding.Default))
                    foreach (DataRow r in report)
                        sw.WriteLine(string.Join("|", r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "CK").Select(c => r[c].ToString())));
                // Only the group's first row supplies ReportLineSeq and ReportType for the call.
                DataRow first = report.First();
                _dbGALRERIAEdi.ExecuteNonQuery("CreateDrugNotify", "MakeFile", new List<MySqlParameter>
                {
                    new MySqlParameter("@Confirm", "Y"),
                    new MySqlParameter("@MakeFileDate", today),
                    new MySqlParameter("@UserID", VariableMgr.UserLogin.gUserId),
                    new MySqlParameter("@ReportSeq", report.Key),
                    new MySqlParameter("@LineReportSeq", first["ReportLineSeq"]),
                    new MySqlParameter("@iBuyDate", today),
                    new MySqlParameter("@iReportType", first["ReportType"]),
                    new MySqlParameter("@iReportSeq", report.Key),
                    new MySqlParameter("@iReportGubun", ReportGubun),
                });
            }
            // Reloads so the reported rows show their new Confirm value.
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
        private ComboBoxEdit cboReportType;
        private DateEdit dteBuyDate;
        /// <summary>
        /// Project combo controls, read through SearchCode and set through DTSetComboCode.
        /// </summary>
        private iProControl.ucCombo cboCompany, cboDoctor;
        private SimpleButton btnPatient;
        private LabelControl lblPatient;
        private TextEdit txtCode, txtDrugName, txtProductCode, txtMakeNum, txtSerialNum, txtUnitAmount, txtStorageNo, txtNote, txtDCode, txtOneTimeMediDose, txtCount, txtDays;

        /// <summary>
        /// Builds the whole layout in code: the filter bar on top, the grid filling the middle, and
        /// the edit panel at the bottom. The twelve text boxes are placed from the names, labels
        /// and coordinate arrays in matching order.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton(); this.txtSearch = new TextEdit(); this.cboGubun = new ComboBoxEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl(); this.grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelEdit = new PanelControl(); this.cboReportType = new ComboBoxEdit(); this.dteBuyDate = new DateEdit();
            this.cboCompany = new iProControl.ucCombo(); this.cboDoctor = new iProControl.ucCombo(); this.btnPatient = new SimpleButton(); this.lblPatient = new LabelControl();
            TextEdit[] edits = { txtCode = new TextEdit(), txtDrugName = new TextEdit(), txtProductCode = new TextEdit(), txtMakeNum = new TextEdit(), txtSerialNum = new TextEdit(), txtUnitAmount = new TextEdit(),
                                 txtStorageNo = new TextEdit(), txtNote = new TextEdit(), txtDCode = new TextEdit(), txtOneTimeMediDose = new TextEdit(), txtCount = new TextEdit(), txtDays = new TextEdit() };
            this.SuspendLayout();
            // 기간 · 구입/처방 · 검색(약품 코드·명칭, 처방은 환자) · 조회
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 110, 22);
            this.dteTo.SetBounds(122, 9, 110, 22);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "조회";
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Properties.Items.AddRange(new object[] { "구입", "처방" });
            this.cboGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGubun.SelectedIndex = 0;
            this.cboGubun.SetBounds(240, 9, 80, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.SetBounds(326, 9, 160, 22);
            this.btnLoad.SetBounds(494, 7, 70, 26);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, cboGubun, txtSearch, btnLoad });
            // 보고 내역: 선택 · 날짜 · 약품 · 제품 · 제조 · 일련 · 수량 · 보고구분 · 보고 · 보고번호
            this.grdList.Name = "grdList";
            this.grdList.MainView = this.grdListView;
            this.grdListView.GridControl = this.grdList;
            this.grdListView.OptionsView.ShowGroupPanel = false;
            string[] fields = { "CK", "BuyDate", "PrescribeDate", "PatientName", "DrugCode", "DrugName", "ProductCode", "MakeNum", "DrugSerialNum", "UnitAmount", "TotalCount", "ReportTypeNm", "Confirm", "ReportSeq", "Note" };
            string[] captions = { "선택", "구입일", "처방일", "환자", "약품코드", "약품명", "제품코드", "제조번호", "일련번호", "수량", "총투약량", "보고구분", "보고", "보고번호", "비고" };
            AddSelectColumns(this.grdList, this.grdListView, fields, captions);
            this.grdListView.FocusedRowChanged += (s, e) => grdListView_FocusedRowChanged(s, e);
            this.grdList.Dock = DockStyle.Fill;
            // 입력: 보고구분 · 날짜 · 구입처/환자·의사 · 약품 · 제품·제조·일련번호 · 수량 · 상병·투약, 신규 · 저장 · 삭제 · 보고
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Height = 104;
            string[] names = { "txtCode", "txtDrugName", "txtProductCode", "txtMakeNum", "txtSerialNum", "txtUnitAmount", "txtStorageNo", "txtNote", "txtDCode", "txtOneTimeMediDose", "txtCount", "txtDays" };
            string[] labels = { "약품코드", "약품명", "제품코드", "제조번호", "일련번호", "수량", "저장소", "비고", "상병", "1회투약", "횟수", "일수" };
            int[,] at = { { 70, 38, 90 }, { 250, 38, 200 }, { 520, 38, 110 }, { 700, 38, 100 }, { 870, 38, 120 }, { 1060, 38, 70 },
                          { 70, 68, 100 }, { 250, 68, 200 }, { 520, 68, 80 }, { 680, 68, 60 }, { 800, 68, 50 }, { 910, 68, 50 } };
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Name = names[i];
                var lbl = new LabelControl { Text = labels[i] };
                lbl.SetBounds(at[i, 0] - 60, at[i, 1] + 3, 58, 16);
                edits[i].SetBounds(at[i, 0], at[i, 1], at[i, 2], 22);
                this.panelEdit.Controls.Add(lbl);
                this.panelEdit.Controls.Add(edits[i]);
            }
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Properties.Items.AddRange(new object[] { "신규", "변경", "취소" });
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.SetBounds(10, 8, 70, 22);
            this.dteBuyDate.Name = "dteBuyDate";
            this.dteBuyDate.SetBounds(86, 8, 110, 22);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SetBounds(204, 8, 200, 22);
            this.btnPatient.Name = "btnPatient";
            this.btnPatient.Text = "처방 불러오기";
            this.btnPatient.SetBounds(204, 7, 100, 24);
            this.btnPatient.Click += new EventHandler(this.btnPatient_Click);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.SetBounds(310, 11, 150, 16);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.SetBounds(466, 8, 120, 22);
            var btnSearch = new SimpleButton { Name = "btnSearchDrug", Text = "찾기" };
            btnSearch.SetBounds(596, 7, 50, 24);
            btnSearch.Click += new EventHandler(this.btnSearchDrug_Click);
            this.panelEdit.Controls.AddRange(new Control[] { cboReportType, dteBuyDate, cboCompany, btnPatient, lblPatient, cboDoctor, btnSearch });
            string[] btnNames = { "btnNew", "btnSave", "btnDelete", "btnMakeFile" };
            string[] btnTexts = { "신규", "저장", "삭제", "보고" };
            EventHandler[] clicks = { btnNew_Click, btnSave_Click, btnDelete_Click, btnMakeFile_Click };
            for (int i = 0; i < btnNames.Length; i++)
            {
                var btn = new SimpleButton { Name = btnNames[i], Text = btnTexts[i] };
                btn.SetBounds(1000 + i * 76, 66, 70, 26);
                btn.Click += clicks[i];
                this.panelEdit.Controls.Add(btn);
            }
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateDrugNotify";
            this.Text = "마약류";
            this.Load += new EventHandler(this.CreateDrugNotify_Load);
            this.ResumeLayout(false);
        }

        /// <summary>The list's columns: the first ("CK", 선택) is ticked with a check box, the others are only shown (also 재료대 신고's list).</summary>
        internal static void AddSelectColumns(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string[] fields, string[] captions)
        {
            // The string values "1" and "0" are what the CK filter in btnMakeFile_Click compares
            // against.
            var chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = "1", ValueUnchecked = "0" };
            grid.RepositoryItems.Add(chk);
            // fields and captions are read by the same index, so captions must be at least as long
            // as fields.
            for (int i = 0; i < fields.Length; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fields[i], Caption = captions[i], Visible = true, VisibleIndex = i };
                // Only the first column, the select box, can be edited. Every other column is
                // display only.
                col.OptionsColumn.AllowEdit = i == 0;
                if (i == 0) col.ColumnEdit = chk;
                view.Columns.Add(col);
            }
        }
    }
}
