/*
 * Part of the main window. It advances the selected patient's visit status and broadcasts each
 * change to other clients. It also opens the popups for the visit list, SMS, notices, remote
 * support and booking requests, and routes title-bar and interface calls to the child views. On a
 * timer it runs card-payment requests queued in the CreditReceiptRemote table for this machine. It
 * loads clinic settings into ClinicInfo, and it swaps the content shown in pnlMain, adding
 * scrollbars when the panel is smaller than a 1870x900 layout. Most methods read the shared
 * s_selectPatientInfo, or services such as _dbService, Sql and mCreateApiAppCondition.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using iProCloud.CRM;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.SMS;
using iProCloud.iProControl;
using welroRen;
using welroRen.Control;
using static welroRen.VariableMgr;
using iProCloud.DBService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraBars;
using System.Windows.Forms;
using iProCloud.iProControl.RxControl;
using System.Net;
using System.Net.Sockets;

using System.Collections.Concurrent;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography.X509Certificates;
using iProCloud.RX.RXApi;
using iProCloud.TX;
using iProCloud.GALRERIA;
using velbeVex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Data.Common;
using DevExpress.Utils.Drawing;
using iProCloud.RX;
using System.Runtime.Remoting.Messaging;
using iProCloud.Receipt.Koces;
using iProCloud.Receipt.Nice;
using DevExpress.XtraBars.FluentDesignSystem;
using File = System.IO.File;


namespace iProCloud
{
    public partial class Main : FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification, iProCloud.Interface.ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu
    {
        #region Interface Methods

        /// <summary>
        /// Moves the selected patient one step along 대기 → 진료 → 진료완료 → 완료 through the stored
        /// procedure str_ReadVisitStatus_New. It returns false when no patient is selected, when
        /// the status is 완료 or unknown, or when the user cancels. It returns true after the
        /// database call even if the result was not "OK"; in that case nothing is logged or
        /// broadcast and the button is left unchanged.
        /// </summary>
        private bool ChangeVistiStatus()
        {
            if (s_selectPatientInfo != null)
            {
                var message = "";

                // These four parameters are shared by every transition; each branch below then
                // appends its own @iUpdateFlag.
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                param.Add(new MySqlParameter("@iVisitID", s_selectPatientInfo.VisitID));
                param.Add(new MySqlParameter("@iID", s_selectPatientInfo.ID));
                param.Add(new MySqlParameter("@iPCName", Environment.MachineName));


                // 대기 maps to flag "1" and needs no confirmation; the two later steps ask first.
                if (s_selectPatientInfo.VisitStatus == "대기")
                {
                    param.Add(new MySqlParameter("@iUpdateFlag", "1"));
                    message = "진료중으로 변경";
                }
                else if (s_selectPatientInfo.VisitStatus == "진료")
                {
                    // Cancelling here returns before any database call, so neither the status nor
                    // the button changes.
                    if (iProMessageBox.Show(s_selectPatientInfo.Name + "님을 진료완료 하시겠습니까?", "진료완료", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Cancel) return false;
                    param.Add(new MySqlParameter("@iUpdateFlag", "2"));
                    message = "진료완료로 변경";
                }
                else if (s_selectPatientInfo.VisitStatus == "진료완료")
                {
                    if (iProMessageBox.Show(s_selectPatientInfo.Name + "님을 완료 하시겠습니까?", "완료", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Cancel) return false;
                    param.Add(new MySqlParameter("@iUpdateFlag", "3"));
                    message = "완료로 변경";
                }
                else
                    return false;

                // Success is only the literal "OK" in the first cell of the first returned row.
                var dt = _dbService.ExecuteData("str_ReadVisitStatus_New", "F1", param);
                if (dt.Rows[0][0].ToString().Equals("OK"))
                {
                    // The work log uses code 301 and the message text chosen by the branch above.
                    MakeWorkLog(Text, s_selectPatientInfo.ID, s_selectPatientInfo.ChartID, message, 301, s_selectPatientInfo.VisitID);

                    // A message carrying "접수", addressed to IPAddress.Broadcast, tells other
                    // clients that reception data changed.
                    var vSendMsg = new CMessage(MessageType.RecvMessgae, IPAddress.Broadcast, ClientIP, ClientName);
                    vSendMsg.AddData("접수");
                    SendMessage(vSendMsg);


                    // This chain still tests the old status, because the assignments inside each
                    // branch are what change it. The else-ifs make sure only one step is taken per
                    // call, e.g. 진료 becomes 진료완료 and is not then advanced again to 완료.
                    if (s_selectPatientInfo.VisitStatus == "대기")
                    {
                        btnVisit.Appearance.BackColor = Color.Green;
                        btnVisit.Text = s_selectPatientInfo.VisitStatus = "진료";
                    }
                    else if (s_selectPatientInfo.VisitStatus == "진료")
                    {
                        btnVisit.Appearance.BackColor = Color.Blue;
                        btnVisit.Text = s_selectPatientInfo.VisitStatus = "진료완료";
                    }
                    else if (s_selectPatientInfo.VisitStatus == "진료완료")
                    {
                        // Once the status is 완료, no case in this method matches it, so later calls
                        // return false without touching the database.
                        btnVisit.Appearance.BackColor = Color.BlueViolet;
                        s_selectPatientInfo.VisitStatus = "완료";
                        btnVisit.Text = s_selectPatientInfo.VisitStatus = "완료";
                    }
                }

                // Only reached on the branches that called the procedure; the early returns above
                // exit before any DataTable exists.
                dt.Dispose();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Shows the visit list as a modal, resizable popup placed at the right edge of
        /// btnVisitList. The using block disposes the popup and the embedded control after it
        /// closes.
        /// </summary>
        private void btnVisitList_Click(object sender, EventArgs e)
        {
            using (var f = new XtraForm())
            {
                var frm = new   ucVisitList();
                frm.mPopup = true;
                f.Controls.Add(frm);
                frm.Dock = DockStyle.Fill;
                frm.mDocPath = @"Main\Profile";
                f.Text = "접수목록보기";
                f.Size = new Size(500, 700);
                f.FormBorderStyle = FormBorderStyle.Sizable;
                f.IconOptions.ShowIcon = false;
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                f.StartPosition = FormStartPosition.Manual;
                f.Location = PointToScreen(new Point(btnVisitList.Right, btnVisitList.Top));
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Gives the tooltip only when the hovered control is a LabelControl; every other control
        /// gets none.
        /// </summary>
        private void ttcVisitList_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (!(e.SelectedControl is LabelControl)) return;
            string sToolTipText = "오늘 접수한 환자의 목록";
            e.Info = new ToolTipControlInfo(btnVisitList, sToolTipText);
        }

        /// <summary>
        /// Builds a list with zero or one entry from the selected patient. With no selection, the
        /// SMS dialog still opens, just with an empty recipient list.
        /// </summary>
        private void btnSms_Click(object sender, EventArgs e)
        {
            var sendSmsList = new List<SendSms>();

            if (s_selectPatientInfo != null)
            {

                SendSms mSMS = new SendSms();
                mSMS.GCellPhone = s_selectPatientInfo.GCellPhone;
                mSMS.CellPhone = s_selectPatientInfo.CellPhone;
                mSMS.ID = s_selectPatientInfo.ID;
                mSMS.AutoSmsSend = s_selectPatientInfo.AutoSmsSend;
                mSMS.BirthDate = s_selectPatientInfo.BirthDate;
                mSMS.FirstDate = s_selectPatientInfo.FirstDate;
                mSMS.LastDate = s_selectPatientInfo.LastDate;
                mSMS.Name = s_selectPatientInfo.Name;
                // No recall is linked to a manual send, so the recall id stays empty.
                mSMS.RecallID = "";
                mSMS.KaKaoSend = s_selectPatientInfo.KaKaoSend;
                mSMS.GSmsSend = s_selectPatientInfo.GSmsSend;
                sendSmsList.Add(mSMS);
            }

            SMSSend(sendSmsList);
        }

        /// <summary>
        /// Opens the SMS composer modally with its optional features switched off. After it closes,
        /// the caller's list is cleared, so any list passed in is empty when this returns.
        /// </summary>
        private void SMSSend(List<SendSms> SendSms)
        {
            using (var f = new CreateSendSMS(""))
            {
                f.NoExecuteApp = false;
                f.SendSmsList = SendSms;
                f.SMSDeatil = false;
                f.grdSearchView = null;
                f.ShowTotalMisu = false;
                f.SearchDoctor = false;
                f.ShowConfirm = false;
                f.CRMAuto = false;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
                SendSms.Clear();
            }
        }


        #endregion Events

        private void picPostIt_Click(object sender, EventArgs e)
        {
            showPostIt(true);
        }

        /// <summary>
        /// Forwards to deskMain's own new-patient handling, then blanks the patient display; does
        /// nothing if deskMain was never created.
        /// </summary>
        void INewPatient.NewPatient()
        {
            if (deskMain != null)
            {
                ((INewPatient)deskMain).NewPatient();
                DisplayPatientInfo("");
            }
        }

        // 메인_접수환자_추가
        private void barShowVisit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hiding is wrapped in SuspendLayout/ResumeLayout(true) so pnlMain lays out once.
            // Showing reloads the visit list every time, so the panel never shows stale data.
            if (ucSimpleVisit1.Visible)
            {
                pnlMain.SuspendLayout();
                ucSimpleVisit1.Visible = false;
                pnlMain.ResumeLayout(true);
            }
            else
            {
                ucSimpleVisit1.Visible = true;
                ucSimpleVisit1.getVisitList();
            }
        }

        private void barRemote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Launches the remote-support executable from the startup folder. Any failure,
                // such as a missing file, is shown with its full exception text.
                Process.Start(Application.StartupPath + "\\ezHelpClient_zenrorel.exe");
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.ToString(), "원격지원 실패", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            }
        }

        private void barNotice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the notice window modeless, owned by the main form.
            new iPROToday(false).Show(this);
        }

        private void barApiAppCondition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the same path as clicking the booking alert. ShowDialog blocks, so the count
            // below is read after the user closes the request dialog. A positive count goes into
            // the caption; zero hides the bar item.
            AppPopWindow_PopUpClick(null,null);
            int count = mCreateApiAppCondition.RequestCount();
            if (count > 0)
            {
                string msg = string.Format("[네이버/카카오 {0}건]", count);
                barApiAppCondition.Caption = msg;
            }
            else
                barApiAppCondition.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Keeps a single CreateTxTreat window and reuses it. Only a reused instance gets
        /// DisplayPatientInfo("") at the end; a new one is shown without that call. The doctor is
        /// the visit doctor, falling back to the patient's own doctor when VisitDoctorID is empty.
        /// </summary>
        public void ShowChartMain(PatientInfo patientInfo)
        {
            bool firstShow = false;
            if (mCreateTxTreat == null)
            {
                mCreateTxTreat = new CreateTxTreat();
                firstShow = true;
            }

            mCreateTxTreat.StartPosition = FormStartPosition.CenterParent;
            mCreateTxTreat.TxSettingItems = TxSettingItems;
            mCreateTxTreat.DoctorID = patientInfo.VisitDoctorID.Equals("") ? patientInfo.DoctorID : patientInfo.VisitDoctorID;
            mCreateTxTreat.PatientInfo = patientInfo;
            // With two or more monitors, only the first two screens are compared. The treatment
            // window goes to the top-left corner of screen 1 when the rectangle built from this
            // form's position lies inside screen 0's working area; otherwise it goes to screen 0.
            var allScreens = Screen.AllScreens;
            if (allScreens.Length > 1)
            {
                mCreateTxTreat.StartPosition = FormStartPosition.Manual;
                Rectangle thisScreen = new Rectangle();
                thisScreen.X = (this.Location.X < 0) ? 0 : this.Location.X;
                thisScreen.Y = (this.Location.Y < 0) ? 0 : this.Location.Y;
                thisScreen.Width = this.Location.X + this.ClientSize.Width;
                thisScreen.Height = this.Location.Y + this.ClientSize.Height;
                var otherScreen = (allScreens[0].WorkingArea.Contains(thisScreen) ? allScreens[1] : allScreens[0]);

                mCreateTxTreat.Location = otherScreen.Bounds.Location;
            }

            mCreateTxTreat.Show();
            if (!firstShow) mCreateTxTreat.DisplayPatientInfo("");
        }

        /// <summary>
        /// Passes the teeth-status refresh to whichever of the chart and gallery views exist.
        /// </summary>
        void ITXRefreshTeethStatus.RefreshTeethStatus()
        {
            if (chartMain != null) ((ITXRefreshTeethStatus)chartMain).RefreshTeethStatus();
            if (galreriaMain != null) ((ITXRefreshTeethStatus)galreriaMain).RefreshTeethStatus();
        }

        /// <summary>
        /// Menu codes: 1 opens patient search, 2 the login list, 3 the SMS dialog with no
        /// recipients; any other value does nothing.
        /// </summary>
        void ISelectTitleBarMenu.SelectTitleBarMenu(int p_menu)
        {
            if (p_menu == 1)
            {
                ShowPatientFind();
            }
            else if (p_menu == 2)
            {
                ShowLoginList();
            }
            else if (p_menu == 3)
            {
                SMSSend(new List<SendSms>());
            }
        }

        /// <summary>
        /// msg carries two counts separated by '/', and a part that isn't a number counts as 0. For
        /// "2/1" the total is "3", and the label becomes 카카오 because the first part is above zero.
        /// DisplayInfo uses only the label ({0}) and DisplayInfo2 only the total ({1}).
        /// </summary>
        private void CreateApiAppCondition_ShowAlert(object sender, string msg)
        {
            AppMsgPop appMsg = new AppMsgPop();
            // Clicking the popup goes through AppPopWindow_PopUpClick, the same handler the bar
            // item uses.
            appMsg.PopUpClick += new AppMsgPop.PopUpClickHandle(AppPopWindow_PopUpClick);

            string count = (StringExplnce.ToInt(msg.Split('/')[0], 0) + StringExplnce.ToInt(msg.Split('/')[1], 0)).ToString();
            string gubun = "네이버";
            if (StringExplnce.ToInt(msg.Split('/')[0], 0) > 0)
                gubun = "카카오";
            appMsg.Gubun = gubun;
            appMsg.DisplayInfo = string.Format("{0} 예약이 접수되었습니다.", gubun, count);
            appMsg.DisplayInfo2 = string.Format("대기예약 {1}건 확인하시겠습니까?", gubun, count);
            appMsg.StartPosition = FormStartPosition.Manual;
            // Placed 5 px from the left, just above the bottom edge of the main form, and kept on
            // top of other windows.
            appMsg.Location = new Point(5, Program.MainForm.Bottom - appMsg.Height - 10);
            appMsg.TopMost = true;
            // On Cancel the request is not opened. Instead the bar item shows a fresh count in
            // bold and is made visible, and MaxSeqRefresh is called on the condition service.
            if (appMsg.ShowDialog() == DialogResult.Cancel)
            {
                count = mCreateApiAppCondition.RequestCount().ToString();
                string msg1 = string.Format("[네이버/카카오 {0}건]", count);
                barApiAppCondition.Caption = msg1;
                barApiAppCondition.ItemAppearance.Normal.Font = new Font(barApiAppCondition.ItemAppearance.Normal.Font, FontStyle.Bold);
                barApiAppCondition.Visibility = BarItemVisibility.Always;
                mCreateApiAppCondition.MaxSeqRefresh();
            }
        }

        /// <summary>
        /// Opens the booking-request dialog only if OpenDB succeeds and the dialog isn't already
        /// shown. Calling ShowDialog on a form that is already visible throws.
        /// </summary>
        private void AppPopWindow_PopUpClick(object sender, EventArgs e)
        {
            if (mCreateApiAppCondition.OpenDB())
            {
                if (mCreateApiAppCondition.Visible == false)
                    mCreateApiAppCondition.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the first row of the Clinic table into the static ClinicInfo fields and into the
        /// auto-logout settings.
        /// </summary>
        internal void getClinicInfo()
        {            
            var sql = "SELECT * FROM Clinic;";
            var dt = Sql.ExecuteData(sql,null);

            ClinicInfo.gEAddress = dt.Rows[0]["EAddress"].ToString();
            ClinicInfo.gChiefName = dt.Rows[0]["ChiefName"].ToString();
            ClinicInfo.gClinicName = dt.Rows[0]["ClinicName"].ToString();
            ClinicInfo.gClinicKind = dt.Rows[0]["ClinicKind"].ToString();
            ClinicInfo.gAddress = dt.Rows[0]["Address"].ToString();
            ClinicInfo.gBizNo = dt.Rows[0]["BizNo"].ToString();
            ClinicInfo.gChiefSsn = dt.Rows[0]["ChiefSsn"].ToString();
            ClinicInfo.gClinicNo = dt.Rows[0]["ClinicNo"].ToString();
            ClinicInfo.gEClinicName = dt.Rows[0]["ClinicEName"].ToString();
            ClinicInfo.gNetworkChart = dt.Rows[0]["NetworkFlag"].ToString().Equals("Y");
            ClinicInfo.gTelNo = dt.Rows[0]["TelNo"].ToString();
            ClinicInfo.gVersion = dt.Rows[0]["Version"].ToString();

            // gLocalVersion is only set for versions longer than two characters; for example
            // "3.2L" gives true. Shorter strings leave the earlier value in place.
            if (ClinicInfo.gVersion.Length > 2)
            {
                ClinicInfo.gLocalVersion = ClinicInfo.gVersion.EndsWith("L");
            }

            AutoLogout = dt.Rows[0]["AutoLogoutYN"].ToString().Equals("Y");
            // LogoutTerm is stored in minutes and turned into milliseconds: 30 becomes 30*1000*60
            // = 1,800,000, and an empty value becomes 0. The cast expects the column to hold a
            // boxed int.
            LogoutTerm = (dt.Rows[0]["LogoutTerm"].ToString().Equals("") ? 0 : (int)dt.Rows[0]["LogoutTerm"]) * 1000 * 60;
            // These columns are read only when the table has them, so a schema without them keeps
            // the earlier ClinicInfo values.
            if (dt.Columns.Contains("KakaoPartnerID")) ClinicInfo.gKakaoPartnerID = dt.Rows[0]["KakaoPartnerID"].ToString();
            if (dt.Columns.Contains("NaverBusinessID")) ClinicInfo.gNaverBusinessID = dt.Rows[0]["NaverBusinessID"].ToString();


            if (dt.Columns.Contains("UseSocket")) ClinicInfo.gUseSocket = dt.Rows[0]["UseSocket"].ToString().Equals("Y");
        }

        private void btnCIDTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks only at the most recently opened form and checks whether its Name matches either
        /// card-terminal form.
        /// </summary>
        private bool FindCreditForm()
        {
            var lastForm = Application.OpenForms[Application.OpenForms.Count - 1];
            if (lastForm.Name.Equals("KocesCreditCard") || lastForm.Name.Equals("NICECreditCard"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Polls CreditReceiptRemote for rows addressed to this machine's MAC address that are
        /// still at Result 0. The status codes it writes are 200 when the terminal is busy and 300
        /// while a payment or cancellation runs. Rows whose Type is neither "1" nor "3" stay at 0
        /// and are fetched again on the next tick.
        /// </summary>
        private void CreditTimer_Tick(object sender, EventArgs e)
        {
            var sql = "select * from CreditReceiptRemote where MacNo = @MacNo AND Result = 0";
            var param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@MacNo", Util.Common.getMacAddress()));
            var dt = Sql.ExecuteData(sql, param);

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // When a remote job is already marked running or a card form is open, the row
                    // is set to 200 with a busy message and skipped.
                    if (CreditRemote.gUseFlag || FindCreditForm())
                    {
                        sql = "UPDATE CreditReceiptRemote SET Result = 200 , Data = '단말기 사용 중입니다.' WHERE Seq = @Seq";
                        Sql.ExecuteNonQuery(sql, new List<MySqlParameter>() { new MySqlParameter("@Seq", row["Seq"].ToString()) });
                        continue;
                    }

                    // Type "1" is a payment request. The row is set to 300 before the device is
                    // called, and CreditRemote.gUseFlag stays true for the duration of that call.
                    if (row["Type"].ToString() == "1")
                    {
                        CreditRemote.gUseFlag = true;
                        sql = "UPDATE CreditReceiptRemote SET Result = 300 , Data = '결제중.' WHERE Seq = @Seq";
                        Sql.ExecuteNonQuery(sql, new List<MySqlParameter>() { new MySqlParameter("@Seq", row["Seq"].ToString()) });

                        // Koces is used first when both Koces.gUseFlag and NICE.gUseFlag are set.
                        // A new Koces request is only made when CreditReceiptID is empty;
                        // otherwise the row stays at 300 with no device call.
                        if (Koces.gUseFlag)
                        {
                            if (string.IsNullOrEmpty(row["CreditReceiptID"].ToString()))
                            {
                                var koces = new KocesCreditCard();
                                koces.Remote = true;
                                // The row's Seq is handed over as RemoteKey; Convert.ToInt32
                                // throws if Seq isn't numeric.
                                koces.RemoteKey = Convert.ToInt32(row["Seq"].ToString());
                                // ServiceGubun "CC" means card approval. Any other value is a cash
                                // bill, with CashBillType defaulting to "1" and CardInputType to
                                // "K" when empty.
                                if (row["ServiceGubun"].ToString().Equals("CC"))
                                    koces.mfnAuthRequestNew(row["Data"].ToString());
                                else
                                {
                                    koces.CashBillType = string.IsNullOrEmpty(row["CashBillType"].ToString()) ? "1" : row["CashBillType"].ToString();
                                    koces.CardInputType = string.IsNullOrEmpty(row["CardInputType"].ToString()) ? "K" : row["CardInputType"].ToString();
                                    koces.mfnCashBillRequestNew(row["Data"].ToString());
                                }
                            }
                        }
                        else if (NICE.gUseFlag)
                        {
                            var nice = new NICECreditCard();
                            nice.Remote = true;
                            nice.RemoteKey = Convert.ToInt32(row["Seq"].ToString());
                            if (row["ServiceGubun"].ToString().Equals("CC"))
                                nice.mfnAuthRequest(row["Data"].ToString());
                            else
                            {
                                nice.CashBillType = string.IsNullOrEmpty(row["CashBillType"].ToString()) ? "1" : row["CashBillType"].ToString();
                                nice.CardInputType = string.IsNullOrEmpty(row["CardInputType"].ToString()) ? "K" : row["CardInputType"].ToString();
                                nice.mfnCashBillRequest(row["Data"].ToString());
                            }
                        }

                        CreditRemote.gUseFlag = false;
                    }

                    // Type "3" is a cancellation. It uses the shared KocesUse/NICEUse objects with
                    // the stored CreditReceiptID, rather than a new card form.
                    if (row["Type"].ToString() == "3")
                    {
                        CreditRemote.gUseFlag = true;
                        sql = "UPDATE CreditReceiptRemote SET Result = 300 , Data = '결제취소중.' WHERE Seq = @Seq";
                        Sql.ExecuteNonQuery(sql, new List<MySqlParameter>() { new MySqlParameter("@Seq", row["Seq"].ToString()) });

                        if (Koces.gUseFlag)
                        {
                            KocesUse.CreditID = row["CreditReceiptID"].ToString();
                            KocesUse.Remote = true;
                            KocesUse.RemoteKey = Convert.ToInt32(row["Seq"].ToString());
                            if (row["ServiceGubun"].ToString().Equals("CC"))
                                KocesUse.AuthCancelNewRequest(row["Data"].ToString());
                            else
                                KocesUse.AuthCancelCashBillNewRequest(row["Data"].ToString());
                        }
                        else if (NICE.gUseFlag)
                        {
                            NICEUse.CreditID = row["CreditReceiptID"].ToString();
                            NICEUse.Remote = true;
                            NICEUse.RemoteKey = Convert.ToInt32(row["Seq"].ToString());
                            if (row["ServiceGubun"].ToString().Equals("CC"))
                                NICEUse.AuthCancelRequest(row["Data"].ToString());
                            else
                                NICEUse.AuthCancelCashBillRequest(row["Data"].ToString());
                        }

                        CreditRemote.gUseFlag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces pnlMain's content with control, sized to at least 1870x900. For example, with a
        /// 1600x1000 panel the control becomes 1870x1000, is not docked, and the panel scrolls.
        /// With a 1920x1000 panel it is docked to fill and autoscroll is turned off. Tag records
        /// the base size.
        /// </summary>
        private void InputMainControl(UserControl control)
        {
            int baseWidth = 1870;
            int baseHeight = 900;
            if (control == null) return;

            // Layout is suspended until the end so the clear, add and resize steps cause a single
            // relayout.
            pnlMain.SuspendLayout();
            control.Tag = new Size(baseWidth, baseHeight);
            control.AutoSize = false;

            bool needScroll = false;
            int width = pnlMain.Width;
            int height = pnlMain.Height;
            if (width < baseWidth)
            {
                width = baseWidth;
                needScroll = true;
            }
            if (height < baseHeight)
            {
                height = baseHeight;
                needScroll = true;
            }

            // Scroll position and ranges are reset to zero before clearing, so the new control
            // starts at the origin. Controls.Clear removes the old control without disposing it.
            if (pnlMain.Controls.Count > 0)
            {
                pnlMain.AutoScrollPosition = new Point(0, 0);
                pnlMain.AutoScrollOffset = new Point(0, 0);
                pnlMain.HorizontalScroll.Value = 0;
                pnlMain.VerticalScroll.Value = 0;
                pnlMain.HorizontalScroll.Minimum = 0;
                pnlMain.VerticalScroll.Minimum = 0;
                pnlMain.AutoScrollMinSize = new Size(0, 0);
                pnlMain.HorizontalScroll.Maximum = 0;
                pnlMain.VerticalScroll.Maximum = 0;
                pnlMain.Controls.Clear();
            }

            control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnlMain.AutoScroll = true;
            control.Location = new Point(0, 0);
            var controlSize = new Size(width, height);
            control.ClientSize = controlSize;
            control.Size = controlSize;
            pnlMain.Controls.Add(control);
            // The scroll range is set after the control is added so it matches the new control's
            // size.
            pnlMain.AutoScrollMinSize = new Size(width, height);
            pnlMain.HorizontalScroll.Maximum = width;
            pnlMain.VerticalScroll.Maximum = height;

            if (needScroll)
            {
                control.Dock = DockStyle.None;
            }
            else
            {
                pnlMain.AutoScroll = false;
                control.Dock = DockStyle.Fill;
            }
            pnlMain.ResumeLayout(true);
        }

        /// <summary>
        /// Sizes and scrolls the same way as the UserControl overload, but without suspending
        /// pnlMain's layout, so each step may trigger its own layout pass.
        /// </summary>
        private void InputMainControl(Form control)
        {
            int baseWidth = 1870;
            int baseHeight = 900;
            if (control == null) return;

            control.Tag = new Size(baseWidth, baseHeight);
            control.AutoSize = false;

            bool needScroll = false;
            int width = pnlMain.Width;
            int height = pnlMain.Height;
            if (width < baseWidth)
            {
                width = baseWidth;
                needScroll = true;
            }
            if (height < baseHeight)
            {
                height = baseHeight;
                needScroll = true;
            }

            if (pnlMain.Controls.Count > 0)
            {
                pnlMain.AutoScrollPosition = new Point(0, 0);
                pnlMain.AutoScrollOffset = new Point(0, 0);
                pnlMain.HorizontalScroll.Value = 0;
                pnlMain.VerticalScroll.Value = 0;
                pnlMain.HorizontalScroll.Minimum = 0;
                pnlMain.VerticalScroll.Minimum = 0;
                pnlMain.AutoScrollMinSize = new Size(0, 0);
                pnlMain.HorizontalScroll.Maximum = 0;
                pnlMain.VerticalScroll.Maximum = 0;
                pnlMain.Controls.Clear();
            }

            control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnlMain.AutoScroll = true;
            control.Location = new Point(0, 0);
            var controlSize = new Size(width, height);
            control.ClientSize = controlSize;
            control.Size = controlSize;
            pnlMain.Controls.Add(control);
            pnlMain.AutoScrollMinSize = new Size(width, height);
            pnlMain.HorizontalScroll.Maximum = width;
            pnlMain.VerticalScroll.Maximum = height;

            if (needScroll)
            {
                control.Dock = DockStyle.None;
            }
            else
            {
                pnlMain.AutoScroll = false;
                control.Dock = DockStyle.Fill;
            }
        }

    }
}
