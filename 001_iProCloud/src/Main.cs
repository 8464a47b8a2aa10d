using iProCloud.CID;
using iProCloud.CRM;
using iProCloud.DBService;
using iProCloud.GALRERIA;
using iProCloud.iProControl;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.Interface;
using iProCloud.Messager;
using iProCloud.Messenger;
using iProCloud.Model;
using iProCloud.REX;
using iProCloud.RX.RXApi;
using welroRen;
using welroRen.Control;
using welroRen.Model;
using static welroRen.VariableMgr;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Message = welroRen.VariableMgr.Message;

namespace iProCloud
{
    public partial class Main : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification, ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu
    {
        #region 변수

        #region 회원 고유 설정

        private List<RowSearchPatient> msearchPatientHistory;
        public static List<RowSearchPatient> mSearchPatients;

        #endregion

        private System.Drawing.Point mousePoint;

        #endregion 변수

        #region 폰트 사이즈 조정관련
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.BackgroundWorker durWorker;
        private SearchPatient mSearchPatient;
        private SearchDetailPatient mSearchDetailPatient;

        System.Net.IPAddress mServerIP;
        int mServerPort;

        /// <summary>
        /// 88 is the GetDeviceCaps index for horizontal pixels per logical inch. 96 DPI is the 100%
        /// scaling baseline.
        /// </summary>
        private const int LOGPIXELSX = 88;
        private const float DEFAULT_DPI = 96;
        private static float currentDpi;
        #endregion

        private static PatientInfo s_selectPatientInfo;

        #region 메뉴 버튼이 눌렸을때

        LX.ReadCraftPaper mCraft;
        CreatePostIt mCreatePostIt;
        iProCloud.JX.JXMenu mJXMenu;
        iProCloud.REX.REXMain mREXMenu;
        Messenger.ShowLoginList mLoginList;

        Messager.AllChatting mAllChatting;

        #endregion

        CreateApiAppCondition mCreateApiAppCondition;

        #region 예약 알람 기능추가

        SearchAppointmentAlarm mAppointmentAlarm;

        #endregion

        #region timer 이벤트
        System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer alertTimer;
        private System.Windows.Forms.Timer openTimer;
        #endregion

        #region ERP CreditTimer Timer
        private System.Windows.Forms.Timer CreditTimer;
        #endregion

        int alertInterval;

        #region KT기기 폰 로그인

        private System.Windows.Forms.Timer SKCIDTimer;
        private AxKTPCBizLib.AxKTPCBizX KTCIDObj;

        private static Hashtable KTcallErr;

        #endregion

        public AxTASBASEOPENAPILib.AxTASBaseOpenApi LGCIDObj;
        public AxLGUBASEOPENAPILib.AxLGUBaseOpenApi LGCIDCObj;

        #region SP Server 연결

        public static List<TxSettingItem> TxSettingItems;
        public static List<GalreriaTreatSetting> GalreriaSettingItems;

        #endregion

        public iProControl.ucChartMain chartMain;
        iProControl.RxControl.ucSimpleAppointment appTimeMain;
        iProControl.ucOralExam oralExamMain;
        CreateGalreriaTreatment galreriaMain;
        private ucDeskMain2 deskMain;
        iProControl.RxControl.ucReadVisit visitMain;

        private BackgroundWorker loginBackgroundWorker;
        private SearchPatient patient;

        private DBService.DBMenu _dbMenu;
        DBService.DBCID _dbCID;

        iProCloud.CRM.CreateCRMMain crmMain;

        //EDI윈도우
        EDIMainControl ediMain;

        public XRay.XRayMain xrayMain;

        ReadCustomerSql customerSql;
        DBService_RX _dbService;

        private BackgroundWorker backgroundPostIt;

        /// <summary>
        /// These flags are for SetWindowPos: keep the size, keep the position, and do not activate
        /// the window. HWND_TOPMOST (-1) places a window above all non-topmost windows.
        /// </summary>
        private const int SWP_NOSIZE = 0x0001;
        private const int SWP_NOMOVE = 0x0002;
        private const int SWP_NOACTIVATE = 0x0010;

