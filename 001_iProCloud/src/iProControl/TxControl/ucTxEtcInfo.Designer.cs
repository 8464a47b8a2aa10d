namespace iProCloud.iProControl.TxControl
{
    partial class ucTXEtcInfo
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.GrdVisit = new DevExpress.XtraGrid.GridControl();
            this.GrdVisitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCboNurse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCboDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.TtcAppSummary = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.dteVisit = new System.Windows.Forms.DateTimePicker();
            this.cboFilter = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkVisit0 = new System.Windows.Forms.CheckBox();
            this.chkVisit1 = new System.Windows.Forms.CheckBox();
            this.chkVisit2 = new System.Windows.Forms.CheckBox();
            this.chkVisit3 = new System.Windows.Forms.CheckBox();
            this.chkAllVisit = new DevExpress.XtraEditors.CheckEdit();
            this.ucVisitDoc = new iProCloud.iProControl.ComControl.ucBtnSelectDoctor();
            this.GrdFamily = new DevExpress.XtraGrid.GridControl();
            this.GrdViewFamily = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdAppData = new DevExpress.XtraGrid.GridControl();
            this.GrdAppDataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cboAppStatus = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkApp0 = new System.Windows.Forms.CheckBox();
            this.chkApp1 = new System.Windows.Forms.CheckBox();
            this.chkApp2 = new System.Windows.Forms.CheckBox();
            this.chkAllApp = new DevExpress.XtraEditors.CheckEdit();
            this.ucAppDoc = new iProCloud.iProControl.ComControl.ucBtnSelectDoctor();
            this.dteAppDate = new System.Windows.Forms.DateTimePicker();
            this.btnRefresh2 = new DevExpress.XtraEditors.SimpleButton();
            this.GrdReceipt = new DevExpress.XtraGrid.GridControl();
            this.GrdViewReceipt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.grdExam = new DevExpress.XtraGrid.GridControl();
            this.grdExamView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripVisit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit3 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit4 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit5 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit6 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit7 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisitMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.CmsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiApp_환자선택 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_새예약하기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약변경보기 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_접수 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_접수취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행접수X = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약미이행 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행_취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행_어김 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_취소_CABA취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_리콜이행접수X = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_보류함보내기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약삭제 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약제거 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_전체예약현황조회 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPatient = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageRApp = new DevExpress.XtraTab.XtraTabPage();
            this.grdRAppTime = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.ucPatient_Memo1 = new iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_Memo();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMisu = new System.Windows.Forms.Label();
            this.btnReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPlan = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboPlanStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPlanAdd = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboTreatKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabVisit = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePic = new DevExpress.XtraTab.XtraTabPage();
            this.mySqlCommand1 = new MySql.Data.MySqlClient.MySqlCommand();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmFixPic = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboNurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAppStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExamView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.CmsApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPatient)).BeginInit();
            this.tabPatient.SuspendLayout();
            this.tabPageRApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRAppTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlanStatus.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTreatKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabVisit)).BeginInit();
            this.tabVisit.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tabPagePic.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileViewColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn1.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn1.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.Caption = "일자";
            this.tileViewColumn1.FieldName = "StartDate";
            this.tileViewColumn1.MinWidth = 26;
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.OptionsColumn.AllowEdit = false;
            this.tileViewColumn1.OptionsColumn.AllowFocus = false;
            this.tileViewColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            this.tileViewColumn1.Width = 96;
            // 
            // tileViewColumn6
            // 
            this.tileViewColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileViewColumn6.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tileViewColumn6.Caption = "미수";
            this.tileViewColumn6.DisplayFormat.FormatString = "#,##0";
            this.tileViewColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tileViewColumn6.FieldName = "Misu";
            this.tileViewColumn6.Name = "tileViewColumn6";
            this.tileViewColumn6.UnboundDataType = typeof(int);
            this.tileViewColumn6.UnboundExpression = "[RealPrice] - [ReceiptPrice]";
            this.tileViewColumn6.Visible = true;
            this.tileViewColumn6.VisibleIndex = 5;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileViewColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn3.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn3.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn3.AppearanceHeader.Options.UseFont = true;
            this.tileViewColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn3.Caption = "수납계획명";
            this.tileViewColumn3.FieldName = "PlanName";
            this.tileViewColumn3.MinWidth = 26;
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.OptionsColumn.AllowEdit = false;
            this.tileViewColumn3.OptionsColumn.AllowFocus = false;
            this.tileViewColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn3.OptionsColumn.AllowMove = false;
            this.tileViewColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn3.OptionsColumn.ReadOnly = true;
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 2;
            this.tileViewColumn3.Width = 193;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileViewColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn2.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn2.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tileViewColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn2.AppearanceHeader.Options.UseFont = true;
            this.tileViewColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn2.Caption = "확정";
            this.tileViewColumn2.DisplayFormat.FormatString = "#,##0";
            this.tileViewColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tileViewColumn2.FieldName = "RealPrice";
            this.tileViewColumn2.MinWidth = 26;
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.OptionsColumn.AllowEdit = false;
            this.tileViewColumn2.OptionsColumn.AllowFocus = false;
            this.tileViewColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn2.OptionsColumn.AllowSize = false;
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            this.tileViewColumn2.Width = 96;
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileViewColumn5.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn5.Caption = "상태";
            this.tileViewColumn5.FieldName = "Status";
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.UnboundDataType = typeof(string);
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemImageComboBox5
            // 
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            // 
            // repositoryItemImageComboBox6
            // 
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            // 
            // repositoryItemImageComboBox7
            // 
            this.repositoryItemImageComboBox7.Name = "repositoryItemImageComboBox7";
            // 
            // repositoryItemImageComboBox8
            // 
            this.repositoryItemImageComboBox8.Name = "repositoryItemImageComboBox8";
            // 
            // GrdVisit
            // 
            this.GrdVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdVisit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GrdVisit.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdVisit.Location = new System.Drawing.Point(0, 32);
            this.GrdVisit.MainView = this.GrdVisitView;
            this.GrdVisit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GrdVisit.Name = "GrdVisit";
            this.GrdVisit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.gridCboDoctor,
            this.gridCboNurse});
            this.GrdVisit.Size = new System.Drawing.Size(248, 367);
            this.GrdVisit.TabIndex = 8;
            this.GrdVisit.ToolTipController = this.TtcAppSummary;
            this.GrdVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdVisitView});
            // 
            // GrdVisitView
            // 
            this.GrdVisitView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GrdVisitView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdVisitView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GrdVisitView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GrdVisitView.Appearance.GroupRow.Font = new System.Drawing.Font("굴림체", 9F);
            this.GrdVisitView.Appearance.GroupRow.Options.UseFont = true;
            this.GrdVisitView.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdVisitView.Appearance.HeaderPanel.Options.UseFont = true;
            this.GrdVisitView.AutoFillColumn = this.Col7;
            this.GrdVisitView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GrdVisitView.ColumnPanelRowHeight = 30;
            this.GrdVisitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Col5,
            this.gridColumn52,
            this.Col2,
            this.Col1,
            this.Col21,
            this.Col3,
            this.Col4,
            this.Col6,
            this.Col19,
            this.Col7,
            this.Col8,
            this.Col9,
            this.Col10,
            this.Col11,
            this.Col12,
            this.Col13,
            this.Col14,
            this.Col15,
            this.Col16,
            this.Col17,
            this.Col18,
            this.Col20,
            this.Col22,
            this.Col23,
            this.Col24,
            this.gridColumn53,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn98,
            this.gridColumn99});
            this.GrdVisitView.DetailHeight = 327;
            this.GrdVisitView.FixedLineWidth = 1;
            this.GrdVisitView.GridControl = this.GrdVisit;
            this.GrdVisitView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "(환자 수 : {0})")});
            this.GrdVisitView.IndicatorWidth = 22;
            this.GrdVisitView.Name = "GrdVisitView";
            this.GrdVisitView.OptionsBehavior.AutoExpandAllGroups = true;
            this.GrdVisitView.OptionsEditForm.EditFormColumnCount = 2;
            this.GrdVisitView.OptionsEditForm.FormCaptionFormat = "메모 변경";
            this.GrdVisitView.OptionsEditForm.PopupEditFormWidth = 300;
            this.GrdVisitView.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.GrdVisitView.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.GrdVisitView.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.GrdVisitView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdVisitView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdVisitView.OptionsView.ColumnAutoWidth = false;
            this.GrdVisitView.OptionsView.ShowGroupPanel = false;
            this.GrdVisitView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GrdVisitView_CustomDrawRowIndicator);
            this.GrdVisitView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GrdVisitView_CustomDrawCell);
            this.GrdVisitView.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.GrdVisitView_EditFormPrepared);
            this.GrdVisitView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.GrdVisitView_ShowingPopupEditForm);
            this.GrdVisitView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GrdVisitView_ValidateRow);
            this.GrdVisitView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrdVisitView_KeyDown);
            this.GrdVisitView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrdVisitView_MouseDown);
            // 
            // Col7
            // 
            this.Col7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col7.AppearanceCell.Options.UseFont = true;
            this.Col7.AppearanceCell.Options.UseForeColor = true;
            this.Col7.AppearanceCell.Options.UseTextOptions = true;
            this.Col7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col7.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col7.AppearanceHeader.Options.UseBackColor = true;
            this.Col7.AppearanceHeader.Options.UseFont = true;
            this.Col7.AppearanceHeader.Options.UseForeColor = true;
            this.Col7.AppearanceHeader.Options.UseTextOptions = true;
            this.Col7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col7.Caption = "접수메모";
            this.Col7.FieldName = "ToDo";
            this.Col7.MinWidth = 17;
            this.Col7.Name = "Col7";
            this.Col7.OptionsColumn.AllowEdit = false;
            this.Col7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col7.OptionsColumn.FixedWidth = true;
            this.Col7.Visible = true;
            this.Col7.VisibleIndex = 5;
            this.Col7.Width = 149;
            // 
            // Col5
            // 
            this.Col5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col5.AppearanceCell.Options.UseFont = true;
            this.Col5.AppearanceCell.Options.UseForeColor = true;
            this.Col5.AppearanceCell.Options.UseTextOptions = true;
            this.Col5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col5.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col5.AppearanceHeader.Options.UseBackColor = true;
            this.Col5.AppearanceHeader.Options.UseFont = true;
            this.Col5.AppearanceHeader.Options.UseForeColor = true;
            this.Col5.AppearanceHeader.Options.UseTextOptions = true;
            this.Col5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col5.Caption = "시간";
            this.Col5.DisplayFormat.FormatString = "t";
            this.Col5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Col5.FieldName = "VisitTime";
            this.Col5.MinWidth = 17;
            this.Col5.Name = "Col5";
            this.Col5.OptionsColumn.AllowEdit = false;
            this.Col5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col5.OptionsColumn.FixedWidth = true;
            this.Col5.OptionsColumn.ShowInCustomizationForm = false;
            this.Col5.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col5.Visible = true;
            this.Col5.VisibleIndex = 0;
            this.Col5.Width = 60;
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn52.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceCell.Options.UseFont = true;
            this.gridColumn52.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.Caption = "상태";
            this.gridColumn52.FieldName = "State";
            this.gridColumn52.MinWidth = 16;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            this.gridColumn52.Width = 65;
            // 
            // Col2
            // 
            this.Col2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col2.AppearanceCell.Options.UseFont = true;
            this.Col2.AppearanceCell.Options.UseForeColor = true;
            this.Col2.AppearanceCell.Options.UseTextOptions = true;
            this.Col2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col2.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col2.AppearanceHeader.Options.UseBackColor = true;
            this.Col2.AppearanceHeader.Options.UseFont = true;
            this.Col2.AppearanceHeader.Options.UseForeColor = true;
            this.Col2.AppearanceHeader.Options.UseTextOptions = true;
            this.Col2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col2.Caption = "환자이름";
            this.Col2.FieldName = "Name";
            this.Col2.MinWidth = 17;
            this.Col2.Name = "Col2";
            this.Col2.OptionsColumn.AllowEdit = false;
            this.Col2.OptionsColumn.AllowMove = false;
            this.Col2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col2.OptionsColumn.FixedWidth = true;
            this.Col2.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col2.Visible = true;
            this.Col2.VisibleIndex = 2;
            this.Col2.Width = 85;
            // 
            // Col1
            // 
            this.Col1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.Col1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.Col1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col1.AppearanceCell.Options.UseBackColor = true;
            this.Col1.AppearanceCell.Options.UseFont = true;
            this.Col1.AppearanceCell.Options.UseForeColor = true;
            this.Col1.AppearanceCell.Options.UseTextOptions = true;
            this.Col1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col1.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col1.AppearanceHeader.Options.UseBackColor = true;
            this.Col1.AppearanceHeader.Options.UseFont = true;
            this.Col1.AppearanceHeader.Options.UseForeColor = true;
            this.Col1.AppearanceHeader.Options.UseTextOptions = true;
            this.Col1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col1.Caption = "차트번호";
            this.Col1.FieldName = "ChartID";
            this.Col1.MinWidth = 17;
            this.Col1.Name = "Col1";
            this.Col1.OptionsColumn.AllowEdit = false;
            this.Col1.OptionsColumn.AllowMove = false;
            this.Col1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col1.OptionsColumn.FixedWidth = true;
            this.Col1.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col1.Visible = true;
            this.Col1.VisibleIndex = 3;
            this.Col1.Width = 110;
            // 
            // Col21
            // 
            this.Col21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col21.AppearanceCell.Options.UseFont = true;
            this.Col21.AppearanceCell.Options.UseForeColor = true;
            this.Col21.AppearanceCell.Options.UseTextOptions = true;
            this.Col21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col21.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col21.AppearanceHeader.Options.UseBackColor = true;
            this.Col21.AppearanceHeader.Options.UseFont = true;
            this.Col21.AppearanceHeader.Options.UseForeColor = true;
            this.Col21.AppearanceHeader.Options.UseTextOptions = true;
            this.Col21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col21.Caption = "치과위생사";
            this.Col21.ColumnEdit = this.gridCboNurse;
            this.Col21.FieldName = "Nurse";
            this.Col21.MinWidth = 17;
            this.Col21.Name = "Col21";
            this.Col21.OptionsColumn.AllowEdit = false;
            this.Col21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col21.OptionsColumn.FixedWidth = true;
            this.Col21.Width = 90;
            // 
            // gridCboNurse
            // 
            this.gridCboNurse.AutoHeight = false;
            this.gridCboNurse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboNurse.Name = "gridCboNurse";
            this.gridCboNurse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Col3
            // 
            this.Col3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col3.AppearanceCell.Options.UseFont = true;
            this.Col3.AppearanceCell.Options.UseForeColor = true;
            this.Col3.AppearanceCell.Options.UseTextOptions = true;
            this.Col3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col3.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col3.AppearanceHeader.Options.UseBackColor = true;
            this.Col3.AppearanceHeader.Options.UseFont = true;
            this.Col3.AppearanceHeader.Options.UseForeColor = true;
            this.Col3.AppearanceHeader.Options.UseTextOptions = true;
            this.Col3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col3.Caption = "접수의사";
            this.Col3.ColumnEdit = this.gridCboDoctor;
            this.Col3.FieldName = "Doctor";
            this.Col3.MinWidth = 17;
            this.Col3.Name = "Col3";
            this.Col3.OptionsColumn.AllowEdit = false;
            this.Col3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col3.OptionsColumn.FixedWidth = true;
            this.Col3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col3.Visible = true;
            this.Col3.VisibleIndex = 4;
            this.Col3.Width = 95;
            // 
            // gridCboDoctor
            // 
            this.gridCboDoctor.AutoHeight = false;
            this.gridCboDoctor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboDoctor.DropDownRows = 15;
            this.gridCboDoctor.Name = "gridCboDoctor";
            this.gridCboDoctor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Col4
            // 
            this.Col4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col4.AppearanceCell.Options.UseFont = true;
            this.Col4.AppearanceCell.Options.UseForeColor = true;
            this.Col4.AppearanceCell.Options.UseTextOptions = true;
            this.Col4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col4.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
