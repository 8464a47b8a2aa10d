/*
 * Connects the program to a caller-ID ActiveX control and turns its call and SMS events into rows
 * in the CID table and stacked pop-up windows. InitKTCID creates the control once in KTCIDObj and
 * wires its events, and every other method depends on that step having run. KTLogIn and the login
 * and connect events keep the shared KTCIDLogin flag and the KTLoginTryCout counter up to date.
 * Call and SMS events go through InsertCID. InsertCID matches rows by the control's sequence
 * number, so a ring event and a later outcome event for the same call land in one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using DevExpress.XtraBars.FluentDesignSystem;

namespace iProCloud
{
    public partial class Main : FluentDesignForm, iProCloud.Interface.ICommon, iProCloud.Interface.ISelectSubMenu, iProCloud.Interface.ITXRefresh, iProCloud.Interface.ITXSendHistory, iProCloud.Interface.IVisit, iProCloud.Interface.IRefreshSetting, iProCloud.Interface.ISearchPatient, iProCloud.Interface.INewPatient, iProCloud.Interface.IPatientIdentification, iProCloud.Interface.ISelectTabMenu, iProCloud.Interface.ITXRefreshTeethStatus, iProCloud.Interface.ISelectTitleBarMenu
    {

        #region # KT 아이프로 연동 -------------------------------------------------------

        private void InitKTCID(bool showErr = false)
        {
            if (KTCIDObj != null) return;
            try
            {
                // Maps status codes, kept as strings because e.sResult is a string, to readable
                // labels that KTEventCID uses only for logging. Codes 202 and 203 share one label,
                // and so do 101 and 206.
                KTcallErr = new Hashtable();
                KTcallErr.Add("200", "호처리 성공");
                KTcallErr.Add("201", "호처리중");
                KTcallErr.Add("202", "부재중");
                KTcallErr.Add("203", "부재중");
                KTcallErr.Add("204", "부재중(통화차단 번호)");
                KTcallErr.Add("401", "결번");
                KTcallErr.Add("404", "통화중");
                KTcallErr.Add("405", "무응답");
                KTcallErr.Add("407", "발신자 호포기");
                KTcallErr.Add("408", "착신자 호포기");
                KTcallErr.Add("100", "대표번호 연결");
                KTcallErr.Add("101", "업무외 시간 안내");
                KTcallErr.Add("206", "업무외 시간 안내");

                KTCIDObj = new AxKTPCBizLib.AxKTPCBizX();
                ((System.ComponentModel.ISupportInitialize)(KTCIDObj)).BeginInit();
                // The control is placed in pnlTop so the ActiveX host sits on the form. Its saved
                // OcxState is then read from the form's resources between BeginInit and EndInit,
                // before any method is called on it.
                pnlTop.Controls.Add(KTCIDObj);
                KTCIDObj.Enabled = true;
                KTCIDObj.Name = "KTCIDObj";
                KTCIDObj.OcxState = ((System.Windows.Forms.AxHost.State)(new System.ComponentModel.ComponentResourceManager(typeof(Main)).GetObject("KTCIDObj.OcxState")));
                ((System.ComponentModel.ISupportInitialize)(KTCIDObj)).EndInit();

                KTCIDObj.SetApiMode(8, 1);
                // Without these five handlers, login state, connection failures, password changes,
                // calls and SMS from the control would not reach this form.
                KTCIDObj.EventConnect += new AxKTPCBizLib._IKTPCBizXEvents_EventConnectEventHandler(KTEventConnect);
                KTCIDObj.EventCID += new AxKTPCBizLib._IKTPCBizXEvents_EventCIDEventHandler(KTEventCID);
                KTCIDObj.EventSMS += new AxKTPCBizLib._IKTPCBizXEvents_EventSMSEventHandler(KTEventSMS);
                KTCIDObj.EventLogin += new AxKTPCBizLib._IKTPCBizXEvents_EventLoginEventHandler(KTEventLogin);
                KTCIDObj.EventChangePasswd += new AxKTPCBizLib._IKTPCBizXEvents_EventChangePasswdEventHandler(KTEventChangePasswd);

            }
            catch (Exception ex)
            {
                // The error box appears only when showErr is set, so a silent initialisation can
                // fail without interrupting the user.
                if (showErr)
                {
                    welroRen.Control.iProMessageBox.Show("KT 통화매니저 API 초기화 오류 : " + ex.Message, "KT 통화매니저 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                KTCIDLogin = false;

            }
        }


        /// <summary>
        /// 환경설정
        /// </summary>
        public void KTShowConfig()
        {
            // Tries to create the control with errors shown. It returns quietly if the control
            // still does not exist or no session is logged in, so the settings screen opens only
            // for a live login.
            try
            {
                if (KTCIDObj == null) InitKTCID(true);
                if (KTCIDObj == null) return;
                if (!KTCIDLogin) return;
                KTCIDObj.ShowConfig(36880, 0);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show("KT 통화매니저 환경설정 오류 : " + ex.Message, "KT 통화매니저 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 패스워드 찾기
        /// </summary>
        public void KTFindPasswdEx()
        {
            try
            {
                // No login check is made here. This fits the 402 and 405 login messages, which
                // send the user to password recovery while they are not logged in.
                if (KTCIDObj == null) InitKTCID(true);
                KTCIDObj.FindPasswdEx(1);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show("KT 통화매니저 패스워드 찾기 오류 : " + ex.Message, "KT 통화매니저 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 로그인
        /// </summary>
        /// <param name="id"></param>
        /// <param name="passwd"></param>
        /// <param name="showLogInMsg"></param>
        public void KTLogIn(string id, string passwd, bool showLogInMsg = false)
        {
            welroRen.VariableMgr.CID.ID = id;
            welroRen.VariableMgr.CID.PassWD = passwd;

            try
            {
                if (KTCIDObj == null) InitKTCID(true);
            }
            catch { }
            if (KTCIDObj == null) return;
            // Errors from closing the old session are swallowed, so the new Login attempt still
            // runs.
            try
            {
            if (KTCIDLogin) KTCIDObj.Logout(); //Logout ->그전 로그아웃을 실행하지 않고 다시 로긴 아이디 변경시 API 에러 발생함.
            KTCIDLogin = false;
            }
            catch { }
            try
            {
                // The result goes through two switches: the first sets KTCIDLogin, the second
                // decides what to tell the user. Codes 200, 411 and 1000 all count as logged in.
                // For example, 411 sets the flag, logs the forced extension, calls
                // PasswdExpiredExtend and shows the success box only if showLogInMsg is set. Code
                // 1000 also sets the flag, but the user sees an "already logged in" box under a
                // failure title.
                int result = KTCIDObj.Login(1, welroRen.VariableMgr.CID.KTAppKey, welroRen.VariableMgr.CID.ID, welroRen.VariableMgr.CID.PassWD);
                switch (result)
                {
                    case 200:
                    case 411:
                    case 1000:
                        KTCIDLogin = true;
                        break;
                    default:
                        KTCIDLogin = false;
                        break;
                }
                switch (result)
                {
                    case 200: //성공
                    case 411:
                        if (result == 411)
                        {
                            iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "패스워드 강제 기간 연장");
                            KTCIDObj.PasswdExpiredExtend();
                        }

                        if (showLogInMsg)
                            welroRen.Control.iProMessageBox.Show("KT 통화매니저에 로그인 되었습니다.", "KT 통화매니저 로그인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    // Code 301 offers to end the other session with the same ID. Login is not
                    // called again here, so KTCIDLogin stays false until KTEventLogin reports 200
                    // or KTLogIn runs again.
                    case 301:
                        if (welroRen.Control.iProMessageBox.Show("KT 통화매니저에 이미 다른 위치에서 같은 아이디로 로그인 되어 있습니다.\n\n다른 컴퓨터에서의 접속을 종료시킬까요?", "KT 통화매니저 로그인 실패", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                        {
                            if (KTCIDObj.LoginKickOut() == 200)
                            {
                                welroRen.Control.iProMessageBox.Show("다른 위치에서 로그인된 아이디의 접속을 끊었습니다.", "KT 통화매니저 로그인 성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        break;
                    case 401:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저에 등록되지 않은 아이디입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 402:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 비밀번호 오류 횟수 초과(5회)입니다. 환경설정 -> Open API 설정에서 비밀번호 찾기를 하시기 바랍니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 403:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 임시 비밀번호로 로그인하셨습니다.\n\n프로그램을 종료하시고 다시 시작한 후, 변경하신 새 비밀번호로 로그인 하시기 바랍니다.", "KT 통화매니저 로그인 실패 - 아이프로 재시작 필요", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 405:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 비밀번호 오류입니다. 환경설정 -> Open API 설정에서 비밀번호 찾기를 하시기 바랍니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 407:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 접속 IP 오류입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 408:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 미등록 PC입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 410:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 비밀번호를 변경 하시기 바랍니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 423:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 CP 코드가 불일치하여 KT에 전화하셔서 CP 코드를 변경하셔야 합니다.\n\n080-001-1588 로 전화하셔서, 사용하고 계시는 Open API의 CP 코드를 \"00000 아이프로(솔루션코드 01)\" 로 변경해 달라고 요청해 주세요.\n\n변경요청 후, 5분 이내에 클리닉솔루션에서 KT 통화매니저 사용이 가능합니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1000:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저에 이미 로그인 되어 있습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1001:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 서버 타입 에러입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1502:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 협정 만료일이 지났습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1503:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 인증키 유효기간이 지났습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1504:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 인증키가 비활성 상태입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1505:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 인증키 타입이 다릅니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1506:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 개발 서버이나 상용 인증키를 사용하셨습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1507:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 상용 서버이나 개발용 인증키를 사용하셨습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1700:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 환경 정보를 얻을 수 없습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1701:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 KTA_API.dat/KTD_API.dat 등의 데이터 파일 초기화 에러입니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 1702:
                        welroRen.Control.iProMessageBox.Show("메모리 부족으로 KT 통화매니저 API를 생성할 수 없습니다.", "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    // Any code not listed is shown to the user as a raw number so it can still be
                    // reported.
                    default:
                        welroRen.Control.iProMessageBox.Show("KT 통화매니저 API를 초기화 할 수 없습니다.\n오류코드 = " + result.ToString(), "KT 통화매니저 로그인 실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show("KT 통화매니저 로그인에 실패하였습니다.\n\n" + ex.Message, "KT 통화매니저 로그인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The control reports session changes here without being asked. Only 200 marks the session
        /// live. Codes 400 and 401 are logged as a forced logout and also call Show() to bring the
        /// main form forward. Every other code just clears the flag and logs.
        /// </summary>
        private void KTEventLogin(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventLoginEvent e)
        {
            int nResult = e.nResult;
            switch (nResult)
            {
                case 200: //API 서버 로그인 성공
                    KTCIDLogin = true;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "로그인 성공");
                    break;
                case 300:
                    KTCIDLogin = false;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "로그아웃 성공");
                    break;
                case 400:
                case 401:
                    KTCIDLogin = false;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "강제 로그아웃");
                    Show();
                    break;
                default:
                    KTCIDLogin = false;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "그 외 로그아웃");
                    break;
            }

        }

        private void KTEventConnect(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventConnectEvent e)
        {
            // KTLoginTryCout counts connection failures in a row, and results 1 and 2 reset it to
            // zero. On result 0, the first five failures are logged with counts 1 to 5. The sixth
            // failure raises the count to 6, shows a network message once and calls Show(). Later
            // failures are neither logged nor shown until a successful connect resets the counter.
            switch (e.nResult)
            {
                case 1:
                    KTLoginTryCout = 0;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "Connection  연결 성공");
                    break;
                case 2:
                    KTLoginTryCout = 0;
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "Connection  연결 성공_동기화 진행");
                    break;
                case 0:
                    if (KTLoginTryCout < 5)
                    {
                        KTLoginTryCout = KTLoginTryCout + 1;
                        iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "Connection  연결 실패. 시도횟수 : " + KTLoginTryCout.ToString());
                    }
                    else if (KTLoginTryCout == 5)
                    {
                        KTLoginTryCout = KTLoginTryCout + 1;
                        MessageBox.Show("네트워크 접속 실패. 인터넷 상태를 확인 후, 재로그인 해주세요");
                        Show();
                    }
                    break;
                default:
                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "연결 실패. 기타오류 : " + e.nResult.ToString());
                    break;
            }
        }

        /// <summary>
        /// API 로그인 패스워드 변경시 발생하는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KTEventChangePasswd(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventChangePasswdEvent e)
        {
            // Writes the new password into the active 'K'-type cidsetting rows for this computer's
            // name. This keeps the stored setting in line with the password the control now uses.
            // Both values are passed as parameters, not pasted into the SQL.
            string pcName = Environment.MachineName;
            string sql = "UPDATE cidsetting set KTLoginPW = @iPasswd where PcName = @iPcName AND UseFlag  = 'Y' AND UseCIDType = 'K'";
            List<MySqlParameter> parameters = new List<MySqlParameter>() {
                new MySqlParameter("@iPasswd", e.sPasswd),
                new MySqlParameter("@iPcName", pcName) };
            iProCloud.Util.Sql.ExecuteNonQuery(sql, parameters);
        }


        /// <summary>
        /// CID 수신이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KTEventCID(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventCIDEvent e)
        {
            // Every call event first goes through InsertCID, which either inserts a row or updates
            // the one with the same sequence number and may show a pop-up. Events other than 201
            // then also log their status label and update the row again here. This matters because
            // InsertCID returns without writing when a pop-up for the number is already visible.
            try
            {
                iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "axKTCID_EventCID" + e.sResult + "발신번호 : " + e.sCaller + ", 수신번호 : " + e.sCallee);
                InsertCID(e.sCaller, "", e.sCallee, e.sClSeqno, e.sResult);   // ST_CALL_START_RING  = 201

                if (e.sResult != "201")
                {
                    // Codes missing from KTcallErr are logged as the raw code.
                    if (KTcallErr.Contains(e.sResult))
                    {
                        iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "발신번호 : " + e.sCaller + ", 수신번호 : " + e.sCallee + ", 상태 : " + (KTcallErr[e.sResult]).ToString());
                    }
                    else
                    {
                        iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "발신번호 : " + e.sCaller + ", 수신번호 : " + e.sCallee + ", 상태 : " + e.sResult);
                    }
                    List<MySqlParameter> parameters = new List<MySqlParameter>() {
                        new MySqlParameter("@iKTSeqNo", e.sClSeqno),
                        new MySqlParameter("@iKTResult", e.sResult),
                        new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID), };

                    // MIN(Seq) picks the earliest row when several share the control's sequence
                    // number. Only a positive key is treated as a match.
                    int cidkey = iProCloud.Util.Sql.ExecuteScalar(@"SELECT MIN(Seq)  FROM CID  WHERE KTSeq = @iKTSeqNo; ", parameters);

                    iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "cidKey : " + cidkey.ToString());

                    if (cidkey > 0) //완료되기 전에 이미 데이터 INSERT 처리가 되어있는 경우
                    {
                        parameters.Add(new MySqlParameter("@iSeq", cidkey));
                        // The "KU" command receives the status, the user and the row key, and
                        // those three parameters come from the list built above.
                        _dbCID.ExecuteNonQuery(this.Name, "KU", parameters);
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed so that a database or pop-up error does not
                // escape the control's event callback.
                iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "axKTCID_EventCID" + ex.Message + ex.Source.ToString());
            }
        }

        /// <summary>
        /// SMS수신이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KTEventSMS(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventSMSEvent e)
        {
            try
            {
                // SMS use the same CID table as calls. The message text goes into the note with a
                // prefix, and the SMS sequence number is used as the matching key.
                iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "발신번호 : " + e.sCaller + ", 수신번호 : " + e.sCallee + ", 상태 : [문자 수신]");
                InsertCID(e.sCaller, "[문자수신] " + e.sMessage, e.sCallee, e.sSlSeqno, "999"); //999 : SMS
            }
            catch (Exception ex)
            {
                iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "axKTCID_EventCID" + ex.Message + ex.Source.ToString());
            }
        }
        #endregion





        #region 화면 표시

        /// <summary>
        /// 콜DB에 저장
        /// Call Information DB
        /// </summary>
        /// <param name="phoneNumber">전화번호</param>
        /// <param name="note">메모</param>
        /// <param name="result">상태정보</param>
        public void InsertCID(string phoneNumber, string note, string callNumber, string kTSeqNo = "", string result = "")
        {
            if (!phoneNumber.Contains("-"))
                phoneNumber = iProCloud.Util.TextEditMgr.Phonehyphen(phoneNumber);

            // The pop-up is created before the duplicate check. If a visible pop-up already shows
            // this number, the new one is disposed and the method returns before any database
            // write.
            CID.MsgPop popWindow = new CID.MsgPop(phoneNumber);

            //기존에 같은번호에 대한 데이터표시 폼이 표시되어 있는지 확인 (데이터가 이미 존재할 경우, 창 Close)
            //또한 팝업창이 나타는 좌표 결정
            foreach (CID.MsgPop pp in msgPopList)
            {
                if (pp != null)
                {
                    if (pp.Visible)
                    {
                        if (pp.PhoneNumber == phoneNumber)
                        {
                            popWindow.Dispose();
                            return;
                        }
                    }
                }
            }
            // The value returned by mfnPushRoom is used as a stacking slot for the pop-up's
            // vertical position. For example, with the main form's bottom at 900 and a pop-up
            // height of 100, slot 2 puts the top at 900 − 200 − 10 = 690 in the "P" case, and at
            // 700 in the others.
            int i = mfnPushRoom(popWindow);

            popWindow.PopUpClick += new CID.MsgPop.PopUpClickHandle(popWindow_PopUpClick);
            popWindow.PopUpClose += new CID.MsgPop.PopUpCloseHandle(popWindow_PopUpClose);

            //DB 저장
            string time = DateTime.Now.Hour.ToString().PadLeft(2, '0') + ':' + DateTime.Now.Minute.ToString().PadLeft(2, '0');
            // The date comes from the current culture's short format with hyphens removed, so a
            // yyyy-MM-dd form becomes eight digits. The same list serves the lookup, the insert,
            // the update and the "P" query.
            var parameters = new List<MySqlParameter>() {
                new MySqlParameter("@iPhoneNumber", phoneNumber.Replace("-","")),
                new MySqlParameter("@iPhoneType", ""),
                new MySqlParameter("@iDate", DateTime.Now.ToShortDateString().Replace("-","")),
                new MySqlParameter("@iTime", time),
                new MySqlParameter("@iUser", iProCloud.Model.LoginInfo.UserID),
                new MySqlParameter("@iKTSeqNo", kTSeqNo),
                new MySqlParameter("@iNote", note),
                new MySqlParameter("@iCallee", callNumber),
                new MySqlParameter("@iKTResult", result),
                new MySqlParameter("@iMacAddr", iProCloud.Util.Common.getMacAddress())
            };

            // The value -1 means no row yet. A lookup happens only when a sequence number is
            // supplied, and IFNULL turns "no match" into -1 instead of NULL.
            int cidkey = -1;
            if (!string.IsNullOrWhiteSpace(kTSeqNo))
            {
                cidkey = iProCloud.Util.Sql.ExecuteScalar(@"SELECT IFNULL(MIN(Seq), -1)  FROM CID  WHERE KTSeq = @iKTSeqNo; ", parameters);
                iProCloud.Util.LogMgr.WriteCIDLog("KT", "KTCID_Log", "cidKey : " + cidkey.ToString());
            }

            if (cidkey > 0) //완료 메세지가 먼저 도착하여 DB에 INSERT 되어 있는경우.
            {
                parameters.Add(new MySqlParameter("@iSeq", cidkey));
                _dbCID.ExecuteNonQuery(this.Name, "KU", parameters);
            }
            else            //최초 INSERT 일 경우
            {
                // With no earlier row, the "A" command inserts one and returns its new key, which
                // the rest of the method uses.
                cidkey = _dbCID.ExecuteInsertReturnID(this.Name, "A", parameters);
            }

            //DB 갱신
            if (cidkey > 0)
            {
                // Reads Gubun and PatientID for the row, using only the first result row, and
                // writes them back to that row with "U". Gubun then decides what the pop-up shows.
                System.Data.DataTable cidList = this._dbCID.ExecuteData(this.Name, "P", parameters);
                parameters = new List<MySqlParameter>() {
                new MySqlParameter("@iGubun", cidList.Rows[0]["Gubun"].ToString()),
                new MySqlParameter("@iPatientID", cidList.Rows[0]["PatientID"].ToString()),
                new MySqlParameter("@iSeq", cidkey) };

                _dbCID.ExecuteNonQuery(this.Name, "U", parameters);

                // When pop-ups are turned off, the call is still stored and classified but no
                // window is shown.
                if (welroRen.VariableMgr.CID.MessagePopUpUseFlag.Equals("Y"))
                {

                    // For "P", full patient details are built and the patient ID is attached for
                    // click handling. "C" and "U" show only the stored name. An empty Gubun shows
                    // an unregistered label with no details. Any other value shows no pop-up.
                    if (cidList.Rows[0]["Gubun"].ToString().Equals("P"))
                    {
                        iProCloud.Model.PatientInfo pPatient = new iProCloud.Model.PatientInfo(cidList.Rows[0]["PatientID"].ToString());
                        object[] aa = DisplayDetailPatientInfo(pPatient, "C");
                        pPatient.Dispose();

                        popWindow.Note = note;
                        popWindow.DisplayInfo = aa;
                        popWindow.ID = cidList.Rows[0]["PatientID"].ToString();
                        popWindow.Show();
                        // The location is set after Show(), stacking pop-ups upward from the main
                        // form's bottom-right corner by slot index.
                        popWindow.Location = new Point(Program.MainForm.Right - popWindow.Width - 10, Program.MainForm.Bottom - i * popWindow.Height - 10);
                    }
                    else if (cidList.Rows[0]["Gubun"].ToString().Equals("C"))
                    {
                        object[] aa = new object[] { cidList.Rows[0]["PatientName"].ToString() };

                        popWindow.Note = popWindow.ID = "";
                        popWindow.DisplayInfo = aa;
                        popWindow.Show();
                        popWindow.Location = new Point(Program.MainForm.Right - popWindow.Width - 10, Program.MainForm.Bottom - i * popWindow.Height);
                    }
                    else if (cidList.Rows[0]["Gubun"].ToString().Equals("U"))
                    {
                        object[] aa = new object[] { cidList.Rows[0]["PatientName"].ToString() };

                        popWindow.Note = "";
                        popWindow.ID = "";
                        popWindow.DisplayInfo = aa;
                        popWindow.Show();
                        popWindow.Location = new Point(Program.MainForm.Right - popWindow.Width - 10, Program.MainForm.Bottom - i * popWindow.Height);
                    }
                    else if (cidList.Rows[0]["Gubun"].ToString().Equals(""))
                    {
                        popWindow.Note = "";
                        popWindow.ID = "미등록";
                        popWindow.DisplayInfo = null;
                        popWindow.Show();
                        popWindow.Location = new Point(Program.MainForm.Right - popWindow.Width - 10, Program.MainForm.Bottom - i * popWindow.Height);
                    }

                }
            }

        }

        /// <summary>
        /// CID 팝업 위도우 표시 
        /// </summary>
        /// <param name="info">표시 정보</param>
        /// <param name="note">메모</param>
        /// <param name="phoneNumber">전화번호</param>
        /// <param name="time"></param>
        private void CallDisplay(object[] info, string note, string phoneNumber, string time)
        {
            // Shows a pop-up from details the caller has already prepared. There is no duplicate
            // check and no database write. mfnReFreshCID runs afterwards.
            CID.MsgPop popWindow = new CID.MsgPop(phoneNumber);
            int i = mfnPushRoom(popWindow);

            popWindow.PopUpClick += new CID.MsgPop.PopUpClickHandle(popWindow_PopUpClick);
            popWindow.PopUpClose += new CID.MsgPop.PopUpCloseHandle(popWindow_PopUpClose);
            popWindow.DisplayInfo = info;
            popWindow.Note = note;
            popWindow.Show();
            // This uses the same stacking rule as the "P" case in InsertCID, including the extra
            // 10-pixel lift.
            popWindow.Location = new Point(Program.MainForm.Right - popWindow.Width - 10, Program.MainForm.Bottom - i * popWindow.Height - 10);

            mfnReFreshCID();
        }
        #endregion
    }
}
