/*
 * Backs the appointment board's right-click menu and mouse events on a DevExpress scheduler. Paste
 * turns a copied or cut appointment into a new one at the cell under the mouse: a stored procedure
 * does the insert, and the board is then reloaded. Other handlers send SMS, open patient screens,
 * print, or change an appointment's colours. MouseDown records MouseLoc, which the menu handlers
 * later read to find the clicked cell. On left clicks it checks the appointment against the
 * database before opening the edit popup. The draw and image events read each appointment's custom
 * fields to decide highlights and status icons.
 */
namespace iProCloud.iProControl.RxControl
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;
    using DevExpress.Utils.Paint;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using iProCloud;
    using iProCloud.Interface;
    using iProCloud.Util.RXCommon;
    using welroRen.Control;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        private void TsmiApp_예약붙여넣기_Click(object sender, EventArgs e)
        {
            // Does nothing unless something was copied or cut and the clipboard still holds a
            // patient ID. The edit check in mfnAppUpInChk must also pass.
            if (mAppCopy.ClipboardStatus.Equals(ClipboardAction.Empty) || string.IsNullOrWhiteSpace(mAppCopy.CopyID)) return;
            if (!mfnAppUpInChk()) return;

            // The holiday check uses the scheduler's visible start date, not the clicked cell.
            // With a dashed year-month-day format, the first ten characters are the date and
            // removing the dashes leaves eight digits.
            if (mfnCheckHoliday(schedulerControl1.Start.Date.ToString().Substring(0, 10).Replace("-", ""))) return;

            DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase viewInfo = this.schedulerControl1.ActiveView.ViewInfo;
            // MouseLoc was stored by schedulerControl1_MouseDown when the menu opened, so this
            // finds the cell that was right-clicked. It does not use the current pointer position.
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hitInfo = viewInfo.CalcHitInfo(this.MouseLoc, false);
            string pChair = Convert.ToString(hitInfo.ViewInfo.Resource.Id);
            string pAppDate = hitInfo.ViewInfo.Interval.Start.Date.ToShortDateString().Replace("-", "");
            // The time is built as zero-padded hour and minute; for example, 9 h 5 min becomes
            // "09:05".
            string pApptime = hitInfo.ViewInfo.Interval.Start.Hour.ToString("00") + ":" + hitInfo.ViewInfo.Interval.Start.Minute.ToString("00");

            List<MySqlParameter> sParmList = new List<MySqlParameter>();
            sParmList.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));
            sParmList.Add(new MySqlParameter("@iID", mAppCopy.CopyID));

            sParmList.Add(new MySqlParameter("@iSeq", mAppCopy.CopySeq.Replace("E", ""))); // 붙여넣기 시 새로운 Seq를 받게 된다.
            sParmList.Add(new MySqlParameter("@iAppDate", pAppDate));       // 붙여넣기 하게되는 날짜
            sParmList.Add(new MySqlParameter("@iAppTime", pApptime));       // 붙여넣기 하게되는 시간

            sParmList.Add(new MySqlParameter("@iTreatmentKind", mAppCopy.CopyTreatmentKind));
            // The resource ID means different things in each view. In doctor view it is a doctor,
            // so the first chair for that doctor (by DisSeq, then Seq) is looked up for @iSlot. In
            // chair view it is a chair Seq, so its doctor is looked up. In any other mode neither
            // parameter is added.
            if (mFv.SettingValue.AppViewMode == iProCloud.Util.RXCommon.RX_AppTime.ViewMode.Doctor)              //의사별 화면
            {
                sParmList.Add(new MySqlParameter("@iDoctorId", (string)pChair)); //복사한 예약의 체어를 담도록 한다.

                List<MySqlParameter> sChairParmList = new List<MySqlParameter>();
                sChairParmList.Add(new MySqlParameter("@DoctorID", pChair));
                string pDocChr = iProCloud.Util.Sql.ExecuteScalar("SELECT c.Seq FROM SetDoctorChair c WHERE c.DoctorID = @DoctorID ORDER BY DisSeq, Seq Limit 1;", sChairParmList).ToString();
                sParmList.Add(new MySqlParameter("@iSlot", pDocChr));
            }
            else if (mFv.SettingValue.AppViewMode == iProCloud.Util.RXCommon.RX_AppTime.ViewMode.Chair)        //체어별 화면
            {
                sParmList.Add(new MySqlParameter("@iSlot", (string)pChair));

                List<MySqlParameter> sDoctorParmList = new List<MySqlParameter>();
                sDoctorParmList.Add(new MySqlParameter("@Seq", pChair));
                string pDoctor = iProCloud.Util.Sql.ExecuteData("SELECT c.DoctorID FROM SetDoctorChair c WHERE c.Seq = @Seq Limit 1;", sDoctorParmList).Rows[0][0].ToString();
                sParmList.Add(new MySqlParameter("@iDoctorId", pDoctor));
            }

            // The second argument is "P" for a cut and "P2" for a copy. The procedure returns one
            // row: column 0 is "OK" or not. Column 1 is either the message to show or the new
            // appointment Seq.
            System.Data.DataTable dtValue = mDBService.ExecuteData("str_CreateAppointment_Paste", mAppCopy.ClipboardStatus == ClipboardAction.Cut ? "P" : "P2", sParmList);

            if (dtValue.Rows[0][0].ToString() != "OK")
            {
                welroRen.Control.iProMessageBox.Show(dtValue.Rows[0][1].ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            else
            {
                // On success the old Seq and the new Seq from column 1 are passed to
                // mfnAfterSendSMS; ToInt(0) turns an unparsable value into 0. The clipboard and
                // copy flags are then cleared so a second paste cannot repeat, and the board
                // reloads.
                iProCloud.Util.RXCommon.RX_AppTime.mfnAfterSendSMS("A", "", mAppCopy.CopySeq.ToInt(0), dtValue.Rows[0][1].ToString().ToInt(0), mAppCopy.CopyID, mAppCopy.CopyTreatmentKind);

                mfnCopyCutCancel();
                mbolCopy = false;
                mbolRelCopy = false;

                FunctionOpen(true);
            }
        }

        private void TsmiApp_복사잘라내기취소_Click(object sender, EventArgs e)
        {
            mfnCopyCutCancel();
        }
     

        private void TsmiApp_예약변경취소_Click(object sender, EventArgs e)
        {
            // The change-cancel action runs only when the edit check passes; it receives null
            // sender and args.
            if (mfnAppUpInChk()) mnuChangeCancelClick(null, null);
        }

        private void TsmiApp_문자보내기_Click(object sender, EventArgs e)
        {
            // An empty type opens the SMS dialog with no preset text; the two handlers below pass
            // named message types.
            mfnSendSMS("");
        }

        /// <summary>
        /// 치과안내문자 가져오도록한다.
        /// </summary>
        private void TsmiApp_치과안내_Click(object sender, EventArgs e)
        {
            mfnSendSMS("치과안내");
        }

        private void TsmiApp_약도전송_Click(object sender, EventArgs e)
        {
            mfnSendSMS("치과약도");
        }

        private void mfnSendSMS(string p_smstype)
        {
            // The dialog is created with the message type and disposed when the using block ends.
            using (iProCloud.SMS.CreateSendSMS mCreateSendSMS = new iProCloud.SMS.CreateSendSMS(p_smstype))
            {
                CustomField field = this.getCustomFields(GetSelectedApp.CustomFields["Seq"].ToString());
                // When the selected appointment has no custom fields, the dialog opens with no
                // recipient filled in.
                if (field == null)
                {
                    mCreateSendSMS.ShowDialog();
                    return;
                }

                CRM.SendSms send = new CRM.SendSms();
                send.Name = field.Name;
                send.AutoSmsSend = field.AutoSmsSend;
                // Both the auto-SMS and KaKao flags take the appointment's AutoSmsSend value.
                send.KaKaoSend = field.AutoSmsSend;
                send.CellPhone = field.CellPhone;
                send.CrmKey = -1;

                // Treatment kind "2" is the kind that mfnDBAppDataSyncCheck looks up in the Recall
                // table; for it, the appointment Seq is sent as the recall ID.
                if (field.TreatmentKind.Equals("2")) send.RecallID = field.Seq;
                else send.RecallID = "";
                List<CRM.SendSms> sendSmsList = new List<CRM.SendSms>();
                sendSmsList.Add(send);

                // Only appointments with a patient ID and an AppType other than "9" carry patient
                // details. The guardian phone is included only when GSmsSendYN is "Y".
                if (!string.IsNullOrWhiteSpace(field.ID) && !field.AppType.Equals("9"))
                {
                    send.ID = field.ID;
                    send.BirthDate = field.BirthDate;
                    send.LastDate = field.LastDate;
                    send.FirstDate = field.FirstDate;
                    send.GSmsSend = field.GSmsSendYN;
                    send.GCellPhone = field.GSmsSendYN.Equals("Y") ? field.GCellPhone : "";
                    mCreateSendSMS.mNonPatiTelYN = false;
                }
                else //비환자 예약
                {
                    send.ID = "";
                    send.BirthDate = "";
                    send.LastDate = "";
                    send.FirstDate = "";
                    send.GSmsSend = "";
                    send.GCellPhone = "";

                    // The non-patient phone flag is set only for AppType "9". An appointment with
                    // an empty ID and another type still gets false.
                    mCreateSendSMS.mNonPatiTelYN = field.AppType.Equals("9") ? true : false;
                }

                // These settings make the dialog show a confirmation and hide the unpaid total,
                // SMS detail and doctor search. The single-entry list is assigned before
                // ShowDialog so the dialog opens with the recipient loaded.
                mCreateSendSMS.mAppSeq = field.Seq;
                mCreateSendSMS.NoExecuteApp = false;
                mCreateSendSMS.SMSDeatil = false;
                mCreateSendSMS.ShowTotalMisu = false;
                mCreateSendSMS.SearchDoctor = false;
                mCreateSendSMS.ShowConfirm = true;
                mCreateSendSMS.CRMAuto = false;
                mCreateSendSMS.StartPosition = FormStartPosition.CenterParent;
                mCreateSendSMS.SendSmsList = sendSmsList;
                mCreateSendSMS.ShowDialog();
            }
        }

        private void TsmiApp_전체예약현황조회_Click(object sender, EventArgs e)
        {
            // Opens the full appointment status view through the same handler the main menu uses.
            mnuAppStatusClick(null, null);
        }

        /// <summary>
        /// GALRERIA 메뉴 Click
        /// </summary>
        private void TsmiGALRERIAShow_Click(object sender, EventArgs e)
        {
            // An empty ID means no patient appointment is selected, so nothing opens.
            string p_ID = mfnGetAppointInfo(schedulerControl1, "ID");
            if (string.IsNullOrEmpty(p_ID)) return;

            // The GALRERIA screen opens for today's date, formatted as digits with dashes removed.
            using (GALRERIA.CreateGalreriaTreatment mfrmShow = new GALRERIA.CreateGalreriaTreatment(p_ID, DateTime.Now.ToShortDateString().Replace("-", "")))
            {
                mfrmShow.UnionGubun = "G";
                // The doctor of the selected appointment is passed along with the "G" union flag
                // before the modal dialog opens.
                mfrmShow.DoctorID = mfnGetAppointInfo(schedulerControl1, "Doctor");
                mfrmShow.StartPosition = FormStartPosition.CenterParent;
                mfrmShow.ShowDialog();
            }
        }

        /// <summary>
        /// TX 메뉴 Click
        /// </summary>
        private void TsmiTXShow_Click(object sender, EventArgs e)
        {
            string p_ID = mfnGetAppointInfo(schedulerControl1, "ID");
            if (!string.IsNullOrEmpty(p_ID))
            {
                // Opens the chart main screen for the patient of the selected appointment. The
                // window is not modal, unlike the other screens opened here.
                Program.MainForm.ShowChartMain(new Model.PatientInfo(p_ID));
            }
        }

        /// <summary>
        /// 진료비계산서 Click
        /// </summary>
        private void TsmiReceiptShow_Click(object sender, EventArgs e)
        {
            string p_ID = mfnGetAppointInfo(schedulerControl1, "ID");
            if (string.IsNullOrEmpty(p_ID)) return;

            // The receipt opens for today's date, with the dashes removed, and an empty third
            // argument.
            using (Receipt.CreateDetailReceipt mfrmShow = new Receipt.CreateDetailReceipt(p_ID, DateTime.Now.ToShortDateString().Replace("-", ""), ""))
            {
                mfrmShow.StartPosition = FormStartPosition.CenterParent;
                mfrmShow.ShowDialog();
            }
        }

        /// <summary>
        /// 환자등록
        /// </summary>
        private void TsmiApp_환자등록_Click(object sender, EventArgs e)
        {
            mnuCreatePatientClick(null, null);
        }

        private void TsmiApp_예약증출력_Click(object sender, EventArgs e)
        {
            DevExpress.XtraScheduler.Appointment apt = GetSelectedApp;

            // With no appointment selected, the copy-relation and hold flags are reset instead of
            // printing.
            if (apt == null)
            {
                mbolRelCopy = false;
                mblnHoldFlag = false;
                return;
            }
            else
            {
                CustomField field = this.getCustomFields(apt.CustomFields["Seq"].ToString());
                // The print event receives the appointment's name, date, time and execute flag.
                // The two boolean arguments are false and true.
                AlertAppPrintEvent(field.Name, field.AppDate, field.AppTime, field.ExecuteFlag, false, true, new Model.PatientInfo(field.ID));
            }
        }

        #region Functions

        private void mfnPopUpMenuItemsSet()
        {
            // Menu items are created in the same order as AppColorList. TsmiApp색상변경_Click relies
            // on this to map a clicked item's position back to a colour entry.
            ToolStripMenuItem[] _itemlist = new System.Windows.Forms.ToolStripMenuItem[mFv.SettingValue.AppColorList.Count];
            string _tempName = string.Empty;

            // Clearing first means rebuilding the menu replaces the items instead of adding
            // duplicates.
            this.TsmiApp_예약환자색상변경.DropDownItems.Clear();
            for (int i = 0; i < _itemlist.Length; i++)
            {
                _tempName = mFv.SettingValue.AppColorList[i].CodeName;
                _itemlist[i] = new System.Windows.Forms.ToolStripMenuItem();
                _itemlist[i].Text = _tempName;
                // Each item shows a swatch drawn from the colour's string form.
                _itemlist[i].Image = (System.Drawing.Image)DrawFilledRectangle(mFv.SettingValue.AppColorList[i].Color.ToString());

                _itemlist[i].Click += new System.EventHandler(TsmiApp색상변경_Click);
                TsmiApp_예약환자색상변경.DropDownItems.Add(_itemlist[i]);
            }
        }

        private void mfnPopUpMenuItemsFontColorSet()
        {
            // Same layout as the background menu, built from AppColorFList. Item order is again
            // the index that TsmiApp예약환자글자색변경_Click uses.
            ToolStripMenuItem[] _itemlist = new System.Windows.Forms.ToolStripMenuItem[this.mFv.SettingValue.AppColorFList.Count];
            string _tempName = string.Empty;                                                //색상구분

            this.TsmiApp_예약환자폰트색변경.DropDownItems.Clear();

            for (int i = 0; i < _itemlist.Length; i++)
            {
                _tempName = this.mFv.SettingValue.AppColorFList[i].CodeName;

                _itemlist[i] = new System.Windows.Forms.ToolStripMenuItem();
                _itemlist[i].Text = _tempName;
                _itemlist[i].Image = (System.Drawing.Image)this.DrawFilledRectangle(this.mFv.SettingValue.AppColorFList[i].Color.ToString());

                _itemlist[i].Click += new System.EventHandler(this.TsmiApp예약환자글자색변경_Click);
                this.TsmiApp_예약환자폰트색변경.DropDownItems.Add(_itemlist[i]);
            }
        }



        private void TsmiApp색상변경_Click(object sender, EventArgs e)
        {
            if (!mfnAppUpInChk()) return;

            // The clicked item's position in the dropdown is the index into AppColorList; a
            // non-numeric Code becomes 0.
            int menuItem = TsmiApp_예약환자색상변경.DropDownItems.IndexOf((System.Windows.Forms.ToolStripMenuItem)sender);       // 순서 확인
            int mColor = mFv.SettingValue.AppColorList[menuItem].Code.ToInt(0);                                 // 환자구분에 대한 상세내역 받아오기(글자색상)

            // The final false makes this a background colour update; the font handler below passes
            // true. The board reloads afterwards to show the change.
            mfnAppColorUpdateQuery(mfnGetAppointInfo(schedulerControl1, "TreatmentKind"), mColor, GetSelectedApp.CustomFields["Seq"].ToString(), false);
            FunctionOpen(true);
        }


        private void TsmiApp예약환자글자색변경_Click(object sender, EventArgs e)
        {
            if (!mfnAppUpInChk()) return;
            // Uses AppColorFList with the same index mapping as the background handler.
            int menuItem = TsmiApp_예약환자폰트색변경.DropDownItems.IndexOf((System.Windows.Forms.ToolStripMenuItem)sender);       // 순서 확인
            int mColor = mFv.SettingValue.AppColorFList[menuItem].Code.ToInt(0);                                 // 환자구분에 대한 상세내역 받아오기(글자색상)

            mfnAppColorUpdateQuery(mfnGetAppointInfo(schedulerControl1, "TreatmentKind"), mColor, GetSelectedApp.CustomFields["Seq"].ToString(), true);
            FunctionOpen(true);
        }


        #region copy/cut
        private void mfnCopyCutCancel()
        {
            // Clears the system clipboard as well as the stored copy state. Invalidate repaints
            // the scheduler so any copy or cut marking is redrawn from the emptied state.
            Clipboard.Clear();
            mAppCopy.ClipboardStatus = ClipboardAction.Empty;

            schedulerControl1.Invalidate();
        }
        #endregion

        #region ClipBoard Checking

        private void mfnRegClipBoardChain()
        {
        }

        private void mfnUnRegClipBardChain()
        {
        }

        #endregion
        #endregion Functions

        #region Event(schedulerControl1,schedulerControl2)

        private void schedulerControl1_CustomDrawAppointmentBackground(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            // Only appointment cells are handled; other drawn objects keep default painting.
            if (!(e.ObjectInfo is DevExpress.XtraScheduler.Drawing.AppointmentViewInfo)) return;

            DevExpress.XtraScheduler.Drawing.AppointmentViewInfo aptVI = e.ObjectInfo as AppointmentViewInfo;

            // Draws a 5-pixel green frame around the selected appointment when the next-plan flag
            // is set. Handled stops the default background from drawing. The flag is cleared here,
            // so only the first repaint shows the frame.
            if (aptVI.Selected == true && mbolisSelectedNextPlan == true)
            {
                e.Cache.DrawRectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width - 3, e.Bounds.Height - 2, Color.FromArgb(80, 255, 80), 5);
                e.Handled = true;
                mbolisSelectedNextPlan = false;
            }
        }

        private void schedulerControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Saved for the paste handler, which reads it after the context menu closes.
            this.MouseLoc = e.Location;

            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hitInfo = this.schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(this.MouseLoc, false);

            // Any press on a cell whose interval starts at exactly 00:00 is ignored, whichever
            // button is used.
            if (hitInfo.ViewInfo.Interval.Start.Hour.Equals(0) && hitInfo.ViewInfo.Interval.Start.Minute.Equals(0)) return;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The current patient's ID and name are kept before the menu opens, so a menu
                // action can still see the patient selected before the right-click.
                mstrOldPatientID = mSelectPatient.ID;
                mstrOldPatientName = mSelectPatient.Name;

                // Control.MousePosition is in screen coordinates and is converted so the menu
                // opens at the pointer.
                Point clientPoint = this.schedulerControl1.PointToClient(Control.MousePosition);
                this.CmsApp.Show(this.schedulerControl1, clientPoint);
            }

            else
            {
                Appointment apt = mfnGetAppointDataValid();
                if (apt == null) return;

                mstrPreDate = apt.Start.ToShortDateString().Replace("-", "");

                string Seq = apt.CustomFields["Seq"].ToString();
                // An empty Seq, or one containing "-", stops here, before the sync check and any
                // popup.
                if (string.IsNullOrEmpty(Seq) || Seq.Contains("-")) return;

                CustomField field = getCustomFields(Seq);

                // If the database no longer holds this appointment with the same change type and
                // validity, it was changed elsewhere. The user is warned and the board is reloaded
                // instead of opening stale data.
                if (!mfnDBAppDataSyncCheck(Seq, field.ChangeType, field.TreatmentKind, field.AppType))
                {
                    welroRen.Control.iProMessageBox.Show("다른자리에서 변경된 예약입니다.", "예약 동기화", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    FunctionOpen(true);
                    return;
                }

                if (e.Clicks == 2)
                {
                    if (apt == null) return;
                    DoubleClickAppSetPopupOpen = true;
                    try
                    {
                        // Appointments with AppGubun "R" open the recall popup instead of the
                        // appointment editor. The board reloads only when that popup sets its Tag
                        // to "Y".
                        if (field.AppGubun == "R")
                        {
                            var frm = new CRM.CreateRecallPopUp(field.Seq, field.ID, "R");
                            PatientAlertPopup(new Model.PatientInfo(field.ID));
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();

                            if (frm.Tag != null && frm.Tag.ToString() == "Y")
                            {
                                FunctionOpen(true);
                            }
                        }
                        else
                        {
                            
                            // Duration is read from the TimeSpan's text form "hh:mm:ss". For
                            // example, "01:30:00" gives hours 1 from characters 0-1 and minutes 30
                            // from characters 3-4, which are passed to mfnRetMinute. Null fields
                            // become empty strings and the colours become 0 when not numeric.
                            using (RXPopUp.CreateSetApp frmApp = new RXPopUp.CreateSetApp(iProCloud.Util.IsNull.ToStr(field.AppType, "", false), iProCloud.Util.IsNull.ToStr(field.Seq, "", false), iProCloud.Util.IsNull.ToStr(field.DoctorID, "", false), mfnRetMinute(Convert.ToInt16(Convert.ToString(apt.Duration).Substring(0, 2)), Convert.ToInt16(Convert.ToString(apt.Duration).Substring(3, 2))), iProCloud.Util.IsNull.ToStr(field.AppDate, "", false), iProCloud.Util.IsNull.ToStr(field.AppTime, "", false), iProCloud.Util.IsNull.ToStr(apt.Location, "", false), iProCloud.Util.IsNull.ToStr(field.NurseID, "", false), iProCloud.Util.IsNull.ToStr(field.InputID, "", false), iProCloud.Util.IsNull.ToStr(field.TreatmentKind, "", false), iProCloud.Util.IsNull.ToStr(field.AppColor, "", false).ToInt(0), iProCloud.Util.IsNull.ToStr(field.AppColorF, "", false).ToInt(0), iProCloud.Util.IsNull.ToStr(field.Todo, "", false), iProCloud.Util.IsNull.ToStr(field.AppNote, "", false), iProCloud.Util.IsNull.ToStr(field.ExecuteFlag, "", false), false, iProCloud.Util.IsNull.ToStr(field.EtcAppType, "", false), iProCloud.Util.IsNull.ToStr(field.AppGubun, "", false), iProCloud.Util.IsNull.ToStr(field.ChangeType, "", false), iProCloud.Util.IsNull.ToStr(field.SmsSendYN, "", false), field.AppLinkFlag, field.Linkey))
                            {
                                frmApp.StartPosition = FormStartPosition.CenterParent;

                                frmApp.PopupSearchPatient += new RXPopUp.CreateSetApp.PopupSearchPatientAction(FrmAppNew_PopupSearchPatient);
                                frmApp.mSearchPatient = new Model.PatientInfo(iProCloud.Util.IsNull.ToStr(field.ID, "", false));
                                PatientAlertPopup(frmApp.mSearchPatient);

                                // When SetAppSaveAfterPrint returns false, mbolAppRemoval is set.
                                if (!SetAppSaveAfterPrint(frmApp)) mbolAppRemoval = true;
                            }
                            
                        }
                    }

                    catch (Exception error)
                    {
                        // Errors while opening either popup are shown in a message box and are not
                        // rethrown, so the cell-click event below still fires.
                        welroRen.Control.iProMessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                }

                // Fires after every left click that passed the Seq and sync checks, whether single
                // or double.
                CellClickEvent();

            }
        }

        private void CellClickEvent()
        {
            // Invokes the subscribed handler only when one is attached.
            if (ActionCellClickEvent != null) ActionCellClickEvent();
        }

        private bool mfnDBAppDataSyncCheck(string p_Seq, string p_changetype, string p_treatmentkind, string p_apptype)
        {
            // A Seq that is empty or contains ":" counts as out of sync, as does one that is
            // negative once any "E" is removed. For example, "E12" becomes 12 and passes.
            if (string.IsNullOrEmpty(p_Seq) || p_Seq.Contains(":")) return false;
            if (int.Parse(p_Seq.Replace("E", "")) < 0) return false;

            // ChangeType "2" is expected on a row with Valid "N"; every other change type expects
            // Valid "Y".
            string valid = p_changetype.Equals("2") ? "N" : "Y";

            string sSql = string.Empty;
            List<MySqlParameter> sParmList = new List<MySqlParameter>();
            sParmList.Add(new MySqlParameter("@ChangeType", p_changetype));
            sParmList.Add(new MySqlParameter("@Valid", valid));
            // Treatment kind "2" is checked first, so it is matched in Recall by RecallID even
            // when AppType is "11". AppType "11" is matched in AppTimeEtc with the "E" stripped,
            // and everything else is matched in AppTime with the Seq as given.
            if (p_treatmentkind.Equals("2"))
            {
                sSql = " SELECT COUNT(RecallID) FROM Recall WHERE RecallID = @Seq AND ChangeType = @ChangeType AND Valid = @Valid ";
                sParmList.Add(new MySqlParameter("@Seq", p_Seq));
            }
            else if(p_apptype.Equals("11"))
            {
                sSql = " SELECT COUNT(Seq) FROM AppTimeEtc WHERE Seq = @Seq AND ChangeType = @ChangeType AND Valid = @Valid ";
                sParmList.Add(new MySqlParameter("@Seq", p_Seq.Replace("E", "")));
            }
            else
            {
                sSql = " SELECT COUNT(Seq) FROM AppTime WHERE Seq = @Seq AND ChangeType = @ChangeType AND Valid = @Valid ";
                sParmList.Add(new MySqlParameter("@Seq", p_Seq));
            }

            // Any matching row count above zero means the displayed appointment still agrees with
            // the database.
            return iProCloud.Util.Sql.ExecuteScalar(sSql, sParmList) > 0;
        }

        private Model.PatientInfo FrmAppNew_PopupSearchPatient(string p_id)
        {
            // Lets the appointment popup look up a patient through the board's binding, with both
            // flags false.
            return BindPatientDataEvent(p_id, false, false);
        }

        /// <summary>
        /// 예약상태 출력..
        /// </summary>       
        private void schedulerControl1_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            Appointment a = e.Appointment;
            AppointmentImageInfoCollection infoCollection = e.ImageInfoList;

            // The list is cleared each time so icons are rebuilt from current data rather than
            // added to earlier ones.
            infoCollection.Clear();
            infoCollection.Images = imAppointmentIcons.Images;

            CustomField field = getCustomFields(a.CustomFields["Seq"].ToString());
            // Appointments with no custom fields, or with AppType "11", get no icons.
            if (field == null || field.AppType.Equals("11")) return;

            SetStatusAppointmentImages2(infoCollection, iProCloud.Util.IsNull.ToStr(field.TreatmentKind, "", false));

            // "r" is added when the appointment is receipted.
            if (field.IsReceipted.Equals("Y")) SetRecurrentAppointmentImages(e.ImageInfoList, "r");

            // A tooth status other than "0" adds an icon. "t2" is used only when ToothStatus2 is
            // also not "0"; otherwise "t1" is used.
            if (!field.ToothStatus.Equals("0"))
            {
                if (!field.ToothStatus2.Equals("0"))
                    SetRecurrentAppointmentImages(e.ImageInfoList, "t2");
                else
                    SetRecurrentAppointmentImages(e.ImageInfoList, "t1");
            }
        }

        /// <summary>
        /// 예약현황 달력 변경시..
        /// </summary>
        private void schedulerControl1_VisibleIntervalChanged(object sender, EventArgs e)
        {
            // Reacts only while the appointment date control has focus, so changes made by code
            // elsewhere do not feed back here. The date editor is moved to the scheduler's start
            // when it differs from Date.
            if (!this.dteNAppointment.Focused) return;
            if (!this.dteAppDate.DateTime.Equals(Date)) this.dteAppDate.DateTime = this.schedulerControl1.Start;
        }
        #endregion Event

        private void schedulerControl1_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            // A single space replaces the appointment's own text, so the scheduler paints no
            // subject text.
            e.Text = " ";
        }
    }

}
