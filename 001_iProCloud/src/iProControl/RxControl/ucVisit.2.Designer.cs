using System.ComponentModel;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    partial class ucVisit
    {
    private void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(ucVisit));
      grpVisit = new DevExpress.XtraEditors.GroupControl();
      pgr1 = new DevExpress.XtraWaitForm.ProgressPanel();
      pnlgrpTopLeft = new DevExpress.XtraEditors.PanelControl();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      labelControl5 = new DevExpress.XtraEditors.LabelControl();
      lblmisuPatient = new DevExpress.XtraEditors.LabelControl();
      pnlgrpTopRight = new DevExpress.XtraEditors.PanelControl();
      BtnInit = new ComControl.BasicButton();
      labelControl11 = new DevExpress.XtraEditors.LabelControl();
      labelControl8 = new DevExpress.XtraEditors.LabelControl();
      labelControl9 = new DevExpress.XtraEditors.LabelControl();
      labelControl10 = new DevExpress.XtraEditors.LabelControl();
      lblVisit = new Label();
      grdVisit = new DevExpress.XtraGrid.GridControl();
      grdVisitView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColColor = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
      relupDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
      relupNurse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
      gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColResultTime = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColHomeTime = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColToDo = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColWaitPcName = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColTreatPcName = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColClosePcName = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColHomePcName = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColTreatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColRealPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      grdVisitColNextAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColNextRecallDate = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColDocotr = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColKwa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
      grdVisitColParentYN = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
      grdVisitColIdentificationYN = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      pnlOrder = new DevExpress.XtraEditors.PanelControl();
      btnVisitSortInit = new DevExpress.XtraEditors.SimpleButton();
      btnVisitOrderLast = new DevExpress.XtraEditors.SimpleButton();
      btnVisitOrderDown = new DevExpress.XtraEditors.SimpleButton();
      btnVisitOrderUp = new DevExpress.XtraEditors.SimpleButton();
      btnVisitOrderFirst = new DevExpress.XtraEditors.SimpleButton();
      CmsVisit = new ContextMenuStrip(components);
      환자선택ToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator3 = new ToolStripSeparator();
      보내기toolStripMenuItem = new ToolStripMenuItem();
      보내기취소ToolStripMenuItem = new ToolStripMenuItem();
      접수색상ToolStripMenuItem = new ToolStripMenuItem();
      접수정보변경ToolStripMenuItem = new ToolStripMenuItem();
      본인확인체크ToolStripMenuItem = new ToolStripMenuItem();
      본인확인취소ToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      예약ToolStripMenuItem = new ToolStripMenuItem();
      보험ToolStripMenuItem = new ToolStripMenuItem();
      전자차트ToolStripMenuItem = new ToolStripMenuItem();
      상세수납ToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator1 = new ToolStripSeparator();
      리콜등록ToolStripMenuItem = new ToolStripMenuItem();
      예약현황ToolStripMenuItem = new ToolStripMenuItem();
      해피콜ToolStripMenuItem = new ToolStripMenuItem();
      고객의소리ToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator4 = new ToolStripSeparator();
      취소ToolStripMenuItem = new ToolStripMenuItem();
      tsmCompleted = new ToolStripMenuItem();
      pnlVisitTop = new DevExpress.XtraEditors.PanelControl();
      pnlButton = new DevExpress.XtraEditors.PanelControl();
      btnPrev = new ComControl.IButton();
      btnNext = new ComControl.IButton();
      pnlColumnSet = new DevExpress.XtraEditors.PanelControl();
      btnColumnSet = new DevExpress.XtraEditors.SimpleButton();
      behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
      dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(components);
      ((ISupportInitialize)(grpVisit)).BeginInit();
      grpVisit.SuspendLayout();
      ((ISupportInitialize)(pnlgrpTopLeft)).BeginInit();
      pnlgrpTopLeft.SuspendLayout();
      ((ISupportInitialize)(pnlgrpTopRight)).BeginInit();
      pnlgrpTopRight.SuspendLayout();
      ((ISupportInitialize)(grdVisit)).BeginInit();
      ((ISupportInitialize)(grdVisitView)).BeginInit();
      ((ISupportInitialize)(relupDoctor)).BeginInit();
      ((ISupportInitialize)(relupNurse)).BeginInit();
      ((ISupportInitialize)(repositoryItemTimeEdit4)).BeginInit();
      ((ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
      ((ISupportInitialize)(repositoryItemRadioGroup1)).BeginInit();
      ((ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
      ((ISupportInitialize)(pnlOrder)).BeginInit();
      pnlOrder.SuspendLayout();
      CmsVisit.SuspendLayout();
      ((ISupportInitialize)(pnlVisitTop)).BeginInit();
      pnlVisitTop.SuspendLayout();
      ((ISupportInitialize)(pnlButton)).BeginInit();
      pnlButton.SuspendLayout();
      ((ISupportInitialize)(pnlColumnSet)).BeginInit();
      pnlColumnSet.SuspendLayout();
      ((ISupportInitialize)(behaviorManager1)).BeginInit();
      SuspendLayout();
      // 
      // grpVisit
      // 
      grpVisit.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
      grpVisit.Appearance.Options.UseFont = true;
      grpVisit.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      grpVisit.AppearanceCaption.Options.UseFont = true;
      grpVisit.AppearanceCaption.Options.UseTextOptions = true;
      grpVisit.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grpVisit.CaptionLocation = DevExpress.Utils.Locations.Top;
      grpVisit.Controls.Add(pgr1);
      grpVisit.Controls.Add(pnlgrpTopLeft);
      grpVisit.Controls.Add(lblmisuPatient);
      grpVisit.Controls.Add(pnlgrpTopRight);
      grpVisit.Controls.Add(lblVisit);
      grpVisit.Controls.Add(grdVisit);
      grpVisit.Controls.Add(pnlOrder);
      grpVisit.Dock = DockStyle.Fill;
      grpVisit.Location = new System.Drawing.Point(0, 41);
      grpVisit.Margin = new Padding(4, 4, 4, 4);
      grpVisit.Name = "grpVisit";
      grpVisit.Size = new System.Drawing.Size(470, 562);
      grpVisit.TabIndex = 152;
      grpVisit.Text = "대기환자";
      // 
      // pgr1
      // 
      pgr1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
      pgr1.Appearance.BackColor = System.Drawing.Color.Transparent;
      pgr1.Appearance.Options.UseBackColor = true;
      pgr1.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
      pgr1.AppearanceCaption.Options.UseFont = true;
      pgr1.AppearanceDescription.Options.UseFont = true;
      pgr1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      pgr1.Description = "조회하고 있습니다.";
      pgr1.Location = new System.Drawing.Point(5, 182);
      pgr1.Name = "pgr1";
      pgr1.Size = new System.Drawing.Size(459, 91);
      pgr1.TabIndex = 154;
      pgr1.Text = "progressPanel1";
      pgr1.Visible = false;
      // 
      // pnlgrpTopLeft
      // 
      pnlgrpTopLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlgrpTopLeft.Controls.Add(labelControl2);
      pnlgrpTopLeft.Controls.Add(labelControl3);
      pnlgrpTopLeft.Controls.Add(labelControl4);
      pnlgrpTopLeft.Controls.Add(labelControl5);
      pnlgrpTopLeft.Location = new System.Drawing.Point(1, 1);
      pnlgrpTopLeft.Name = "pnlgrpTopLeft";
      pnlgrpTopLeft.Size = new System.Drawing.Size(168, 26);
      pnlgrpTopLeft.TabIndex = 152;
      pnlgrpTopLeft.Visible = false;
      // 
      // labelControl2
      // 
      labelControl2.Appearance.BackColor = System.Drawing.Color.White;
      labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl2.Appearance.Options.UseBackColor = true;
      labelControl2.Appearance.Options.UseFont = true;
      labelControl2.Appearance.Options.UseTextOptions = true;
      labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl2.Location = new System.Drawing.Point(1, 0);
      labelControl2.Margin = new Padding(4, 4, 4, 4);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(33, 26);
      labelControl2.TabIndex = 1195;
      labelControl2.Text = "예약";
      labelControl2.ToolTip = "구환 예약접수";
      // 
      // labelControl3
      // 
      labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      labelControl3.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl3.Appearance.Options.UseBackColor = true;
      labelControl3.Appearance.Options.UseFont = true;
      labelControl3.Appearance.Options.UseTextOptions = true;
      labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl3.Location = new System.Drawing.Point(34, 0);
      labelControl3.Margin = new Padding(4, 4, 4, 4);
      labelControl3.Name = "labelControl3";
      labelControl3.Size = new System.Drawing.Size(33, 26);
      labelControl3.TabIndex = 1194;
      labelControl3.Text = "당일";
      labelControl3.ToolTip = "구환 접수";
      // 
      // labelControl4
      // 
      labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
      labelControl4.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl4.Appearance.Options.UseBackColor = true;
      labelControl4.Appearance.Options.UseFont = true;
      labelControl4.Appearance.Options.UseTextOptions = true;
      labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl4.Location = new System.Drawing.Point(67, 0);
      labelControl4.Margin = new Padding(4, 4, 4, 4);
      labelControl4.Name = "labelControl4";
      labelControl4.Size = new System.Drawing.Size(50, 26);
      labelControl4.TabIndex = 1193;
      labelControl4.Text = "예약신환";
      labelControl4.ToolTip = "신환 예약접수";
      // 
      // labelControl5
      // 
      labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      labelControl5.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl5.Appearance.Options.UseBackColor = true;
      labelControl5.Appearance.Options.UseFont = true;
      labelControl5.Appearance.Options.UseTextOptions = true;
      labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl5.Location = new System.Drawing.Point(117, 0);
      labelControl5.Margin = new Padding(4, 4, 4, 4);
      labelControl5.Name = "labelControl5";
      labelControl5.Size = new System.Drawing.Size(50, 26);
      labelControl5.TabIndex = 1192;
      labelControl5.Text = "당일신환";
      labelControl5.ToolTip = "신환 접수";
      // 
      // lblmisuPatient
      // 
      lblmisuPatient.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      lblmisuPatient.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblmisuPatient.Appearance.Options.UseBackColor = true;
      lblmisuPatient.Appearance.Options.UseFont = true;
      lblmisuPatient.Appearance.Options.UseTextOptions = true;
      lblmisuPatient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      lblmisuPatient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblmisuPatient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      lblmisuPatient.Location = new System.Drawing.Point(1, 1);
      lblmisuPatient.Margin = new Padding(4, 4, 4, 4);
      lblmisuPatient.Name = "lblmisuPatient";
      lblmisuPatient.Size = new System.Drawing.Size(86, 26);
      lblmisuPatient.TabIndex = 153;
      lblmisuPatient.Text = "미수납환자";
      lblmisuPatient.ToolTip = "현재 미수납된 환자";
      lblmisuPatient.Visible = false;
      // 
      // pnlgrpTopRight
      // 
      pnlgrpTopRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      pnlgrpTopRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlgrpTopRight.Controls.Add(BtnInit);
      pnlgrpTopRight.Controls.Add(labelControl11);
      pnlgrpTopRight.Controls.Add(labelControl8);
      pnlgrpTopRight.Controls.Add(labelControl9);
      pnlgrpTopRight.Controls.Add(labelControl10);
      pnlgrpTopRight.Location = new System.Drawing.Point(305, 1);
      pnlgrpTopRight.Name = "pnlgrpTopRight";
      pnlgrpTopRight.Size = new System.Drawing.Size(164, 25);
      pnlgrpTopRight.TabIndex = 152;
      pnlgrpTopRight.Visible = false;
      // 
      // BtnInit
      // 
      BtnInit.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      BtnInit.Appearance.Options.UseFont = true;
      BtnInit.Location = new System.Drawing.Point(3, 2);
      BtnInit.Margin = new Padding(4, 4, 4, 4);
      BtnInit.Name = "BtnInit";
      BtnInit.Size = new System.Drawing.Size(66, 23);
      BtnInit.TabIndex = 1197;
      BtnInit.Text = "순서초기화";
      BtnInit.Visible = false;
      BtnInit.Click += new System.EventHandler(this.BtnInit_Click);
      // 
      // labelControl11
      // 
      labelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(135)))), ((int)(((byte)(101)))));
      labelControl11.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
      labelControl11.Appearance.Options.UseBackColor = true;
      labelControl11.Appearance.Options.UseFont = true;
      labelControl11.Appearance.Options.UseForeColor = true;
      labelControl11.Appearance.Options.UseTextOptions = true;
      labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl11.Location = new System.Drawing.Point(141, 0);
      labelControl11.Margin = new Padding(4, 4, 4, 4);
      labelControl11.Name = "labelControl11";
      labelControl11.Size = new System.Drawing.Size(21, 26);
      labelControl11.TabIndex = 1189;
      labelControl11.Text = "60";
      labelControl11.ToolTip = "1시간 이상 경과자";
      // 
      // labelControl8
      // 
      labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(233)))), ((int)(((byte)(204)))));
      labelControl8.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl8.Appearance.Options.UseBackColor = true;
      labelControl8.Appearance.Options.UseFont = true;
      labelControl8.Appearance.Options.UseTextOptions = true;
      labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl8.Location = new System.Drawing.Point(80, 0);
      labelControl8.Margin = new Padding(4, 4, 4, 4);
      labelControl8.Name = "labelControl8";
      labelControl8.Size = new System.Drawing.Size(21, 26);
      labelControl8.TabIndex = 1196;
      labelControl8.Text = "10";
      labelControl8.ToolTip = "10분 경과";
      // 
      // labelControl9
      // 
      labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(210)))), ((int)(((byte)(173)))));
      labelControl9.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl9.Appearance.Options.UseBackColor = true;
      labelControl9.Appearance.Options.UseFont = true;
      labelControl9.Appearance.Options.UseTextOptions = true;
      labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl9.Location = new System.Drawing.Point(101, 0);
      labelControl9.Margin = new Padding(4, 4, 4, 4);
      labelControl9.Name = "labelControl9";
      labelControl9.Size = new System.Drawing.Size(21, 26);
      labelControl9.TabIndex = 1190;
      labelControl9.Text = "20";
      labelControl9.ToolTip = "20분 경과";
      // 
      // labelControl10
      // 
      labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(176)))), ((int)(((byte)(141)))));
      labelControl10.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      labelControl10.Appearance.Options.UseBackColor = true;
      labelControl10.Appearance.Options.UseFont = true;
      labelControl10.Appearance.Options.UseTextOptions = true;
      labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      labelControl10.Location = new System.Drawing.Point(120, 0);
      labelControl10.Margin = new Padding(4, 4, 4, 4);
      labelControl10.Name = "labelControl10";
      labelControl10.Size = new System.Drawing.Size(21, 26);
      labelControl10.TabIndex = 1191;
      labelControl10.Text = "30";
      labelControl10.ToolTip = "30분 경과";
      // 
      // lblVisit
      // 
      lblVisit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      lblVisit.BackColor = System.Drawing.Color.White;
      lblVisit.Cursor = Cursors.IBeam;
      lblVisit.Font = new System.Drawing.Font("Malgun Gothic", 40F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      lblVisit.ForeColor = System.Drawing.Color.Crimson;
      lblVisit.Location = new System.Drawing.Point(6, 264);
      lblVisit.Margin = new Padding(4, 0, 4, 0);
      lblVisit.Name = "lblVisit";
      lblVisit.Size = new System.Drawing.Size(458, 82);
      lblVisit.TabIndex = 151;
      lblVisit.Text = "대기";
      lblVisit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lblVisit.Visible = false;
      // 
      // grdVisit
      // 
      grdVisit.Dock = DockStyle.Fill;
      grdVisit.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
      grdVisit.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      grdVisit.Location = new System.Drawing.Point(2, 27);
      grdVisit.MainView = grdVisitView;
      grdVisit.Margin = new Padding(4, 4, 4, 4);
      grdVisit.Name = "grdVisit";
      grdVisit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTimeEdit4,
            repositoryItemTextEdit1,
            repositoryItemCheckEdit3,
            relupDoctor,
            relupNurse,
            repositoryItemRadioGroup1});
      grdVisit.Size = new System.Drawing.Size(441, 533);
      grdVisit.TabIndex = 7;
      grdVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdVisitView});
      grdVisit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdVisit_MouseClick);
      // 
      // grdVisitView
      // 
      grdVisitView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
      grdVisitView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      grdVisitView.Appearance.FocusedRow.Options.UseBackColor = true;
      grdVisitView.Appearance.FocusedRow.Options.UseForeColor = true;
      behaviorManager1.SetBehaviors(grdVisitView, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, dragDropEvents1)});
      grdVisitView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      grdVisitView.ColumnPanelRowHeight = 30;
      grdVisitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn52,
            gridColumn19,
            grdVisitColColor,
            gridColumn20,
            gridColumn43,
            gridColumn67,
            gridColumn69,
            gridColumn65,
            grdVisitColDoctor,
            gridColumn76,
            gridColumn44,
            gridColumn71,
            gridColumn66,
            gridColumn61,
            gridColumn70,
            gridColumn53,
            gridColumn54,
            gridColumn64,
            grdVisitColStartTime,
            grdVisitColResultTime,
            grdVisitColEndTime,
            grdVisitColHomeTime,
            grdVisitColToDo,
            grdVisitColWaitPcName,
            grdVisitColTreatPcName,
            grdVisitColClosePcName,
            grdVisitColHomePcName,
            gridColumn78,
            grdVisitColTreatPrice,
            grdVisitColRealPrice,
            grdVisitColNextAppDate,
            grdVisitColNextRecallDate,
            gridColumn68,
            grdVisitColDocotr,
            grdVisitColKwa,
            gridColumn77,
            grdVisitColParentYN,
            grdVisitColIdentificationYN});
      grdVisitView.DetailHeight = 496;
      grdVisitView.FixedLineWidth = 1;
      grdVisitView.GridControl = grdVisit;
      grdVisitView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "(환자 수 : {0})")});
      grdVisitView.IndicatorWidth = 51;
      grdVisitView.Name = "grdVisitView";
      grdVisitView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
      grdVisitView.OptionsEditForm.EditFormColumnCount = 1;
      grdVisitView.OptionsEditForm.FormCaptionFormat = "접수변경";
      grdVisitView.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
      grdVisitView.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
      grdVisitView.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
      grdVisitView.OptionsFind.AllowFindPanel = false;
      grdVisitView.OptionsFind.ShowSearchNavButtons = false;
      grdVisitView.OptionsSelection.EnableAppearanceFocusedCell = false;
      grdVisitView.OptionsView.ColumnAutoWidth = false;
      grdVisitView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      grdVisitView.OptionsView.ShowGroupPanel = false;
      grdVisitView.RowHeight = 25;
      grdVisitView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdVisitView_CustomDrawRowIndicator);
      grdVisitView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdVisitView_RowCellStyle);
      grdVisitView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdVisitView_ShowingPopupEditForm);
      grdVisitView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdVisitView_ColumnWidthChanged);
      grdVisitView.ShowCustomizationForm += new System.EventHandler(this.grdVisitView_ShowCustomizationForm);
      grdVisitView.HideCustomizationForm += new System.EventHandler(this.grdVisitView_HideCustomizationForm);
      grdVisitView.ColumnPositionChanged += new System.EventHandler(this.grdVisitView_ColumnPositionChanged);
      grdVisitView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdVisitView_ValidateRow);
      grdVisitView.KeyDown += new KeyEventHandler(this.grdVisitView_KeyDown);
      grdVisitView.DoubleClick += new System.EventHandler(this.grdVisitView_DoubleClick);
      grdVisitView.RowCountChanged += new System.EventHandler(this.grdVisitView_RowCountChanged);
      // 
      // gridColumn52
      // 
      gridColumn52.AppearanceCell.Options.UseFont = true;
      gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn52.AppearanceHeader.Options.UseFont = true;
      gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn52.Caption = "ID";
      gridColumn52.FieldName = "ID";
      gridColumn52.MinWidth = 26;
      gridColumn52.Name = "gridColumn52";
      gridColumn52.OptionsColumn.AllowEdit = false;
      gridColumn52.OptionsColumn.AllowFocus = false;
      gridColumn52.OptionsColumn.AllowMove = false;
      gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn52.OptionsColumn.FixedWidth = true;
      gridColumn52.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn52.Width = 96;
      // 
      // gridColumn19
      // 
      gridColumn19.AppearanceCell.BackColor = System.Drawing.Color.White;
      gridColumn19.AppearanceCell.BackColor2 = System.Drawing.Color.White;
      gridColumn19.AppearanceCell.Options.UseFont = true;
      gridColumn19.AppearanceCell.Options.UseTextOptions = true;
      gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn19.AppearanceHeader.Options.UseFont = true;
      gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn19.Caption = "차트번호";
      gridColumn19.FieldName = "ChartID";
      gridColumn19.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      gridColumn19.MinWidth = 26;
      gridColumn19.Name = "gridColumn19";
      gridColumn19.OptionsColumn.AllowEdit = false;
      gridColumn19.OptionsColumn.AllowFocus = false;
      gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      gridColumn19.OptionsColumn.AllowMove = false;
      gridColumn19.OptionsColumn.AllowShowHide = false;
      gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn19.OptionsColumn.FixedWidth = true;
      gridColumn19.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn19.Visible = true;
      gridColumn19.VisibleIndex = 1;
      gridColumn19.Width = 129;
      // 
      // grdVisitColColor
      // 
      grdVisitColColor.AppearanceCell.Options.UseFont = true;
      grdVisitColColor.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColColor.AppearanceHeader.Options.UseFont = true;
      grdVisitColColor.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColColor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColColor.Caption = "색상표시";
      grdVisitColColor.FieldName = "VisitColor";
      grdVisitColColor.MinWidth = 26;
      grdVisitColColor.Name = "grdVisitColColor";
      grdVisitColColor.OptionsColumn.AllowEdit = false;
      grdVisitColColor.OptionsColumn.AllowFocus = false;
      grdVisitColColor.OptionsColumn.AllowMove = false;
      grdVisitColColor.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      // 
      // gridColumn20
      // 
      gridColumn20.AppearanceCell.Options.UseFont = true;
      gridColumn20.AppearanceCell.Options.UseTextOptions = true;
      gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn20.AppearanceHeader.Options.UseFont = true;
      gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn20.Caption = "환자이름";
      gridColumn20.FieldName = "Name";
      gridColumn20.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      gridColumn20.MinWidth = 26;
      gridColumn20.Name = "gridColumn20";
      gridColumn20.OptionsColumn.AllowEdit = false;
      gridColumn20.OptionsColumn.AllowFocus = false;
      gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      gridColumn20.OptionsColumn.AllowMove = false;
      gridColumn20.OptionsColumn.AllowShowHide = false;
      gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn20.OptionsColumn.FixedWidth = true;
      gridColumn20.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn20.Visible = true;
      gridColumn20.VisibleIndex = 0;
      gridColumn20.Width = 90;
      // 
      // gridColumn43
      // 
      gridColumn43.AppearanceCell.Options.UseFont = true;
      gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn43.AppearanceHeader.Options.UseFont = true;
      gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn43.Caption = "접수구분";
      gridColumn43.FieldName = "AppGubun";
      gridColumn43.Name = "gridColumn43";
      gridColumn43.OptionsColumn.AllowEdit = false;
      gridColumn43.OptionsColumn.AllowFocus = false;
      gridColumn43.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      // 
      // gridColumn67
      // 
      gridColumn67.AppearanceCell.Options.UseFont = true;
      gridColumn67.AppearanceCell.Options.UseTextOptions = true;
      gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn67.AppearanceHeader.Options.UseFont = true;
      gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn67.Caption = "나이";
      gridColumn67.FieldName = "Age";
      gridColumn67.Name = "gridColumn67";
      gridColumn67.OptionsColumn.AllowEdit = false;
      gridColumn67.OptionsColumn.AllowFocus = false;
      gridColumn67.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn67.Visible = true;
      gridColumn67.VisibleIndex = 2;
      gridColumn67.Width = 60;
      // 
      // gridColumn69
      // 
      gridColumn69.AppearanceCell.Options.UseFont = true;
      gridColumn69.AppearanceCell.Options.UseTextOptions = true;
      gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn69.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn69.AppearanceHeader.Options.UseFont = true;
      gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn69.Caption = "성별";
      gridColumn69.FieldName = "Gender";
      gridColumn69.Name = "gridColumn69";
      gridColumn69.OptionsColumn.AllowEdit = false;
      gridColumn69.OptionsColumn.AllowFocus = false;
      gridColumn69.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn69.Visible = true;
      gridColumn69.VisibleIndex = 3;
      gridColumn69.Width = 60;
      // 
      // gridColumn65
      // 
      gridColumn65.AppearanceCell.Options.UseFont = true;
      gridColumn65.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn65.AppearanceHeader.Options.UseFont = true;
      gridColumn65.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn65.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn65.Caption = "DoctorID(Hidden)";
      gridColumn65.FieldName = "DoctorID";
      gridColumn65.MinWidth = 26;
      gridColumn65.Name = "gridColumn65";
      gridColumn65.OptionsColumn.AllowEdit = false;
      gridColumn65.OptionsColumn.AllowFocus = false;
      gridColumn65.OptionsColumn.ShowInCustomizationForm = false;
      gridColumn65.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn65.Width = 96;
      // 
      // grdVisitColDoctor
      // 
      grdVisitColDoctor.AppearanceCell.Options.UseFont = true;
      grdVisitColDoctor.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColDoctor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColDoctor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      grdVisitColDoctor.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColDoctor.AppearanceHeader.Options.UseFont = true;
      grdVisitColDoctor.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColDoctor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColDoctor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      grdVisitColDoctor.Caption = "접수의사";
      grdVisitColDoctor.ColumnEdit = relupDoctor;
      grdVisitColDoctor.FieldName = "Doctor";
      grdVisitColDoctor.MinWidth = 26;
      grdVisitColDoctor.Name = "grdVisitColDoctor";
      grdVisitColDoctor.OptionsColumn.AllowEdit = false;
      grdVisitColDoctor.OptionsColumn.AllowFocus = false;
      grdVisitColDoctor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColDoctor.OptionsColumn.FixedWidth = true;
      grdVisitColDoctor.OptionsEditForm.Caption = "접수의사";
      grdVisitColDoctor.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColDoctor.Visible = true;
      grdVisitColDoctor.VisibleIndex = 4;
      grdVisitColDoctor.Width = 90;
      // 
      // relupDoctor
      // 
      relupDoctor.AutoHeight = false;
      relupDoctor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      relupDoctor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "CodeName", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
      relupDoctor.DisplayMember = "CodeName";
      relupDoctor.Name = "relupDoctor";
      relupDoctor.NullText = "";
      relupDoctor.ShowHeader = false;
      relupDoctor.ValueMember = "Code";
      // 
      // gridColumn76
      // 
      gridColumn76.AppearanceCell.Options.UseFont = true;
      gridColumn76.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn76.AppearanceHeader.Options.UseFont = true;
      gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn76.Caption = "NurseID(Hide)";
      gridColumn76.FieldName = "NurseID";
      gridColumn76.Name = "gridColumn76";
      gridColumn76.OptionsColumn.AllowEdit = false;
      gridColumn76.OptionsColumn.AllowFocus = false;
      gridColumn76.OptionsColumn.ShowInCustomizationForm = false;
      gridColumn76.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      // 
      // gridColumn44
      // 
      gridColumn44.AppearanceCell.Options.UseFont = true;
      gridColumn44.AppearanceCell.Options.UseTextOptions = true;
      gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn44.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn44.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn44.AppearanceHeader.Options.UseFont = true;
      gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn44.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn44.Caption = "치과위생사";
      gridColumn44.ColumnEdit = relupNurse;
      gridColumn44.FieldName = "Nurse";
      gridColumn44.MinWidth = 26;
      gridColumn44.Name = "gridColumn44";
      gridColumn44.OptionsColumn.AllowEdit = false;
      gridColumn44.OptionsColumn.AllowFocus = false;
      gridColumn44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn44.OptionsColumn.FixedWidth = true;
      gridColumn44.OptionsEditForm.Caption = "치과위생사";
      gridColumn44.Visible = true;
      gridColumn44.VisibleIndex = 5;
      gridColumn44.Width = 90;
      // 
      // relupNurse
      // 
      relupNurse.AutoHeight = false;
      relupNurse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
      relupNurse.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "CodeName", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
      relupNurse.Name = "relupNurse";
      relupNurse.NullText = "";
      // 
      // gridColumn71
      // 
      gridColumn71.AppearanceCell.Options.UseFont = true;
      gridColumn71.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn71.AppearanceHeader.Options.UseFont = true;
      gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn71.Caption = "AppRID";
      gridColumn71.FieldName = "AppTimeID";
      gridColumn71.Name = "gridColumn71";
      gridColumn71.OptionsColumn.AllowEdit = false;
      gridColumn71.OptionsColumn.AllowFocus = false;
      gridColumn71.OptionsColumn.AllowMove = false;
      gridColumn71.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      // 
      // gridColumn66
      // 
      gridColumn66.AppearanceCell.Options.UseFont = true;
      gridColumn66.AppearanceCell.Options.UseTextOptions = true;
      gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn66.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn66.AppearanceHeader.Options.UseFont = true;
      gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn66.Caption = "예약시간";
      gridColumn66.ColumnEdit = repositoryItemTimeEdit4;
      gridColumn66.DisplayFormat.FormatString = "t";
      gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      gridColumn66.FieldName = "VAppTime";
      gridColumn66.Name = "gridColumn66";
      gridColumn66.OptionsColumn.AllowEdit = false;
      gridColumn66.OptionsColumn.AllowFocus = false;
      gridColumn66.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn66.Visible = true;
      gridColumn66.VisibleIndex = 6;
      gridColumn66.Width = 90;
      // 
      // repositoryItemTimeEdit4
      // 
      repositoryItemTimeEdit4.AutoHeight = false;
      repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
      repositoryItemTimeEdit4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
      repositoryItemTimeEdit4.Mask.EditMask = "t";
      repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
      // 
      // gridColumn61
      // 
      gridColumn61.AppearanceCell.Options.UseFont = true;
      gridColumn61.AppearanceCell.Options.UseTextOptions = true;
      gridColumn61.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn61.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn61.AppearanceHeader.Options.UseFont = true;
      gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn61.Caption = "체어명";
      gridColumn61.FieldName = "Slot";
      gridColumn61.MinWidth = 26;
      gridColumn61.Name = "gridColumn61";
      gridColumn61.OptionsColumn.AllowEdit = false;
      gridColumn61.OptionsColumn.AllowFocus = false;
      gridColumn61.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn61.OptionsColumn.FixedWidth = true;
      gridColumn61.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn61.Visible = true;
      gridColumn61.VisibleIndex = 7;
      gridColumn61.Width = 80;
      // 
      // gridColumn70
      // 
      gridColumn70.AppearanceCell.Options.UseFont = true;
      gridColumn70.AppearanceCell.Options.UseTextOptions = true;
      gridColumn70.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      gridColumn70.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn70.AppearanceHeader.Options.UseFont = true;
      gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn70.Caption = "예약종류";
      gridColumn70.FieldName = "TreatmentKind";
      gridColumn70.Name = "gridColumn70";
      gridColumn70.OptionsColumn.AllowEdit = false;
      gridColumn70.OptionsColumn.AllowFocus = false;
      gridColumn70.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn70.Visible = true;
      gridColumn70.VisibleIndex = 8;
      gridColumn70.Width = 90;
      // 
      // gridColumn53
      // 
      gridColumn53.AppearanceCell.Options.UseFont = true;
      gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn53.AppearanceHeader.Options.UseFont = true;
      gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn53.Caption = "VisitID";
      gridColumn53.FieldName = "VisitID";
      gridColumn53.MinWidth = 26;
      gridColumn53.Name = "gridColumn53";
      gridColumn53.OptionsColumn.AllowEdit = false;
      gridColumn53.OptionsColumn.AllowFocus = false;
      gridColumn53.OptionsColumn.AllowMove = false;
      gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn53.OptionsColumn.FixedWidth = true;
      gridColumn53.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn53.Width = 96;
      // 
      // gridColumn54
      // 
      gridColumn54.AppearanceCell.Options.UseFont = true;
      gridColumn54.AppearanceCell.Options.UseTextOptions = true;
      gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn54.AppearanceHeader.Options.UseFont = true;
      gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn54.Caption = "접수시간";
      gridColumn54.ColumnEdit = repositoryItemTimeEdit4;
      gridColumn54.DisplayFormat.FormatString = "t";
      gridColumn54.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      gridColumn54.FieldName = "VisitTime";
      gridColumn54.MinWidth = 26;
      gridColumn54.Name = "gridColumn54";
      gridColumn54.OptionsColumn.AllowEdit = false;
      gridColumn54.OptionsColumn.AllowFocus = false;
      gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn54.OptionsColumn.FixedWidth = true;
      gridColumn54.OptionsEditForm.Caption = "접수시간";
      gridColumn54.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
      gridColumn54.Visible = true;
      gridColumn54.VisibleIndex = 9;
      gridColumn54.Width = 90;
      // 
      // gridColumn64
      // 
      gridColumn64.AppearanceCell.Options.UseFont = true;
      gridColumn64.AppearanceCell.Options.UseTextOptions = true;
      gridColumn64.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn64.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn64.AppearanceHeader.Options.UseFont = true;
      gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn64.Caption = "대기시간";
      gridColumn64.FieldName = "WaitTime";
      gridColumn64.MinWidth = 26;
      gridColumn64.Name = "gridColumn64";
      gridColumn64.OptionsColumn.AllowEdit = false;
      gridColumn64.OptionsColumn.AllowFocus = false;
      gridColumn64.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumn64.OptionsColumn.FixedWidth = true;
      gridColumn64.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn64.Visible = true;
      gridColumn64.VisibleIndex = 10;
      gridColumn64.Width = 90;
      // 
      // grdVisitColStartTime
      // 
      grdVisitColStartTime.AppearanceCell.Options.UseFont = true;
      grdVisitColStartTime.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColStartTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColStartTime.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColStartTime.AppearanceHeader.Options.UseFont = true;
      grdVisitColStartTime.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColStartTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColStartTime.Caption = "진료시작";
      grdVisitColStartTime.ColumnEdit = repositoryItemTimeEdit4;
      grdVisitColStartTime.DisplayFormat.FormatString = "t";
      grdVisitColStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      grdVisitColStartTime.FieldName = "StartTime";
      grdVisitColStartTime.MinWidth = 26;
      grdVisitColStartTime.Name = "grdVisitColStartTime";
      grdVisitColStartTime.OptionsColumn.AllowEdit = false;
      grdVisitColStartTime.OptionsColumn.AllowFocus = false;
      grdVisitColStartTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColStartTime.OptionsColumn.FixedWidth = true;
      grdVisitColStartTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColStartTime.Visible = true;
      grdVisitColStartTime.VisibleIndex = 11;
      grdVisitColStartTime.Width = 90;
      // 
      // grdVisitColResultTime
      // 
      grdVisitColResultTime.AppearanceCell.Options.UseFont = true;
      grdVisitColResultTime.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColResultTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColResultTime.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColResultTime.AppearanceHeader.Options.UseFont = true;
      grdVisitColResultTime.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColResultTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColResultTime.Caption = "진료시간";
      grdVisitColResultTime.DisplayFormat.FormatString = "t";
      grdVisitColResultTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      grdVisitColResultTime.FieldName = "ResultTime";
      grdVisitColResultTime.MinWidth = 26;
      grdVisitColResultTime.Name = "grdVisitColResultTime";
      grdVisitColResultTime.OptionsColumn.AllowEdit = false;
      grdVisitColResultTime.OptionsColumn.AllowFocus = false;
      grdVisitColResultTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColResultTime.OptionsColumn.FixedWidth = true;
      grdVisitColResultTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColResultTime.ToolTip = "진료완료시간 - 진료시작시간";
      grdVisitColResultTime.Visible = true;
      grdVisitColResultTime.VisibleIndex = 12;
      grdVisitColResultTime.Width = 90;
      // 
      // grdVisitColEndTime
      // 
      grdVisitColEndTime.AppearanceCell.Options.UseFont = true;
      grdVisitColEndTime.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColEndTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColEndTime.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColEndTime.AppearanceHeader.Options.UseFont = true;
      grdVisitColEndTime.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColEndTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColEndTime.Caption = "진료완료";
      grdVisitColEndTime.ColumnEdit = repositoryItemTimeEdit4;
      grdVisitColEndTime.DisplayFormat.FormatString = "t";
      grdVisitColEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      grdVisitColEndTime.FieldName = "EndTime";
      grdVisitColEndTime.MinWidth = 26;
      grdVisitColEndTime.Name = "grdVisitColEndTime";
      grdVisitColEndTime.OptionsColumn.AllowEdit = false;
      grdVisitColEndTime.OptionsColumn.AllowFocus = false;
      grdVisitColEndTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColEndTime.OptionsColumn.FixedWidth = true;
      grdVisitColEndTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColEndTime.Visible = true;
      grdVisitColEndTime.VisibleIndex = 13;
      grdVisitColEndTime.Width = 90;
      // 
      // grdVisitColHomeTime
      // 
      grdVisitColHomeTime.AppearanceCell.Options.UseFont = true;
      grdVisitColHomeTime.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColHomeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColHomeTime.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColHomeTime.AppearanceHeader.Options.UseFont = true;
      grdVisitColHomeTime.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColHomeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColHomeTime.Caption = "완료시간";
      grdVisitColHomeTime.DisplayFormat.FormatString = "t";
      grdVisitColHomeTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      grdVisitColHomeTime.FieldName = "HomeTime";
      grdVisitColHomeTime.Name = "grdVisitColHomeTime";
      grdVisitColHomeTime.OptionsColumn.AllowEdit = false;
      grdVisitColHomeTime.OptionsColumn.AllowFocus = false;
      grdVisitColHomeTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColHomeTime.Visible = true;
      grdVisitColHomeTime.VisibleIndex = 14;
      grdVisitColHomeTime.Width = 90;
      // 
      // grdVisitColToDo
      // 
      grdVisitColToDo.AppearanceCell.Options.UseFont = true;
      grdVisitColToDo.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColToDo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      grdVisitColToDo.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColToDo.AppearanceHeader.Options.UseFont = true;
      grdVisitColToDo.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColToDo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColToDo.Caption = "접수메모";
      grdVisitColToDo.FieldName = "ToDo";
      grdVisitColToDo.Name = "grdVisitColToDo";
      grdVisitColToDo.OptionsColumn.ReadOnly = true;
      grdVisitColToDo.OptionsEditForm.Caption = "접수메모";
      grdVisitColToDo.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColToDo.Visible = true;
      grdVisitColToDo.VisibleIndex = 15;
      grdVisitColToDo.Width = 150;
      // 
      // grdVisitColWaitPcName
      // 
      grdVisitColWaitPcName.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColWaitPcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      grdVisitColWaitPcName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColWaitPcName.AppearanceHeader.Options.UseFont = true;
      grdVisitColWaitPcName.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColWaitPcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColWaitPcName.Caption = "대기컴퓨터";
      grdVisitColWaitPcName.FieldName = "WaitPcName";
      grdVisitColWaitPcName.Name = "grdVisitColWaitPcName";
      grdVisitColWaitPcName.OptionsColumn.ReadOnly = true;
      grdVisitColWaitPcName.OptionsEditForm.Caption = "대기컴퓨터";
      grdVisitColWaitPcName.Visible = true;
      grdVisitColWaitPcName.VisibleIndex = 16;
      grdVisitColWaitPcName.Width = 100;
      // 
      // grdVisitColTreatPcName
      // 
      grdVisitColTreatPcName.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColTreatPcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      grdVisitColTreatPcName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColTreatPcName.AppearanceHeader.Options.UseFont = true;
      grdVisitColTreatPcName.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColTreatPcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColTreatPcName.Caption = "진료컴퓨터";
      grdVisitColTreatPcName.FieldName = "TreatPcName";
      grdVisitColTreatPcName.Name = "grdVisitColTreatPcName";
      grdVisitColTreatPcName.OptionsColumn.ReadOnly = true;
      grdVisitColTreatPcName.OptionsEditForm.Caption = "진료컴퓨터";
      grdVisitColTreatPcName.Visible = true;
      grdVisitColTreatPcName.VisibleIndex = 17;
      grdVisitColTreatPcName.Width = 100;
      // 
      // grdVisitColClosePcName
      // 
      grdVisitColClosePcName.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColClosePcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      grdVisitColClosePcName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColClosePcName.AppearanceHeader.Options.UseFont = true;
      grdVisitColClosePcName.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColClosePcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColClosePcName.Caption = "진료완료컴퓨터";
      grdVisitColClosePcName.FieldName = "ClosePcName";
      grdVisitColClosePcName.Name = "grdVisitColClosePcName";
      grdVisitColClosePcName.OptionsColumn.ReadOnly = true;
      grdVisitColClosePcName.OptionsEditForm.Caption = "진료완료컴퓨터";
      grdVisitColClosePcName.Visible = true;
      grdVisitColClosePcName.VisibleIndex = 18;
      grdVisitColClosePcName.Width = 100;
      // 
      // grdVisitColHomePcName
      // 
      grdVisitColHomePcName.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColHomePcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      grdVisitColHomePcName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColHomePcName.AppearanceHeader.Options.UseFont = true;
      grdVisitColHomePcName.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColHomePcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColHomePcName.Caption = "완료컴퓨터";
      grdVisitColHomePcName.FieldName = "HomePcName";
      grdVisitColHomePcName.Name = "grdVisitColHomePcName";
      grdVisitColHomePcName.OptionsColumn.ReadOnly = true;
      grdVisitColHomePcName.OptionsEditForm.Caption = "완료컴퓨터";
      grdVisitColHomePcName.Visible = true;
      grdVisitColHomePcName.VisibleIndex = 19;
      grdVisitColHomePcName.Width = 100;
      // 
      // gridColumn78
      // 
      gridColumn78.AppearanceCell.Options.UseFont = true;
      gridColumn78.AppearanceCell.Options.UseTextOptions = true;
      gridColumn78.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn78.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn78.AppearanceHeader.Options.UseFont = true;
      gridColumn78.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn78.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn78.Caption = "접수경로";
      gridColumn78.FieldName = "VisitKind";
      gridColumn78.Name = "gridColumn78";
      gridColumn78.OptionsColumn.AllowEdit = false;
      gridColumn78.OptionsColumn.AllowFocus = false;
      gridColumn78.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn78.Visible = true;
      gridColumn78.VisibleIndex = 20;
      gridColumn78.Width = 80;
      // 
      // grdVisitColTreatPrice
      // 
      grdVisitColTreatPrice.AppearanceCell.Options.UseFont = true;
      grdVisitColTreatPrice.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColTreatPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      grdVisitColTreatPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      grdVisitColTreatPrice.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColTreatPrice.AppearanceHeader.Options.UseFont = true;
      grdVisitColTreatPrice.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColTreatPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColTreatPrice.Caption = "진료비";
      grdVisitColTreatPrice.DisplayFormat.FormatString = "#,##0";
      grdVisitColTreatPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      grdVisitColTreatPrice.FieldName = "TreatPrice";
      grdVisitColTreatPrice.MinWidth = 26;
      grdVisitColTreatPrice.Name = "grdVisitColTreatPrice";
      grdVisitColTreatPrice.OptionsColumn.AllowEdit = false;
      grdVisitColTreatPrice.OptionsColumn.AllowFocus = false;
      grdVisitColTreatPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColTreatPrice.OptionsColumn.FixedWidth = true;
      grdVisitColTreatPrice.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColTreatPrice.Visible = true;
      grdVisitColTreatPrice.VisibleIndex = 21;
      grdVisitColTreatPrice.Width = 100;
      // 
      // grdVisitColRealPrice
      // 
      grdVisitColRealPrice.AppearanceCell.Options.UseFont = true;
      grdVisitColRealPrice.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColRealPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      grdVisitColRealPrice.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColRealPrice.AppearanceHeader.Options.UseFont = true;
      grdVisitColRealPrice.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColRealPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColRealPrice.Caption = "수납금액";
      grdVisitColRealPrice.ColumnEdit = repositoryItemTextEdit1;
      grdVisitColRealPrice.FieldName = "RealPrice";
      grdVisitColRealPrice.MinWidth = 26;
      grdVisitColRealPrice.Name = "grdVisitColRealPrice";
      grdVisitColRealPrice.OptionsColumn.AllowEdit = false;
      grdVisitColRealPrice.OptionsColumn.AllowFocus = false;
      grdVisitColRealPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColRealPrice.OptionsColumn.FixedWidth = true;
      grdVisitColRealPrice.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColRealPrice.Visible = true;
      grdVisitColRealPrice.VisibleIndex = 22;
      grdVisitColRealPrice.Width = 100;
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
      repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.Mask.EditMask = "n0";
      repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
      repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // grdVisitColNextAppDate
      // 
      grdVisitColNextAppDate.AppearanceCell.Options.UseFont = true;
      grdVisitColNextAppDate.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColNextAppDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColNextAppDate.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColNextAppDate.AppearanceHeader.Options.UseFont = true;
      grdVisitColNextAppDate.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColNextAppDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColNextAppDate.Caption = "다음예약일";
      grdVisitColNextAppDate.FieldName = "NextAppDate";
      grdVisitColNextAppDate.MinWidth = 26;
      grdVisitColNextAppDate.Name = "grdVisitColNextAppDate";
      grdVisitColNextAppDate.OptionsColumn.AllowEdit = false;
      grdVisitColNextAppDate.OptionsColumn.AllowFocus = false;
      grdVisitColNextAppDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColNextAppDate.OptionsColumn.FixedWidth = true;
      grdVisitColNextAppDate.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColNextAppDate.Visible = true;
      grdVisitColNextAppDate.VisibleIndex = 23;
      grdVisitColNextAppDate.Width = 100;
      // 
      // grdVisitColNextRecallDate
      // 
      grdVisitColNextRecallDate.AppearanceCell.Options.UseFont = true;
      grdVisitColNextRecallDate.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColNextRecallDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColNextRecallDate.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColNextRecallDate.AppearanceHeader.Options.UseFont = true;
      grdVisitColNextRecallDate.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColNextRecallDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColNextRecallDate.Caption = "다음리콜일";
      grdVisitColNextRecallDate.FieldName = "NextRecallDate";
      grdVisitColNextRecallDate.MinWidth = 26;
      grdVisitColNextRecallDate.Name = "grdVisitColNextRecallDate";
      grdVisitColNextRecallDate.OptionsColumn.AllowEdit = false;
      grdVisitColNextRecallDate.OptionsColumn.AllowFocus = false;
      grdVisitColNextRecallDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      grdVisitColNextRecallDate.OptionsColumn.FixedWidth = true;
      grdVisitColNextRecallDate.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColNextRecallDate.Visible = true;
      grdVisitColNextRecallDate.VisibleIndex = 24;
      grdVisitColNextRecallDate.Width = 100;
      // 
      // gridColumn68
      // 
      gridColumn68.AppearanceCell.Options.UseFont = true;
      gridColumn68.AppearanceCell.Options.UseTextOptions = true;
      gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn68.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn68.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn68.AppearanceHeader.Options.UseFont = true;
      gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn68.Caption = "감염병정보";
      gridColumn68.FieldName = "DUR";
      gridColumn68.MinWidth = 26;
      gridColumn68.Name = "gridColumn68";
      gridColumn68.OptionsColumn.AllowEdit = false;
      gridColumn68.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn68.Visible = true;
      gridColumn68.VisibleIndex = 25;
      gridColumn68.Width = 100;
      // 
      // grdVisitColDocotr
      // 
      grdVisitColDocotr.AppearanceCell.Options.UseFont = true;
      grdVisitColDocotr.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColDocotr.AppearanceHeader.Options.UseFont = true;
      grdVisitColDocotr.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColDocotr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColDocotr.Caption = "접수의사";
      grdVisitColDocotr.FieldName = "Doctor_H";
      grdVisitColDocotr.MinWidth = 26;
      grdVisitColDocotr.Name = "grdVisitColDocotr";
      grdVisitColDocotr.OptionsColumn.AllowEdit = false;
      grdVisitColDocotr.OptionsColumn.AllowFocus = false;
      grdVisitColDocotr.OptionsColumn.AllowMove = false;
      grdVisitColDocotr.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColDocotr.Width = 96;
      // 
      // grdVisitColKwa
      // 
      grdVisitColKwa.AppearanceCell.Options.UseFont = true;
      grdVisitColKwa.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColKwa.AppearanceHeader.Options.UseFont = true;
      grdVisitColKwa.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColKwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColKwa.Caption = "진료과";
      grdVisitColKwa.FieldName = "Kwa_H";
      grdVisitColKwa.MinWidth = 26;
      grdVisitColKwa.Name = "grdVisitColKwa";
      grdVisitColKwa.OptionsColumn.AllowEdit = false;
      grdVisitColKwa.OptionsColumn.AllowFocus = false;
      grdVisitColKwa.OptionsColumn.AllowMove = false;
      grdVisitColKwa.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColKwa.Width = 96;
      // 
      // gridColumn77
      // 
      gridColumn77.AppearanceCell.Options.UseFont = true;
      gridColumn77.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      gridColumn77.AppearanceHeader.Options.UseFont = true;
      gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn77.Caption = "예약리콜구분";
      gridColumn77.FieldName = "Gubun";
      gridColumn77.Name = "gridColumn77";
      gridColumn77.OptionsColumn.AllowEdit = false;
      gridColumn77.OptionsColumn.AllowFocus = false;
      gridColumn77.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      gridColumn77.Width = 110;
      // 
      // grdVisitColParentYN
      // 
      grdVisitColParentYN.AppearanceCell.Options.UseFont = true;
      grdVisitColParentYN.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColParentYN.AppearanceHeader.Options.UseFont = true;
      grdVisitColParentYN.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColParentYN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColParentYN.Caption = "보호자동반";
      grdVisitColParentYN.ColumnEdit = repositoryItemRadioGroup1;
      grdVisitColParentYN.FieldName = "ParentYN";
      grdVisitColParentYN.Name = "grdVisitColParentYN";
      grdVisitColParentYN.OptionsColumn.AllowEdit = false;
      grdVisitColParentYN.OptionsColumn.AllowFocus = false;
      grdVisitColParentYN.OptionsColumn.AllowMove = false;
      grdVisitColParentYN.OptionsEditForm.Caption = "보호자동반";
      grdVisitColParentYN.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
      // 
      // repositoryItemRadioGroup1
      // 
      repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "예"), new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "아니요") });
      repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
      // 
      // grdVisitColIdentificationYN
      // 
      grdVisitColIdentificationYN.AppearanceCell.Options.UseFont = true;
      grdVisitColIdentificationYN.AppearanceCell.Options.UseTextOptions = true;
      grdVisitColIdentificationYN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColIdentificationYN.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
      grdVisitColIdentificationYN.AppearanceHeader.Options.UseFont = true;
      grdVisitColIdentificationYN.AppearanceHeader.Options.UseTextOptions = true;
      grdVisitColIdentificationYN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      grdVisitColIdentificationYN.Caption = "본인확인일자";
      grdVisitColIdentificationYN.FieldName = "IdentificationChk";
      grdVisitColIdentificationYN.Name = "grdVisitColIdentificationYN";
      grdVisitColIdentificationYN.OptionsColumn.AllowEdit = false;
      grdVisitColIdentificationYN.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
      grdVisitColIdentificationYN.Visible = true;
      grdVisitColIdentificationYN.VisibleIndex = 26;
      grdVisitColIdentificationYN.Width = 110;
      // 
      // repositoryItemCheckEdit3
      // 
      repositoryItemCheckEdit3.AutoHeight = false;
      repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
      repositoryItemCheckEdit3.ValueChecked = "Y";
      repositoryItemCheckEdit3.ValueUnchecked = "N";
      // 
      // pnlOrder
      // 
      pnlOrder.Controls.Add(btnVisitSortInit);
      pnlOrder.Controls.Add(btnVisitOrderLast);
      pnlOrder.Controls.Add(btnVisitOrderDown);
      pnlOrder.Controls.Add(btnVisitOrderUp);
      pnlOrder.Controls.Add(btnVisitOrderFirst);
      pnlOrder.Dock = DockStyle.Right;
      pnlOrder.Location = new System.Drawing.Point(443, 27);
      pnlOrder.Name = "pnlOrder";
      pnlOrder.Size = new System.Drawing.Size(25, 533);
      pnlOrder.TabIndex = 155;
      pnlOrder.Visible = false;
      // 
      // btnVisitSortInit
      // 
      btnVisitSortInit.AccessibleDescription = "";
      btnVisitSortInit.AccessibleName = "";
      btnVisitSortInit.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.5F, System.Drawing.FontStyle.Bold);
      btnVisitSortInit.Appearance.Options.UseFont = true;
      btnVisitSortInit.Location = new System.Drawing.Point(2, 122);
      btnVisitSortInit.Name = "btnVisitSortInit";
      btnVisitSortInit.Size = new System.Drawing.Size(21, 99);
      btnVisitSortInit.TabIndex = 1;
      btnVisitSortInit.Text = "순\r\n서\r\n초\r\n기\r\n화";
      btnVisitSortInit.Click += new System.EventHandler(this.btnVisitSortInit_Click);
      // 
      // btnVisitOrderLast
      // 
      btnVisitOrderLast.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
      btnVisitOrderLast.Appearance.Options.UseForeColor = true;
      btnVisitOrderLast.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      btnVisitOrderLast.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnVisitOrderLast.ImageOptions.SvgImage");
      btnVisitOrderLast.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      btnVisitOrderLast.Location = new System.Drawing.Point(2, 86);
      btnVisitOrderLast.Name = "btnVisitOrderLast";
      btnVisitOrderLast.Size = new System.Drawing.Size(21, 21);
      btnVisitOrderLast.TabIndex = 0;
      btnVisitOrderLast.Text = "simpleButton1";
      btnVisitOrderLast.Click += new System.EventHandler(this.btnVisitOrderLast_Click);
      // 
      // btnVisitOrderDown
      // 
      btnVisitOrderDown.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
      btnVisitOrderDown.Appearance.Options.UseForeColor = true;
      btnVisitOrderDown.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      btnVisitOrderDown.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnVisitOrderDown.ImageOptions.SvgImage");
      btnVisitOrderDown.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      btnVisitOrderDown.Location = new System.Drawing.Point(2, 62);
      btnVisitOrderDown.Name = "btnVisitOrderDown";
      btnVisitOrderDown.Size = new System.Drawing.Size(21, 21);
      btnVisitOrderDown.TabIndex = 0;
      btnVisitOrderDown.Text = "simpleButton1";
      btnVisitOrderDown.Click += new System.EventHandler(this.btnVisitOrderDown_Click);
      // 
      // btnVisitOrderUp
      // 
      btnVisitOrderUp.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
      btnVisitOrderUp.Appearance.Options.UseForeColor = true;
      btnVisitOrderUp.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      btnVisitOrderUp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnVisitOrderUp.ImageOptions.SvgImage");
      btnVisitOrderUp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      btnVisitOrderUp.Location = new System.Drawing.Point(2, 27);
      btnVisitOrderUp.Name = "btnVisitOrderUp";
      btnVisitOrderUp.Size = new System.Drawing.Size(21, 21);
      btnVisitOrderUp.TabIndex = 0;
      btnVisitOrderUp.Text = "simpleButton1";
      btnVisitOrderUp.Click += new System.EventHandler(this.btnVisitOrderUp_Click);
      // 
      // btnVisitOrderFirst
      // 
      btnVisitOrderFirst.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
      btnVisitOrderFirst.Appearance.Options.UseForeColor = true;
      btnVisitOrderFirst.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      btnVisitOrderFirst.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnVisitOrderFirst.ImageOptions.SvgImage");
      btnVisitOrderFirst.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      btnVisitOrderFirst.Location = new System.Drawing.Point(2, 3);
      btnVisitOrderFirst.Name = "btnVisitOrderFirst";
      btnVisitOrderFirst.Size = new System.Drawing.Size(21, 21);
      btnVisitOrderFirst.TabIndex = 0;
      btnVisitOrderFirst.Text = "simpleButton1";
      btnVisitOrderFirst.Click += new System.EventHandler(this.btnVisitOrderFirst_Click);
      // 
      // CmsVisit
      // 
      CmsVisit.Items.AddRange(new ToolStripItem[] {
            환자선택ToolStripMenuItem,
            toolStripSeparator3,
            보내기toolStripMenuItem,
            보내기취소ToolStripMenuItem,
            접수색상ToolStripMenuItem,
            접수정보변경ToolStripMenuItem,
            본인확인체크ToolStripMenuItem,
            본인확인취소ToolStripMenuItem,
            toolStripSeparator2,
            예약ToolStripMenuItem,
            보험ToolStripMenuItem,
            전자차트ToolStripMenuItem,
            상세수납ToolStripMenuItem,
            toolStripSeparator1,
            리콜등록ToolStripMenuItem,
            예약현황ToolStripMenuItem,
            해피콜ToolStripMenuItem,
            고객의소리ToolStripMenuItem,
            toolStripSeparator4,
            취소ToolStripMenuItem,
            tsmCompleted});
      CmsVisit.Name = "contextMenuStrip1";
      CmsVisit.Size = new System.Drawing.Size(209, 436);
      // 
      // 환자선택ToolStripMenuItem
      // 
      환자선택ToolStripMenuItem.AutoSize = false;
      환자선택ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
      환자선택ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      환자선택ToolStripMenuItem.Text = "환자선택";
      환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
      // 
      // toolStripSeparator3
      // 
      toolStripSeparator3.Name = "toolStripSeparator3";
      toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
      // 
      // 보내기toolStripMenuItem
      // 
      보내기toolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      보내기toolStripMenuItem.Name = "보내기toolStripMenuItem";
      보내기toolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      보내기toolStripMenuItem.Text = "<보내기>메뉴";
      보내기toolStripMenuItem.Click += new System.EventHandler(this.보내기toolStripMenuItem_Click);
      // 
      // 보내기취소ToolStripMenuItem
      // 
      보내기취소ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      보내기취소ToolStripMenuItem.Name = "보내기취소ToolStripMenuItem";
      보내기취소ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      보내기취소ToolStripMenuItem.Text = "<보내기 취소>메뉴";
      보내기취소ToolStripMenuItem.Click += new System.EventHandler(this.보내기취소ToolStripMenuItem_Click);
      // 
      // 접수색상ToolStripMenuItem
      // 
      접수색상ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      접수색상ToolStripMenuItem.Name = "접수색상ToolStripMenuItem";
      접수색상ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      접수색상ToolStripMenuItem.Text = "접수색상";
      // 
      // 접수정보변경ToolStripMenuItem
      // 
      접수정보변경ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      접수정보변경ToolStripMenuItem.Name = "접수정보변경ToolStripMenuItem";
      접수정보변경ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      접수정보변경ToolStripMenuItem.Text = "접수정보 변경(F2)";
      접수정보변경ToolStripMenuItem.Click += new System.EventHandler(this.접수정보변경ToolStripMenuItem_Click);
      // 
      // 본인확인체크ToolStripMenuItem
      // 
      본인확인체크ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      본인확인체크ToolStripMenuItem.Name = "본인확인체크ToolStripMenuItem";
      본인확인체크ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      본인확인체크ToolStripMenuItem.Text = "본인확인 체크";
      본인확인체크ToolStripMenuItem.Click += new System.EventHandler(this.본인확인체크ToolStripMenuItem_Click);
      // 
      // 본인확인취소ToolStripMenuItem
      // 
      본인확인취소ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      본인확인취소ToolStripMenuItem.Name = "본인확인취소ToolStripMenuItem";
      본인확인취소ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      본인확인취소ToolStripMenuItem.Text = "본인확인 취소";
      본인확인취소ToolStripMenuItem.Click += new System.EventHandler(this.본인확인취소ToolStripMenuItem1_Click);
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
      // 
      // 예약ToolStripMenuItem
      // 
      예약ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      예약ToolStripMenuItem.Name = "예약ToolStripMenuItem";
      예약ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      예약ToolStripMenuItem.Tag = "";
      예약ToolStripMenuItem.Text = "예약";
      예약ToolStripMenuItem.Click += new System.EventHandler(this.예약ToolStripMenuItem_Click);
      // 
      // 보험ToolStripMenuItem
      // 
      보험ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      보험ToolStripMenuItem.Name = "보험ToolStripMenuItem";
      보험ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      보험ToolStripMenuItem.Text = "보험";
      보험ToolStripMenuItem.Click += new System.EventHandler(this.보험ToolStripMenuItem_Click);
      // 
      // 전자차트ToolStripMenuItem
      // 
      전자차트ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      전자차트ToolStripMenuItem.Name = "전자차트ToolStripMenuItem";
      전자차트ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      전자차트ToolStripMenuItem.Text = "전자차트";
      전자차트ToolStripMenuItem.Click += new System.EventHandler(this.전자차트ToolStripMenuItem_Click);
      // 
      // 상세수납ToolStripMenuItem
      // 
      상세수납ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      상세수납ToolStripMenuItem.Name = "상세수납ToolStripMenuItem";
      상세수납ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      상세수납ToolStripMenuItem.Text = "상세수납";
      상세수납ToolStripMenuItem.Click += new System.EventHandler(this.상세수납ToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
      // 
      // 리콜등록ToolStripMenuItem
      // 
      리콜등록ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      리콜등록ToolStripMenuItem.Name = "리콜등록ToolStripMenuItem";
      리콜등록ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      리콜등록ToolStripMenuItem.Tag = "리콜등록";
      리콜등록ToolStripMenuItem.Text = "리콜등록";
      리콜등록ToolStripMenuItem.Click += new System.EventHandler(this.리콜등록ToolStripMenuItem_Click);
      // 
      // 예약현황ToolStripMenuItem
      // 
      예약현황ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      예약현황ToolStripMenuItem.Name = "예약현황ToolStripMenuItem";
      예약현황ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      예약현황ToolStripMenuItem.Tag = "예약현황";
      예약현황ToolStripMenuItem.Text = "예약현황";
      예약현황ToolStripMenuItem.Click += new System.EventHandler(this.예약현황ToolStripMenuItem_Click);
      // 
      // 해피콜ToolStripMenuItem
      // 
      해피콜ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      해피콜ToolStripMenuItem.Name = "해피콜ToolStripMenuItem";
      해피콜ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      해피콜ToolStripMenuItem.Tag = "해피콜";
      해피콜ToolStripMenuItem.Text = "해피콜";
      해피콜ToolStripMenuItem.Visible = false;
      해피콜ToolStripMenuItem.Click += new System.EventHandler(this.해피콜ToolStripMenuItem_Click);
      // 
      // 고객의소리ToolStripMenuItem
      // 
      고객의소리ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
      고객의소리ToolStripMenuItem.Name = "고객의소리ToolStripMenuItem";
      고객의소리ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      고객의소리ToolStripMenuItem.Tag = "";
      고객의소리ToolStripMenuItem.Text = "고객의소리";
      고객의소리ToolStripMenuItem.Click += new System.EventHandler(this.고객의소리ToolStripMenuItem_Click);
      // 
      // toolStripSeparator4
      // 
      toolStripSeparator4.Name = "toolStripSeparator4";
      toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
      // 
      // 취소ToolStripMenuItem
      // 
      취소ToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      취소ToolStripMenuItem.Name = "취소ToolStripMenuItem";
      취소ToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
      취소ToolStripMenuItem.Text = "접수취소";
      취소ToolStripMenuItem.Click += new System.EventHandler(this.취소ToolStripMenuItem_Click);
      // 
      // tsmCompleted
      // 
      tsmCompleted.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      tsmCompleted.Name = "tsmCompleted";
      tsmCompleted.Size = new System.Drawing.Size(208, 24);
      tsmCompleted.Text = "완료";
      tsmCompleted.Visible = false;
      tsmCompleted.Click += new System.EventHandler(this.tsmCompleted_Click);
      // 
      // pnlVisitTop
      // 
      pnlVisitTop.Controls.Add(pnlButton);
      pnlVisitTop.Controls.Add(pnlColumnSet);
      pnlVisitTop.Dock = DockStyle.Top;
      pnlVisitTop.Location = new System.Drawing.Point(0, 0);
      pnlVisitTop.Name = "pnlVisitTop";
      pnlVisitTop.Size = new System.Drawing.Size(470, 41);
      pnlVisitTop.TabIndex = 153;
      pnlVisitTop.Visible = false;
      // 
      // pnlButton
      // 
      pnlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlButton.Controls.Add(btnPrev);
      pnlButton.Controls.Add(btnNext);
      pnlButton.Dock = DockStyle.Fill;
      pnlButton.Location = new System.Drawing.Point(2, 2);
      pnlButton.Name = "pnlButton";
      pnlButton.Size = new System.Drawing.Size(397, 37);
      pnlButton.TabIndex = 1113;
      pnlButton.Visible = false;
      // 
      // btnPrev
      // 
      btnPrev.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
      btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      btnPrev.FlatAppearance.BorderSize = 0;
      btnPrev.FlatStyle = FlatStyle.Flat;
      btnPrev.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btnPrev.ForeColor = System.Drawing.Color.Black;
      btnPrev.Location = new System.Drawing.Point(37, 1);
      btnPrev.Name = "btnPrev";
      btnPrev.Size = new System.Drawing.Size(157, 33);
      btnPrev.TabIndex = 1112;
      btnPrev.Text = "보내기 취소";
      btnPrev.UseVisualStyleBackColor = false;
      btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
      // 
      // btnNext
      // 
      btnNext.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
      btnNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
      btnNext.FlatAppearance.BorderSize = 0;
      btnNext.FlatStyle = FlatStyle.Flat;
      btnNext.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btnNext.ForeColor = System.Drawing.Color.White;
      btnNext.Location = new System.Drawing.Point(206, 1);
      btnNext.Name = "btnNext";
      btnNext.Size = new System.Drawing.Size(156, 33);
      btnNext.TabIndex = 1112;
      btnNext.Text = "진료실 보내기";
      btnNext.UseVisualStyleBackColor = false;
      btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // pnlColumnSet
      // 
      pnlColumnSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlColumnSet.Controls.Add(btnColumnSet);
      pnlColumnSet.Dock = DockStyle.Right;
      pnlColumnSet.Location = new System.Drawing.Point(399, 2);
      pnlColumnSet.Name = "pnlColumnSet";
      pnlColumnSet.Size = new System.Drawing.Size(69, 37);
      pnlColumnSet.TabIndex = 1198;
      pnlColumnSet.Visible = false;
      // 
      // btnColumnSet
      // 
      btnColumnSet.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      btnColumnSet.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
      btnColumnSet.Appearance.ForeColor = System.Drawing.Color.Black;
      btnColumnSet.Appearance.Options.UseBackColor = true;
      btnColumnSet.Appearance.Options.UseFont = true;
      btnColumnSet.Appearance.Options.UseForeColor = true;
      btnColumnSet.Appearance.Options.UseTextOptions = true;
      btnColumnSet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      btnColumnSet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      btnColumnSet.Location = new System.Drawing.Point(6, 7);
      btnColumnSet.Name = "btnColumnSet";
      btnColumnSet.Size = new System.Drawing.Size(58, 23);
      btnColumnSet.TabIndex = 1198;
      btnColumnSet.Text = "컬럼설정";
      btnColumnSet.Click += new System.EventHandler(this.btnColumnSet_Click);
      // 
      // ucVisit
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      Controls.Add(grpVisit);
      Controls.Add(pnlVisitTop);
      Name = "ucVisit";
      Size = new System.Drawing.Size(470, 603);
      SizeChanged += new System.EventHandler(this.ucVisit_SizeChanged);
      ((ISupportInitialize)(grpVisit)).EndInit();
      grpVisit.ResumeLayout(false);
      ((ISupportInitialize)(pnlgrpTopLeft)).EndInit();
      pnlgrpTopLeft.ResumeLayout(false);
      ((ISupportInitialize)(pnlgrpTopRight)).EndInit();
      pnlgrpTopRight.ResumeLayout(false);
      ((ISupportInitialize)(grdVisit)).EndInit();
      ((ISupportInitialize)(grdVisitView)).EndInit();
      ((ISupportInitialize)(relupDoctor)).EndInit();
      ((ISupportInitialize)(relupNurse)).EndInit();
      ((ISupportInitialize)(repositoryItemTimeEdit4)).EndInit();
      ((ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
      ((ISupportInitialize)(repositoryItemRadioGroup1)).EndInit();
      ((ISupportInitialize)(repositoryItemCheckEdit3)).EndInit();
      ((ISupportInitialize)(pnlOrder)).EndInit();
      pnlOrder.ResumeLayout(false);
      CmsVisit.ResumeLayout(false);
      ((ISupportInitialize)(pnlVisitTop)).EndInit();
      pnlVisitTop.ResumeLayout(false);
      ((ISupportInitialize)(pnlButton)).EndInit();
      pnlButton.ResumeLayout(false);
      ((ISupportInitialize)(pnlColumnSet)).EndInit();
      pnlColumnSet.ResumeLayout(false);
      ((ISupportInitialize)(behaviorManager1)).EndInit();
      ResumeLayout(false);
    }

  }
}
