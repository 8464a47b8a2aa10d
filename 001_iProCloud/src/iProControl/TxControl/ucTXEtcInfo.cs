/*
 * A DevExpress user control, split across partial class files, that shows side information for one
 * patient on a treatment screen. The constructor restores saved doctor filters from the registry,
 * attaches context menus and combo-box handlers, and widens controls on scaled displays. Callers
 * assign PatientInfo, which fills the header labels, and then call Open or RefreshVisit. Open runs
 * only the loaders for the pages currently selected in tabVisit, tabInfo and tabPatient, and
 * reloads the Code-to-ImageName map from the tximage table. PatientInfo must be set before Open,
 * because the memo page reads patientInfo.ID and a null patientInfo makes Open stop loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using iProCloud.Util;
using iProCloud.Util.RXCommon;
using iProCloud.Model;
using iProCloud.DBService;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Data;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage;
using System.Drawing.Printing;
using Microsoft.Win32;

/// <summary>
/// 환자의 최근 방문일 데이터의 Container 입니다
/// </summary>
namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Data.DataTable returnDataTable;
        /// <summary>
        /// Stays null until the PatientInfo setter runs; Open dereferences it for the memo page
        /// without a null check.
        /// </summary>
        private PatientInfo patientInfo = null;

        /// <summary>
        /// The Description and Category attributes place this event under "UserProperty" in the
        /// designer's property grid, with a Korean description about double-clicking an exam sheet.
        /// </summary>
        [Description("검사지 더블클릭시 발생하는 이벤트")]
        [Category("UserProperty")]
        public event ExamRowEventHandler DTDoubleClickRow;

        //차트일찾기
        private RX_Visit mRXCommon;
        //ChartMainOpen메서드에서 사용할 파일다운로드 리스트
        private List<DownFileList> ftpFilesList;

        private DBTXEtcInfo _dbEtcInfo;
        private DBTreatPlan _dbTreatPlan;
        /// <summary>
        /// Created in the constructor when null; no initializer runs before that point, so the
        /// constructor always creates it.
        /// </summary>
        private RXDataTables mRXDataTables;
        private dbReceipt _dbReceipt;

        /// <summary>
        /// Builds the designer controls, creates the data helpers, and restores filter state. The
        /// controls are ready when it returns, but no patient data is loaded until PatientInfo and
        /// Open are called.
        /// </summary>
        public ucTXEtcInfo()
        {
            // Must run first, because every later line touches controls such as ucVisitDoc, the
            // grids and the combo boxes, which InitializeComponent creates; before it they are
            // null.
            InitializeComponent();

            _dbEtcInfo = new DBTXEtcInfo();

            mRXCommon = new RX_Visit();
            mRXCommon.mLogFormName = "차트접수리스트";

            //에약관리 구분하는 필터, 기본셋팅
            try
            {
                // Opens the ChartMain key under HKLM with write access and creates it if it is
                // absent. Writing to LocalMachine can fail without elevated rights; any exception
                // goes to the empty catch, so both doctor filters keep their defaults.
                var tmpKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\ChartMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\ChartMain");
                // GetValue returns null when the value name does not exist, and ToString on null
                // throws. A missing FilterVisitDoctor therefore jumps straight to the catch, so
                // FilterAppDoctor is not read either, even when it exists.
                ucVisitDoc.SelectDoctors = tmpKey.GetValue("FilterVisitDoctor").ToString();
                ucAppDoc.SelectDoctors = tmpKey.GetValue("FilterAppDoctor").ToString();

                // Reached only when both reads succeed; on an exception control leaves the try
                // block before this line runs.
                tmpKey.Dispose();
            }
            catch
            {
            }

            ucPatient_Memo1.TxMode = true;

            // GrdVisit gets its own menu, while GrdAppData and grdRAppTime below share CmsApp. The
            // same appointment menu items are therefore offered from both appointment grids.
            GrdVisit.ContextMenuStrip = contextMenuStrip1;
            GrdAppData.ContextMenuStrip = CmsApp;
            grdRAppTime.ContextMenuStrip = CmsApp;
            // The initial SelectedIndex is set before the handler is attached, so this default
            // selection does not raise CboPlanStatus_SelectedIndexChanged during construction,
            // before any patient exists.
            cboPlanStatus.SelectedIndex = 0;
            cboPlanStatus.SelectedIndexChanged += CboPlanStatus_SelectedIndexChanged;
            // Same ordering as for cboPlanStatus: the default index is set first and the handler
            // is attached after, so CboTreatKind_SelectedIndexChanged only fires for later
            // changes.
            cboTreatKind.SelectedIndex = 0;
            cboTreatKind.SelectedIndexChanged += CboTreatKind_SelectedIndexChanged;

            if (mRXDataTables == null) mRXDataTables = new RXDataTables();
            _dbReceipt = new dbReceipt();

            //해상도 대응
            if (Common.Ratio > 1)
            {
                // With Common.Ratio above 1, both date pickers grow by 10 pixels. The filter
                // controls beside them move right by the same 10, so cboFilter at X=200 ends at
                // X=210 and keeps its gap from the wider dteVisit.
                dteAppDate.Width += 10;
                dteVisit.Width += 10;
                cboFilter.Location = new Point(cboFilter.Location.X + 10, cboFilter.Location.Y);
                // ucVisitDoc shifts together with cboFilter, and cboAppStatus and ucAppDoc shift
                // together below. Each group moves by 10, so the spacing within a group does not
                // change; Y is kept as it is.
                ucVisitDoc.Location = new Point(ucVisitDoc.Location.X + 10, ucVisitDoc.Location.Y);
                cboAppStatus.Location = new Point(cboAppStatus.Location.X + 10, cboAppStatus.Location.Y);
                ucAppDoc.Location = new Point(ucAppDoc.Location.X + 10, ucAppDoc.Location.Y);
            }
        }

        //차트 메인 탭일 경우만
        public void RefreshVisit()
        {
            // Reloads only when the first page of tabVisit is showing. On any other page this call
            // does nothing, and tabInfo and tabPatient are not refreshed, unlike Open.
            if (tabVisit.SelectedTabPageIndex == 0) visitOpen();
        }

        /// <summary>
        /// Write-only property, so no code can read the patient back through it. Assigning null
        /// throws at the ID check, because patientInfo.ID is read without a guard.
        /// </summary>
        public PatientInfo PatientInfo
        {
            set
            {
                patientInfo = value;
                // Clears both the picture and its Tag, so the previous patient's image and
                // whatever was stored in Tag do not carry over to the new patient.
                picImage.Tag = null;
                picImage.Image = null;

                // With a blank or whitespace ID only lblInfo1 is cleared; lblInfo2 keeps whatever
                // text it had before.
                if (string.IsNullOrWhiteSpace(patientInfo.ID))
                    lblInfo1.Text = "";
                else
                {
                    // Example: Name "Kim", ChartID "1001", Gender "M" gives "Kim(1001), M, "
                    // followed by the Common.DisplayAge text for BirthDate and a trailing space.
                    // The empty string is passed as DisplayAge's second argument.
                    lblInfo1.Text = string.Format("{0}({1}), {2}, {3} "
                          , patientInfo.Name, patientInfo.ChartID, patientInfo.Gender, Common.DisplayAge(patientInfo.BirthDate, ""));
                    // An empty or whitespace NurseName yields "DoctorName " with a trailing space.
                    // Otherwise the result is "DoctorName / NurseName".
                    lblInfo2.Text = string.Format("{0} {1}", patientInfo.DoctorName, string.IsNullOrWhiteSpace(patientInfo.NurseName) ? "" : "/ " + patientInfo.NurseName);
                }
            }
        }
        #region oepnr

        /// <summary>
        /// -1 marks that no row handle is held yet; DevExpress grids use negative handles for
        /// positions that are not data rows.
        /// </summary>
        private int mFocusedRowHandle = -1;
        /// <summary>
        /// Starts as an empty list, so code that reads it before it is filled sees no history
        /// entries instead of null.
        /// </summary>
        private List<RX_AppTime.AppHistory> AppHistoryList = new List<RX_AppTime.AppHistory>();
        /// <summary>
        /// Starts empty and is replaced as a whole on each Open by a fresh Code-to-ImageName map
        /// read from tximage.
        /// </summary>
        private Dictionary<string, string> dicImageName = new Dictionary<string, string>();

        /// <summary>
        /// Loads only what is visible. One loader runs for the selected tabVisit page and one for
        /// the selected tabInfo page, then the image map is reloaded, then the selected tabPatient
        /// page is loaded. Any exception ends the remaining steps without a message. For example,
        /// if familyOpen throws, dicImageName and the tabPatient page are not refreshed.
        /// </summary>
        public void Open()
        {
            try
            {
                // The three checks compare the same SelectedTabPageIndex, so at most one of
                // visitOpen, apptimeOpen and txPICOpen runs. An index outside 0–2 runs none of
                // them.
                if (this.tabVisit.SelectedTabPageIndex == 0) visitOpen();
                if (this.tabVisit.SelectedTabPageIndex == 1) apptimeOpen();
                if (this.tabVisit.SelectedTabPageIndex == 2) txPICOpen();

                // tabInfo pages 0 to 4 map to familyOpen, the memo control, receiptOpen,
                // receiptPlanOpen and txExamOpen. familyOpen can also run again below for
                // tabPatient page 1, so with both selections it runs twice in one call.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    familyOpen();
                }
                // Passes patientInfo.ID straight through. If PatientInfo was never assigned, this
                // throws NullReferenceException, which the outer catch swallows, and the image map
                // and tabPatient page are then skipped.
                if (tabInfo.SelectedTabPageIndex == 1) ucPatient_Memo1.SendSearchedPatientInfo(patientInfo.ID);
                if (tabInfo.SelectedTabPageIndex == 2) receiptOpen();
                if (tabInfo.SelectedTabPageIndex == 3) receiptPlanOpen();
                if (tabInfo.SelectedTabPageIndex == 4) txExamOpen();

                // Runs after the tabVisit and tabInfo loaders. During the very first Open those
                // loaders see the empty dictionary, and on later calls they see the map from the
                // previous Open.
                this.dicImageName = iProCloud.Util.Sql.ExecuteData("SELECT Code, ImageName FROM tximage;", "Code", "ImageName");

                // tabPatient page 1 loads family data and page 0 loads recent appointments. Only
                // the selected page is filled, so switching pages does not load data by itself
                // here.
                if (tabPatient.SelectedTabPageIndex == 1)
                {
                    familyOpen();
                }
                if (tabPatient.SelectedTabPageIndex == 0)
                {
                    recentApptimeOpen();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region controls

        /// <summary>
        /// Holds designer-created components so they can be released together. It stays null until
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl GrdFamily;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdViewFamily;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        /// <summary>
        /// Attached to CmsApp in the constructor, the same menu used by grdRAppTime.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GrdAppData;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdAppDataView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdViewReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox7;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox8;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private DevExpress.XtraGrid.GridControl grdExam;
        private DevExpress.XtraGrid.Views.Grid.GridView grdExamView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        /// <summary>
        /// Receives contextMenuStrip1 in the constructor. visitOpen is the loader Open and
        /// RefreshVisit call for tabVisit page 0.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GrdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdVisitView;
        private DevExpress.XtraGrid.Columns.GridColumn Col5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn Col2;
        private DevExpress.XtraGrid.Columns.GridColumn Col1;
        private DevExpress.XtraGrid.Columns.GridColumn Col21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboNurse;
        private DevExpress.XtraGrid.Columns.GridColumn Col3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn Col4;
        private DevExpress.XtraGrid.Columns.GridColumn Col6;
        private DevExpress.XtraGrid.Columns.GridColumn Col19;
        private DevExpress.XtraGrid.Columns.GridColumn Col7;
        private DevExpress.XtraGrid.Columns.GridColumn Col8;
        private DevExpress.XtraGrid.Columns.GridColumn Col9;
        private DevExpress.XtraGrid.Columns.GridColumn Col10;
        private DevExpress.XtraGrid.Columns.GridColumn Col11;
        private DevExpress.XtraGrid.Columns.GridColumn Col12;
        private DevExpress.XtraGrid.Columns.GridColumn Col13;
        private DevExpress.XtraGrid.Columns.GridColumn Col14;
        private DevExpress.XtraGrid.Columns.GridColumn Col15;
        private DevExpress.XtraGrid.Columns.GridColumn Col16;
        private DevExpress.XtraGrid.Columns.GridColumn Col17;
        private DevExpress.XtraGrid.Columns.GridColumn Col18;
        private DevExpress.XtraGrid.Columns.GridColumn Col20;
        private DevExpress.XtraGrid.Columns.GridColumn Col22;
        private DevExpress.XtraGrid.Columns.GridColumn Col23;
        private DevExpress.XtraGrid.Columns.GridColumn Col24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        /// <summary>
        /// Assigned as GrdVisit's context menu in the constructor.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem StripVisit1;
        private System.Windows.Forms.ToolStripMenuItem StripVisit2;
        private System.Windows.Forms.ToolStripMenuItem StripVisit3;
        private System.Windows.Forms.ToolStripMenuItem StripVisit4;
        private System.Windows.Forms.ToolStripMenuItem StripVisit5;
        private System.Windows.Forms.ToolStripMenuItem StripVisit6;
        private System.Windows.Forms.ToolStripMenuItem StripVisit7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.DateTimePicker dteAppDate;
        private DevExpress.XtraEditors.SimpleButton btnRefresh2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        /// <summary>
        /// Both doctor selectors get their SelectDoctors string from the registry values
        /// FilterVisitDoctor and FilterAppDoctor. If a read fails they keep their designer
        /// defaults.
        /// </summary>
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucVisitDoc;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucAppDoc;
        /// <summary>
        /// Shared by GrdAppData and grdRAppTime, so its items can be opened from either grid.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CmsApp;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약변경보기;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_접수;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_접수취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행접수X;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약미이행;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행_취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행_어김;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_취소_CABA취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_리콜이행접수X;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_보류함보내기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약삭제;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약제거;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_전체예약현황조회;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_환자선택;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Page indices 0, 1 and 2 select visitOpen, apptimeOpen and txPICOpen in Open. Only page 0
        /// is honoured by RefreshVisit.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabVisit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPagePic;
        /// <summary>
        /// Page indices 0 to 4 drive the second dispatch in Open. Pages without a matching branch
        /// load nothing.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        /// <summary>
        /// Index 0 triggers recentApptimeOpen and index 1 triggers familyOpen. These run last in
        /// Open, after the image map reload.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabPatient;
        private DevExpress.XtraTab.XtraTabPage tabPageRApp;
        /// <summary>
        /// Shares CmsApp with GrdAppData, as set in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdRAppTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn126;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn130;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn133;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grdPlan;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
        private DevExpress.XtraEditors.SimpleButton btnPlanAdd;
        private iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_Memo ucPatient_Memo1;
        /// <summary>
        /// Index 0 is selected before its change handler is attached. Only later user changes raise
        /// CboPlanStatus_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboPlanStatus;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMisu;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Index 0 is selected before its change handler is attached, so the initial selection
        /// raises no CboTreatKind_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboTreatKind;
        /// <summary>
        /// Shows the doctor name and, when one is set, "/ " plus the nurse name. It is left
        /// unchanged for a blank patient ID.
        /// </summary>
        private System.Windows.Forms.Label lblInfo2;
        /// <summary>
        /// Filled by the PatientInfo setter with name, chart ID, gender and age. It is cleared when
        /// the patient ID is blank.
        /// </summary>
        private System.Windows.Forms.Label lblInfo1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.Utils.ToolTipController TtcAppSummary;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_새예약하기;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private MySql.Data.MySqlClient.MySqlCommand mySqlCommand1;
        /// <summary>
        /// Moved 10 pixels right in the constructor when Common.Ratio is above 1, together with
        /// ucVisitDoc.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit cboFilter;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit chkAllVisit;
        private System.Windows.Forms.CheckBox chkVisit0;
        private System.Windows.Forms.CheckBox chkVisit1;
        private System.Windows.Forms.CheckBox chkVisit2;
        private System.Windows.Forms.CheckBox chkVisit3;
        /// <summary>
        /// Moved 10 pixels right with ucAppDoc on scaled displays, keeping its position relative to
        /// dteAppDate.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit cboAppStatus;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkApp0;
        private System.Windows.Forms.CheckBox chkApp1;
        private System.Windows.Forms.CheckBox chkApp2;
        private DevExpress.XtraEditors.CheckEdit chkAllApp;
        /// <summary>
        /// Widened by 10 pixels when Common.Ratio exceeds 1; dteAppDate above receives the same
        /// adjustment.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dteVisit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmFixPic;
        private System.Windows.Forms.ToolStripMenuItem StripVisitMemo;

        #endregion

    }
}
