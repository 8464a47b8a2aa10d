/*
 * Runs the login-time loading for the main form and keeps the selected patient in sync across the
 * form's screens. The BackgroundWorker handler reads clinic, kiosk, card-terminal and agent
 * settings from MySQL into VariableMgr and form fields. It then calls the other setup methods.
 * When a patient is chosen, DisplayPatientInfo fills the title area and the search box and
 * restarts a one-shot 100 ms timer. The timer's Tick handler hands s_selectPatientInfo to
 * whichever screen matches mMmenuType. The post-it icon is chosen from today/past/total counts,
 * fetched either synchronously or through a BackgroundWorker pair.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.iProControl.RxControl;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.GALRERIA;
using iProCloud.CRM;
using iProCloud.Model;
using iProCloud.Util;


using welroRen;
#endregion

namespace iProCloud
{
    public partial class Main : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient
        , INewPatient, IPatientIdentification, ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu
    {
        /// <summary>
        /// Runs on the BackgroundWorker's thread. An exception thrown here ends the work and
        /// reaches RunWorkerCompleted through e.Error instead of being thrown on the UI thread.
        /// </summary>
        void LoginBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 초기화

            // The main screen controls are created only once, so running this handler again reuses
            // the existing instances.
            if (deskMain == null)
            {
                deskMain = new ucDeskMain2();
                deskMain.Name = "DeskMain";
                deskMain.Dock = DockStyle.Fill;
            }

            try
            {

                // Any failure while building the appointment control is swallowed, so login
                // continues even when appTimeMain stays null.
                if (appTimeMain == null)
                {
                    appTimeMain = new ucSimpleAppointment();
                    appTimeMain.Name = "AppTimeMain";
                    appTimeMain.Dock = DockStyle.Fill;
                }

            }
            catch
            {

            }
            #endregion

            string sSql = @"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate,  TRUNCATE( timestampdiff(MONTH,  birthdate, now()) / 12, 0 ) years
			, timestampdiff(MONTH,  birthdate, now()) % 12 months, CASE WHEN  upper(Gender) = 'M' THEN '남' ELSE '여' END Gender, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate
			                                                                   FROM Patient WHERE  Valid = 'Y' ORDER BY Name;  ";

            // Starts a fresh, empty search list on each run.
            mSearchPatients = new List<RowSearchPatient>();

            sSql = "SELECT * FROM Clinic;";

            // Only the first row of Clinic is read. An empty table makes Rows[0] throw and ends
            // the rest of this handler.
            DataTable dt = Sql.ExecuteData(sSql, null);

            VariableMgr.ClinicInfo.gEAddress = dt.Rows[0]["EAddress"].ToString();
            VariableMgr.ClinicInfo.gChiefName = dt.Rows[0]["ChiefName"].ToString();
            VariableMgr.ClinicInfo.gClinicName = dt.Rows[0]["ClinicName"].ToString();
            VariableMgr.ClinicInfo.gClinicKind = dt.Rows[0]["ClinicKind"].ToString();
            VariableMgr.ClinicInfo.gAddress = dt.Rows[0]["Address"].ToString();
            VariableMgr.ClinicInfo.gBizNo = dt.Rows[0]["BizNo"].ToString();
            VariableMgr.ClinicInfo.gChiefSsn = dt.Rows[0]["ChiefSsn"].ToString();
            VariableMgr.ClinicInfo.gClinicNo = dt.Rows[0]["ClinicNo"].ToString();
            VariableMgr.ClinicInfo.gEClinicName = dt.Rows[0]["ClinicEName"].ToString();
            // Only the exact string "Y" turns the flag on; "y", "N" or an empty value all give
            // false.
            VariableMgr.ClinicInfo.gNetworkChart = dt.Rows[0]["NetworkFlag"].ToString().Equals("Y");
            VariableMgr.ClinicInfo.gTelNo = dt.Rows[0]["TelNo"].ToString();
            VariableMgr.ClinicInfo.gVersion = dt.Rows[0]["Version"].ToString();

            AutoLogout = dt.Rows[0]["AutoLogoutYN"].ToString().Equals("Y");
            // The term is stored in minutes and converted to milliseconds, and an empty value
            // gives 0. Example: "5" becomes 5 * 1000 * 60 = 300000.
            LogoutTerm = (dt.Rows[0]["LogoutTerm"].ToString().Equals("") ? 0 : Convert.ToInt32(dt.Rows[0]["LogoutTerm"])) * 1000 * 60;


            sSql = "SELECT * FROM KioskSetting;";

            dt = Sql.ExecuteData(sSql, null);

            // The kiosk is treated as in use whenever KioskSetting has any row at all; no column
            // is checked.
            if (dt.Rows.Count > 0)
            {
                VariableMgr.Kiosk.gUseFlag = true;
            }
            else
            {
                VariableMgr.Kiosk.gUseFlag = false;
            }

            #region Credit IC 단말기 관련 설정(정보 가져오기)
            // The batch yields result sets in a fixed order that the indexes below depend on. The
            // SELECT ... INTO statement returns no result set, so the order is: 0 and 1 are this
            // PC's terminal rows, 2 is @wRemoteMac, 3 and 4 are the main PC's ComPort rows, and 5
            // is the set of other PCs that point at this one.
            sSql = @"SELECT * FROM CreditIcSetting WHERE Valid = 'Y' AND MacAddress = '{0}'; -- Koces
                        SELECT * FROM CreditIcSetting3 WHERE Valid = 'Y' AND MacAddress = '{0}' ; -- NICE

                        SELECT IFNULL(MAX(CreditMacNo), '') INTO @wRemoteMac FROM CreditRemote WHERE MacNo = '{0}' ;
                        SELECT @wRemoteMac; -- 원격자리 체크
                        SELECT ComPort FROM CreditIcSetting WHERE Valid = 'Y' AND @wRemoteMac != '' AND MacAddress = @wRemoteMac; -- 코세스메인
                        SELECT ComPort FROM CreditIcSetting3 WHERE Valid = 'Y' AND @wRemoteMac != '' AND MacAddress = @wRemoteMac; -- 나이스메인 

                        SELECT * FROM CreditRemote WHERE CreditMacNo = '{0}'; -- 원격지 PC 설정된게 있는지 체크";

            // The same MAC address fills every {0} placeholder in the batch.
            var ds = Sql.ExecuteDataSet(string.Format(sSql, Util.Common.getMacAddress()), null);
            string MainMac = "";
            // IFNULL(MAX(...), '') always gives one row, so MainMac is empty when this PC has no
            // remote-payment main PC. The 3 and 4 lookups below are reached only when it is not
            // empty.
            if (ds.Tables.Count >= 3 && ds.Tables[2].Rows.Count > 0) MainMac = ds.Tables[2].Rows[0][0].ToString();
            // Set true when at least one CreditRemote row names this PC as its CreditMacNo,
            // meaning other PCs route card payments to it.
            if (ds.Tables.Count >= 6 && ds.Tables[5].Rows.Count > 0) bolRemoteMain = true;

            // 1. 이 PC의 카드사 단말 설정을 확인한다.
            if (ds.Tables[0].Rows.Count > 0) VariableMgr.Koces.gUseFlag = true;
            else
            {
                // 2. 원격결제 설정이 되어 있는지 확인후 메인 PC의 카드사 단말 설정을 확인한다.
                if (!string.IsNullOrEmpty(MainMac) && ds.Tables[3].Rows.Count > 0) VariableMgr.Koces.gUseFlag = true;
                else VariableMgr.Koces.gUseFlag = false;
            }

            //NICE
            if (ds.Tables[1].Rows.Count > 0) VariableMgr.NICE.gUseFlag = true;
            else
            {
                // As with the first terminal, a main PC that has a valid CreditIcSetting3 row also
                // enables this flag on a remote PC.
                if (!string.IsNullOrEmpty(MainMac) && ds.Tables[4].Rows.Count > 0) VariableMgr.NICE.gUseFlag = true;
                else VariableMgr.NICE.gUseFlag = false;
            }

            #region 원격결제 관련

            // 원격결제를 사용하고 해당 PC에 카드 단말기 원격설정이 되어 있을 경우.
            if (bolRemoteMain && (VariableMgr.NICE.gUseFlag || VariableMgr.Koces.gUseFlag))
            {
                // Koces
                if (VariableMgr.Koces.gUseFlag)
                {
                    // IFNULL supplies defaults for unset columns, for example PrintGubun 'D',
                    // Gubun 'I' and PrintCnt 1, so the conversions below do not meet DBNull.
                    sSql = @"SELECT COMPort, IFNULL(PrintNew,'') PrintNew, IFNULL(PrintGubun,'D') PrintGubun, IFNULL(AppPrintMsg,'') AppPrintMsg, IFNULL(Gubun,'I') Gubun, IFNULL(PrintCnt,1) PrintCnt FROM CreditIcSetting WHERE Valid = 'Y' AND MacAddress = @MacAddress";

                    dt = Sql.ExecuteData(sSql, new List<MySqlParameter> { new MySqlParameter("@MacAddress", Util.Common.getMacAddress()) });

                    if (dt.Rows.Count > 0)
                    {
                        // The stored port number is reduced by one before use. Example: a stored 3
                        // is kept as 2. The second terminal's port below is kept unchanged.
                        VariableMgr.KocesDeviceInfo.COMPort = Convert.ToInt32(dt.Rows[0]["COMPort"]) - 1;
                        VariableMgr.KocesDeviceInfo.PrintNew = dt.Rows[0]["PrintNew"].ToString();
                        VariableMgr.KocesDeviceInfo.PrintGubun = dt.Rows[0]["PrintGubun"].ToString();
                        VariableMgr.KocesDeviceInfo.AppPrintMsg = dt.Rows[0]["AppPrintMsg"].ToString();
                        VariableMgr.KocesDeviceInfo.Gubun = dt.Rows[0]["Gubun"].ToString();
                        VariableMgr.KocesDeviceInfo.PrintCnt = Convert.ToInt32(dt.Rows[0]["PrintCnt"]);
                    }
                }
                // NICE
                else
                {
                    // Reached only when the first terminal's flag is false, so at most one
                    // terminal's device info is loaded per login.
                    sSql = @"SELECT COMPort, CATID, PGCATID, AppPrintMsg FROM CreditICSetting3 WHERE Valid = 'Y' AND MacAddress = @MacAddress";

                    dt = Sql.ExecuteData(sSql, new List<MySqlParameter> { new MySqlParameter("@MacAddress", Util.Common.getMacAddress()) });

                    if (dt.Rows.Count > 0)
                    {
                        VariableMgr.NICEDeviceInfo.COMPort = Convert.ToInt32(dt.Rows[0]["COMPort"]);
                        VariableMgr.NICEDeviceInfo.CATID = dt.Rows[0]["CATID"].ToString();
                        VariableMgr.NICEDeviceInfo.PGCATID = dt.Rows[0]["PGCATID"].ToString();
                        VariableMgr.NICEDeviceInfo.AppPrintMsg = dt.Rows[0]["AppPrintMsg"].ToString();
                    }
                }
            }
            #endregion
            #endregion

            #region IROAI 설정 정보 체크
            //*현재pc가 이로에이아이 설정에 등록된게 있는지 체크
            sSql = "SELECT count(*) FROM etccode where systemid = 'JX' AND codekind = 'E03' AND code = '001' AND CodeName =  '{0}' ; ";
            int useIROAI;
            // Any count above zero means this PC's MAC is listed under code E03/001, and that
            // starts the agent.
            useIROAI = Sql.ExecuteScalar(string.Format(sSql, Util.Common.getMacAddress()), null);
            if (useIROAI > 0)
            {
                //*등록된게 있으면 에이전트 실행
                if (System.IO.File.Exists(Application.StartupPath + "\\DentopKIDIAgent.exe"))
                {
                    // The agent is started only when its executable sits in the startup folder.
                    // Process.Start does not wait for it to exit.
                    ProcessStartInfo Info = new ProcessStartInfo(Application.StartupPath + "\\DentopKIDIAgent.exe");
                    Process.Start(Info);
                }
            }
            #endregion

            // These run after the settings above are in VariableMgr, on the same worker thread.
            setInitInfo();
            GetXRaySetting();
            GetMenuInfo();
            LoadTXSetting();
            LoadGalreriaTreatSetting();
        }
        #region ICommon 멤버

        /// <summary>
        /// While the search popup is open, the choice goes through SelectedPatient; otherwise the
        /// ID is shown directly.
        /// </summary>
        void ICommon.SendSearchedPatientInfo(string id)
        {

            if (mSearchPatient.Visible)
            {
                // Stamps the time of the popup selection.
                tSelectPatiet = DateTime.Now;
                try
                {
                    // Adds to history only if no entry already has this ID, which keeps duplicates
                    // out. Any failure here is ignored so the selection still goes ahead.
                    if (msearchPatientHistory.Where(p => p != null && p.ID == id).Count() == 0)
                        msearchPatientHistory.Add(mSearchPatient.SelectPatient);
                }
                catch { }
                SelectedPatient();
            }
            else
                DisplayPatientInfo(id);
        }

        #endregion

        #region ISelectSubMenu 멤버

        /// <summary>
        /// 하나의 프로세스 메뉴에서만 사용한다.
        /// 현재 사용중인 부분은 각 프로세스별로 변경사항 추가시 Call 필요함.
        /// </summary>
        /// <param name="p_value"></param>
        public void SelectTabMenu(MenuType p_menu, object p_value = null)
        {
            // The sub menu is told the new type as well, so both menus match mMmenuType.
            mMmenuType = p_menu;
            ucMainMenu1.MainMenuItemClick(mMmenuType, false);
            ucSubMenu1.MenuType = mMmenuType;

            if (mMmenuType == MenuType.예약)
            {
                // Clears the find flag before the current patient is handed over. A string array
                // in p_value then runs the appointment search with those values; any other type is
                // ignored.
                appTimeMain.IsFindApp = false;
                appTimeMain.SelectPatient = s_selectPatientInfo;
                if (mMmenuType != MenuType.예약)
                    InputMainControl(appTimeMain);
                if (p_value != null)
                {
                    if (p_value is string[])
                        appTimeMain.mfnFindApp((string[])p_value);
                }
            }
        }
        #endregion

        #region ISearchPatient 멤버

        /// <summary>
        /// Always switches to the desk screen, clears the current patient, and then lets deskMain
        /// handle the name and sequence.
        /// </summary>
        void ISearchPatient.CallSearchedPatient(string p_name, string p_appseq)
        {
            mMmenuType = MenuType.데스크;
            ucMainMenu1.MainMenuItemClick(mMmenuType, false);
            InputMainControl(deskMain);
            ucSubMenu1.FormID = "Desk";
            ClearDisplayPatientInfo();

            ((ISearchPatient)deskMain).CallSearchedPatient(p_name, p_appseq);
        }
        /// <summary>
        /// Resets the title area to its no-patient state: empty labels, white colors, no photo and
        /// the empty post-it icon.
        /// </summary>
        private void ClearDisplayPatientInfo()
        {
            txtSearch.Text = "";
            lblName.Text = lblSelect1.Text
                = lblSelect2.Text = "";
            lblName.BackColor = Color.White;
            lblER.Visible = lblParent.Visible = false;
            picPatient.Image = null;
            btnVisit.Text = "";
            btnVisit.Appearance.BackColor = Color.White;
            btnIdentification.Visible = false;
            picPostIt.Image = Properties.Resources.NewPostIt;
            s_selectPatientInfo.Clear();

            DisplayTitleBar();
            txtSearch.Text = "";
            // A null Tag marks the search box as holding no selected patient's text.
            txtSearch.Tag = null;
        }

        /// <summary>
        /// A null or empty id clears the display; on the treatment menu it also closes the open
        /// chart.
        /// </summary>
        private void DisplayPatientInfo(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                ClearDisplayPatientInfo();

                if (mMmenuType == MenuType.진료)
                    chartMain.CloseChart();
            }
            else
            {
                // Marks the current screen as mid-change. OpenTimer_Tick sets the flag back to
                // false once the patient has been handed over.
                if (mMmenuType == MenuType.데스크)
                    deskMain.isPaitnetChanging = true;
                else if (mMmenuType == MenuType.예약)
                    appTimeMain.isPaitnetChanging = true;

                s_selectPatientInfo = new PatientInfo(id);

                DisplayTitleBar();

                lblER.Visible = false;
                lblParent.Visible = false;

                // Shows the patient as "Name(gender, age) " with a trailing space. Tag keeps the
                // same text to compare against later edits.
                txtSearch.Text = string.Format("{0}({1}, {2}) ", s_selectPatientInfo.Name, s_selectPatientInfo.Gender, Util.Common.DisplayAge(s_selectPatientInfo.BirthDate, "M"));
                txtSearch.Tag = txtSearch.Text;

                lblName.BackColor = Color.FromArgb(s_selectPatientInfo.Color);

                lblER.Visible = s_selectPatientInfo.ER;
                lblParent.Visible = s_selectPatientInfo.Parent;
                // The returned array is read by position: 0 to 2 are label texts and 3 holds photo
                // bytes. A null entry gives an empty label or no photo.
                object[] pt = DisplayDetailPatientInfo(s_selectPatientInfo, "");
                lblName.Text = pt[0] == null ? "" : pt[0].ToString();
                lblSelect1.Text = pt[1] == null ? "" : pt[1].ToString();
                lblSelect2.Text = pt[2] == null ? "" : pt[2].ToString();

                if (pt[3] != null)
                    picPatient.Image = Image.FromStream(new MemoryStream((byte[])pt[3]));
                else
                    picPatient.Image = null;

                txtSearch.DeselectAll();

                getPostIt();

                // The timer is created once and reused. Its Tick handler stops it, so each Start
                // gives one deferred hand-over about 100 ms later, which reads s_selectPatientInfo
                // as it is at that moment.
                if (openTimer == null)
                {
                    openTimer = new System.Windows.Forms.Timer();
                    openTimer.Interval = 100;
                    openTimer.Tick += new EventHandler(OpenTimer_Tick);
                }
                openTimer.Start();

                SendPatientIdentification();

                // Drops the array's reference to the photo bytes after the image has been built.
                pt[3] = null;
            }
        }

        /// <summary>
        /// Stops first so the hand-over happens once per Start. Only the screen matching mMmenuType
        /// receives the patient.
        /// </summary>
        private void OpenTimer_Tick(object sender, EventArgs e)
        {
            openTimer.Stop();
            #region deskMain
            if (mMmenuType == MenuType.데스크)
            {
                deskMain.SelectPatient = s_selectPatientInfo;
                deskMain.isPaitnetChanging = false;
            }
            #endregion
            #region appTimeMain
            else if (mMmenuType == MenuType.예약)
            {
                // A set IsSelectedPatient is used up here and reset; otherwise a find is requested
                // on the appointment screen.
                if (!appTimeMain.IsSelectedPatient)
                    appTimeMain.IsFindApp = true;
                else
                    appTimeMain.IsSelectedPatient = false;

                appTimeMain.SelectPatient = s_selectPatientInfo;
                appTimeMain.isPaitnetChanging = false;
            }
            #endregion
            #region chartMain
            else if (mMmenuType == MenuType.진료)
            {
                // Broadcasts the patient ID to other clients before the chart receives the
                // patient.
                CMessage lMessage = new CMessage(MessageType.MSG_041, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                lMessage.AddData(s_selectPatientInfo.ID);
                SendMessage(lMessage);

                chartMain.SelectPatient = s_selectPatientInfo;
            }
            #endregion
            #region galreriaMain
            else if (mMmenuType == MenuType.보험)
            {
                if (pnlMain.Controls.ContainsKey("ReadGalreriaTreatment"))
                {
                    // The skip applies only when that control sits at index 0 of pnlMain.Controls.
                    if (pnlMain.Controls[0].Name == "ReadGalreriaTreatment")
                        return;//바이오인증중인 경우. 타 PC에서 환자접수때문에 리턴일 수 있음. 이 경우 타 PC에서 보험PC에 진료정보를 가져옴. 보험PC에서 그 정보를 바로 화면에 적용하면 진료시 체크된 항목들이 그대로 보이는 현상이 발생함.
                }

                galreriaMain.SelectPatient = s_selectPatientInfo;
            }
            #endregion
            #region crmMain
            else if (mMmenuType == MenuType.CRM)
                crmMain.SelectPatient = s_selectPatientInfo;
            #endregion
        }


        #endregion


        /// <summary>
        /// Runs after BackgroundPostIt_DoWork and uses the same icon rule as getPostIt: today's
        /// notes outrank past ones. Example: Today 0 and Pre 2 gives PastPostIt.
        /// </summary>
        private void BackgroundPostIt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt = (DataTable)e.Result;

            //today
            if (Convert.ToInt32(dt.Rows[0]["Today"]) > 0)
            {
                picPostIt.Image = Properties.Resources.PostIt;
            }
            else if (Convert.ToInt32(dt.Rows[0]["Pre"]) > 0)
            {
                picPostIt.Image = Properties.Resources.PastPostIt;
            }
            else
            {
                picPostIt.Image = Properties.Resources.NewPostIt;
            }

            dt.Dispose();
        }

        /// <summary>
        /// The aggregate query without GROUP BY always returns one row, and IFNULL turns sums over
        /// no rows into 0, so Rows[0] is always present. PostItDate is compared to today's yyyyMMdd
        /// text.
        /// </summary>
        private void BackgroundPostIt_DoWork(object sender, DoWorkEventArgs e)
        {
            string sSql = @"SELECT IFNULL(SUM(CASE WHEN PostItDate = date_format(now(), '%Y%m%d') THEN 1 ELSE 0 END), 0) Today
,   IFNULL(SUM(CASE WHEN PostItDate < date_format(now(), '%Y%m%d') THEN 1 ELSE 0 END), 0) Pre
, IFNULL(SUM(1), 0) Total from PostIt where ID = @ID AND Valid = 'Y'  ;";

            e.Result = Sql.ExecuteData(sSql, new List<MySqlParameter> { new MySqlParameter("@ID", s_selectPatientInfo.ID) });
        }

        /// <summary>
        /// Runs the same count query synchronously on the calling thread. DisplayPatientInfo calls
        /// it so the icon matches the new patient before the deferred screen hand-over.
        /// </summary>
        private void getPostIt()
        {
            string sSql = @"SELECT IFNULL(SUM(CASE WHEN PostItDate = date_format(now(), '%Y%m%d') THEN 1 ELSE 0 END), 0) Today
,   IFNULL(SUM(CASE WHEN PostItDate < date_format(now(), '%Y%m%d') THEN 1 ELSE 0 END), 0) Pre
, IFNULL(SUM(1), 0) Total from PostIt where ID = @ID AND Valid = 'Y'  ;";

            DataTable dt = Sql.ExecuteData(sSql, new List<MySqlParameter> { new MySqlParameter("@ID", s_selectPatientInfo.ID) });

            //today
            if (Convert.ToInt32(dt.Rows[0]["Today"]) > 0)
            {
                picPostIt.Image = Properties.Resources.PostIt;
            }
            else if (Convert.ToInt32(dt.Rows[0]["Pre"]) > 0)
            {
                picPostIt.Image = Properties.Resources.PastPostIt;
            }
            else
            {
                picPostIt.Image = Properties.Resources.NewPostIt;
            }

            dt.Dispose();
        }
    }
}
