namespace iProCloud.iProControl
{
    using DevExpress.Utils.Svg;
    using System;

    partial class ucChartMain
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucChartMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.colMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ucChart1 = new iProCloud.iProControl.TxControl.ucChart();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.pnlTreatPlan = new System.Windows.Forms.Panel();
            this.btnTreatPlan = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageGalreria = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePI = new DevExpress.XtraTab.XtraTabPage();
            this.ucPI1 = new iProCloud.iProControl.TxControl.ucPI();
            this.tabPageNote = new DevExpress.XtraTab.XtraTabPage();
            this.ucTreatNote1 = new iProCloud.iProControl.TxControl.ucTreatNote();
            this.tabPageTree = new DevExpress.XtraTab.XtraTabPage();
            this.ucTxTree1 = new iProCloud.iProControl.TxControl.ucTxTree();
            this.tabPageOrtho = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrtho1 = new iProCloud.iProControl.TxControl.ucOrtho();
            this.tabPageNext = new DevExpress.XtraTab.XtraTabPage();
            this.ucNext1 = new iProCloud.iProControl.TxControl.ucNext();
            this.tabPagePic = new DevExpress.XtraTab.XtraTabPage();
            this.ucPIC1 = new iProCloud.iProControl.TxControl.ucPIC();
            this.tabPageTablet = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePlan = new DevExpress.XtraTab.XtraTabPage();
            this.grdTreatPlan = new DevExpress.XtraGrid.GridControl();
            this.grdTreatPlanView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn162 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn163 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn164 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn165 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn166 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn167 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tabPageDoc = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPre = new DevExpress.XtraEditors.SimpleButton();
            this.dteTreatDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.ucDoctorCombo1 = new ucDoctorCombo();
            this.ucNurseCombo1 = new ucNurseCombo();
            this.lblNurse = new System.Windows.Forms.Label();
            this.lblDoc = new System.Windows.Forms.Label();
            this.btnConfirm = new iProCloud.iProControl.ComControl.BasicButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.기공지시서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.근관측정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치주차트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치수검사ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.교정검사지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강건강교육기록지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.mainImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.CtxGridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmI = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmE = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmB = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmC = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.tabPagePI.SuspendLayout();
            this.tabPageNote.SuspendLayout();
            this.tabPageTree.SuspendLayout();
            this.tabPageOrtho.SuspendLayout();
            this.tabPageNext.SuspendLayout();
            this.tabPagePic.SuspendLayout();
            this.tabPagePlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatPlanView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.CtxGridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // colMain
            // 
            this.colMain.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMain.AppearanceCell.Options.UseFont = true;
            this.colMain.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMain.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMain.AppearanceHeader.Options.UseFont = true;
            this.colMain.AppearanceHeader.Options.UseForeColor = true;
            this.colMain.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMain.Caption = "진료명";
            this.colMain.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colMain.FieldName = "MedicalName";
            this.colMain.MinWidth = 22;
            this.colMain.Name = "colMain";
            this.colMain.OptionsColumn.AllowEdit = false;
            this.colMain.OptionsColumn.AllowFocus = false;
            this.colMain.OptionsColumn.AllowSize = false;
            this.colMain.OptionsColumn.FixedWidth = true;
            this.colMain.OptionsFilter.AllowAutoFilter = false;
            this.colMain.OptionsFilter.AllowFilter = false;
            this.colMain.Visible = true;
            this.colMain.VisibleIndex = 2;
            this.colMain.Width = 305;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.ucChart1);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlInput);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1900, 799);
            this.splitContainerControl1.SplitterPosition = 772;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // ucChart1
            // 
            this.ucChart1.BackColor = System.Drawing.Color.White;
            this.ucChart1.C93 = -1;
            this.ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart1.DoctorID = "";
            this.ucChart1.Location = new System.Drawing.Point(5, 5);
            this.ucChart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.NoShowGalreria = false;
            this.ucChart1.ShowFilter = true;
            this.ucChart1.ShowMA = true;
            this.ucChart1.ShowSignedHistory = false;
            this.ucChart1.ShowSignedHistoryDetail = false;
            this.ucChart1.ShowSignTreat = false;
            this.ucChart1.ShowWating = true;
            this.ucChart1.SignFilter = null;
            this.ucChart1.SignGubun = null;
            this.ucChart1.Size = new System.Drawing.Size(762, 785);
            this.ucChart1.TabIndex = 0;
            this.ucChart1.TreatDate = null;
            this.ucChart1.txSettingItems = null;
            // 
            // pnlInput
            // 
            this.pnlInput.BackColor = System.Drawing.Color.White;
            this.pnlInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInput.Controls.Add(this.splitContainerControl2);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInput.Location = new System.Drawing.Point(5, 5);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(1104, 785);
            this.pnlInput.TabIndex = 1;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.splitContainerControl2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.tabGroup);
            this.splitContainerControl2.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl2.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1102, 783);
            this.splitContainerControl2.SplitterPosition = 805;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // tabGroup
            // 
            this.tabGroup.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.Appearance.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.AppearancePage.Header.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.Header.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabGroup.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.tabGroup.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabGroup.AppearancePage.HeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.tabGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null)});
            this.tabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabGroup.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.tabGroup.Location = new System.Drawing.Point(0, 32);
            this.tabGroup.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.tabPageGalreria;
            this.tabGroup.Size = new System.Drawing.Size(800, 751);
            this.tabGroup.TabIndex = 10;
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGalreria,
            this.tabPagePI,
            this.tabPageNote,
            this.tabPageTree,
            this.tabPageOrtho,
            this.tabPageNext,
            this.tabPagePic,
            this.tabPageTablet,
            this.tabPagePlan,
            this.tabPageDoc});
            this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            this.tabGroup.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tabGroup_CustomHeaderButtonClick);
            // 
            // tabPageGalreria
            // 
            this.tabPageGalreria.Name = "tabPageGalreria";
            this.tabPageGalreria.Size = new System.Drawing.Size(798, 715);
            this.tabPageGalreria.Text = "보험입력";
            // 
            // tabPagePI
            // 
            this.tabPagePI.Controls.Add(this.ucPI1);
            this.tabPagePI.Name = "tabPagePI";
            this.tabPagePI.Size = new System.Drawing.Size(798, 715);
            this.tabPagePI.Text = "    PI    ";
            // 
            // ucPI1
            // 
            this.ucPI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPI1.DoctorID = "";
            this.ucPI1.Location = new System.Drawing.Point(0, 0);
            this.ucPI1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPI1.MasterKey = 0;
            this.ucPI1.Name = "ucPI1";
            this.ucPI1.NurseID = null;
            this.ucPI1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.ucPI1.PatientInfo = null;
            this.ucPI1.Size = new System.Drawing.Size(798, 715);
            this.ucPI1.TabIndex = 5;
            this.ucPI1.TreatDate = null;
            this.ucPI1.txChart = null;
            this.ucPI1.UseDefaultSetting = false;
            // 
            // tabPageNote
            // 
            this.tabPageNote.Controls.Add(this.ucTreatNote1);
            this.tabPageNote.Name = "tabPageNote";
            this.tabPageNote.Size = new System.Drawing.Size(798, 715);
            this.tabPageNote.Text = "진료노트";
            // 
            // ucTreatNote1
            // 
            this.ucTreatNote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTreatNote1.DoctorID = "";
            this.ucTreatNote1.Location = new System.Drawing.Point(0, 0);
            this.ucTreatNote1.MasterKey = 0;
            this.ucTreatNote1.Name = "ucTreatNote1";
            this.ucTreatNote1.NurseID = null;
            this.ucTreatNote1.PatientInfo = null;
            this.ucTreatNote1.Size = new System.Drawing.Size(798, 715);
            this.ucTreatNote1.TabIndex = 8;
            this.ucTreatNote1.TreatDate = null;
            this.ucTreatNote1.TreatKind = "";
            this.ucTreatNote1.TreatKindName = "";
            this.ucTreatNote1.txChart = null;
            this.ucTreatNote1.txSettingItems = null;
            this.ucTreatNote1.UseDefaultKind = false;
            this.ucTreatNote1.UseDefaultSetting = false;
            this.ucTreatNote1.UseGubun = false;
            // 
            // tabPageTree
            // 
            this.tabPageTree.Controls.Add(this.ucTxTree1);
            this.tabPageTree.Name = "tabPageTree";
            this.tabPageTree.Size = new System.Drawing.Size(798, 715);
            this.tabPageTree.Text = "진료트리";
            // 
            // ucTxTree1
            // 
            this.ucTxTree1.AddTreat = null;
            this.ucTxTree1.BackColor = System.Drawing.Color.White;
            this.ucTxTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTxTree1.DoctorID = "";
            this.ucTxTree1.Location = new System.Drawing.Point(0, 0);
            this.ucTxTree1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTxTree1.MasterKey = 0;
            this.ucTxTree1.Name = "ucTxTree1";
            this.ucTxTree1.NodeGroupID = null;
            this.ucTxTree1.NurseID = null;
            this.ucTxTree1.PatientInfo = null;
            this.ucTxTree1.Size = new System.Drawing.Size(798, 715);
            this.ucTxTree1.TabIndex = 12;
            this.ucTxTree1.Tooth1 = null;
            this.ucTxTree1.Tooth2 = null;
            this.ucTxTree1.Tooth3 = null;
            this.ucTxTree1.Tooth4 = null;
            this.ucTxTree1.TreatDate = null;
            this.ucTxTree1.TreatKind = "";
            this.ucTxTree1.TreatText = null;
            this.ucTxTree1.txChart = null;
            this.ucTxTree1.TxClause = null;
            this.ucTxTree1.txSettingItems = null;
            this.ucTxTree1.UseDefaultKind = false;
            this.ucTxTree1.UseDefaultSetting = false;
            // 
            // tabPageOrtho
            // 
            this.tabPageOrtho.Controls.Add(this.ucOrtho1);
            this.tabPageOrtho.Name = "tabPageOrtho";
            this.tabPageOrtho.Size = new System.Drawing.Size(798, 715);
            this.tabPageOrtho.Text = "  교정  ";
            // 
            // ucOrtho1
            // 
            this.ucOrtho1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrtho1.DoctorID = "";
            this.ucOrtho1.Elastic = null;
            this.ucOrtho1.Location = new System.Drawing.Point(0, 0);
            this.ucOrtho1.Margin = new System.Windows.Forms.Padding(2);
            this.ucOrtho1.MasterKey = 0;
            this.ucOrtho1.Name = "ucOrtho1";
            this.ucOrtho1.NurseID = null;
            this.ucOrtho1.PatientInfo = null;
            this.ucOrtho1.Size = new System.Drawing.Size(798, 715);
            this.ucOrtho1.TabIndex = 11;
            this.ucOrtho1.TreatDate = null;
            this.ucOrtho1.TreatKind = "";
            this.ucOrtho1.txChart = null;
            this.ucOrtho1.txSettingItems = null;
            this.ucOrtho1.UseDefaultKind = false;
            this.ucOrtho1.UseDefaultSetting = false;
            // 
            // tabPageNext
            // 
            this.tabPageNext.Controls.Add(this.ucNext1);
            this.tabPageNext.Name = "tabPageNext";
            this.tabPageNext.Size = new System.Drawing.Size(798, 715);
            this.tabPageNext.Text = "  Next  ";
            // 
            // ucNext1
            // 
            this.ucNext1.CallDesk = false;
            this.ucNext1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNext1.DoctorID = "";
            this.ucNext1.Location = new System.Drawing.Point(0, 0);
            this.ucNext1.MasterKey = 0;
            this.ucNext1.Name = "ucNext1";
            this.ucNext1.NurseID = null;
            this.ucNext1.PatientInfo = null;
            this.ucNext1.Size = new System.Drawing.Size(798, 715);
            this.ucNext1.TabIndex = 20;
            this.ucNext1.TreatDate = null;
            this.ucNext1.txChart = null;
            this.ucNext1.UseDefaultSetting = false;
            // 
            // tabPagePic
            // 
            this.tabPagePic.Controls.Add(this.ucPIC1);
            this.tabPagePic.Name = "tabPagePic";
            this.tabPagePic.Size = new System.Drawing.Size(798, 715);
            this.tabPagePic.Text = "  서식  ";
            // 
            // ucPIC1
            // 
            this.ucPIC1.CallPlan = false;
            this.ucPIC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPIC1.Location = new System.Drawing.Point(0, 0);
            this.ucPIC1.Margin = new System.Windows.Forms.Padding(2);
            this.ucPIC1.MasterKey = 0;
            this.ucPIC1.Name = "ucPIC1";
            this.ucPIC1.NurseID = null;
            this.ucPIC1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.ucPIC1.PatientInfo = null;
            this.ucPIC1.Size = new System.Drawing.Size(798, 715);
            this.ucPIC1.TabIndex = 14;
            this.ucPIC1.TreatDate = null;
            this.ucPIC1.TreatDoctor = "";
            this.ucPIC1.TreatKind = "";
            this.ucPIC1.txChart = null;
            this.ucPIC1.txSettingItems = null;
            this.ucPIC1.UseDefaultSetting = false;
            // 
            // tabPageTablet
            // 
            this.tabPageTablet.Name = "tabPageTablet";
            this.tabPageTablet.Size = new System.Drawing.Size(798, 715);
            this.tabPageTablet.Text = "Tablet";
            // 
            // tabPagePlan
            // 
            this.tabPagePlan.Controls.Add(this.grdTreatPlan);
            this.tabPagePlan.Controls.Add(this.pnlTreatPlan);
            this.tabPagePlan.Name = "tabPagePlan";
            this.tabPagePlan.Size = new System.Drawing.Size(798, 715);
            this.tabPagePlan.Text = "치료계획";
            // 
            // grdTreatPlan
            // 
            this.grdTreatPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatPlan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatPlan.Location = new System.Drawing.Point(0, 0);
            this.grdTreatPlan.MainView = this.grdTreatPlanView;
            this.grdTreatPlan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatPlan.Name = "grdTreatPlan";
            this.grdTreatPlan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit8,
            this.repositoryItemPictureEdit1});
            this.grdTreatPlan.Size = new System.Drawing.Size(798, 715);
            this.grdTreatPlan.TabIndex = 2;
            this.grdTreatPlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatPlanView});
            // 
            // grdTreatPlanView
            // 
            this.grdTreatPlanView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdTreatPlanView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatPlanView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatPlanView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatPlanView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(222)))), ((int)(((byte)(237)))));
            this.grdTreatPlanView.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdTreatPlanView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdTreatPlanView.Appearance.GroupRow.Options.UseFont = true;
            this.grdTreatPlanView.AutoFillColumn = this.colMemo;
            this.grdTreatPlanView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.grdTreatPlanView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlanTooth,
            this.gridColumn28,
            this.colMain,
            this.colMemo,
            this.colPrice,
            this.gridColumn162,
            this.gridColumn163,
            this.gridColumn164,
            this.gridColumn165,
            this.gridColumn166,
            this.gridColumn167,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdTreatPlanView.DetailHeight = 467;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colMain;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 0;
            this.grdTreatPlanView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grdTreatPlanView.GridControl = this.grdTreatPlan;
            this.grdTreatPlanView.GroupCount = 1;
            this.grdTreatPlanView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, null, null, null)});
            this.grdTreatPlanView.Name = "grdTreatPlanView";
            this.grdTreatPlanView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatPlanView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatPlanView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdTreatPlanView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.grdTreatPlanView.OptionsPrint.PrintHorzLines = false;
            this.grdTreatPlanView.OptionsPrint.PrintPreview = true;
            this.grdTreatPlanView.OptionsPrint.PrintVertLines = false;
            this.grdTreatPlanView.OptionsView.ColumnAutoWidth = false;
            this.grdTreatPlanView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.grdTreatPlanView.OptionsView.RowAutoHeight = true;
            this.grdTreatPlanView.OptionsView.ShowGroupedColumns = true;
            this.grdTreatPlanView.OptionsView.ShowGroupPanel = false;
            this.grdTreatPlanView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatPlanView.OptionsView.ShowIndicator = false;
            this.grdTreatPlanView.PreviewFieldName = "PlainText";
            this.grdTreatPlanView.RowHeight = 33;
            this.grdTreatPlanView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn164, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdTreatPlanView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdTreatPlanView_CustomDrawCell);
            this.grdTreatPlanView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdTreatPlanView_CustomDrawGroupRow);
            this.grdTreatPlanView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdTreatPlanView_CustomRowCellEdit);
            this.grdTreatPlanView.DoubleClick += new System.EventHandler(this.grdTreatPlanView_DoubleClick);
            this.grdTreatPlanView.GroupRowCollapsed += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.grdTreatPlanView_GroupRowCollapsed);
            this.grdTreatPlanView.GroupRowExpanded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.grdTreatPlanView_GroupRowExpanded);
            // 
            // colMemo
            // 
            this.colMemo.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMemo.AppearanceCell.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMemo.AppearanceHeader.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Options.UseForeColor = true;
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMemo.Caption = "메모";
            this.colMemo.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 22;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.AllowFocus = false;
            this.colMemo.OptionsColumn.AllowSize = false;
            this.colMemo.OptionsColumn.FixedWidth = true;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 3;
            this.colMemo.Width = 146;
            // 
            // colPlanTooth
            // 
            this.colPlanTooth.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPlanTooth.AppearanceCell.Options.UseFont = true;
            this.colPlanTooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPlanTooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colPlanTooth.AppearanceHeader.Options.UseFont = true;
            this.colPlanTooth.AppearanceHeader.Options.UseForeColor = true;
            this.colPlanTooth.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlanTooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlanTooth.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPlanTooth.Caption = "선택치아";
            this.colPlanTooth.MinWidth = 22;
            this.colPlanTooth.Name = "colPlanTooth";
            this.colPlanTooth.OptionsColumn.AllowEdit = false;
            this.colPlanTooth.OptionsColumn.AllowFocus = false;
            this.colPlanTooth.OptionsColumn.FixedWidth = true;
            this.colPlanTooth.Visible = true;
            this.colPlanTooth.VisibleIndex = 0;
            this.colPlanTooth.Width = 122;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.colPrice.AppearanceCell.Options.UseFont = true;
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrice.Caption = "진료비";
            this.colPrice.FieldName = "C41";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowFocus = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 85;
            // 
            // gridColumn162
            // 
            this.gridColumn162.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn162.AppearanceCell.Options.UseFont = true;
            this.gridColumn162.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn162.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn162.AppearanceHeader.Options.UseFont = true;
            this.gridColumn162.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn162.Caption = "계획일자";
            this.gridColumn162.FieldName = "PlanDate";
            this.gridColumn162.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.gridColumn162.MinWidth = 22;
            this.gridColumn162.Name = "gridColumn162";
            this.gridColumn162.OptionsColumn.AllowFocus = false;
            this.gridColumn162.Width = 84;
            // 
            // gridColumn163
            // 
            this.gridColumn163.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn163.AppearanceCell.Options.UseFont = true;
            this.gridColumn163.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn163.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn163.Caption = "MasterKey";
            this.gridColumn163.FieldName = "MasterKey";
            this.gridColumn163.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.gridColumn163.MinWidth = 22;
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.Width = 84;
            // 
            // gridColumn164
            // 
            this.gridColumn164.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn164.AppearanceCell.Options.UseFont = true;
            this.gridColumn164.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn164.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn164.Caption = "GroupText";
            this.gridColumn164.FieldName = "GroupText";
            this.gridColumn164.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.gridColumn164.MinWidth = 22;
            this.gridColumn164.Name = "gridColumn164";
            this.gridColumn164.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn164.Width = 84;
            // 
            // gridColumn165
            // 
            this.gridColumn165.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn165.AppearanceCell.Options.UseFont = true;
            this.gridColumn165.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn165.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn165.Caption = "Status";
            this.gridColumn165.FieldName = "Status";
            this.gridColumn165.MinWidth = 22;
            this.gridColumn165.Name = "gridColumn165";
            this.gridColumn165.Width = 84;
            // 
            // gridColumn166
            // 
            this.gridColumn166.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn166.AppearanceCell.Options.UseFont = true;
            this.gridColumn166.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn166.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn166.Caption = "DoctorName";
            this.gridColumn166.FieldName = "DoctorName";
            this.gridColumn166.MinWidth = 22;
            this.gridColumn166.Name = "gridColumn166";
            this.gridColumn166.Width = 84;
            // 
            // gridColumn167
            // 
            this.gridColumn167.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn167.AppearanceCell.Options.UseFont = true;
            this.gridColumn167.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn167.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn167.Caption = "C85";
            this.gridColumn167.FieldName = "C85";
            this.gridColumn167.MinWidth = 22;
            this.gridColumn167.Name = "gridColumn167";
            this.gridColumn167.Width = 84;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceHeader.Options.UseFont = true;
            this.gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.Caption = "상태";
            this.gridColumn28.FieldName = "IsRealTreatNm";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowFocus = false;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 55;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "C82";
            this.gridColumn1.FieldName = "C82";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "DetailKey";
            this.gridColumn2.FieldName = "DetailKey";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "DetailSeq";
            this.gridColumn3.FieldName = "DetailSeq";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            // 
            // tabPageDoc
            // 
            this.tabPageDoc.Name = "tabPageDoc";
            this.tabPageDoc.Size = new System.Drawing.Size(798, 715);
            this.tabPageDoc.Text = "서류발급";
            // 
            // pnlTreatPlan
            // 
            this.pnlTreatPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.pnlTreatPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTreatPlan.Controls.Add(this.btnTreatPlan);
            this.pnlTreatPlan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTreatPlan.Location = new System.Drawing.Point(0, 673);
            this.pnlTreatPlan.Name = "pnlTreatPlan";
            this.pnlTreatPlan.Padding = new System.Windows.Forms.Padding(2);
            this.pnlTreatPlan.Size = new System.Drawing.Size(798, 42);
            this.pnlTreatPlan.TabIndex = 3;
            // 
            // btnTreatPlan
            // 
            this.btnTreatPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTreatPlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTreatPlan.Appearance.Options.UseForeColor = true;
            this.btnTreatPlan.Location = new System.Drawing.Point(681, 6);
            this.btnTreatPlan.Name = "btnReceipt";
            this.btnTreatPlan.Size = new System.Drawing.Size(106, 30);
            this.btnTreatPlan.TabIndex = 1202;
            this.btnTreatPlan.Text = "치료계획 작성";
            this.btnTreatPlan.Click += new System.EventHandler(this.btnTreatPlan_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BtnNext);
            this.panel1.Controls.Add(this.BtnPre);
            this.panel1.Controls.Add(this.dteTreatDate);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.btnSetting);
            this.panel1.Controls.Add(this.ucDoctorCombo1);
            this.panel1.Controls.Add(this.ucNurseCombo1);
            this.panel1.Controls.Add(this.lblNurse);
            this.panel1.Controls.Add(this.lblDoc);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(800, 32);
            this.panel1.TabIndex = 3;
            // 
            // BtnNext
            // 
            this.BtnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNext.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BtnNext.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNext.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.BtnNext.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(125)))), ((int)(((byte)(198)))));
            this.BtnNext.Appearance.Options.UseBackColor = true;
            this.BtnNext.Appearance.Options.UseBorderColor = true;
            this.BtnNext.Appearance.Options.UseFont = true;
            this.BtnNext.Appearance.Options.UseForeColor = true;
            this.BtnNext.AutoSize = true;
            this.BtnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNext.Location = new System.Drawing.Point(747, 1);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(24, 27);
            this.BtnNext.TabIndex = 1221;
            this.BtnNext.Text = "▶";
            this.BtnNext.ToolTip = "이전 일자 조회";
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnPre
            // 
            this.BtnPre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPre.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BtnPre.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnPre.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.BtnPre.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(125)))), ((int)(((byte)(198)))));
            this.BtnPre.Appearance.Options.UseBackColor = true;
            this.BtnPre.Appearance.Options.UseBorderColor = true;
            this.BtnPre.Appearance.Options.UseFont = true;
            this.BtnPre.Appearance.Options.UseForeColor = true;
            this.BtnPre.AutoSize = true;
            this.BtnPre.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnPre.Location = new System.Drawing.Point(604, 1);
            this.BtnPre.Name = "BtnPre";
            this.BtnPre.Size = new System.Drawing.Size(24, 27);
            this.BtnPre.TabIndex = 1220;
            this.BtnPre.Text = "◀";
            this.BtnPre.ToolTip = "이전 일자 조회";
            this.BtnPre.Click += new System.EventHandler(this.BtnPre_Click);
            // 
            // dteTreatDate
            // 
            this.dteTreatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dteTreatDate.EditValue = new System.DateTime(2025, 1, 2, 0, 0, 0, 0);
            this.dteTreatDate.Location = new System.Drawing.Point(627, 1);
            this.dteTreatDate.Name = "dteTreatDate";
            this.dteTreatDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteTreatDate.Properties.Appearance.Options.UseFont = true;
            this.dteTreatDate.Properties.AppearanceCalendar.DayCellToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.dteTreatDate.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteTreatDate.Properties.AppearanceCalendar.DayCellToday.Options.UseBackColor = true;
            this.dteTreatDate.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject2.Options.UseFont = true;
            this.dteTreatDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dteTreatDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTreatDate.Properties.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dteTreatDate.Size = new System.Drawing.Size(122, 27);
            this.dteTreatDate.TabIndex = 1219;
            this.dteTreatDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dteTreatDate_ButtonClick);
            // 
            // txtSearch
            // 
            this.txtSearch.EditValue = "";
            this.txtSearch.Location = new System.Drawing.Point(504, 3);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSearch.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Properties.Appearance.Options.UseBackColor = true;
            this.txtSearch.Properties.Appearance.Options.UseBorderColor = true;
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearch.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtSearch.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSearch.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSearch.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSearch.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Silver;
            this.txtSearch.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.txtSearch.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSearch.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtSearch.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSearch.Properties.AutoHeight = false;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSearch.Properties.ReadOnly = true;
            this.txtSearch.Size = new System.Drawing.Size(79, 23);
            this.txtSearch.TabIndex = 1218;
            this.txtSearch.Tag = "";
            this.txtSearch.Visible = false;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // btnSetting
            // 
            this.btnSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSetting.Appearance.Options.UseForeColor = true;
            this.btnSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.ImageOptions.Image")));
            this.btnSetting.Location = new System.Drawing.Point(774, 2);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSetting.Size = new System.Drawing.Size(22, 26);
            this.btnSetting.TabIndex = 1173;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // ucDoctorCombo1
            // 
            this.ucDoctorCombo1.Binding = false;
            this.ucDoctorCombo1.Date = "";
            this.ucDoctorCombo1.DorpDownRows = 7;
            this.ucDoctorCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDoctorCombo1.Gubun = "D";
            this.ucDoctorCombo1.IncludeAll = false;
            this.ucDoctorCombo1.IncludeBlank = false;
            this.ucDoctorCombo1.IncludeDeflag = false;
            this.ucDoctorCombo1.Location = new System.Drawing.Point(76, 2);
            this.ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 10);
            this.ucDoctorCombo1.Name = "ucDoctorCombo1";
            this.ucDoctorCombo1.PopupWidth = -1;
            this.ucDoctorCombo1.SearchCode = "";
            this.ucDoctorCombo1.SearchIndex = 0;
            this.ucDoctorCombo1.SearchName = "";
            this.ucDoctorCombo1.Size = new System.Drawing.Size(100, 26);
            this.ucDoctorCombo1.TabIndex = 1172;
            // 
            // ucNurseCombo1
            // 
            this.ucNurseCombo1.Date = "";
            this.ucNurseCombo1.DoctorID = null;
            this.ucNurseCombo1.DTSelectCodes = "";
            this.ucNurseCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucNurseCombo1.IncludeBlank = true;
            this.ucNurseCombo1.Location = new System.Drawing.Point(282, 2);
            this.ucNurseCombo1.Margin = new System.Windows.Forms.Padding(0);
            this.ucNurseCombo1.MaxCount = 0;
            this.ucNurseCombo1.Name = "ucNurseCombo1";
            this.ucNurseCombo1.Size = new System.Drawing.Size(130, 26);
            this.ucNurseCombo1.TabIndex = 6;
            // 
            // lblNurse
            // 
            this.lblNurse.AutoSize = true;
            this.lblNurse.BackColor = System.Drawing.Color.White;
            this.lblNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblNurse.ForeColor = System.Drawing.Color.Black;
            this.lblNurse.Location = new System.Drawing.Point(195, 5);
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Size = new System.Drawing.Size(84, 20);
            this.lblNurse.TabIndex = 2;
            this.lblNurse.Text = "치과위생사";
            // 
            // lblDoc
            // 
            this.lblDoc.AutoSize = true;
            this.lblDoc.BackColor = System.Drawing.Color.White;
            this.lblDoc.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDoc.ForeColor = System.Drawing.Color.Black;
            this.lblDoc.Location = new System.Drawing.Point(5, 5);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(69, 20);
            this.lblDoc.TabIndex = 0;
            this.lblDoc.Text = "진료의사";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(0, 0);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.기공지시서ToolStripMenuItem,
            this.근관측정ToolStripMenuItem,
            this.치주차트ToolStripMenuItem,
            this.치수검사ToolStripMenuItem,
            this.교정검사지ToolStripMenuItem,
            this.구강건강교육기록지ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(193, 136);
            // 
            // 기공지시서ToolStripMenuItem
            // 
            this.기공지시서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.기공지시서ToolStripMenuItem.Name = "기공지시서ToolStripMenuItem";
            this.기공지시서ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.기공지시서ToolStripMenuItem.Text = "기공지시서";
            // 
            // 근관측정ToolStripMenuItem
            // 
            this.근관측정ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.근관측정ToolStripMenuItem.Name = "근관측정ToolStripMenuItem";
            this.근관측정ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.근관측정ToolStripMenuItem.Text = "근관측정";
            // 
            // 치주차트ToolStripMenuItem
            // 
            this.치주차트ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치주차트ToolStripMenuItem.Name = "치주차트ToolStripMenuItem";
            this.치주차트ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.치주차트ToolStripMenuItem.Text = "치주차트";
            // 
            // 치수검사ToolStripMenuItem
            // 
            this.치수검사ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치수검사ToolStripMenuItem.Name = "치수검사ToolStripMenuItem";
            this.치수검사ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.치수검사ToolStripMenuItem.Text = "치수검사";
            // 
            // 교정검사지ToolStripMenuItem
            // 
            this.교정검사지ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.교정검사지ToolStripMenuItem.Name = "교정검사지ToolStripMenuItem";
            this.교정검사지ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.교정검사지ToolStripMenuItem.Text = "교정검사지";
            // 
            // 구강건강교육기록지ToolStripMenuItem
            // 
            this.구강건강교육기록지ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.구강건강교육기록지ToolStripMenuItem.Name = "구강건강교육기록지ToolStripMenuItem";
            this.구강건강교육기록지ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.구강건강교육기록지ToolStripMenuItem.Text = "구강건강교육기록지";
            // 
            // alertControl1
            // 
            this.alertControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl1.AppearanceCaption.Options.UseFont = true;
            this.alertControl1.AppearanceText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.alertControl1.AppearanceText.Options.UseFont = true;
            this.alertControl1.AutoFormDelay = 10000;
            alertButton1.Name = "alertButton1";
            this.alertControl1.Buttons.Add(alertButton1);
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
            this.alertControl1.ShowCloseButton = false;
            this.alertControl1.ShowPinButton = false;
            this.alertControl1.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl1_BeforeFormShow);
            this.alertControl1.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.alertControl1_FormLoad);
            this.alertControl1.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControl1_FormClosing);
            // 
            // mainImageCollection
            // 
            this.mainImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("mainImageCollection.ImageStream")));
            this.mainImageCollection.Images.SetKeyName(0, "save_16x16.png");
            this.mainImageCollection.Images.SetKeyName(1, "deletecomment_16x16.png");
            this.mainImageCollection.Images.SetKeyName(2, "close_16x16.png");
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "17df04f5-1446-4cc7-90d7-5a7afdd916dc";
            // 
            // CtxGridMenu
            // 
            this.CtxGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmI,
            this.TsmE,
            this.TsmB,
            this.TsmC,
            this.TsmClear,
            this.toolStripSeparator3});
            this.CtxGridMenu.Name = "CtxGridMenu";
            this.CtxGridMenu.Size = new System.Drawing.Size(122, 130);
            // 
            // TsmI
            // 
            this.TsmI.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmI.Name = "TsmI";
            this.TsmI.Size = new System.Drawing.Size(121, 24);
            this.TsmI.Text = "진행";
            this.TsmI.Click += new System.EventHandler(this.TsmI_Click);
            // 
            // TsmE
            // 
            this.TsmE.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmE.Name = "TsmE";
            this.TsmE.Size = new System.Drawing.Size(121, 24);
            this.TsmE.Text = "완료";
            this.TsmE.Click += new System.EventHandler(this.TsmE_Click);
            // 
            // TsmB
            // 
            this.TsmB.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmB.Name = "TsmB";
            this.TsmB.Size = new System.Drawing.Size(121, 24);
            this.TsmB.Text = "보류";
            this.TsmB.Click += new System.EventHandler(this.TsmB_Click);
            // 
            // TsmC
            // 
            this.TsmC.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmC.Name = "TsmC";
            this.TsmC.Size = new System.Drawing.Size(121, 24);
            this.TsmC.Text = "취소";
            this.TsmC.Click += new System.EventHandler(this.TsmC_Click);
            // 
            // TsmClear
            // 
            this.TsmClear.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmClear.Name = "TsmClear";
            this.TsmClear.Size = new System.Drawing.Size(121, 24);
            this.TsmClear.Text = "초기화";
            this.TsmClear.Click += new System.EventHandler(this.TsmClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(118, 6);
            // 
            // Appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Name = "ucChartMain";
            this.Size = new System.Drawing.Size(1900, 799);
            this.Load += new System.EventHandler(this.ucChartMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.tabPagePI.ResumeLayout(false);
            this.tabPageNote.ResumeLayout(false);
            this.tabPageTree.ResumeLayout(false);
            this.tabPageOrtho.ResumeLayout(false);
            this.tabPageNext.ResumeLayout(false);
            this.tabPagePic.ResumeLayout(false);
            this.tabPagePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatPlanView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.CtxGridMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