        private const int HWND_TOPMOST = -1;

        /// <summary>
        /// VisitMain의 환자 검색 타이머 로그인서버 대상
        /// </summary>
        System.Windows.Forms.Timer loginTimer;

        private ucMainMenu ucMainMenu1;
        private Panel pnlTop;
        private Panel panel2;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private TextBox txtSearch;
        private DevExpress.XtraEditors.LabelControl lblName;
        private ContextMenuStrip ContextMenuSub;
        private ToolStripMenuItem 상세수납ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Label lblParent;
        private Label lblER;
        private DevExpress.XtraEditors.LabelControl lblSelect2;
        private DevExpress.XtraEditors.LabelControl lblSelect1;
        private DevExpress.Utils.ToolTipController ttcVisitList;
        private ToolStripMenuItem 동의서작성ToolStripMenuItem;
        private ToolStripMenuItem 공단등록ToolStripMenuItem;
        private DevExpress.XtraEditors.PictureEdit picPatient;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection1;
        private iProControl.ucSubMenu ucSubMenu1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private iProControl.RxControl.ucSimpleVisit ucSimpleVisit1;
        private DevExpress.XtraEditors.SimpleButton btnSearHistory;
        private DevExpress.XtraEditors.SimpleButton lblDown;
        private DevExpress.XtraEditors.SimpleButton lblUp;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barSetting;
        private DevExpress.XtraBars.BarButtonItem barSubMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private ContextMenuStrip contXRay;
        private ToolStripMenuItem 수납차트ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnFunction;
        private Panel pnlMain;
        private DevExpress.XtraEditors.LabelControl btnVisit;
        private DevExpress.XtraEditors.LabelControl btnSms;
        private PictureBox picPostIt;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl;
        private DevExpress.XtraBars.BarButtonItem barShowVisit;
        private DevExpress.XtraBars.BarButtonItem barRemote;
        private DevExpress.XtraBars.BarButtonItem barNotice;
        private DevExpress.XtraBars.BarButtonItem loginButtonItem;
        private DevExpress.XtraEditors.SimpleButton btnIdentification;
        private ToolStripMenuItem 접수ToolStripMenuItem;
        private ToolStripMenuItem 리콜ToolStripMenuItem;
        private ToolStripMenuItem 예약현황ToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barApiAppCondition;
        private DevExpress.XtraEditors.LabelControl btnVisitList;

        #region 자동로그오프

        public bool AutoLogout = false;
        public bool AutoLogoutClose = false;
        /// <summary>
        /// 1800000 ms = 30 minutes, the default idle time before an automatic logout.
        /// </summary>
        public int LogoutTerm = 1800000;

        private bool mIdle = false;


        /// <summary>
        /// 자동 Logout시간 설정
        /// </summary>
        /// <param name="logoutTerm"></param>
        private void StartAutoLogOutCheck(int logoutTerm)
        {
            // A term of zero or less turns the automatic logout off entirely. No filter, idle
            // handler or timer is set up.
            if (logoutTerm > 0)
            {
                LeaveIdleMessageFilter lim = new LeaveIdleMessageFilter();
                System.Windows.Forms.Application.AddMessageFilter(lim);

                mIdle = true;
                System.Windows.Forms.Application.Idle += new EventHandler(this.Application_Idle);

                // Timer intervals are in milliseconds, so logoutTerm uses the same unit as
                // LogoutTerm.
                IdleTimer.Interval = logoutTerm;
                // TimeDone is attached only if AutoLogout is already true when this runs. Setting
                // AutoLogout later has no effect on this timer.
                if (AutoLogout) IdleTimer.Tick += new EventHandler(TimeDone);


                IdleTimer.Start();

                InputCheck inputCheck = new InputCheck();
            }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // This restarts the idle timer each time the message loop goes idle after TimeDone
            // stopped it. Once an automatic close has begun, it is not restarted.
            if (!IdleTimer.Enabled && !AutoLogoutClose)
            {
                IdleTimer.Start();
            }

            //마우스 우클릭 한이벤트는 초기화.
            if (IdleMenuHelp)
            {
                IdleMenuHelp = false;
            }

        }

