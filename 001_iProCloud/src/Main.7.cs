/*
 * Handles the main form's patient menu, previous/next patient stepping, title bar text, caller-ID
 * popups and the SK and LG U+ caller-ID libraries. The context-menu handlers open modal dialogs
 * for the shared selected patient (s_selectPatientInfo), then refresh whichever view the static
 * mMmenuType says is active. On the caller-ID side, SK events are fetched by a timer and handed to
 * SKCIDMgr.Proc. LG U+ events arrive from ActiveX controls as "KEY:VALUE|KEY:VALUE" strings, which
 * are parsed here and passed to InsertCID. The LG control must be created by InitLGCID before
 * LGLogIn can log in. SKCIDLogin and LGCIDLogin track the sessions so that the logout methods only
 * close what was opened.
 */
#region 자동 생성된 코드입니다.

using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using iProCloud.iProControl;
using iProCloud.iProControl.RxControl;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySqlX.XDevAPI.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Net.Mail;
using iProCloud.CRM;
using static System.Windows.Forms.AxHost;
using System.Management;

namespace iProCloud
{
    /// <summary>
    /// 사용자가 접근하는 화면의 메인 폼 클래스입니다. 메인폼 전반적으로 관리하는 부분이 포함되어 메소드가 많습니다.
    /// </summary>
    public partial class Main : FluentDesignForm, iProCloud.Interface.ICommon, iProCloud.Interface.ISelectSubMenu, iProCloud.Interface.ITXRefresh, iProCloud.Interface.ITXSendHistory,
        iProCloud.Interface.IVisit, iProCloud.Interface.IRefreshSetting, iProCloud.Interface.ISearchPatient, iProCloud.Interface.INewPatient, iProCloud.Interface.IPatientIdentification,
        iProCloud.Interface.ISelectTabMenu, iProCloud.Interface.ITXRefreshTeethStatus, iProCloud.Interface.ISelectTitleBarMenu
    {
        /// <summary>
        /// Branches on the clicked item's caption text, so each caption must match one of these
        /// Korean strings exactly; a caption that matches none does nothing. Every branch opens a
        /// modal dialog centred on the main form for the currently selected patient and disposes it
        /// through using.
        /// </summary>
        private void SubEtcMenu_Click(object sender, EventArgs e)
        {
            // With no selected patient, or one whose ID is blank, no dialog opens;
            // ContextMenuSub_Opening applies the same test before the menu even appears.
            if (s_selectPatientInfo == null || string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) return;

            var menu = ((ToolStripMenuItem)sender).Text;
            if (menu == "수납차트")
            {
                using (var frmsarry = new iProCloud.TX.ReadReceiptChart())
                {
                    frmsarry.PatientInfo = s_selectPatientInfo;
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog(this);
                }
            }
            else if (menu == "상세수납")
            {
                // The detailed receipt opens on today's date as ToShortDateString gives it, so the
                // date text follows the current culture's short date format.
                using (var frmsarry = new iProCloud.Receipt.CreateDetailReceipt(s_selectPatientInfo.ID, DateTime.Now.ToShortDateString(), ""))
                {
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog(this);
                    // Only the desk view is refreshed here, whatever the dialog returned; the
                    // appointment and chart views are left as they are.
                    if (mMmenuType == MenuType.데스크) deskMain.RefreshPatientInfo();
                }
            }
            else if (menu == "접수")
            {
                // The visit doctor takes priority; when VisitDoctorID is blank, the patient's own
                // DoctorID is passed instead.
                using (var frmsarry = new iProCloud.RX.CreateVisit(s_selectPatientInfo.ID, s_selectPatientInfo.Name, string.IsNullOrWhiteSpace(s_selectPatientInfo.VisitDoctorID) ? s_selectPatientInfo.DoctorID : s_selectPatientInfo.VisitDoctorID, "", "", "", ""))
                {
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    // Views are refreshed only when the visit dialog returns OK. Cancelling leaves
                    // every view unchanged.
                    if (frmsarry.ShowDialog(this) == DialogResult.OK)
                    {
                        if (mMmenuType == MenuType.데스크) deskMain.RefreshPatientInfo();
                        else if (mMmenuType == MenuType.예약)
                        {
                            // In the appointment view, its function panel is reopened, search mode
                            // is cleared, and the same patient is assigned again so that the view
                            // reloads around the new visit.
                            appTimeMain.FunctionOpen();
                            appTimeMain.IsFindApp = false;
                            appTimeMain.SelectPatient = s_selectPatientInfo;
                        }
                        else if (mMmenuType == MenuType.진료)
                        {
                            // The chart view only needs its visit status updated; the patient
                            // itself has not changed.
                            chartMain.ChangeViistStatus();
                        }
                    }
                }
            }
            else if (menu == "리콜")
            {
                // The recall popup takes an array of patient IDs; here it always holds exactly the
                // selected patient.
                using (var frmsarry = new CreateRecallPopUp(new string[] { s_selectPatientInfo.ID }))
                {
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog(this);
                    if (mMmenuType == MenuType.데스크) deskMain.RefreshPatientInfo();
                }
            }
            else if (menu == "예약현황")
            {
                using (var frmsarry = new iProCloud.RXPopUp.ReadAppCondition(s_selectPatientInfo.ID, s_selectPatientInfo.Name, ""))
                {
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog();
                    // The appointment-status dialog returns a chosen appointment through its Tag.
                    // When one is set, the main form switches to the appointment tab and passes
                    // that Tag along; a null Tag means nothing was picked.
                    if (frmsarry.Tag != null) SelectTabMenu(MenuType.예약, frmsarry.Tag);
                }
            }
            else if (menu == "동의서작성")
            {
                // As the chart's 동의서 sub-menu: a new consent form (MasterKey -1) for the patient and the logged-in doctor.
                using (var frmsarry = new iProCloud.TX.CreateConsentForm())
                {
                    // TreatDoctor is the logged-in user's DefaultID, not the patient's doctor.
                    frmsarry.PatientInfo = s_selectPatientInfo;
                    frmsarry.TreatDoctor = LoginInfo.DefaultID;
                    frmsarry.MasterKey = -1;
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog(this);
                }
            }
            else if (menu == "공단등록")
            {
                // The patient's NHIS record: eligibility and the implant/denture registrations (as 통계 › 보험 틀니/임플란트 › 자격조회).
                using (var frmsarry = new iProCloud.RXPopUp.ReadInsInfo(s_selectPatientInfo.ID))
                {
                    frmsarry.StartPosition = FormStartPosition.CenterParent;
                    frmsarry.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by every Main instance. The handlers in this file read it to
        /// decide which view to refresh after a dialog, and mfnFormCall sets it to CRM.
        /// </summary>
        public static MenuType mMmenuType;

        private void ContextMenuSub_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the Opening event keeps the context menu closed when no patient is
            // selected, so its items can assume s_selectPatientInfo is usable.
            if (s_selectPatientInfo == null || string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) e.Cancel = true;
        }

        private void BtnFunction_MouseUp(object sender, MouseEventArgs e)
        {
            if (s_selectPatientInfo == null || string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) return;
            // The menu appears at the mouse position, given relative to btnFunction.
            ContextMenuSub.Show(btnFunction, e.Location);
        }

        /// <summary>
        /// Works as a toggle. If a form named "SearchSimplePatient" is already open, it is closed
        /// and nothing else happens; otherwise a new history popup is shown. Matching is by the
        /// form's Name property.
        /// </summary>
        private void btnSearHistory_Click(object sender, System.EventArgs e)
        {
            bool isFind = false;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "SearchSimplePatient")
                {
                    isFind = true;
                    frm.Close();
                    frm.Dispose();
                    // Closing a form removes it from Application.OpenForms, so the loop must stop
                    // here; continuing to enumerate the changed collection would throw.
                    break;
                }
            }
            if (isFind) return;
            // With an empty search history, the button only closes an open popup and never shows a
            // new one.
            if (msearchPatientHistory.Count > 0)
            {
                SearchSimplePatient pop = new SearchSimplePatient();
                pop.TopMost = true;
                pop.StartPosition = FormStartPosition.Manual;
                // Manual placement puts the popup 30 px right of and 130 px below the top-level
                // window's corner. TopMost keeps it above the main form.
                pop.Location = new Point(this.TopLevelControl.Location.X + 30, this.TopLevelControl.Location.Y + 130);
                pop.Show();
                // ShowData is called after Show, so the popup is already visible when the history
                // list is loaded into it.
                pop.ShowData(msearchPatientHistory);
            }
        }

        private void lblUp_Click(object sender, System.EventArgs e)
        {
            if (s_selectPatientInfo == null || string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) return;
            FindNextPatient(true);
        }

        private void lblDown_Click(object sender, System.EventArgs e)
        {
            if (s_selectPatientInfo == null || string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) return;
            FindNextPatient(false);
        }

        /// <summary>
        /// abolNext true steps to the next patient, false to the previous one, in chart-number
        /// order.
        /// </summary>
        private void FindNextPatient(bool abolNext)
        {
            // Numbers valid patients in natural chart-ID order, because sorting by length first
            // puts shorter IDs ahead. For chart IDs "10", "9" and "100", Seq2 becomes 1 for "9", 2
            // for "10" and 3 for "100". The whole table is read on every click. The Field<ulong>
            // calls below rely on Seq2 arriving as an unsigned 64-bit value, hence the CAST.
            var query = @"SELECT ChartID, Id, Name, CAST(ROW_NUMBER() OVER(ORDER BY length(ChartID), ChartID) AS UNSIGNED) Seq2
                               FROM Patient WHERE Valid = 'Y' ORDER BY Seq2 ; ";
            var dt = Sql.ExecuteData(query, null);
            if (dt.Rows.Count > 0)
            {
                // Finds the current patient's sequence number. If the selected ID is not among the
                // Valid = 'Y' rows, ToList()[0] throws ArgumentOutOfRangeException.
                var seq = Convert.ToUInt64((dt.AsEnumerable()
                    .Where(p => p.Field<string>("Id") == s_selectPatientInfo.ID).ToList()[0]["Seq2"]));
                List<DataRow> result = null;
                // The rows are already ascending, so the first row above seq is the nearest next
                // patient. For "previous", the lower rows are sorted descending so that the first
                // is the nearest. Example: with current Seq2 5, next picks 6 and previous picks 4.
                if (abolNext) result = dt.AsEnumerable().Where(p => p.Field<ulong>("Seq2") > seq).ToList();
                else result = dt.AsEnumerable().Where(p => p.Field<ulong>("Seq2") < seq)
                    .OrderByDescending(p => p.Field<ulong>("Seq2")).ToList();
                // At the first or last patient the result is empty and the display stays put;
                // there is no wrap-around.
                if (result.Count > 0)
                {
                    DisplayPatientInfo(result[0]["Id"].ToString());
                }
            }
        }

        private void DisplayTitleBar()
        {
            string adopObj = "";
            // Reads s_selectPatientInfo.ID without a null check, so a selected-patient object must
            // exist, even if its ID is empty. With a blank ID, only the user name is shown.
            // Otherwise the title reads "Name (SAge, Gender) | 차트번호: ChartID | 사용자: UserName".
            if (string.IsNullOrWhiteSpace(s_selectPatientInfo.ID)) adopObj = "사용자: " + LoginInfo.UserName;
            else adopObj = $"{s_selectPatientInfo.Name} ({s_selectPatientInfo.SAge}, {s_selectPatientInfo.Gender}) | " +
                          $"차트번호: {s_selectPatientInfo.ChartID} | 사용자: {LoginInfo.UserName}  ";
            this.Text = $"i-PRO   {adopObj}";
        }
        #endregion

        #region 발신자 리스트 폼 기능

        #region 발신자 리스트 폼 이벤트

        /// <summary>
        /// 팝업 창 클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popWindow_PopUpClick(object sender, CID.MsgPop.PopUpClickEventArgs e)
        {
            ((CID.MsgPop)sender).Close();

            //리스트에 쌓인 창을 다 닫기;
            mfnPopUpCIDReportAllClose();

            //데스크, 예약, CRM 중 선택된 메뉴에 맞게 폼 생성
            mfnFormCall(e.CallData, e.CallData2);
        }

        /// <summary>
        /// 팝업 창 자동으로 닫혔을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popWindow_PopUpClose(object sender, CID.MsgPop.PopUpCloseEventArgs e)
        {
            // Removes the popup whose phone number matches the closed one. The null check sits
            // inside the loop, so with an empty list it is never reached, which has the same
            // effect as returning.
            foreach (CID.MsgPop item in msgPopList)
            {
                if (e == null) return;
                if (item.PhoneNumber == e.PhoneNumber)
                {
                    // Only the first popup with that number is removed. The break is required
                    // because removing from a List during foreach would throw on the next
                    // iteration.
                    msgPopList.Remove(item);
                    break;
                }
            }
        }
        #endregion

        #region 발신자 리스트 폼 관련 함수
        /// <summary>
        /// 리스트에 쌓인 팝업 창을 모두 닫기
        /// </summary>
        private void mfnPopUpCIDReportAllClose()
        {
            // Each popup is closed and disposed first, and the list is cleared once after the
            // loop, so the list is not modified while it is being enumerated.
            foreach (CID.MsgPop item in msgPopList)
            {
                item.Close();
                item.Dispose();
            }
            msgPopList.Clear();
        }

        /// <summary>
        /// 현재창 리스트에 추가 // param = 현재 창
        /// </summary>
        /// <returns></returns>
        private int mfnPushRoom(CID.MsgPop p_window)
        {
            // Returns the list size after adding, which is the 1-based position of this popup
            // among the open ones.
            msgPopList.Add(p_window);
            return msgPopList.Count;
        }

        private void mfnReFreshCID()
        {
        }
        #endregion
        /// <summary>
        /// 데스크, 예약, CRM 중 선택된 메뉴에 맞게 폼 생성
        /// </summary>
        /// <param name="id"></param>
        /// <param name="telNo"></param>
        private void mfnFormCall(string id = "", string telNo = "")
        {
            // A blank ID or the literal "미등록" counts as an unmatched caller, so no patient is
            // pushed to the views. Any other ID is sent through ICommon on Program.MainForm.
            if (!string.IsNullOrWhiteSpace(id) && !id.Equals("미등록"))
            {
                ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(id);
            }
            // CIDPopUpUseFlag picks the target view: "F" desk, "A" appointment, "C" CRM. Any other
            // value switches nothing, and only the patient push above takes place.
            if (VariableMgr.CID.CIDPopUpUseFlag.Equals("F"))
            {
                UcMainMenu1_MenuButtonClickedValue(null, new iProCloud.iProControl.MenuEventArgs("Desk"));
                // On the desk, an unmatched caller triggers a patient search by phone number. The
                // number is passed with a "☎" prefix as the search text.
                if (string.IsNullOrWhiteSpace(id) || id.Equals("미등록")) ((ISearchPatient)Program.MainForm).CallSearchedPatient("☎" + telNo, "");
            }
            else if (VariableMgr.CID.CIDPopUpUseFlag.Equals("A"))
            {
                UcMainMenu1_MenuButtonClickedValue(null, new iProCloud.iProControl.MenuEventArgs("AppTime"));
            }
            else if (VariableMgr.CID.CIDPopUpUseFlag.Equals("C"))
            {
                UcMainMenu1_MenuButtonClickedValue(null, new iProCloud.iProControl.MenuEventArgs("CRM"));
                // Only this branch sets mMmenuType directly after switching menus.
                mMmenuType = MenuType.CRM;
            }
        }

        #endregion

        #region SK Open API

        /// <summary>
        /// SK Open 라이브러리 초기화
        /// </summary>
        /// <param name="id"></param>
        /// <param name="passwd"></param>
        /// <param name="showLoginMsg"></param>
        public void SKLogIn(string id, string passwd, bool showLoginMsg = false, string cidType = "")
        {
            // cidType is read by its first letter: "I" selects SK IMS and "S" selects SK SOHO. An
            // empty string or any other letter keeps the CIDType already stored.
            if (!string.IsNullOrEmpty(cidType))
            {
                if (cidType.StartsWith("I"))
                    VariableMgr.CID.CIDType = VariableMgr.CID.CID_SK_IMS;
                else if (cidType.StartsWith("S"))
                    VariableMgr.CID.CIDType = VariableMgr.CID.CID_SK_SOHO;
            }

            // The credentials are kept in VariableMgr.CID, so they persist after this call and are
            // what the login calls below read.
            VariableMgr.CID.ID = id;
            VariableMgr.CID.PassWD = passwd;

            // SK 초기화
            try
            {
                int ret = 0;
                // Every type other than IMS, SOHO included, goes through the PAS functions for
                // init, login, event polling and logout.
                if (VariableMgr.CID.CIDType != VariableMgr.CID.CID_SK_IMS)
                    ret = CID.SKCIDMgr.PAS_Init(VariableMgr.CID.SKAppKey);
                else
                    ret = CID.SKCIDMgr.IMS_Init(VariableMgr.CID.SKAppKey);
                // A non-zero init result is an error code. It is logged, and shown to the user
                // only when showLoginMsg is true; no login is attempted.
                if (ret != 0)
                {
                    LogMgr.WriteCIDLog("SK", "SKCID_Log", "로그인 요청 실패 : Cause[" + ret.ToString() + "]");

                    if (showLoginMsg) CID.SKCIDMgr.ShowErrorMessage(ret);
                }
                else
                {
                    LogMgr.WriteCIDLog("SK", "SKCID_Log", "로그인 시도중.......");

                    // Pauses the calling thread for 500 ms between a successful init and the login
                    // request.
                    Thread.Sleep(500);
                    if (VariableMgr.CID.CIDType != VariableMgr.CID.CID_SK_IMS)
                        ret = CID.SKCIDMgr.PAS_Login(VariableMgr.CID.ID, VariableMgr.CID.PassWD);
                    else
                        ret = CID.SKCIDMgr.IMS_Login(VariableMgr.CID.ID, VariableMgr.CID.PassWD);
                    if (ret == 0)
                    {
                        LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 로그인 요청 성공");
                        // SKCIDLogin becomes true only on a zero login result; SKLogOut checks it
                        // before calling the library's logout.
                        SKCIDLogin = true;
                    }
                    else
                    {
                        if (showLoginMsg) CID.SKCIDMgr.ShowErrorMessage(ret);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 로그인 완료 확인 sample
        /// </summary>
        private void LoginTimer_Tick(object sender, EventArgs e)
        {
            // Disables and disposes the timer on its first tick, so it fires at most once.
            loginTimer.Enabled = false;

            loginTimer.Dispose();
        }

        /// <summary>
        /// 이벤트 체크 Sample
        /// </summary>
        private void SKCIDTimer_Tick(object sender, EventArgs e)
        {
            // A fresh event buffer is filled by reference by the GetEvent call.
            CID.SKCIDMgr._EVTMSG msg;
            msg = new CID.SKCIDMgr._EVTMSG();

            if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_SK_IMS)
            {
                // On IMS the timer is stopped before fetching, and re-enabled at the end, so ticks
                // do not overlap while Proc runs. An event is handed to Proc only when
                // IMS_GetEvent returns 0.
                SKCIDTimer.Enabled = false;

                int ret = CID.SKCIDMgr.IMS_GetEvent(ref msg);
                if (ret == 0)
                {
                    CID.SKCIDMgr.Proc(msg.nSvc, msg.nEventType, msg.nResult, msg.strDn1, msg.strDn2, msg.strExtInfo);
                }
            }
            else
            {
                int ret = CID.SKCIDMgr.PAS_GetEvent(ref msg);
                // On PAS, a non-zero fetch result means no event. The method returns with the
                // timer still enabled, so the next tick tries again.
                if (ret != 0) return;

                SKCIDTimer.Enabled = false;
                // Even a fetched PAS event is passed to Proc only when its own nResult is 0; other
                // results are dropped.
                int ret2 = msg.nResult;
                //기타 에러는 무시
                if (ret2 == 0)
                {
                    CID.SKCIDMgr.Proc(msg.nSvc, msg.nEventType, msg.nResult, msg.strDn1, msg.strDn2, msg.strExtInfo);
                }
            }
            // Restarts fetching after any event-handling path has finished.
            this.SKCIDTimer.Enabled = true;
        }

        /// <summary>
        /// SK Open 라이브러리 종료
        /// </summary>
        public void SKLogOut()
        {
            try
            {
                // The timer is stopped, disposed and set to null before logging out, so no tick
                // can fetch events afterwards. The null check lets SKLogOut run more than once.
                if (SKCIDTimer != null)
                {
                    SKCIDTimer.Enabled = false;
                    SKCIDTimer.Dispose();
                    SKCIDTimer = null;
                }

                // The library logout is called only if a login had succeeded. The flag is then
                // cleared in every case.
                if (SKCIDLogin)
                {
                    if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_SK_IMS)
                        CID.SKCIDMgr.IMS_Logout();
                    else
                        CID.SKCIDMgr.PAS_Logout();
                }
                SKCIDLogin = false;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region LG U+ OPEN API

        /// <summary>
        ///  LG U+ Open API  OBJ 초기화
        /// </summary>
        private void InitLGCID()
        {
            // Creates the LG ActiveX control at most once per type; later calls return early once
            // the object exists. Only the IMS and Centrex types create a control here, and every
            // other type leaves this method with nothing created.
            if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_IMS)
            {
                if (LGCIDObj != null) return;

                try
                {
                    //LG U+ Open API 객체 초기화
                    this.LGCIDObj = new AxTASBASEOPENAPILib.AxTASBaseOpenApi();
                    // BeginInit/EndInit bracket the setup. The control is added to pnlTop so that
                    // it has a parent window, and its OcxState is loaded from Main's resources.
                    this.LGCIDObj.BeginInit();
                    pnlTop.Controls.Add(this.LGCIDObj);
                    this.LGCIDObj.Enabled = true;
                    this.LGCIDObj.Location = new System.Drawing.Point(533, 0);
                    this.LGCIDObj.Name = "LGCIDObj";
                    this.LGCIDObj.OcxState = ((System.Windows.Forms.AxHost.State)(new System.ComponentModel.ComponentResourceManager(typeof(Main)).GetObject("LGCIDObj.OcxState")));
                    this.LGCIDObj.EndInit();
                    //이벤트 핸들러 등록 
                    this.LGCIDObj.SendLoginResultEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendLoginResultEventEventHandler(this.LGCIDIObj_SendLoginResultEvent);
                    this.LGCIDObj.SendRingEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendRingEventEventHandler(this.LGCIDIObj_SendRingEvent);
                    this.LGCIDObj.SendChannelListEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelListEventEventHandler(this.LGCIDIObj_SendChannelListEvent);
                }
                catch (Exception ex)
                {
                    // A failed setup is shown to the user and leaves LGCIDLogin false.
                    iProMessageBox.Show("LG U+ Open API 초기화 오류 : " + ex.Message, "LG Open API 오류");
                    LGCIDLogin = false;
                }
            }
            else if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_CENTREX)
            {
                if (LGCIDCObj != null) return;

                try
                {
                    //LG U+ Open API 객체 초기화
                    this.LGCIDCObj = new AxLGUBASEOPENAPILib.AxLGUBaseOpenApi();
                    // Same setup as the IMS control, but using the Centrex control type and its
                    // own resource key.
                    this.LGCIDCObj.BeginInit();
                    pnlTop.Controls.Add(this.LGCIDCObj);
                    this.LGCIDCObj.Enabled = true;
                    this.LGCIDCObj.Location = new System.Drawing.Point(533, 0);
                    this.LGCIDCObj.Name = "LGCIDCObj";
                    this.LGCIDCObj.OcxState = ((System.Windows.Forms.AxHost.State)(new System.ComponentModel.ComponentResourceManager(typeof(Main)).GetObject("LGCIDCObj.OcxState")));
                    this.LGCIDCObj.EndInit();
                    //이벤트 핸들러 등록 
                    this.LGCIDCObj.SendLoginResultEvent += new AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler(this.LGCIDCObj_SendLoginResultEvent);
                    this.LGCIDCObj.SendRingEvent += new AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendRingEventEventHandler(this.LGCIDCObj_SendRingEvent);
                    // Only the Centrex control subscribes to SMS events; the IMS control has no
                    // SMS handler.
                    this.LGCIDCObj.SendSMSEvent += new AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendSMSEventEventHandler(this.LGCIDC객체_SendSMSEvent);
                    this.LGCIDCObj.SendChannelListEvent += new AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendChannelListEventEventHandler(this.LGCIDCObj_SendChannelListEvent);
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show("LG U+ Open API 초기화 오류 : " + ex.Message, "LG Open API 오류");
                    LGCIDLogin = false;
                }
            }
        }

        #endregion

        #region LG U+ OPEN API 함수

        /// <summary>
        /// LG OPEN API로그인
        /// </summary>
        /// <param name="id"></param>
        /// <param name="passWd"></param>
        /// <param name="szIP"></param>
        public void LGLogIn(string id, string passWd, string szIP, bool showMSg = false, string cidType = "")
        {
            // The ID, password and IP are stored in VariableMgr.CID before any control work, and
            // the calls below read them from there.
            VariableMgr.CID.ID = id;
            VariableMgr.CID.PassWD = passWd;
            VariableMgr.CID.LGCIDIP = szIP;

            // cidType is read by its first letter: "I" selects IMS, "D" selects DCS and "C"
            // selects Centrex. Blank or other values keep the stored type.
            if (!string.IsNullOrWhiteSpace(cidType))
            {
                if (cidType.StartsWith("I"))
                    VariableMgr.CID.CIDType = VariableMgr.CID.CID_LG_IMS;
                else if (cidType.StartsWith("D"))
                    VariableMgr.CID.CIDType = VariableMgr.CID.CID_LG_DCS;
                else if (cidType.StartsWith("C"))
                    VariableMgr.CID.CIDType = VariableMgr.CID.CID_LG_CENTREX;
            }

            if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_IMS)
            {
                // The control is created on demand, so LGLogIn can be called without a prior
                // InitLGCID.
                if (LGCIDObj == null) InitLGCID();
            }

            if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_CENTREX)
            {
                if (LGCIDCObj == null) InitLGCID();
            }

            // An existing session is closed before the new login, so calling LGLogIn again re-logs
            // in instead of stacking sessions.
            if (LGCIDLogin) LGLogOut();

            try
            {
                // A false return from LoginServer means the request itself failed. Success is not
                // final here: LGCIDLogin becomes true only when the control later raises
                // SendLoginResultEvent with STATUS 1.
                if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_CENTREX)
                {
                    LGCIDCObj.SetAutoReconnect(30); //30초
                    LogMgr.WriteCIDLog("LG", "LGCID_Log", "센트릭스 로그인 시도중...");
                    if (!LGCIDCObj.LoginServer(VariableMgr.CID.ID, VariableMgr.CID.PassWD, ""))
                    {
                        iProMessageBox.Show("LG Open API 로그인에 실패하였습니다.", "LG Open API 로그인");
                        LogMgr.WriteCIDLog("LG", "LGCID_Log", "센트릭스 로그인 시도 실패");
                    }
                }
                else if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_IMS)
                {
                    LGCIDObj.SetAutoReconnect(30); //30초
                    LogMgr.WriteCIDLog("LG", "LGCID_Log", "센트릭스 로그인 시도중...");
                    if (!LGCIDObj.LoginServer(VariableMgr.CID.ID, VariableMgr.CID.PassWD, ""))
                    {
                        iProMessageBox.Show("LG Open API 로그인에 실패하였습니다.", "LG Open API 로그인");
                        LogMgr.WriteCIDLog("LG", "LGCID_Log", "센트릭스 로그인 시도 실패");
                    }
                }
                else
                {
                    // Every type other than Centrex and IMS uses the Centrex control and passes
                    // the stored LGCIDIP as the third argument, where the other branches pass an
                    // empty string.
                    LGCIDCObj.SetAutoReconnect(30); //30초
                    LogMgr.WriteCIDLog("LG", "LGCID_Log", "DCS 로그인 시도중...");

                    if (!LGCIDCObj.LoginServer(VariableMgr.CID.ID, VariableMgr.CID.PassWD, VariableMgr.CID.LGCIDIP))
                    {
                        iProMessageBox.Show("LG Open API 로그인에 실패하였습니다.", "LG Open API 로그인");
                        LogMgr.WriteCIDLog("LG", "LGCID_Log", "DCS 로그인 시도 실패");
                    }
                }
            }
            catch
            {
                // Any exception produces the same failure message, and nothing is logged for it.
                iProMessageBox.Show("LG Open API 로그인에 실패하였습니다.", "LG Open API 로그인");
            }
        }

        /// <summary>
        /// LG OPEN API 로그아웃
        /// </summary>
        public void LGLogOut()
        {
            try
            {
                // The server is disconnected only when the matching control reports it is
                // connected. The flag is cleared for every type.
                if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_IMS)
                {
                    if (LGCIDObj.IsConnected()) LGCIDObj.DisconnectServer();
                }
                else if (VariableMgr.CID.CIDType == VariableMgr.CID.CID_LG_CENTREX)
                {
                    if (LGCIDCObj.IsConnected()) LGCIDCObj.DisconnectServer();
                }
                LogMgr.WriteCIDLog("LG", "LGCID_Log", "로그아웃");
                LGCIDLogin = false;
            }
            catch (Exception ex)
            {
                // When an exception occurs, only its message is logged, and LGCIDLogin keeps its
                // previous value.
                LogMgr.WriteCIDLog("LG", "LGCID_Log", ex.Message);
            }
        }
        #endregion

        #region LGCIDObj,LGCIDCObj 이벤트

        private void LGCIDCObj_SendLoginResultEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendLoginResultEventEvent e)
        {
            // Both controls feed their login results into the shared parser LGLogInResult.
            LGLogInResult(e.bstrLoginResult);
        }

        private void LGCIDIObj_SendLoginResultEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendLoginResultEventEvent e)
        {
            LogMgr.WriteCIDLog("LG", "LGCID_Log", "이벤트명 [axTasBaseOpenApi_SendLoginResultEvent]");
            LGLogInResult(e.bstrLoginResult);
        }

        /// <summary>
        /// Reads the STATUS value from text such as "STATUS:1|..."; if the key occurs more than
        /// once, the last one wins. When no STATUS pair is present, status stays empty and falls
        /// into the default branch with an empty error code.
        /// </summary>
        private void LGLogInResult(string data)
        {
            string status = string.Empty;

            string[] param = data.Split('|');
            foreach (string p in param)
            {
                string[] memo = p.Split(':');
                if (memo[0].Equals("STATUS")) status = memo[1];
            }

            switch (status)
            {
                // "1" is the only status treated as success. "-2" gets a message asking the user
                // to check the ID and password, and any other value is reported with its code.
                case "1":
                    LGCIDLogin = true;
                    LogMgr.WriteCIDLog("LG", "LGCID_Log", "로그인 성공");
                    break;

                case "-2":
                    LGCIDLogin = false;
                    iProMessageBox.Show("LG U+ Open API 아이디/비밀번호를 확인하세요.", "LG Open API 로그인", MessageBoxButtons.OK, MessageBoxIcon.None);
                    break;

                default:
                    LGCIDLogin = false;
                    iProMessageBox.Show("LG U+ Open API 로그인에 실패하였습니다. - 오류코드 : " + status, "LG Open API 로그인", MessageBoxButtons.OK, MessageBoxIcon.None);
                    break;
            }
        }

        /// <summary>
        /// LG Open API 발신 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LGCIDCObj_SendRingEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendRingEventEvent e)
        {
            LogMgr.WriteCIDLog("LG", "LGCID_Log", "이벤트명 [axTasBaseOpenApi_SendRingEvent]");
            // Centrex ring events go to the same parser as IMS ring events.
            LGReceiveResult(e.bstrRingEvent);
        }

        /// <summary>
        /// LG Open API 문자 수신 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LGCIDC객체_SendSMSEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendSMSEventEvent e)
        {
            LogMgr.WriteCIDLog("LG", "LGCID_Log", "이벤트명 [axLGUBaseOpenApi_SendSMSEvent]");

            try
            {
                // The SMS payload is parsed as "KEY:VALUE" pairs split on '|', and each pair is
                // split on every ':'. A message such as "MESSAGE:meet at 3:00" therefore keeps
                // only "meet at 3". Keys that are absent stay empty strings.
                string[] values = e.bstrSMSValue.Split('|');
                string sFrom = string.Empty;
                string sMsg = string.Empty;
                string sSmsTo = string.Empty;
                foreach (string value in values)
                {
                    string[] param = value.Split(':');
                    switch (param[0])
                    {
                        case "FROM":
                            sFrom = param[1];
                            break;

                        case "MESSAGE":
                            sMsg = param[1];
                            break;

                        case "SMSTO":
                            sSmsTo = param[1];
                            break;
                    }
                }

                //SMS 수신이벤트로 전달 된 이력 저장.
                LogMgr.WriteCIDLog("LG", "LGCID_Log", "발신번호 : " + sFrom + ", 수신번호 : " + sSmsTo + ", 상태 : [문자 수신]");
                // SMS messages are stored through InsertCID with a "[문자수신] " prefix, while ring
                // events store an empty memo, so the two kinds can be told apart in the CID
                // records.
                InsertCID(sFrom, "[문자수신] " + sMsg, sSmsTo);
            }
            catch (Exception ex)
            {
                LogMgr.WriteCIDLog("LG", "LGCID_Log", "axLGUBaseOpenApi_SendSMSEvent" + ex.Message + ex.Source.ToString());
            }
        }

        /// <summary>
        /// I 센
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LGCIDIObj_SendRingEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendRingEventEvent e)
        {
            // IMS ring events go straight to the shared parser, without the event-name log line
            // that the Centrex handler writes.
            LGReceiveResult(e.bstrRingEvent);
        }

        /// <summary>
        /// Example: "ISDIAL:0|CALLERID:c|INEXTEN:n|CHANNEL:1" logs the pair and calls InsertCID(c,
        /// "", n). CHANNEL is recognised but ignored. Any exception is swallowed, so a malformed
        /// event is silently dropped.
        /// </summary>
        private void LGReceiveResult(string data)
        {
            try
            {
                LogMgr.WriteCIDLog("LG", "LGCID_Log", string.Format(" : e.bstrRingEvent [ {0} ]", data));

                string isdial = string.Empty;
                string callerid = string.Empty;
                string inexten = string.Empty;

                string[] param = data.Split('|');
                foreach (string p in param)
                {
                    string[] memo = p.Split(':');
                    switch (memo[0])
                    {
                        case "ISDIAL":
                            isdial = memo[1];
                            break;

                        case "CALLERID":
                            callerid = memo[1];
                            break;

                        case "INEXTEN":
                            inexten = memo[1];
                            break;

                        case "CHANNEL":
                            break;
                    }
                }

                // Only events whose ISDIAL is "0" are recorded. Any other value, or a missing
                // ISDIAL, leaves isdial not equal to "0" and nothing is stored.
                if (isdial.Equals("0"))
                {
                    LogMgr.WriteCIDLog("LG", "LGCID_Log", string.Format("발신번호 : {0}, 수신번호 : {1}  ", callerid, inexten));
                    InsertCID(callerid, "", inexten);
                }
            }
            catch (Exception)
            {
            }
        }

        private void LGCIDCObj_SendChannelListEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendChannelListEventEvent e)
        {
        }

        private void LGCIDIObj_SendChannelListEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelListEventEvent e)
        {
        }

        #endregion
    }
}
