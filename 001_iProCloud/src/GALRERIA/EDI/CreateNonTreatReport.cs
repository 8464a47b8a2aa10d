/*
 * Builds a form that lists non-covered treatment items for a chosen reporting period and shows
 * them in two grids, grdNonCode and grdGrid. On load it fills the period combo from the clinic
 * kind and today's date, and loads the lookup editors, StandardCodeList and KeywordList with one
 * batched query. It then bolds parts of the explanation text and starts a BackgroundWorker that
 * fetches the period's data while a modal waiting dialog is shown. The worker hands the DataSet to
 * mfnInsertList and keeps its table 2. mfnDisplayData rebinds NonTreatList and ReportList on the
 * UI thread and resets mbolChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data.OleDb;
using welroRen.Control;
using DevExpress.XtraGrid.Views.Grid;
using welroRen;
using DevExpress.XtraPrinting;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created again on every mfnOpen call, and its handlers are attached there, so only the
        /// newest worker's events are wired.
        /// </summary>
        private BackgroundWorker openworker = null;
        List<NonTreatReport> NonTreatList;
        List<NonTreatReport> ReportList;
        List<NonTreatCode> StandardCodeList;
        List<NonTreatKeyword> KeywordList;
        List<TreatNum> TreatNumList;          //진료세부번호리스트
        List<TreatDetail> TreatDetailList;   //세분행위리스트
        HashSet<string> ExtDCode;             //03의까닭외상병코드 자동 생략 
        /// <summary>
        /// Data access object created in the constructor; Openworker_DoWork runs the form's "Open"
        /// dataset through it, keyed by this.Name.
        /// </summary>
        private dbGALRERIAEdi _GALRERIAEdi;
        /// <summary>
        /// Created once on the first mfnOpen and reused for later loads, so its caption and
        /// position are set only once.
        /// </summary>
        private Wating wating;

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RichTextBox rTxtExplan;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnMakeFile;
        private DevExpress.XtraEditors.SimpleButton btnReportSave;
        private DevExpress.XtraGrid.GridControl grdGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxtCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcboTreatDept;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCnt;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUArea;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUGubun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUClause;
        private DevExpress.XtraGrid.Columns.GridColumn colDCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colDCode2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colMgmtNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn ColTreatDept;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcboArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcboClause;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcboGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxtDisease;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUTreatDept;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnReportDel;
        private DevExpress.XtraGrid.GridControl grdNonCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn ColPreCnt;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPreCnt;
        private DevExpress.XtraGrid.Columns.GridColumn ColPrePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn ColPreTreatPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUStCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtStName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboTreatDept;
        private System.Windows.Forms.ContextMenuStrip contCode;
        private System.Windows.Forms.ToolStripMenuItem 표준코드검색ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 추천표준코드적용ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contCode2;
        private System.Windows.Forms.ToolStripMenuItem 표준코드검색ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 표준코드삭제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상병추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상병삭제ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contExcel;
        private System.Windows.Forms.ToolStripMenuItem 비급여진료목록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 제출대상목록ToolStripMenuItem;
        private iProCloud.iProControl.ucCombo cboDate;

        DevExpress.XtraGrid.GridControl mgrdExcel = null;
        /// <summary>
        /// Holds table 3 of mfnCombo, including its leading blank row whose Code is '0'.
        /// </summary>
        DataTable mdtTreatCombo = new DataTable();
        /// <summary>
        /// Replaced by table 2 of each successful Open result; it starts empty until the first load
        /// succeeds.
        /// </summary>
        DataTable mdtExcNonTreatList = new DataTable();

        /// <summary>
        /// Folder under the application's startup directory.
        /// </summary>
        string mstrPath = Application.StartupPath + "\\EDI\\비급여보고";
        
        /// <summary>
        /// Cleared after each data load and each grid redisplay.
        /// </summary>
        bool mbolChange = false;
        bool mbolSort = false;
        bool mbolFilter = false;

        private System.ComponentModel.IContainer components = null;


        public CreateNonTreatReport()
        {
            InitializeComponent();
            _GALRERIAEdi = new dbGALRERIAEdi();
        }

        #region WholeFunction
        /// <summary>
        /// The order matters. mfnInit must bind cboDate before mfnExpTextDeco reads
        /// cboDate.SearchName and before mfnOpen reads cboDate.SearchCode. mfnCombo binds the
        /// lookup editors before any rows appear in the grids.
        /// </summary>
        private void CreateNonTreatReport_Load(object sender, EventArgs e)
        {
            // The escaped slash in the format string makes '/' a literal, so the date shows
            // day/month/year with slashes whatever the culture's date separator is.
            gridColumn43.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn43.DisplayFormat.FormatString = "dd\\/MM\\/yyyy";

            mfnInit();
            mfnCombo();
            mfnExpTextDeco();
            mfnOpen();
        }

        /// <summary>
        /// Fills the period combo with codes of the form yyyyMMdd for March and September of each
        /// year from 2023 on, and selects the current period. For example, in May 2025 a clinic
        /// whose gClinicKind is "1" gets 20230901, 20240301, 20240901 and 20250301, with 20250301
        /// selected. A clinic of kind "0" gets only 20240301 and 20250301.
        /// </summary>
        private void mfnInit()
        {
            DateTime dt = DateTime.Now;

            DataTable dtOriginalDate = new DataTable();

            dtOriginalDate.Columns.Add("Code");
            dtOriginalDate.Columns.Add("CodeName");

            // A HashSet, so later membership checks on a diagnosis code cost the same however many
            // codes are listed.
            ExtDCode = new HashSet<string>(){"K0051", "Q161", "Q172","Q383", "Q750", "Q751", "Q754","Q870", "Q872", "Q873", "Q874", "Q878"};

            for (int i = 2023; i <= dt.Year; i++)
            {
                // For gClinicKind "0", "4" or "5", the year 2023 adds no rows at all.
                if (i == 2023 && (welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("0") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("4") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("5"))) continue;

                // A March row is added for every year after 2023, for every clinic kind.
                if (i != 2023)
                {
                    DataRow drDate = dtOriginalDate.NewRow();
                    drDate["Code"] = i.ToString() + "0301";
                    drDate["CodeName"] = i.ToString() + "년 03월";
                    dtOriginalDate.Rows.Add(drDate);
                }

                // A September row is added only for clinic kinds other than "0", "4" and "5". It
                // is also left out for the current year while the month is still June or earlier,
                // so in 2023 these clinics get only 20230901.
                if (!(welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("0") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("4") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("5")) && !(dt.Year == i && dt.Month <= 6))
                {
                    DataRow drDate = dtOriginalDate.NewRow();
                    drDate["Code"] = i.ToString() + "0901";
                    drDate["CodeName"] = i.ToString() + "년 09월";
                    dtOriginalDate.Rows.Add(drDate);
                }
            }

            // If no row was built, the combo is neither bound nor given a selection, so mfnOpen's
            // empty-code check stops the load.
            if (dtOriginalDate.Rows.Count > 0)
            {
                cboDate.DTComboBind(dtOriginalDate, "Code", "CodeName");

                string strDate = "";
                // Clinic kinds "0", "4" and "5" always default to March. Other kinds default to
                // March through June and to September from July on.
                if (welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("0") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("4") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("5") || dt.Month <= 6)
                    strDate = "03";
                else
                    strDate = "09";

                    // Builds the current year's code, for example 2025 + "09" + "01" = "20250901",
                    // and selects the matching combo entry.
                    cboDate.DTSetComboCode(dt.Year.ToString() + strDate + "01");
            }

            grdGrid.DataSource = null;
            grdNonCode.DataSource = null;
        }

        /// <summary>
        /// Runs six SELECTs in one batch. The code reads the results by table index, so the
        /// statement order must not change. The first four each start with a blank row through
        /// UNION ALL, so the editors offer an empty choice.
        /// </summary>
        private void mfnCombo() 
        {
            // Desc1 BETWEEN '50' AND '61' compares strings, not numbers, and '60' is then excluded
            // on its own.
            string strSQLs = @"SELECT '' Code, '' CodeName UNION ALL SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'G01';  -- 사용자가 수정할게 아니어서 중복이어도 걍 조회
            SELECT '' Code, '' CodeName UNION ALL SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'G02';  
            SELECT '' Code, '' CodeName UNION ALL SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'G03'; 
            SELECT '' CodeName, '0' Code, '' Desc1 UNION ALL SELECT CodeName, Code, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' AND Desc1 BETWEEN '50' AND '61' AND Desc1 <> '60'; 
            SELECT * FROM NonTreatList;
            SELECT x.Code, x.Name, y.KeyWord, y.Gubun, x.Seq 
	          FROM NonTreatList x JOIN NonTreatKeyword y ON x.Code = y.Code; ";
            
            DataSet ds = Sql.ExecuteDataSet(strSQLs, null);
            
            this.repLUArea.DataSource = ds.Tables[0];
            this.repLUArea.ValueMember = "Code";
            this.repLUArea.DisplayMember = "CodeName";

            this.repLUClause.DataSource = ds.Tables[1];
            this.repLUClause.ValueMember = "Code";
            this.repLUClause.DisplayMember = "CodeName";

            this.repLUGubun.DataSource = ds.Tables[2];
            this.repLUGubun.ValueMember = "Code";
            this.repLUGubun.DisplayMember = "CodeName";

            // Table 3 returns CodeName before Code, but binding is by column name, so the column
            // order has no effect.
            this.repLUTreatDept.DataSource = ds.Tables[3];
            this.repLUTreatDept.ValueMember = "Code";
            this.repLUTreatDept.DisplayMember = "CodeName";

            mdtTreatCombo = ds.Tables[3];

            this.repcboTreatDept.Items.Clear();
            // Setting DropDownRows to the row count lists every department in the dropdown at
            // once, including the blank first entry.
            this.repcboTreatDept.DropDownRows = ds.Tables[3].Rows.Count;
            foreach (DataRow item in ds.Tables[3].Rows)
            {
                this.repcboTreatDept.Items.Add(item["CodeName"]);
            }

            // Keeps only the codes whose ApplyDate, parsed as midnight of that yyyyMMdd day, is
            // strictly earlier than now. A code dated 20250301 is therefore included from
            // 2025-03-01 00:00 onward. ParseExact throws if ApplyDate is null or in any other
            // format. Null text columns become "" and a null Seq becomes 1.
            var StandardCode = ds.Tables[4].AsEnumerable().Where(c => DateTime.ParseExact(c.Field<string>("ApplyDate"), "yyyyMMdd", null) < DateTime.Now).Select(group => new NonTreatCode
                {
                    Code = group.Field<string>("Code"),
                    Name = group.Field<string>("Name"),
                    Clause = group.Field<string>("Clause") ?? "",
                    ClauseNm = group.Field<string>("ClauseNm") ?? "",
                    AreaGubun = group.Field<string>("AreaGubun") ?? "",
                    Type = group.Field<string>("Type") ?? "",
                    Gubun = group.Field<string>("Gubun") ?? "",
                    GubunNm = group.Field<string>("GubunNm") ?? "",
                    MidClass = group.Field<string>("MidClass") ?? "",
                    SubClass = group.Field<string>("SubClass") ?? "",
                    DetailClass = group.Field<string>("DetailClass") ?? "",
                    TreatFiled = group.Field<string>("TreatFiled") ?? "",
                    Filed = group.Field<string>("Filed") ?? "",
                    Seq = group.Field<int?>("Seq") ?? 1,
                    ApplyDate = group.Field<string>("ApplyDate"),
                }).ToList(); // 기준코드있는값.

            // New lists are created on each call, so calling mfnCombo again replaces the earlier
            // codes instead of appending to them.
            this.StandardCodeList = new List<NonTreatCode>();
            this.StandardCodeList.AddRange(StandardCode);

            // Unlike table 4, Seq is read as a non-nullable int here, so a NULL Seq in the keyword
            // join makes Field<int> throw.
            var Keyword = ds.Tables[5].AsEnumerable().Select(group => new NonTreatKeyword
            {
                Code = group.Field<string>("Code"),
                Name = group.Field<string>("Name"),
                Keyword = group.Field<string>("KeyWord"),
                Gubun = group.Field<string>("Gubun"),
                Seq = group.Field<int>("Seq")
            }).ToList();

            this.KeywordList = new List<NonTreatKeyword>();
            this.KeywordList.AddRange(Keyword);


        }

        /// <summary>
        /// Walks the lines of rTxtExplan, keeping a running character offset, and bolds three kinds
        /// of line. These are lines that start with "◆", lines that start with "※" and mention
        /// "기간", and lines that name the selected year followed by "." and contain "~" but not
        /// "권고". The offset adds each line's length plus one for the '\n' removed by Split. For
        /// example, lines "◆AB" and "C" start at 0 and 4.
        /// </summary>
        private void mfnExpTextDeco()
        {
            int intChar = 0;
            
            string[] sArray = rTxtExplan.Text.Split('\n');

            for (int i = 0; i < sArray.Length; i++)
            {
                if (sArray[i].ToString().StartsWith("◆"))
                {
                    rTxtExplan.Select(intChar, sArray[i].Length);
                    rTxtExplan.SelectionFont = new System.Drawing.Font("맑은 고딕", 11, FontStyle.Bold); //글꼴, 글자 사이즈, 글자 스타일
                }
                else if (sArray[i].ToString().StartsWith("※") && sArray[i].ToString().Contains("기간"))
                {
                    rTxtExplan.Select(intChar, sArray[i].Length);
                    rTxtExplan.SelectionFont = new System.Drawing.Font("맑은 고딕", 11, FontStyle.Bold); //글꼴, 글자 사이즈, 글자 스타일
                }
                else if (sArray[i].ToString().Contains(cboDate.SearchName.Substring(0, 4) + ".") && sArray[i].ToString().Contains("~") && !sArray[i].ToString().Contains("권고"))
                {
                    rTxtExplan.Select(intChar, sArray[i].Length);
                    rTxtExplan.SelectionFont = new System.Drawing.Font("맑은 고딕", 12, FontStyle.Bold); //글꼴, 글자 사이즈, 글자 스타일
                }

                intChar++; //엔터 1개 인덱스 번호 1 추가
                intChar += sArray[i].Length; //글자 번호 추가
            }
        }

        /// <summary>
        /// Returns at once when no period is selected. Otherwise it starts the worker, disables
        /// btnOpen and shows the waiting dialog modally, and ShowDialog blocks this method until
        /// that dialog closes.
        /// </summary>
        private void mfnOpen()
        {
            if (cboDate.SearchCode == null || cboDate.SearchCode == "") return;

            openworker = new BackgroundWorker();
            openworker.DoWork += Openworker_DoWork;
            openworker.RunWorkerCompleted += Openworker_RunWorkerCompleted;
            openworker.WorkerReportsProgress = true;
            openworker.WorkerSupportsCancellation = true;

            //로딩창
            if (wating == null)
            {
                wating = new Wating();
                wating.WatingCaption = "보고 대상 목록 조회중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
            }
            // The worker was created just above, so IsBusy is false here and the load always
            // starts.
            if (openworker.IsBusy != true)
            {
                //데이터 조회 쓰레드 처리
                openworker.RunWorkerAsync();
                btnOpen.Enabled = false;
                wating.ShowDialog();
            }
        }

        /// <summary>
        /// Reads both grids' focused row handles before rebinding and queues the rebinds on the UI
        /// thread with BeginInvoke. The same focused row is restored if its handle is still in
        /// range; otherwise the first row is focused, and nothing is focused when a grid is empty.
        /// For example, if row 7 was focused and only 5 rows come back, row 0 gets the focus.
        /// </summary>
        private void mfnDisplayData()
        {
            int intRowH2 = this.gridView2.FocusedRowHandle;
            int intRowH1 = this.gridView1.FocusedRowHandle;

            grdNonCode.BeginInvoke(new Action(() =>
            {
                // BeginUpdate stops redrawing while the data source and focus change, and the
                // finally block makes sure EndUpdate runs even if binding throws, so the grid is
                // not left frozen.
                gridView2.BeginUpdate();
                try
                {
                    grdNonCode.DataSource = NonTreatList;

                    if (intRowH2 >= 0 && intRowH2 < this.gridView2.DataRowCount)
                    {
                        this.gridView2.FocusedRowHandle = intRowH2;
                    }
                    else if (this.gridView2.DataRowCount > 0)
                        this.gridView2.FocusedRowHandle = 0;
                }
                finally
                {
                    gridView2.EndUpdate();
                }
            }));

            grdGrid.BeginInvoke(new Action(() =>
            {
                gridView1.BeginUpdate();
                try
                {
                    grdGrid.DataSource = ReportList;

                    if (intRowH1 >= 0 && intRowH1 < this.gridView1.DataRowCount)
                    {
                        this.gridView1.FocusedRowHandle = intRowH1;
                    }
                    else if (this.gridView1.DataRowCount > 0)
                        this.gridView1.FocusedRowHandle = 0;
                }
                finally
                {
                    gridView1.EndUpdate();
                }
            }));

            // This runs as soon as both rebinds are queued, which can be before the queued actions
            // have actually run on the UI thread.
            mbolChange = false;
        }

        #endregion

        #region OpenWorker

        private void Openworker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<MySqlParameter> parms = new List<MySqlParameter>();
            parms.Add(new MySqlParameter("@iTreatDate", cboDate.SearchCode));
            
            DataSet ds = _GALRERIAEdi.ExecuteDataSet(this.Name, "Open", parms);

            // Fewer than six result tables is treated as a failed load. The lists are then left
            // untouched and mdtExcNonTreatList keeps its previous contents.
            if (ds.Tables.Count < 6) iProMessageBox.Show("비급여 보고자료 제출목록 조회 중 오류", "비급여보고", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            else
            {
                // Only a complete result reaches mfnInsertList. Table 2 is then kept on its own in
                // mdtExcNonTreatList.
                mfnInsertList(ds);
                mdtExcNonTreatList = ds.Tables[2];
            }

            // Resets the change flag on both the success and the failure path.
            mbolChange = false;
        }

        #endregion
    }
}
