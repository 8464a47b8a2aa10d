namespace iProCloud.iProControl.RxControl
{
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraScheduler;
    using iProCloud.iProControl.ComControl;

    public partial class ucAppointment_echart
    {
        private iProCloud.RXPopUp.CreateAppPrintSetting frmAppPrint;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLeft = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.icSmall = new ImageCollection(this.components);
            this.icLarge = new ImageCollection(this.components);
            this.schedulerStorage1 = new SchedulerStorage(this.components);
            this.strCreateAppDoctorSelBindingSource = new BindingSource(this.components);
            this.dsChoiceDoctor = new iProCloud.RX.UseDataSet.dsChoiceDoctor();
            this.str_CreateApp_DoctorSelTableAdapter = new iProCloud.RX.UseDataSet.dsChoiceDoctorTableAdapters.str_CreateApp_DoctorSelTableAdapter();
            this.panelControl6 = new PanelControl();
            this.pnlTopMenu = new PanelControl();
            this.pnlTopMenu1 = new PanelControl();
            this.schedulerControl1 = new SchedulerControl();
            this.cmdSelDoctor = new SimpleButton();
            this.strCreateAppointmentSelBindingSource = new BindingSource(this.components);
            this.dsAppointment = new iProCloud.RX.UseDataSet.dsAppointment();
            this.str_CreateAppointment_SelTableAdapter = new iProCloud.RX.UseDataSet.dsAppointmentTableAdapters.str_CreateAppointment_SelTableAdapter();
            this.panelControl2 = new PanelControl();
            this.panelControl5 = new PanelControl();
            this.lblDate2 = new LabelControl();
            this.lblDate = new LabelControl();
            this.panelControl4 = new PanelControl();
            this.panelControl3 = new PanelControl();
            this.ttcAppSummary = new ToolTipController(this.components);
            this.imAppointmentIcons = new ImageList(this.components);
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.groupControl3 = new GroupControl();
            this.txtLastAppDate = new TextEdit();
            this.txtDoctorName = new TextEdit();
            this.txtName = new TextEdit();
            this.txtChartID = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAppRe = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppReDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppRollBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppStatus = new SimpleButton();
            this.btnReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.plnPrintOption = new PanelControl();
            this.plnPrintOption1 = new PanelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.rdoPrintAll = new RadioButton();
            this.rdoPrintDoctor = new RadioButton();
            this.plnPrintOption3 = new PanelControl();
            this.rdoLandscapeFalse = new RadioButton();
            this.rdoLandscapeTrue = new RadioButton();
            this.plnPrintOption2 = new PanelControl();
            this.btnNextApp = new SimpleButton();
            this.plnPrintOption4 = new PanelControl();
            this.rdoPrintOpitionSimple = new RadioButton();
            this.rdoPrintOpitionDetail = new RadioButton();
            this.BtnVisit = new SimpleButton();
            this.ChkUnReg = new CheckEdit();
            this.ChkToDayFlag = new CheckEdit();
            this.PnlTimeError = new PanelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.pnlTopMenu3 = new PanelControl();
            this.cboDoctorID = new ucDoctorCombo();
            this.labelControl12 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.rdoTabGubun = new RadioGroup();
            this.btnPrint = new SimpleButton();
            this.pnlFill = new PanelControl();
            this.panelControl10 = new PanelControl();
            this.txtUnRegName = new TextEdit();
            this.textHelpPatient1 = new ucTextHelpPatient();
            this.dteNAppointment = new DevExpress.XtraScheduler.DateNavigator();
            this.CmsApp = new ContextMenuStrip(this.components);
            this.TsmiApp_새예약하기 = new ToolStripMenuItem();
            this.TsmiApp_예약변경보기 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.TsmiApp_접수 = new ToolStripMenuItem();
            this.TsmiApp_접수취소 = new ToolStripMenuItem();
            this.TsmiApp_예약이행접수X = new ToolStripMenuItem();
            this.TsmiApp_예약미이행 = new ToolStripMenuItem();
            this.TsmiApp_예약이행_취소 = new ToolStripMenuItem();
            this.TsmiApp_예약이행_어김 = new ToolStripMenuItem();
            this.TsmiApp_취소_CABA취소 = new ToolStripMenuItem();
            this.TsmiApp_리콜이행접수X = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.TsmiApp_보류함보내기 = new ToolStripMenuItem();
            this.TsmiApp_예약삭제 = new ToolStripMenuItem();
            this.TsmiApp_예약제거 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.TsmiApp_예약순서올리기 = new ToolStripMenuItem();
            this.TsmiApp_예약순서내리기 = new ToolStripMenuItem();
            this.TsmiApp_예약순서초기화 = new ToolStripMenuItem();
            this.TsmiApp_예약잘라내기 = new ToolStripMenuItem();
            this.TsmiApp_예약복사하기 = new ToolStripMenuItem();
            this.TsmiApp_예약붙여넣기 = new ToolStripMenuItem();
            this.TsmiApp_복사잘라내기취소 = new ToolStripMenuItem();
            this.TsmiApp_예약변경취소 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.TsmiApp_선택한환자에게SMS발송 = new ToolStripMenuItem();
            this.TsmiApp_문자보내기 = new ToolStripMenuItem();
            this.TsmiApp_치과안내 = new ToolStripMenuItem();
            this.TsmiApp_약도전송 = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.TsmiApp_전체예약현황조회 = new ToolStripMenuItem();
            this.TsmiApp_환자등록 = new ToolStripMenuItem();
            this.TsmiApp_예약증출력 = new ToolStripMenuItem();
            this.TsmiApp_예약환자색상변경 = new ToolStripMenuItem();
            this.TsmiApp_예약환자폰트색변경 = new ToolStripMenuItem();
            this.dteAppDate = new DateEdit();
            this.btnNextDate = new SimpleButton();
            this.BtnLeft = new SimpleButton();
            this.TsmiApp_PatientSelect = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.TsmiReceiptShow = new ToolStripMenuItem();
            this.TsmiTXShow = new ToolStripMenuItem();
            this.TsmiGALRERIAShow = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Width = 230;
            this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl1, this.groupControl3, this.dteNAppointment });
            // 
            // groupControl1
            // 
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "";
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelControl4, this.panelControl5, this.panelControl6 });
            // 
            // icSmall
            // 
            // ImageCollection
            // 
            // icLarge
            // 
            // ImageCollection
            // 
            // schedulerStorage1
            // 
            // SchedulerStorage
            this.schedulerStorage1.Appointments.Mappings.Start = "Start";
            this.schedulerStorage1.Appointments.Mappings.End = "wEnd";
            this.schedulerStorage1.Appointments.Mappings.Subject = "Subject";
            this.schedulerStorage1.Appointments.Mappings.Description = "Description";
            this.schedulerStorage1.Appointments.Mappings.Location = "Location";
            this.schedulerStorage1.Appointments.Mappings.Label = "Label";
            this.schedulerStorage1.Appointments.Mappings.Status = "Status";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "Resourceld";
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add("Seq", "Seq");
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add("ID", "ID");
            this.schedulerStorage1.Resources.Mappings.Id = "DoctorID";
            this.schedulerStorage1.Resources.Mappings.Caption = "DoctorName";
            this.schedulerStorage1.Resources.DataSource = this.strCreateAppDoctorSelBindingSource;
            this.schedulerStorage1.AppointmentDeleting += this.schedulerStorage1_AppointmentDeleting;
            this.schedulerStorage1.AppointmentChanging += this.schedulerStorage1_AppointmentChanging;
            // 
            // strCreateAppDoctorSelBindingSource
            // 
            // BindingSource
            this.strCreateAppDoctorSelBindingSource.DataMember = "str_CreateApp_DoctorSel";
            this.strCreateAppDoctorSelBindingSource.DataSource = this.dsChoiceDoctor;
            // 
            // dsChoiceDoctor
            // 
            // dsChoiceDoctor
            // 
            // str_CreateApp_DoctorSelTableAdapter
            // 
            // str_CreateApp_DoctorSelTableAdapter
            // 
            // panelControl6
            // 
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMenu.Height = 44;
            this.pnlTopMenu.Controls.AddRange(new System.Windows.Forms.Control[] { this.plnPrintOption2, this.plnPrintOption, this.pnlTopMenu3, this.pnlTopMenu1, this.btnPrint, this.txtUnRegName, this.ChkUnReg, this.BtnVisit, this.btnNextApp, this.textHelpPatient1, this.btnAppStatus, this.cmdSelDoctor, this.ChkToDayFlag, this.lblDate2, this.lblDate, this.btnNextDate, this.dteAppDate, this.BtnLeft });
            // 
            // pnlTopMenu1
            // 
            this.pnlTopMenu1.Name = "pnlTopMenu1";
            this.pnlTopMenu1.Location = new System.Drawing.Point(1072, 2);
            this.pnlTopMenu1.Size = new System.Drawing.Size(10, 40);
            this.pnlTopMenu1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelControl2 });
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.DataStorage = this.schedulerStorage1;
            this.schedulerControl1.ContextMenuStrip = this.CmsApp;
            this.schedulerControl1.ToolTipController = this.ttcAppSummary;
            this.schedulerControl1.AppointmentDrag += this.schedulerControl1_AppointmentDrag;
            this.schedulerControl1.AppointmentDrop += this.schedulerControl1_AppointmentDrop;
            this.schedulerControl1.CustomDrawDayViewAllDayArea += this.schedulerControl1_CustomDrawDayViewAllDayArea;
            this.schedulerControl1.CustomDrawResourceHeader += this.schedulerControl1_CustomDrawResourceHeader;
            this.schedulerControl1.EditAppointmentFormShowing += this.schedulerControl1_EditAppointmentFormShowing;
            this.schedulerControl1.InplaceEditorShowing += this.schedulerControl1_InplaceEditorShowing;
            this.schedulerControl1.MouseMove += this.schedulerControl1_MouseMove;
            this.schedulerControl1.PopupMenuShowing += this.schedulerControl1_PopupMenuShowing;
            this.schedulerControl1.CustomDrawAppointmentBackground += this.schedulerControl1_CustomDrawAppointmentBackground;
            this.schedulerControl1.MouseDown += this.schedulerControl1_MouseDown;
            this.schedulerControl1.InitAppointmentImages += this.schedulerControl1_InitAppointmentImages;
            this.schedulerControl1.VisibleIntervalChanged += this.schedulerControl1_VisibleIntervalChanged;
            this.schedulerControl1.InitAppointmentDisplayText += this.schedulerControl1_InitAppointmentDisplayText;
            this.schedulerControl1.CustomDrawAppointment += this.schedulerControl1_CustomDrawAppointment;
            this.schedulerControl1.AppointmentViewInfoCustomizing += this.schedulerControl1_AppointmentViewInfoCustomizing;
            this.schedulerControl1.CustomizeAppointmentFlyout += this.schedulerControl1_CustomizeAppointmentFlyout;
            this.schedulerControl1.CustomDrawAppointmentFlyoutSubject += this.schedulerControl1_CustomDrawAppointmentFlyoutSubject;
            this.schedulerControl1.Click += this.schedulerControl1_Click;
            this.schedulerControl1.CustomizeDateNavigationBarCaption += this.schedulerControl1_CustomizeDateNavigationBarCaption;
            // 
            // cmdSelDoctor
            // 
            this.cmdSelDoctor.Name = "cmdSelDoctor";
            this.cmdSelDoctor.Location = new System.Drawing.Point(378, 8);
            this.cmdSelDoctor.Size = new System.Drawing.Size(80, 26);
            this.cmdSelDoctor.Text = "의사선택";
            this.cmdSelDoctor.Click += this.cmdSelDoctor_Click;
            // 
            // strCreateAppointmentSelBindingSource
            // 
            // BindingSource
            this.strCreateAppointmentSelBindingSource.DataSource = this.dsAppointment;
            // 
            // dsAppointment
            // 
            // dsAppointment
            // 
            // str_CreateAppointment_SelTableAdapter
            // 
            // str_CreateAppointment_SelTableAdapter
            // 
            // panelControl2
            // 
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelControl5
            // 
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblDate2
            // 
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Location = new System.Drawing.Point(262, 12);
            this.lblDate2.Size = new System.Drawing.Size(40, 20);
            this.lblDate2.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Location = new System.Drawing.Point(180, 12);
            this.lblDate.Size = new System.Drawing.Size(80, 20);
            this.lblDate.Text = "";
            // 
            // panelControl4
            // 
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelControl3
            // 
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ttcAppSummary
            // 
            // ToolTipController
            this.ttcAppSummary.BeforeShow += this.ttcAppSummary_BeforeShow;
            this.ttcAppSummary.GetActiveObjectInfo += this.ttcAppSummary_GetActiveObjectInfo;
            // 
            // imAppointmentIcons
            // 
            // ImageList
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dockManager1
            // 
            // DockManager
            // 
            // groupControl3
            // 
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Text = "환자";
            this.groupControl3.Height = 140;
            this.groupControl3.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtLastAppDate, this.txtDoctorName, this.txtName, this.labelControl19, this.txtChartID, this.labelControl15 });
            // 
            // txtLastAppDate
            // 
            this.txtLastAppDate.Name = "txtLastAppDate";
            this.txtLastAppDate.Location = new System.Drawing.Point(70, 104);
            this.txtLastAppDate.Size = new System.Drawing.Size(140, 22);
            // 
            // txtDoctorName
            // 
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Location = new System.Drawing.Point(70, 78);
            this.txtDoctorName.Size = new System.Drawing.Size(140, 22);
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(70, 52);
            this.txtName.Size = new System.Drawing.Size(140, 22);
            // 
            // txtChartID
            // 
            this.txtChartID.Name = "txtChartID";
            this.txtChartID.Location = new System.Drawing.Point(70, 26);
            this.txtChartID.Size = new System.Drawing.Size(140, 22);
            // 
            // labelControl15
            // 
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Location = new System.Drawing.Point(6, 28);
            this.labelControl15.Size = new System.Drawing.Size(60, 20);
            this.labelControl15.Text = "차트번호";
            // 
            // labelControl19
            // 
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Location = new System.Drawing.Point(6, 54);
            this.labelControl19.Size = new System.Drawing.Size(60, 20);
            this.labelControl19.Text = "이름";
            // 
            // bar2
            // 
            // Bar
            // 
            // bar3
            // 
            // Bar
            // 
            // bar1
            // 
            // Bar
            // 
            // barManager1
            // 
            // BarManager
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // popupMenu1
            // 
            // PopupMenu
            this.popupMenu1.Manager = this.barManager1;
            // 
            // btnAppRe
            // 
            // BarButtonItem
            this.btnAppRe.ItemClick += this.btnAppRe_ItemClick;
            // 
            // btnAppReDel
            // 
            // BarButtonItem
            // 
            // btnAppRollBack
            // 
            // BarButtonItem
            this.btnAppRollBack.ItemClick += this.btnAppRollBack_ItemClick;
            // 
            // btnAppStatus
            // 
            this.btnAppStatus.Name = "btnAppStatus";
            this.btnAppStatus.Location = new System.Drawing.Point(460, 8);
            this.btnAppStatus.Size = new System.Drawing.Size(80, 26);
            this.btnAppStatus.Text = "예약현황";
            this.btnAppStatus.Click += this.mnuAppStatusClick;
            // 
            // btnReceipt
            // 
            // BarButtonItem
            // 
            // popupMenu2
            // 
            // PopupMenu
            this.popupMenu2.Manager = this.barManager1;
            // 
            // plnPrintOption
            // 
            this.plnPrintOption.Name = "plnPrintOption";
            this.plnPrintOption.Location = new System.Drawing.Point(1388, 2);
            this.plnPrintOption.Size = new System.Drawing.Size(420, 40);
            this.plnPrintOption.Controls.AddRange(new System.Windows.Forms.Control[] { this.plnPrintOption4, this.plnPrintOption3, this.plnPrintOption1 });
            // 
            // plnPrintOption1
            // 
            this.plnPrintOption1.Name = "plnPrintOption1";
            this.plnPrintOption1.Dock = System.Windows.Forms.DockStyle.Left;
            this.plnPrintOption1.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoPrintDoctor, this.rdoPrintAll, this.labelControl2 });
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Location = new System.Drawing.Point(2, 12);
            this.labelControl3.Size = new System.Drawing.Size(40, 20);
            this.labelControl3.Text = "방향";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(2, 12);
            this.labelControl2.Size = new System.Drawing.Size(40, 20);
            this.labelControl2.Text = "출력";
            // 
            // rdoPrintAll
            // 
            this.rdoPrintAll.Name = "rdoPrintAll";
            this.rdoPrintAll.Location = new System.Drawing.Point(44, 10);
            this.rdoPrintAll.Size = new System.Drawing.Size(50, 22);
            this.rdoPrintAll.Text = "전체";
            this.rdoPrintAll.Checked = true;
            // 
            // rdoPrintDoctor
            // 
            this.rdoPrintDoctor.Name = "rdoPrintDoctor";
            this.rdoPrintDoctor.Location = new System.Drawing.Point(96, 10);
            this.rdoPrintDoctor.Size = new System.Drawing.Size(50, 22);
            this.rdoPrintDoctor.Text = "의사";
            // 
            // plnPrintOption3
            // 
            this.plnPrintOption3.Name = "plnPrintOption3";
            this.plnPrintOption3.Dock = System.Windows.Forms.DockStyle.Left;
            this.plnPrintOption3.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoLandscapeFalse, this.rdoLandscapeTrue, this.labelControl3 });
            // 
            // rdoLandscapeFalse
            // 
            this.rdoLandscapeFalse.Name = "rdoLandscapeFalse";
            this.rdoLandscapeFalse.Location = new System.Drawing.Point(96, 10);
            this.rdoLandscapeFalse.Size = new System.Drawing.Size(50, 22);
            this.rdoLandscapeFalse.Text = "세로";
            // 
            // rdoLandscapeTrue
            // 
            this.rdoLandscapeTrue.Name = "rdoLandscapeTrue";
            this.rdoLandscapeTrue.Location = new System.Drawing.Point(44, 10);
            this.rdoLandscapeTrue.Size = new System.Drawing.Size(50, 22);
            this.rdoLandscapeTrue.Text = "가로";
            this.rdoLandscapeTrue.Checked = true;
            // 
            // plnPrintOption2
            // 
            this.plnPrintOption2.Name = "plnPrintOption2";
            this.plnPrintOption2.Location = new System.Drawing.Point(1810, 2);
            this.plnPrintOption2.Size = new System.Drawing.Size(10, 40);
            this.plnPrintOption2.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelControl3 });
            // 
            // btnNextApp
            // 
            this.btnNextApp.Name = "btnNextApp";
            this.btnNextApp.Location = new System.Drawing.Point(676, 8);
            this.btnNextApp.Size = new System.Drawing.Size(80, 26);
            this.btnNextApp.Text = "다음예약";
            this.btnNextApp.Click += this.btnNextApp_Click;
            // 
            // plnPrintOption4
            // 
            this.plnPrintOption4.Name = "plnPrintOption4";
            this.plnPrintOption4.Dock = System.Windows.Forms.DockStyle.Left;
            this.plnPrintOption4.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoPrintOpitionDetail, this.rdoPrintOpitionSimple });
            // 
            // rdoPrintOpitionSimple
            // 
            this.rdoPrintOpitionSimple.Name = "rdoPrintOpitionSimple";
            this.rdoPrintOpitionSimple.Location = new System.Drawing.Point(2, 10);
            this.rdoPrintOpitionSimple.Size = new System.Drawing.Size(50, 22);
            this.rdoPrintOpitionSimple.Text = "간단";
            this.rdoPrintOpitionSimple.Checked = true;
            // 
            // rdoPrintOpitionDetail
            // 
            this.rdoPrintOpitionDetail.Name = "rdoPrintOpitionDetail";
            this.rdoPrintOpitionDetail.Location = new System.Drawing.Point(54, 10);
            this.rdoPrintOpitionDetail.Size = new System.Drawing.Size(50, 22);
            this.rdoPrintOpitionDetail.Text = "상세";
            // 
            // BtnVisit
            // 
            this.BtnVisit.Name = "BtnVisit";
            this.BtnVisit.Location = new System.Drawing.Point(758, 8);
            this.BtnVisit.Size = new System.Drawing.Size(60, 26);
            this.BtnVisit.Text = "접수";
            this.BtnVisit.Click += this.BtnVisit_Click;
            // 
            // ChkUnReg
            // 
            this.ChkUnReg.Name = "ChkUnReg";
            this.ChkUnReg.Location = new System.Drawing.Point(822, 10);
            this.ChkUnReg.Size = new System.Drawing.Size(80, 22);
            this.ChkUnReg.Text = "미등록";
            this.ChkUnReg.CheckedChanged += this.ChkUnReg_CheckedChanged;
            // 
            // ChkToDayFlag
            // 
            this.ChkToDayFlag.Name = "ChkToDayFlag";
            this.ChkToDayFlag.Location = new System.Drawing.Point(304, 10);
            this.ChkToDayFlag.Size = new System.Drawing.Size(70, 22);
            this.ChkToDayFlag.Text = "오늘";
            // 
            // PnlTimeError
            // 
            this.PnlTimeError.Name = "PnlTimeError";
            this.PnlTimeError.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTimeError.Visible = false;
            this.PnlTimeError.Height = 32;
            this.PnlTimeError.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl11, this.labelControl18 });
            // 
            // labelControl18
            // 
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Location = new System.Drawing.Point(6, 6);
            this.labelControl18.Size = new System.Drawing.Size(300, 20);
            this.labelControl18.Text = "예약시간 설정을 확인하세요.";
            // 
            // labelControl11
            // 
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Location = new System.Drawing.Point(310, 6);
            this.labelControl11.Size = new System.Drawing.Size(200, 20);
            this.labelControl11.Text = "";
            // 
            // pnlTopMenu3
            // 
            this.pnlTopMenu3.Name = "pnlTopMenu3";
            this.pnlTopMenu3.Location = new System.Drawing.Point(1084, 2);
            this.pnlTopMenu3.Size = new System.Drawing.Size(300, 40);
            this.pnlTopMenu3.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoTabGubun, this.labelControl12, this.cboDoctorID, this.labelControl10 });
            // 
            // cboDoctorID
            // 
            this.cboDoctorID.Name = "cboDoctorID";
            this.cboDoctorID.Location = new System.Drawing.Point(46, 8);
            this.cboDoctorID.Size = new System.Drawing.Size(120, 26);
            this.cboDoctorID.DTComboSelectedValue += this.cboDoctorID_DTComboSelectedValue;
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Location = new System.Drawing.Point(170, 12);
            this.labelControl12.Size = new System.Drawing.Size(30, 20);
            this.labelControl12.Text = "보기";
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Location = new System.Drawing.Point(4, 12);
            this.labelControl10.Size = new System.Drawing.Size(40, 20);
            this.labelControl10.Text = "의사";
            // 
            // rdoTabGubun
            // 
            this.rdoTabGubun.Name = "rdoTabGubun";
            this.rdoTabGubun.Location = new System.Drawing.Point(202, 6);
            this.rdoTabGubun.Size = new System.Drawing.Size(94, 30);
            this.rdoTabGubun.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "의사"), new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "체어") });
            this.rdoTabGubun.SelectedIndexChanged += this.rdoTabGubun_SelectedIndexChanged;
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(1008, 8);
            this.btnPrint.Size = new System.Drawing.Size(60, 26);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += this.btnPrint_Click;
            // 
            // pnlFill
            // 
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Controls.AddRange(new System.Windows.Forms.Control[] { this.schedulerControl1, this.PnlTimeError, this.panelControl10 });
            // 
            // panelControl10
            // 
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Height = 0;
            // 
            // txtUnRegName
            // 
            this.txtUnRegName.Name = "txtUnRegName";
            this.txtUnRegName.Location = new System.Drawing.Point(904, 8);
            this.txtUnRegName.Size = new System.Drawing.Size(100, 26);
            // 
            // textHelpPatient1
            // 
            this.textHelpPatient1.Name = "textHelpPatient1";
            this.textHelpPatient1.Location = new System.Drawing.Point(544, 8);
            this.textHelpPatient1.Size = new System.Drawing.Size(130, 26);
            this.textHelpPatient1.DTSelectedValue += this.textHelpPatient1_DTSelectedValue;
            this.textHelpPatient1.DTSelectedValueChange += this.textHelpPatient1_DTSelectedValueChange;
            // 
            // dteNAppointment
            // 
            this.dteNAppointment.Name = "dteNAppointment";
            this.dteNAppointment.Dock = System.Windows.Forms.DockStyle.Top;
            this.dteNAppointment.SchedulerControl = this.schedulerControl1;
            this.dteNAppointment.Height = 180;
            this.dteNAppointment.Click += this.dteNAppointment_Click;
            this.dteNAppointment.DoubleClick += this.dteNAppointment_DoubleClick;
            this.dteNAppointment.EditDateModified += this.dteNAppointment_EditDateModified;
            // 
            // CmsApp
            // 
            this.CmsApp.Name = "CmsApp";
            this.CmsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TsmiApp_PatientSelect, this.toolStripSeparator7, this.TsmiApp_새예약하기, this.TsmiApp_예약변경보기, this.toolStripSeparator1, this.TsmiApp_접수, this.TsmiApp_접수취소, this.TsmiApp_예약이행접수X, this.TsmiApp_예약미이행, this.TsmiApp_리콜이행접수X, this.toolStripSeparator2, this.TsmiApp_보류함보내기, this.TsmiApp_예약삭제, this.TsmiApp_예약제거, this.toolStripSeparator3, this.TsmiApp_예약순서올리기, this.TsmiApp_예약순서내리기, this.TsmiApp_예약순서초기화, this.TsmiApp_예약잘라내기, this.TsmiApp_예약복사하기, this.TsmiApp_예약붙여넣기, this.TsmiApp_복사잘라내기취소, this.TsmiApp_예약변경취소, this.toolStripSeparator4, this.TsmiApp_선택한환자에게SMS발송, this.toolStripSeparator5, this.TsmiApp_전체예약현황조회, this.TsmiGALRERIAShow, this.TsmiTXShow, this.TsmiReceiptShow, this.TsmiApp_환자등록, this.toolStripSeparator6, this.TsmiApp_예약증출력, this.TsmiApp_예약환자색상변경, this.TsmiApp_예약환자폰트색변경 });
            this.CmsApp.Opening += this.CmsApp_Opening;
            // 
            // TsmiApp_새예약하기
            // 
            this.TsmiApp_새예약하기.Name = "TsmiApp_새예약하기";
            this.TsmiApp_새예약하기.Text = "새 예약하기";
            this.TsmiApp_새예약하기.Click += this.TsmiApp_새예약하기_Click;
            // 
            // TsmiApp_예약변경보기
            // 
            this.TsmiApp_예약변경보기.Name = "TsmiApp_예약변경보기";
            this.TsmiApp_예약변경보기.Text = "예약변경(보기)";
            this.TsmiApp_예약변경보기.Click += this.TsmiApp_예약변경보기_Click;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // TsmiApp_접수
            // 
            this.TsmiApp_접수.Name = "TsmiApp_접수";
            this.TsmiApp_접수.Text = "접수";
            this.TsmiApp_접수.Click += this.TsmiApp_접수_Click;
            // 
            // TsmiApp_접수취소
            // 
            this.TsmiApp_접수취소.Name = "TsmiApp_접수취소";
            this.TsmiApp_접수취소.Text = "접수취소";
            this.TsmiApp_접수취소.Click += this.TsmiApp_접수취소_Click;
            // 
            // TsmiApp_예약이행접수X
            // 
            this.TsmiApp_예약이행접수X.Name = "TsmiApp_예약이행접수X";
            this.TsmiApp_예약이행접수X.Text = "예약이행(접수X)";
            this.TsmiApp_예약이행접수X.Click += this.TsmiApp_예약이행접수X_Click;
            // 
            // TsmiApp_예약미이행
            // 
            this.TsmiApp_예약미이행.Name = "TsmiApp_예약미이행";
            this.TsmiApp_예약미이행.Text = "예약미이행";
            this.TsmiApp_예약미이행.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TsmiApp_예약이행_취소, this.TsmiApp_예약이행_어김, this.TsmiApp_취소_CABA취소 });
            // 
            // TsmiApp_예약이행_취소
            // 
            this.TsmiApp_예약이행_취소.Name = "TsmiApp_예약이행_취소";
            this.TsmiApp_예약이행_취소.Text = "취소";
            this.TsmiApp_예약이행_취소.Click += this.TsmiApp_예약이행_취소_Click;
            // 
            // TsmiApp_예약이행_어김
            // 
            this.TsmiApp_예약이행_어김.Name = "TsmiApp_예약이행_어김";
            this.TsmiApp_예약이행_어김.Text = "어김";
            this.TsmiApp_예약이행_어김.Click += this.TsmiApp_예약이행_어김_Click;
            // 
            // TsmiApp_취소_CABA취소
            // 
            this.TsmiApp_취소_CABA취소.Name = "TsmiApp_취소_CABA취소";
            this.TsmiApp_취소_CABA취소.Text = "CA/BA 취소";
            this.TsmiApp_취소_CABA취소.Click += this.TsmiApp_취소_CABA취소_Click;
            // 
            // TsmiApp_리콜이행접수X
            // 
            this.TsmiApp_리콜이행접수X.Name = "TsmiApp_리콜이행접수X";
            this.TsmiApp_리콜이행접수X.Text = "리콜이행(접수X)";
            this.TsmiApp_리콜이행접수X.Click += this.TsmiApp_리콜이행접수X_Click;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // TsmiApp_보류함보내기
            // 
            this.TsmiApp_보류함보내기.Name = "TsmiApp_보류함보내기";
            this.TsmiApp_보류함보내기.Text = "보류함보내기";
            this.TsmiApp_보류함보내기.Click += this.TsmiApp_보류함보내기_Click;
            // 
            // TsmiApp_예약삭제
            // 
            this.TsmiApp_예약삭제.Name = "TsmiApp_예약삭제";
            this.TsmiApp_예약삭제.Text = "예약삭제";
            this.TsmiApp_예약삭제.Click += this.TsmiApp_예약삭제_Click;
            // 
            // TsmiApp_예약제거
            // 
            this.TsmiApp_예약제거.Name = "TsmiApp_예약제거";
            this.TsmiApp_예약제거.Text = "예약제거";
            this.TsmiApp_예약제거.Click += this.TsmiApp_예약제거_Click;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // TsmiApp_예약순서올리기
            // 
            this.TsmiApp_예약순서올리기.Name = "TsmiApp_예약순서올리기";
            this.TsmiApp_예약순서올리기.Text = "예약순서올리기";
            this.TsmiApp_예약순서올리기.Click += this.TsmiApp_예약순서올리기_Click;
            // 
            // TsmiApp_예약순서내리기
            // 
            this.TsmiApp_예약순서내리기.Name = "TsmiApp_예약순서내리기";
            this.TsmiApp_예약순서내리기.Text = "예약순서내리기";
            this.TsmiApp_예약순서내리기.Click += this.TsmiApp_예약순서내리기_Click;
            // 
            // TsmiApp_예약순서초기화
            // 
            this.TsmiApp_예약순서초기화.Name = "TsmiApp_예약순서초기화";
            this.TsmiApp_예약순서초기화.Text = "예약순서초기화";
            this.TsmiApp_예약순서초기화.Click += this.TsmiApp_예약순서초기화_Click;
            // 
            // TsmiApp_예약잘라내기
            // 
            this.TsmiApp_예약잘라내기.Name = "TsmiApp_예약잘라내기";
            this.TsmiApp_예약잘라내기.Text = "예약잘라내기";
            this.TsmiApp_예약잘라내기.Click += this.TsmiApp_예약잘라내기_Click;
            // 
            // TsmiApp_예약복사하기
            // 
            this.TsmiApp_예약복사하기.Name = "TsmiApp_예약복사하기";
            this.TsmiApp_예약복사하기.Text = "예약복사하기";
            this.TsmiApp_예약복사하기.Click += this.TsmiApp_예약복사하기_Click;
            // 
            // TsmiApp_예약붙여넣기
            // 
            this.TsmiApp_예약붙여넣기.Name = "TsmiApp_예약붙여넣기";
            this.TsmiApp_예약붙여넣기.Text = "예약붙여넣기";
            this.TsmiApp_예약붙여넣기.Click += this.TsmiApp_예약붙여넣기_Click;
            // 
            // TsmiApp_복사잘라내기취소
            // 
            this.TsmiApp_복사잘라내기취소.Name = "TsmiApp_복사잘라내기취소";
            this.TsmiApp_복사잘라내기취소.Text = "복사/잘라내기 취소";
            this.TsmiApp_복사잘라내기취소.Click += this.TsmiApp_복사잘라내기취소_Click;
            // 
            // TsmiApp_예약변경취소
            // 
            this.TsmiApp_예약변경취소.Name = "TsmiApp_예약변경취소";
            this.TsmiApp_예약변경취소.Text = "예약변경취소";
            this.TsmiApp_예약변경취소.Click += this.TsmiApp_예약변경취소_Click;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // TsmiApp_선택한환자에게SMS발송
            // 
            this.TsmiApp_선택한환자에게SMS발송.Name = "TsmiApp_선택한환자에게SMS발송";
            this.TsmiApp_선택한환자에게SMS발송.Text = "선택한 환자에게 SMS 발송";
            this.TsmiApp_선택한환자에게SMS발송.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TsmiApp_문자보내기, this.TsmiApp_치과안내, this.TsmiApp_약도전송 });
            // 
            // TsmiApp_문자보내기
            // 
            this.TsmiApp_문자보내기.Name = "TsmiApp_문자보내기";
            this.TsmiApp_문자보내기.Text = "문자보내기";
            this.TsmiApp_문자보내기.Click += this.TsmiApp_문자보내기_Click;
            // 
            // TsmiApp_치과안내
            // 
            this.TsmiApp_치과안내.Name = "TsmiApp_치과안내";
            this.TsmiApp_치과안내.Text = "치과안내";
            this.TsmiApp_치과안내.Click += this.TsmiApp_치과안내_Click;
            // 
            // TsmiApp_약도전송
            // 
            this.TsmiApp_약도전송.Name = "TsmiApp_약도전송";
            this.TsmiApp_약도전송.Text = "약도전송";
            this.TsmiApp_약도전송.Click += this.TsmiApp_약도전송_Click;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // TsmiApp_전체예약현황조회
            // 
            this.TsmiApp_전체예약현황조회.Name = "TsmiApp_전체예약현황조회";
            this.TsmiApp_전체예약현황조회.Text = "전체예약현황조회";
            this.TsmiApp_전체예약현황조회.Click += this.TsmiApp_전체예약현황조회_Click;
            // 
            // TsmiApp_환자등록
            // 
            this.TsmiApp_환자등록.Name = "TsmiApp_환자등록";
            this.TsmiApp_환자등록.Text = "환자등록";
            this.TsmiApp_환자등록.Click += this.TsmiApp_환자등록_Click;
            // 
            // TsmiApp_예약증출력
            // 
            this.TsmiApp_예약증출력.Name = "TsmiApp_예약증출력";
            this.TsmiApp_예약증출력.Text = "예약증출력";
            this.TsmiApp_예약증출력.Click += this.TsmiApp_예약증출력_Click;
            // 
            // TsmiApp_예약환자색상변경
            // 
            this.TsmiApp_예약환자색상변경.Name = "TsmiApp_예약환자색상변경";
            this.TsmiApp_예약환자색상변경.Text = "예약환자색상변경";
            // 
            // TsmiApp_예약환자폰트색변경
            // 
            this.TsmiApp_예약환자폰트색변경.Name = "TsmiApp_예약환자폰트색변경";
            this.TsmiApp_예약환자폰트색변경.Text = "예약환자폰트색변경";
            // 
            // dteAppDate
            // 
            this.dteAppDate.Name = "dteAppDate";
            this.dteAppDate.Location = new System.Drawing.Point(34, 8);
            this.dteAppDate.Size = new System.Drawing.Size(110, 26);
            this.dteAppDate.EditValueChanged += this.dteAppDate_EditValueChanged;
            this.dteAppDate.ButtonClick += this.dteAppDate_ButtonClick;
            // 
            // btnNextDate
            // 
            this.btnNextDate.Name = "btnNextDate";
            this.btnNextDate.Location = new System.Drawing.Point(146, 8);
            this.btnNextDate.Size = new System.Drawing.Size(28, 26);
            this.btnNextDate.Text = "▶";
            this.btnNextDate.Click += this.btnNextDate_Click;
            // 
            // BtnLeft
            // 
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Location = new System.Drawing.Point(4, 8);
            this.BtnLeft.Size = new System.Drawing.Size(28, 26);
            this.BtnLeft.Text = "◀";
            this.BtnLeft.Click += this.btnPreDate_Click;
            // 
            // TsmiApp_PatientSelect
            // 
            this.TsmiApp_PatientSelect.Name = "TsmiApp_PatientSelect";
            this.TsmiApp_PatientSelect.Text = "환자선택";
            this.TsmiApp_PatientSelect.Click += this.TsmiApp_PatientSelect_Click;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // TsmiReceiptShow
            // 
            this.TsmiReceiptShow.Name = "TsmiReceiptShow";
            this.TsmiReceiptShow.Text = "수납";
            this.TsmiReceiptShow.Click += this.TsmiReceiptShow_Click;
            // 
            // TsmiTXShow
            // 
            this.TsmiTXShow.Name = "TsmiTXShow";
            this.TsmiTXShow.Text = "전자차트";
            this.TsmiTXShow.Click += this.TsmiTXShow_Click;
            // 
            // TsmiGALRERIAShow
            // 
            this.TsmiGALRERIAShow.Name = "TsmiGALRERIAShow";
            this.TsmiGALRERIAShow.Text = "보험";
            this.TsmiGALRERIAShow.Click += this.TsmiGALRERIAShow_Click;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // ucAppointment_echart
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlFill, this.barDockControlRight, this.barDockControlLeft, this.barDockControlBottom, this.barDockControlTop, this.pnlTopMenu, this.pnlLeft });
            this.Size = new System.Drawing.Size(1000, 600);
            this.Name = "ucAppointment_echart";
            this.ResumeLayout(false);
        }
    }
}