        private void TimeDone(object sender, EventArgs e)
        {


            // The timer is stopped before the check so it cannot tick again while the check runs
            // or the window is closing.
            IdleTimer.Stop();

            try
            {
                // Compares the last-input time plus the logout term (milliseconds turned into
                // whole seconds) with now. With the default 1800000 ms this is 1800 s, so the
                // window closes only if there has been no input for the last 30 minutes. If input
                // came more recently, the timer stays stopped here. Application_Idle starts it
                // again.
                if (IdleInputDate.AddSeconds((LogoutTerm / 1000)).CompareTo(DateTime.Now) < 0)
                {
                    // AutoLogoutClose is set before Close so that Application_Idle, which may
                    // still fire while the form closes, does not restart the idle timer.
                    AutoLogoutClose = true;
                    this.Close();
                }
                else
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        public static Class.MouseHook mouseHook { get; set; }

        public bool LGCIDLogin { get; set; }
        public bool SKCIDLogin { get; set; }
        public bool KTCIDLogin { get; set; }
        public static System.Drawing.Color TopBarColor { get; set; }
        public static PatientInfo SelectPatientInfo
        {
            get
            {
                return s_selectPatientInfo;
            }
            set { s_selectPatientInfo = value; }
        }

        public static DateTime DoctorRefreshTime { get; set; }

        public static IPAddress ClientIP
        {
            // Returns IPAddress.None when no message client exists, so callers never get null.
            get => (s_msgClient != null) ? s_msgClient.IPAddress : IPAddress.None;
        }

        #region 사용자 필요 별도 함수

        welroRen.Crypto.DUCrypto dc = new welroRen.Crypto.DUCrypto();
        #endregion

        #region 채 팅 MSGINX 연결

        List<iProCloud.Messenger.Chatting> ChattingLists = new List<iProCloud.Messenger.Chatting>();

        #region 로그인 아이 서버 연결

        List<CreatePostIt> PostItLists = new List<CreatePostIt>();
        List<LoginList> LoginLists = new List<LoginList>();
        #endregion

        #endregion

        #region 선택한 환자가 존재하는지, 존재하지 않는지 확인하는 타이머 t100898

        DateTime tSelectPatiet = System.DateTime.Now;

        #endregion

		/// <summary>
		/// Login창 설정 보여주기
		/// </summary>
		private bool bolRemoteMain = false;

        Font fontMenu = new Font("맑은 고딕", 9.75f, FontStyle.Bold);

        int KTLoginTryCout = 0;

        public bool ApplicationExit = false;

		public bool UseInkTablet = false;
        public bool UseGalreria = true;

        private int chkList = 0;
        private bool durInstall = false;

        private System.Windows.Forms.Timer todayTimer = new System.Windows.Forms.Timer();
        private List<MsgPop> msgPopList = new List<MsgPop>();

        private System.ComponentModel.IContainer components = null;

        #region Main

        public Main(bool load = true)
        {

            InitializeComponent();
            // The window starts minimized. It is not meant to appear in normal state while the
            // instance check and setup run.
            this.WindowState = FormWindowState.Minimized;
            // The running processes are counted to detect another instance. The count includes
            // this process, so more than one match means a second copy is already running. Entries
            // whose working set reads exactly 20480 bytes are not counted.
            Process[] processlist = Process.GetProcessesByName("iProCloud");
            int chkList = 0;
            foreach (Process process in processlist)
            {
                if (process.ProcessName == "iProCloud")
                {
                    if (process.WorkingSet64.ToString().Equals("20480"))
                    {
                        continue;
                    }
                    chkList++;
                }
            }
            // When another instance is found, ApplicationExit is set. Main_Shown then returns
            // before building any work area.
            if (chkList > 1)
            {
                ApplicationExit = true;
            }
            _dbService = new DBService_RX();
            mAllChatting = new AllChatting();
            mouseHook = new Class.MouseHook();
            // The mouse hook is registered as an application-wide message filter. It sees messages
            // for every form in the process, not only this one.
            Application.AddMessageFilter(mouseHook);
            pnlTop.MouseMove += new MouseEventHandler(PnlTop_MouseMove);

        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // A reconnect is attempted only when a server address has been set. Each tick retries
            // only while the message client reports it is disconnected.
            if (mServerIP != IPAddress.None)
            {
                if (s_msgClient.IsConnected == false)
                {
                    s_msgClient.ConnectServer();
                }
                else
                {
                }
            }
        }

        private void PnlTop_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Event Handler

        #region Main Events
        private void Main_Shown(object sender, EventArgs e)
        {
            if (ApplicationExit)
            {
                return;
            }
            // The search helper is bound to the search box. It is created only after the
            // duplicate-instance check passes.
            mSearchPatient = new SearchPatient(txtSearch);
            if (chartMain == null)
            {
                chartMain = new iProControl.ucChartMain();
                chartMain.Name = "ChartMain";
                chartMain.Dock = DockStyle.Fill;

                // The treatment settings are loaded only when the chart view is first created
                // here.
                LoadTXSetting();
            }
            pnlMain.Controls.Add(chartMain);

            ucMainMenu1.MenuButtonClickedValue += new ucMainMenu.MenuEventHandler(this.UcMainMenu1_MenuButtonClickedValue);
            ucMainMenu1.MenuRightButtonClickedValue += new ucMainMenu.MenuEventHandler(this.UcMainMenu1_MenuRightButtonClickedValue);

            var sqlCheck = "SELECT COUNT(*) FROM EtcCode WHERE SystemId = 'TX' AND CodeKind = 'J02' AND Valid = 'Y'; ";
            // Ink-tablet support is on when at least one valid J02 code exists for system TX.
            UseInkTablet = iProCloud.Util.Sql.ExecuteScalar(sqlCheck, null) > 0;

        }

        private void UcMainMenu1_MenuRightButtonClickedValue(object sender, MenuEventArgs e)
        {
            if (e.eventGubun.Equals("XRay"))
            {
                MenuType preMenu = mMmenuType;

                //환자 미선택
                if (SelectPatientInfo == null || string.IsNullOrWhiteSpace(SelectPatientInfo.ID))
                {
                    //"환자 정보를 선택하여 주세요."
                    iProMessageBox.Show(Message.MESSAGE_NOPATIENT, "환자선택", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }

                // The menu type is set to XRAY only while the X-ray item is chosen. It is put back
                // to the previous value afterwards, so the current work area and sub menu stay as
                // they were.
                mMmenuType = MenuType.XRAY;

                // Code "001" is the PACS-solo viewer and is left out here. With exactly one
                // remaining X-ray setting, its menu item runs directly. With more than one, the
                // menu is shown at the cursor so the user can choose.
                if (XRaySettings.Where(x => x.Code != "001").Count() > 0)
                {
                    if (XRaySettings.Where(x => x.Code != "001").Count() == 1)
                        contXRay.Items[0].PerformClick();
                    else
                        contXRay.Show(this.ucMainMenu1, ucMainMenu1.PointToClient(Cursor.Position));
                }

                mMmenuType = preMenu;

            }
        }

        private void CloseChildForm()
        {
            foreach (Control control in pnlMain.Controls)
            {

                // The main views listed here are kept and reused between menu switches. Any other
                // control in the panel is disposed.
                if (control.Name == "ChartMain" || control.Name == "GalreriaMain" ||
              control.Name == "AppTimeMain" || control.Name == "CraftMain" ||
              control.Name == "OralExamMain" || control.Name == "VisitMain" ||
              control.Name == "CrmMain" || control.Name == "DeskMain" ||
              control.Name == "JXMenuMain" || control.Name == "REXMenu" ||

              control.Name == "GalreriaCharge" || control.Name == "EdiMain" || control.Name == "ReadGalreriaTreatment")
                    continue;
                control.Dispose();
            }
            // A leftover "CreatePic" popup form is closed along with the child controls.
            ClosePopup();
        }

        private void ClosePopup()
        {
            // Only the first open form named "CreatePic" is closed.
            Form form = Application.OpenForms.Cast<Form>().Where(x => x.Name == "CreatePic").FirstOrDefault();
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
        }

        private void UcMainMenu1_MenuButtonClickedValue(object sender, MenuEventArgs e)
        {
            CloseChildForm();
            // The lab-work view's customization form is closed before leaving that view, so it
            // does not stay open over another work area.
            if (mMmenuType == MenuType.기공) mCraft.CloseCustomizationForm();

            if (e.eventGubun.Equals("Chart") || e.eventGubun.Equals("Document"))
            {
                if (chartMain == null)
                {
                    chartMain = new iProControl.ucChartMain();
                    chartMain.Name = "ChartMain";
                    chartMain.Dock = DockStyle.Fill;
                    chartMain.txSettingItems = TxSettingItems;
                    chartMain.LoadSetting();

                    pnlMain.Controls.Add(chartMain);
                }

                // InputMainControl is called only when the view actually changes, so selecting the
                // current menu again does not reload it.
                if (mMmenuType != MenuType.진료)
                {
                    InputMainControl(chartMain);
                }

                mMmenuType = MenuType.진료;

                if (SelectPatientInfo == null)
                {
                    // With no patient selected, a user with Gubun 0 is set as doctor. Any other
                    // user gets the default ID instead.
                    chartMain.DoctorID = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                    chartMain.LastVisitTime = System.DateTime.Now.ToShortDateString();
                }
                else
                {
                    //ReadVisit로부터 환자정보 받아온 경우 진료의 비어있으므로 별도처리
                    if (string.IsNullOrEmpty(SelectPatientInfo.VisitDoctorID))
                    {
                        // A patient taken from the visit list arrives with no visit doctor, so the
                        // visit data is reloaded before the patient is passed on.
                        SendVisitReload();
                    }

                    chartMain.SelectPatient = SelectPatientInfo;
                }

                if (e.eventGubun.Equals("Document"))
                {
                    chartMain.ShowDocument();
                }

            }
            else if (e.eventGubun.Equals("GALRERIA"))
            {
                mMmenuType = MenuType.보험;

                if (galreriaMain == null)
                {
                    galreriaMain = new GALRERIA.CreateGalreriaTreatment();
                    galreriaMain.Name = "GalreriaMain";
                    // A Form can be placed inside a panel only as a non-top-level form. TopLevel
                    // must be false before it is added to pnlMain.
                    galreriaMain.FormBorderStyle = FormBorderStyle.None;
                    galreriaMain.TopLevel = false;
                    galreriaMain.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(galreriaMain);
                    galreriaMain.Show();

                }
                else
                {
                    galreriaMain.mfnSetDisplay();
                }
                // The insurance view gets the current patient and fresh settings every time it is
                // opened, not only on creation.
                galreriaMain.SelectPatient = SelectPatientInfo;
                LoadGalreriaTreatSetting();
                InputMainControl(galreriaMain);
            }


            else if (e.eventGubun.Equals("AppTime"))
            {
                if (appTimeMain == null)
                {
                    appTimeMain = new iProControl.RxControl.ucSimpleAppointment();
                    appTimeMain.Name = "AppTimeMain";
                    appTimeMain.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(appTimeMain);
                }
                else
                {
                    //ReadAppointment에서 스플리터제어를 위해 닫혀있을수 있다.
                    appTimeMain.RefreshSetting();
                    appTimeMain.FunctionOpen();

                }

                appTimeMain.IsFindApp = false;
                appTimeMain.SelectPatient = SelectPatientInfo;
                if (mMmenuType != MenuType.예약)
                {
                    InputMainControl(appTimeMain);
                }
                mMmenuType = MenuType.예약;
            }
            else if (e.eventGubun.Equals("Desk"))
            {
                // The desk view is not created here. It must already exist when this menu is
                // chosen.
                deskMain.SelectPatient = SelectPatientInfo;
                if (mMmenuType != MenuType.데스크) InputMainControl(deskMain);
                mMmenuType = MenuType.데스크;

                deskMain.OpenAppTime();
            }
            else if (e.eventGubun.Equals("Craft"))
            {
                if (mCraft == null)
                {
                    mCraft = new LX.ReadCraftPaper();
                    mCraft.Name = "CraftMain";
                    mCraft.FormBorderStyle = FormBorderStyle.None;
                    mCraft.TopLevel = false;
                    mCraft.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(mCraft);
                    mCraft.Show();
                }
                if (mMmenuType != MenuType.기공) InputMainControl(mCraft);
                mMmenuType = MenuType.기공;
            }

            else if (e.eventGubun.Equals("Oral"))
            {
                if (oralExamMain == null)
                {
                    oralExamMain = new iProControl.ucOralExam();
                    oralExamMain.Name = "OralExamMain";
                    oralExamMain.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(oralExamMain);
                }

                if (mMmenuType != MenuType.구강검진) InputMainControl(oralExamMain);
                mMmenuType = MenuType.구강검진;
            }

            else if (e.eventGubun.Equals("Setting"))
            {

                mMmenuType = MenuType.설정;
                if (mJXMenu == null)
                {
                    mJXMenu = new iProCloud.JX.JXMenu();
                    mJXMenu.Name = "JXMenuMain";
                    mJXMenu.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(mJXMenu);
                    mJXMenu.Show();
                }

                InputMainControl(mJXMenu);
            }

            else if (e.eventGubun.Equals("REX"))
            {
                mMmenuType = MenuType.통계;

                if (mREXMenu == null)
                {
                    mREXMenu = new REX.REXMain();
                    mREXMenu.Name = "REXMenu";
                    mREXMenu.Dock = DockStyle.Fill;
                    mREXMenu.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(mREXMenu);
                    mREXMenu.Show();
                }

                InputMainControl(mREXMenu);
            }
            else if (e.eventGubun.Equals("XRay"))
            {
                // When a PACS-solo setting (code "001") exists, it takes precedence over the other
                // X-ray settings. The viewer then opens as a separate window.
                bool isPACSSolo = XRaySettings.Where(x => x.Code == "001").Count() > 0;
                bool isXray = XRaySettings.Where(x => x.Code != "001").Count() > 0;
                MenuType preMenu = mMmenuType;

                //프로탁스 솔로일때
                if (isPACSSolo)
                {
                    // Each open creates a new viewer for the current patient. Any earlier viewer
                    // is disposed first.
                    if (xrayMain != null) xrayMain.Dispose();

                    xrayMain = new XRay.XRayMain();
                    xrayMain.PatientInfo = SelectPatientInfo;

                    var allM = Screen.AllScreens;
                    if (allM.Length > 1)
                    {
                        xrayMain.StartPosition = FormStartPosition.Manual;

                        Rectangle rct = new Rectangle();
                        // Negative window coordinates are clamped to 0. If the first screen's
                        // working area holds that rectangle, the viewer goes to the second screen,
                        // otherwise to the first. For example, a window at (100, 50) with a
                        // 1200×800 client area gives a rectangle of (100, 50, 1300, 850). On a
                        // 1920×1040 primary screen that fits, so the viewer opens on the second
                        // screen.
                        rct.X = Location.X < 0 ? 0 : Location.X;
                        rct.Y = Location.Y < 0 ? 0 : Location.Y;
                        rct.Width = Location.X + this.ClientSize.Width;
                        rct.Height = Location.Y + this.ClientSize.Height;

                        var scr = allM[0].WorkingArea.Contains(rct) ? allM[1] : allM[0];

                        xrayMain.Location = scr.Bounds.Location;
                    }

                    xrayMain.Show();
                }
                else if (isXray)
                {
                    //환자 미선택
                    if (SelectPatientInfo == null || string.IsNullOrWhiteSpace(SelectPatientInfo.ID))
                    {
                        //"환자 정보를 선택하여 주세요."
                        iProMessageBox.Show(Message.MESSAGE_NOPATIENT, "환자선택", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }

                    mMmenuType = MenuType.XRAY;

                    if (XRaySettings.Count > 0)
                    {
                        if (XRaySettings.Count == 1)
                            contXRay.Items[0].PerformClick();
                        else
                            contXRay.Show(this.ucMainMenu1, ucMainMenu1.PointToClient(Cursor.Position));
                    }
                }
                // The previous menu type is restored after X-ray handling, because X-ray does not
                // replace the work area in pnlMain.
                mMmenuType = preMenu;

            }
            else if (e.eventGubun.Equals("Visit"))
            {
                if (visitMain == null)
                {
                    visitMain = new iProControl.RxControl.ucReadVisit();
                    visitMain.Name = "VisitMain";
                    visitMain.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(visitMain);
                }

                if (mMmenuType != MenuType.접수) InputMainControl(visitMain);
                mMmenuType = MenuType.접수;

                // The visit list is opened in plain reception mode, not in desk-selection mode.
                visitMain.mDeskSelect = false;
                visitMain.VisitColumnSettingVisible();
                visitMain.FunctionOpen("", "V", "YYYY");
            }
            else if (e.eventGubun.Equals("CRM"))
            {
                mMmenuType = MenuType.CRM;

                if (crmMain == null)
                {
                    crmMain = new iProCloud.CRM.CreateCRMMain();
                    crmMain.Name = "CrmMain";
                    crmMain.Dock = DockStyle.Fill;

                    pnlMain.Controls.Add(crmMain);
                    crmMain.Show();
                }

                InputMainControl(crmMain);

                // With no patient selected, the CRM view gets an empty ID.
                crmMain.SendSearchedPatientInfo((SelectPatientInfo == null ? "" : SelectPatientInfo.ID));
                crmMain.Open();
            }
            else if (e.eventGubun.Equals("Charge"))
            {
                mMmenuType = MenuType.청구;

                if (ediMain == null)
                {
                    ediMain = new iProCloud.GALRERIA.EDIMainControl();
                    ediMain.Name = "EdiMain";
                    ediMain.Dock = DockStyle.Fill;

                    pnlMain.Controls.Add(ediMain);
                    ediMain.Show();
                }

                InputMainControl(ediMain);

            }
            else if (e.eventGubun.Equals("Query"))
            {
                mMmenuType = MenuType.사용자쿼리;

                // The custom-query screen is hosted like the insurance form; CloseChildForm disposes
                // it when another area opens, so it is made again when needed.
                if (customerSql == null || customerSql.IsDisposed)
                {
                    customerSql = new REX.ReadCustomerSql();
                    customerSql.Name = "CustomerSql";
                    customerSql.FormBorderStyle = FormBorderStyle.None;
                    customerSql.TopLevel = false;
                    customerSql.Dock = DockStyle.Fill;
                }

                InputMainControl(customerSql);
                customerSql.Show();
            }

            // The sub menu follows the menu type, as left by the branch above.
            ucSubMenu1.MenuType = mMmenuType;
        }
        #endregion

        #endregion

        private void makeTabButton(string menu)
        {
        }

        #region Window.Form 최대화 최소화 버튼 대체

        private void btnMini_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void btnMinMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal. A minimized window goes to maximized.
            this.WindowState = (this.WindowState == FormWindowState.Maximized) ?
                FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void ucMainMenu1_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
