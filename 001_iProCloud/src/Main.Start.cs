using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using iProCloud.iProControl;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.Model;
using iProCloud.TX;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud
{
    /// <summary>
    /// The start of the main window: the login, the loading of the clinic, the user and the settings
    /// on loginBackgroundWorker, and then the first work area.
    /// </summary>
    public partial class Main
    {
        /// <summary>
        /// 메시지 서버 연결 (MobileServerIP 레지스트리 값의 서버)
        /// </summary>
        private static MsgClient s_msgClient;

        /// <summary>
        /// 자동 로그아웃: 마지막 입력 시각과 검사 타이머
        /// </summary>
        public static DateTime IdleInputDate = DateTime.Now;
        public static bool IdleMenuHelp;
        private readonly Timer IdleTimer = new Timer();

        /// <summary>
        /// 별도 창(보조 모니터)으로 여는 진료차트
        /// </summary>
        public static CreateTxTreat mCreateTxTreat;

        public enum WorkTypes { F }

        public void SendSearchedPatientInfo(string id)
        {
            ((Interface.ICommon)this).SendSearchedPatientInfo(id);
        }

        private void Main_Load(object sender, EventArgs e)
        {
            ClientName = Environment.MachineName;
            MacNo = Util.Common.getMacAddress();
            if (!ApplicationExit)
            {
                using (LoginForm login = new LoginForm())
                    ApplicationExit = login.ShowDialog() != DialogResult.OK;
            }
            if (ApplicationExit)
            {
                // Nobody logged in, so nothing is logged out on the way.
                FormClosed -= Main_FormClosed;
                Close();
                return;
            }

            Util.IPC.IPCMgr.IPCStart();   // the channel the 32-bit insurance helper (x86INS) calls back on
            s_selectPatientInfo = new PatientInfo();
            msearchPatientHistory = new List<RowSearchPatient>();
            XRaySettings = new List<XRaySetting>();
            _dbCID = new DBService.DBCID();
            _dbMenu = new DBService.DBMenu();

            backgroundPostIt = new BackgroundWorker();
            backgroundPostIt.DoWork += new DoWorkEventHandler(BackgroundPostIt_DoWork);
            backgroundPostIt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundPostIt_RunWorkerCompleted);

            // Mono makes a context menu's window as the menu is made, on that thread, and only that thread paints it: the
            // desk and the appointment book (with their right-click menus) are made here rather than in the login worker.
            deskMain = new ucDeskMain2 { Name = "DeskMain", Dock = DockStyle.Fill };
            appTimeMain = new iProControl.RxControl.ucSimpleAppointment { Name = "AppTimeMain", Dock = DockStyle.Fill };
            loginBackgroundWorker = new BackgroundWorker();
            loginBackgroundWorker.DoWork += new DoWorkEventHandler(LoginBackgroundWorker_DoWork);
            loginBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoginBackgroundWorker_RunWorkerCompleted);
            loginBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on loginBackgroundWorker after the clinic and card-terminal settings: the user, the
        /// rights, the doctors and the server addresses.
        /// </summary>
        private void setInitInfo()
        {
            getClinicInfo();

            DataTable dt = Sql.ExecuteData("SELECT DoctorId, Name FROM Doctor WHERE DefaultFlag = 'Y' AND Valid = 'Y' ORDER BY DoctorId LIMIT 1;", null);
            if (dt.Rows.Count > 0)
            {
                LoginInfo.DefaultID = dt.Rows[0]["DoctorId"].ToString();
                LoginInfo.DefaultName = dt.Rows[0]["Name"].ToString();
            }

            // Rights: an author code "<Struct>.<Field>" (e.g. "MenuAuthor.REX") or "SettingAuthor"
            // granted to the user's group, or to the user when the group is not valid; a manager
            // (Doctor.ManagerYN = 'Y') has every right.
            var param = new List<MySqlParameter> { new MySqlParameter("@iLoginID", LoginInfo.LoginID) };
            bool manager = Sql.ExecuteScalar("SELECT COUNT(*) FROM UserTable u JOIN Doctor d ON d.DoctorId = u.DoctorID WHERE u.LoginID = @iLoginID AND u.Valid = 'Y' AND d.ManagerYN = 'Y';", param) > 0;
            var grants = new HashSet<string>(Sql.ExecuteData(@"SELECT Author FROM GroupAuthorDetail WHERE Valid = 'Y' AND GroupID IN
 (SELECT u.GroupAuthorID FROM UserTable u JOIN GroupAuthor g ON g.GroupID = u.GroupAuthorID AND g.Valid = 'Y' WHERE u.LoginID = @iLoginID AND u.Valid = 'Y')
UNION SELECT Author FROM UserAuthor WHERE LoginID = @iLoginID AND Valid = 'Y'
   AND NOT EXISTS (SELECT 1 FROM UserTable u JOIN GroupAuthor g ON g.GroupID = u.GroupAuthorID AND g.Valid = 'Y' WHERE u.LoginID = @iLoginID AND u.Valid = 'Y');", param)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            foreach (Type t in typeof(VariableMgr).GetNestedTypes().Where(t => t.Name.EndsWith("Author")))
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                    f.SetValue(null, manager || grants.Contains(t.Name + "." + f.Name));
            VariableMgr.SettingAuthor = manager || grants.Contains("SettingAuthor");

            CommonFunction.SelectDoctor();
            DoctorRefreshTime = DateTime.Now;

            // Work folders beside the program: the local copies of the image server's files, and the
            // caller-ID logs that LogMgr.WriteCIDLog writes under CID\<carrier> of the current folder.
            // Built with the system's separator: GDI+ (Image.Save) and the S3 client take the path as it is.
            char sep = System.IO.Path.DirectorySeparatorChar;
            string temp = System.IO.Path.Combine(Application.StartupPath, "Temp") + sep;
            VariableMgr.Ftp.localDicomTempDir = XRay.Common.XrayUtil.LocalDicomTempDir = temp + "LocalDicomTempDir" + sep;
            VariableMgr.Ftp.localMedicalTempDir = XRay.Common.XrayUtil.LocalMedicalTempDir = temp + "LocalMedicalTempDir" + sep;
            VariableMgr.Ftp.localThumbnailTempDir = XRay.Common.XrayUtil.LocalThumbnailTempDir = temp + "LocalThumbnailTempDir" + sep;
            VariableMgr.Ftp.localSaveTempDir = XRay.Common.XrayUtil.LocalSaveTempDir = temp + "LocalSaveTempDir" + sep;
            VariableMgr.Ftp.localScanTempDir = temp + "LocalScanTempDir" + sep;
            foreach (string dir in new[] { VariableMgr.Ftp.localDicomTempDir, VariableMgr.Ftp.localMedicalTempDir, VariableMgr.Ftp.localThumbnailTempDir,
                                           VariableMgr.Ftp.localSaveTempDir, VariableMgr.Ftp.localScanTempDir, System.IO.Path.Combine("CID", "KT"), System.IO.Path.Combine("CID", "LG"), System.IO.Path.Combine("CID", "SK") })
                System.IO.Directory.CreateDirectory(dir);
            LoadCIDSetting();

            // Image (FTP) server and message server, as the server settings (F10) keep them; the image server's
            // folders (as the image linker, 003, and the downloads name them) and its account, kept with the
            // image linker's settings under this key's Linker subkey.
            VariableMgr.Ftp.ftpThumbnailDir = "/Thumbnail/"; VariableMgr.Ftp.ftpMedicalDir = "/Medical/"; VariableMgr.Ftp.ftpDicomDir = "/Dicom/"; VariableMgr.Ftp.ftpScanDir = "/Scan/";
            mServerIP = IPAddress.None;
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryPath))
                {
                    if (key == null) return;
                    string[] ftp = dc.Decrypt($"{key.GetValue("FtpServerIP", "")}").Split(':');
                    if (ftp[0].Length > 0) VariableMgr.Ftp.ftpServer = ftp[0];
                    if (ftp.Length > 1 && int.TryParse(ftp[1], out int ftpPort)) VariableMgr.Ftp.ftpPort = ftpPort;
                    using (RegistryKey linker = key.OpenSubKey("Linker"))
                    {
                        VariableMgr.Ftp.ftpID = $"{linker?.GetValue("FtpID", "")}";
                        VariableMgr.Ftp.ftpPW = $"{linker?.GetValue("FtpPW", "")}";
                    }
                    string[] msg = dc.Decrypt($"{key.GetValue("MobileServerIP", "")}").Split(':');
                    if (msg.Length > 1 && IPAddress.TryParse(msg[0], out IPAddress ip) && int.TryParse(msg[1], out int port))
                    {
                        mServerIP = ip;
                        mServerPort = port;
                    }
                }
            }
            catch { }   // settings not saved (or not readable): no image or message server
        }

        /// <summary>
        /// This PC's caller-ID settings (설정 › CID), which the ring handlers and the pop-up read;
        /// with no row saved yet, caller ID is off and no pop-up shows.
        /// </summary>
        internal void LoadCIDSetting()
        {
            DataTable dt = _dbCID.ExecuteData("CreateCIDSetting", "Q", new List<MySqlParameter> { new MySqlParameter("@iPcName", Environment.MachineName) });
            DataRow row = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            VariableMgr.CID.CIDUse = row?["UseFlag"].ToString() == "Y" ? "Y" : "N";
            VariableMgr.CID.MessagePopUpUseFlag = row?["MessagePopUpUseFlag"].ToString() ?? "N";
            VariableMgr.CID.CIDPopUpUseFlag = row?["CIDPopUpUseFlag"].ToString() ?? "F";
            VariableMgr.CID.MessageAutoClose = row?["MessageAutoClose"].ToString() ?? "N";
            int.TryParse(row?["MessageDelay"].ToString(), out VariableMgr.CID.MessageDelay);
        }

        private void LoginBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                iProMessageBox.Show(e.Error.Message, "로그인");
                FormClosed -= Main_FormClosed;
                Close();
                return;
            }

            s_msgClient = new MsgClient(mServerIP, mServerPort, LoginInfo.UserName);
            s_msgClient.MessageReceived += new MessageReceivedEventHandler(MessageReceived);
            s_msgClient.MessageFailed += new MessageSendingFailedEventHandler(ReceiveFailed);
            if (mServerIP != IPAddress.None)
            {
                s_msgClient.ConnectServer();
                timer = new Timer();
                timer.Interval = 10000;
                timer.Tick += new EventHandler(Timer_Tick);
                timer.Start();
            }

            if (bolRemoteMain)
            {
                CreditTimer = new Timer();
                CreditTimer.Interval = 3000;
                CreditTimer.Tick += new EventHandler(CreditTimer_Tick);
                CreditTimer.Start();
            }

            // 예약 알람: this PC's appointment setting (예약 미이행시 N분 경과하면 알림), read once at the start.
            AppPopUpSetting alarm = new AppPopUpSetting().Data.FirstOrDefault(r => r.PcName == Environment.MachineName);
            if (alarm != null && alarm.UseFlag == "Y" && int.TryParse(alarm.ElapsedTime, out alertInterval))
            {
                mAppointmentAlarm = new SearchAppointmentAlarm();
                alertTimer = new Timer { Interval = 60000 };
                alertTimer.Tick += (s, ev) => mAppointmentAlarm.Check(alertInterval);
                alertTimer.Start();
            }

            LoginInfo.LoginIP = VariableMgr.UserLogin.gUserIP = ClientIP.ToString();
            mCreateApiAppCondition = new RX.RXApi.CreateApiAppCondition();
            mCreateApiAppCondition.ShowAlert += CreateApiAppCondition_ShowAlert;

            ucMainMenu1.ApplyAuthor();
            MakeXRayMenu();
            StartAutoLogOutCheck(LogoutTerm);
            MakeLoginLog(1, "");
            DisplayTitleBar();
            loginButtonItem.Caption = LoginInfo.UserName;

            WindowState = FormWindowState.Maximized;
            mMmenuType = MenuType.진료;   // Main_Shown left the chart in pnlMain, so the desk replaces it
            UcMainMenu1_MenuButtonClickedValue(this, new MenuEventArgs("Desk"));
            ucMainMenu1.MainMenuItemClick(MenuType.데스크, false);
        }
    }
}
