namespace iProCloud
{
    partial class Main
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fluentDesignFormControl = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barSubMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barShowVisit = new DevExpress.XtraBars.BarButtonItem();
            this.barRemote = new DevExpress.XtraBars.BarButtonItem();
            this.barNotice = new DevExpress.XtraBars.BarButtonItem();
            this.loginButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barApiAppCondition = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ttcVisitList = new DevExpress.Utils.ToolTipController(this.components);
            this.dpiAwareImageCollection1 = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ucMainMenu1 = new iProCloud.iProControl.ucMainMenu();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picPatient = new DevExpress.XtraEditors.PictureEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblSelect1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSelect2 = new DevExpress.XtraEditors.LabelControl();
            this.lblER = new System.Windows.Forms.Label();
            this.lblParent = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblUp = new DevExpress.XtraEditors.SimpleButton();
            this.lblDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisit = new DevExpress.XtraEditors.LabelControl();
            this.btnIdentification = new DevExpress.XtraEditors.SimpleButton();
            this.picPostIt = new System.Windows.Forms.PictureBox();
            this.btnSms = new DevExpress.XtraEditors.LabelControl();
            this.btnVisitList = new DevExpress.XtraEditors.LabelControl();
            this.btnFunction = new DevExpress.XtraEditors.SimpleButton();
            this.ucSubMenu1 = new iProCloud.iProControl.ucSubMenu();
            this.ucSimpleVisit1 = new iProCloud.iProControl.RxControl.ucSimpleVisit();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.ContextMenuSub = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.수납차트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상세수납ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.접수ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.리콜ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.예약현황ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.동의서작성ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.공단등록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contXRay = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPostIt)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ContextMenuSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // fluentDesignFormControl
            // 
            this.fluentDesignFormControl.FluentDesignForm = this;
            this.fluentDesignFormControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barShowVisit,
            this.barApiAppCondition,
            this.barNotice,
            this.barRemote,
            this.loginButtonItem});
            this.fluentDesignFormControl.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl.Manager = this.barManager1;
            this.fluentDesignFormControl.Name = "fluentDesignFormControl";
            this.fluentDesignFormControl.Size = new System.Drawing.Size(1904, 31);
            this.fluentDesignFormControl.TabIndex = 0;
            this.fluentDesignFormControl.TabStop = false;
            this.fluentDesignFormControl.TitleItemLinks.Add(this.barShowVisit);
            this.fluentDesignFormControl.TitleItemLinks.Add(this.barApiAppCondition);
            this.fluentDesignFormControl.TitleItemLinks.Add(this.barNotice);
            this.fluentDesignFormControl.TitleItemLinks.Add(this.barRemote);
            this.fluentDesignFormControl.TitleItemLinks.Add(this.loginButtonItem);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSetting,
            this.barSubMenu});
            this.barManager1.MaxItemId = 9;
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 31);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1904, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1041);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1904, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1010);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1904, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1010);
            // 
            // barSetting
            // 
            this.barSetting.Caption = "설정";
            this.barSetting.Id = 0;
            this.barSetting.Name = "barSetting";
            // 
            // barSubMenu
            // 
            this.barSubMenu.Caption = "메뉴";
            this.barSubMenu.Id = 1;
            this.barSubMenu.Name = "barSubMenu";
            // 
            // barShowVisit
            // 
            this.barShowVisit.Caption = "접수환자";
            this.barShowVisit.Id = 2;
            this.barShowVisit.Name = "barShowVisit";
            this.barShowVisit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowVisit_ItemClick);
            // 
            // barRemote
            // 
            this.barRemote.Caption = "원격지원";
            this.barRemote.Id = 3;
            this.barRemote.Name = "barRemote";
            this.barRemote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRemote_ItemClick);
            // 
            // barNotice
            // 
            this.barNotice.Caption = "공지";
            this.barNotice.Id = 4;
            this.barNotice.Name = "barNotice";
            this.barNotice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNotice_ItemClick);
            // 
            // loginButtonItem
            // 
            this.loginButtonItem.Caption = "사용자";
            this.loginButtonItem.Id = 5;
            this.loginButtonItem.Name = "loginButtonItem";
            // 
            // barApiAppCondition
            // 
            this.barApiAppCondition.Caption = "[네이버/카카오 0건]";
            this.barApiAppCondition.Id = 6;
            this.barApiAppCondition.Name = "barApiAppCondition";
            this.barApiAppCondition.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barApiAppCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barApiAppCondition_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            // 
            // ttcVisitList
            // 
            this.ttcVisitList.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttcVisitList_GetActiveObjectInfo);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.ucMainMenu1);
            this.pnlTop.Controls.Add(this.panel2);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 31);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1904, 67);
            this.pnlTop.TabIndex = 1;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            // 
            // ucMainMenu1
            // 
            this.ucMainMenu1.AutoSize = false;
            this.ucMainMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMainMenu1.Location = new System.Drawing.Point(0, 0);
            this.ucMainMenu1.Name = "ucMainMenu1";
            this.ucMainMenu1.Size = new System.Drawing.Size(1014, 67);
            this.ucMainMenu1.TabIndex = 0;
            this.ucMainMenu1.Load += new System.EventHandler(this.ucMainMenu1_Load);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picPatient);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.lblSelect1);
            this.panel2.Controls.Add(this.lblSelect2);
            this.panel2.Controls.Add(this.lblER);
            this.panel2.Controls.Add(this.lblParent);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.lblUp);
            this.panel2.Controls.Add(this.lblDown);
            this.panel2.Controls.Add(this.btnSearHistory);
            this.panel2.Controls.Add(this.btnVisit);
            this.panel2.Controls.Add(this.btnIdentification);
            this.panel2.Controls.Add(this.picPostIt);
            this.panel2.Controls.Add(this.btnSms);
            this.panel2.Controls.Add(this.btnVisitList);
            this.panel2.Controls.Add(this.btnFunction);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1014, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(890, 67);
            this.panel2.TabIndex = 1;
            // 
            // picPatient
            // 
            this.picPatient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPatient.Location = new System.Drawing.Point(4, 3);
            this.picPatient.Name = "picPatient";
            this.picPatient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picPatient.Size = new System.Drawing.Size(56, 60);
            this.picPatient.TabIndex = 0;
            this.picPatient.Click += new System.EventHandler(this.picPatient_Click);
            this.picPatient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPatient_MouseDown);
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblName.Location = new System.Drawing.Point(66, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(330, 20);
            this.lblName.TabIndex = 1;
            // 
            // lblSelect1
            // 
            this.lblSelect1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelect1.Location = new System.Drawing.Point(66, 26);
            this.lblSelect1.Name = "lblSelect1";
            this.lblSelect1.Size = new System.Drawing.Size(330, 17);
            this.lblSelect1.TabIndex = 2;
            // 
            // lblSelect2
            // 
            this.lblSelect2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelect2.Location = new System.Drawing.Point(66, 45);
            this.lblSelect2.Name = "lblSelect2";
            this.lblSelect2.Size = new System.Drawing.Size(330, 17);
            this.lblSelect2.TabIndex = 3;
            // 
            // lblER
            // 
            this.lblER.BackColor = System.Drawing.Color.Red;
            this.lblER.ForeColor = System.Drawing.Color.White;
            this.lblER.Location = new System.Drawing.Point(400, 4);
            this.lblER.Name = "lblER";
            this.lblER.Size = new System.Drawing.Size(30, 18);
            this.lblER.TabIndex = 4;
            this.lblER.Text = "응급";
            this.lblER.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblER.Visible = false;
            // 
            // lblParent
            // 
            this.lblParent.BackColor = System.Drawing.Color.Orange;
            this.lblParent.ForeColor = System.Drawing.Color.White;
            this.lblParent.Location = new System.Drawing.Point(400, 26);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(30, 18);
            this.lblParent.TabIndex = 5;
            this.lblParent.Text = "보호";
            this.lblParent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblParent.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearch.Location = new System.Drawing.Point(436, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(210, 25);
            this.txtSearch.TabIndex = 6;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSearch_MouseUp);
            // 
            // lblUp
            // 
            this.lblUp.Location = new System.Drawing.Point(650, 5);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(26, 13);
            this.lblUp.TabIndex = 7;
            this.lblUp.Text = "▲";
            this.lblUp.Click += new System.EventHandler(this.lblUp_Click);
            // 
            // lblDown
            // 
            this.lblDown.Location = new System.Drawing.Point(650, 19);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(26, 13);
            this.lblDown.TabIndex = 8;
            this.lblDown.Text = "▼";
            this.lblDown.Click += new System.EventHandler(this.lblDown_Click);
            // 
            // btnSearHistory
            // 
            this.btnSearHistory.Location = new System.Drawing.Point(680, 5);
            this.btnSearHistory.Name = "btnSearHistory";
            this.btnSearHistory.Size = new System.Drawing.Size(46, 27);
            this.btnSearHistory.TabIndex = 9;
            this.btnSearHistory.Text = "최근";
            this.btnSearHistory.ToolTip = "최근 조회 환자";
            this.btnSearHistory.Click += new System.EventHandler(this.btnSearHistory_Click);
            // 
            // btnVisit
            // 
            this.btnVisit.Appearance.BackColor = System.Drawing.Color.White;
            this.btnVisit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnVisit.Appearance.Options.UseBackColor = true;
            this.btnVisit.Appearance.Options.UseForeColor = true;
            this.btnVisit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnVisit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnVisit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVisit.Location = new System.Drawing.Point(436, 36);
            this.btnVisit.Name = "btnVisit";
            this.btnVisit.Size = new System.Drawing.Size(64, 26);
            this.btnVisit.TabIndex = 10;
            this.btnVisit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnVisit_MouseClick);
            // 
            // btnIdentification
            // 
            this.btnIdentification.Location = new System.Drawing.Point(504, 36);
            this.btnIdentification.Name = "btnIdentification";
            this.btnIdentification.Size = new System.Drawing.Size(70, 26);
            this.btnIdentification.TabIndex = 11;
            this.btnIdentification.Text = "본인확인";
            this.btnIdentification.Visible = false;
            this.btnIdentification.Click += new System.EventHandler(this.btnIdentification_Click);
            // 
            // picPostIt
            // 
            this.picPostIt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPostIt.Location = new System.Drawing.Point(580, 34);
            this.picPostIt.Name = "picPostIt";
            this.picPostIt.Size = new System.Drawing.Size(30, 30);
            this.picPostIt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPostIt.TabIndex = 12;
            this.picPostIt.TabStop = false;
            this.picPostIt.Click += new System.EventHandler(this.picPostIt_Click);
            // 
            // btnSms
            // 
            this.btnSms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSms.Location = new System.Drawing.Point(616, 38);
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(40, 22);
            this.btnSms.TabIndex = 13;
            this.btnSms.Text = "SMS";
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // btnVisitList
            // 
            this.btnVisitList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnVisitList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnVisitList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVisitList.Location = new System.Drawing.Point(660, 38);
            this.btnVisitList.Name = "btnVisitList";
            this.btnVisitList.Size = new System.Drawing.Size(66, 22);
            this.btnVisitList.TabIndex = 14;
            this.btnVisitList.Text = "접수목록";
            this.btnVisitList.Click += new System.EventHandler(this.btnVisitList_Click);
            // 
            // btnFunction
            // 
            this.btnFunction.Location = new System.Drawing.Point(732, 5);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new System.Drawing.Size(60, 57);
            this.btnFunction.TabIndex = 15;
            this.btnFunction.Text = "기능";
            this.btnFunction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnFunction_MouseUp);
            // 
            // ucSubMenu1
            // 
            this.ucSubMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSubMenu1.Location = new System.Drawing.Point(0, 98);
            this.ucSubMenu1.Name = "ucSubMenu1";
            this.ucSubMenu1.Size = new System.Drawing.Size(1904, 32);
            this.ucSubMenu1.TabIndex = 2;
            // 
            // ucSimpleVisit1
            // 
            this.ucSimpleVisit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucSimpleVisit1.Location = new System.Drawing.Point(1584, 130);
            this.ucSimpleVisit1.Name = "ucSimpleVisit1";
            this.ucSimpleVisit1.Size = new System.Drawing.Size(320, 911);
            this.ucSimpleVisit1.TabIndex = 3;
            this.ucSimpleVisit1.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 130);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1584, 911);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Resize += new System.EventHandler(this.pnlMain_Resize);
            // 
            // ContextMenuSub
            // 
            this.ContextMenuSub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.수납차트ToolStripMenuItem,
            this.상세수납ToolStripMenuItem,
            this.접수ToolStripMenuItem,
            this.리콜ToolStripMenuItem,
            this.예약현황ToolStripMenuItem,
            this.toolStripSeparator1,
            this.동의서작성ToolStripMenuItem,
            this.공단등록ToolStripMenuItem});
            this.ContextMenuSub.Name = "ContextMenuSub";
            this.ContextMenuSub.Size = new System.Drawing.Size(139, 164);
            this.ContextMenuSub.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuSub_Opening);
            // 
            // 수납차트ToolStripMenuItem
            // 
            this.수납차트ToolStripMenuItem.Name = "수납차트ToolStripMenuItem";
            this.수납차트ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.수납차트ToolStripMenuItem.Text = "수납차트";
            this.수납차트ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // 상세수납ToolStripMenuItem
            // 
            this.상세수납ToolStripMenuItem.Name = "상세수납ToolStripMenuItem";
            this.상세수납ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.상세수납ToolStripMenuItem.Text = "상세수납";
            this.상세수납ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // 접수ToolStripMenuItem
            // 
            this.접수ToolStripMenuItem.Name = "접수ToolStripMenuItem";
            this.접수ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.접수ToolStripMenuItem.Text = "접수";
            this.접수ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // 리콜ToolStripMenuItem
            // 
            this.리콜ToolStripMenuItem.Name = "리콜ToolStripMenuItem";
            this.리콜ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.리콜ToolStripMenuItem.Text = "리콜";
            this.리콜ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // 예약현황ToolStripMenuItem
            // 
            this.예약현황ToolStripMenuItem.Name = "예약현황ToolStripMenuItem";
            this.예약현황ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.예약현황ToolStripMenuItem.Text = "예약현황";
            this.예약현황ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // 동의서작성ToolStripMenuItem
            // 
            this.동의서작성ToolStripMenuItem.Name = "동의서작성ToolStripMenuItem";
            this.동의서작성ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.동의서작성ToolStripMenuItem.Text = "동의서작성";
            this.동의서작성ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // 공단등록ToolStripMenuItem
            // 
            this.공단등록ToolStripMenuItem.Name = "공단등록ToolStripMenuItem";
            this.공단등록ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.공단등록ToolStripMenuItem.Text = "공단등록";
            this.공단등록ToolStripMenuItem.Click += new System.EventHandler(this.SubEtcMenu_Click);
            // 
            // contXRay
            // 
            this.contXRay.Name = "contXRay";
            this.contXRay.Size = new System.Drawing.Size(61, 4);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1904, 1041);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ucSimpleVisit1);
            this.Controls.Add(this.ucSubMenu1);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.fluentDesignFormControl);
            this.FluentDesignFormControl = this.fluentDesignFormControl;
            this.KeyPreview = true;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "i-PRO";
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPostIt)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ContextMenuSub.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
