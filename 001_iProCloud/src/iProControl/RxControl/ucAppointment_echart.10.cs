/*
 * Builds the hover tooltip for scheduler appointments and handles a few panel events: a filter
 * checkbox that reloads appointments, the unregistered-patient toggle, the appointment date picker
 * and the navigation bar caption. The tooltip path starts from the appointment under the cursor,
 * reads its "Seq" custom field, resolves the full CustomField record through getCustomFields, and
 * composes a SuperToolTip from that record plus lookups in mRXDataTables, mApiConn and mFv. The
 * date picker drives schedulerControl1.Start and collapses the side panel, while the navigation
 * caption event raises OnLeftCoordChanged(0) for any subscriber.
 */
#define NEW

using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iProCloud.Interface;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using DevExpress.XtraScheduler;
using DevExpress.Data.Filtering;
using iProCloud.iProControl.ExamControl;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.Utils;
using iProCloud.Model;
using iProCloud.RX.RXApi;
using DevExpress.XtraScheduler.Drawing;
using welroRen.Control;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_echart : RX_AppTime, ICommon                             //ucMultiSchedulerControl
    {
        #region "--◆ appointment tootip ◆--"
        private void ttcAppSummary_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            AppointmentViewInfo ai = ttcAppSummary.ActiveObject as AppointmentViewInfo;

            if (ai == null) return;

            Appointment a = ai.Appointment;

            if (a == null) return;
            if (a.CustomFields == null) return;

            // The lookup key is the appointment's "Seq" custom field, so every appointment shown
            // in the scheduler is expected to carry it.
            CustomField CustomFieldData = getCustomFields(a.CustomFields["Seq"].ToString());

            #region "--ToolTipTypes.Super--"
            // Only the SuperTip tooltip type gets content here; for any other type the handler
            // builds nothing.
            if (ttcAppSummary.ToolTipType == ToolTipType.SuperTip)
            {
                // Any exception while composing the tip is reported in a message box titled
                // "tooltip" rather than propagated to the scheduler.
                try
                {
                    SuperToolTip superTip = new SuperToolTip();
                    SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                    StringBuilder contents = new StringBuilder();

                    if (CustomFieldData.AppType.Equals("11"))
                    {
                        // EtcAppType values other than "0", including an empty one, take their
                        // title from the matching CodeName in AppSetColorInfo, followed by a run
                        // of spaces; "0" falls back to the record's Name.
                        if (!IsNull.ToStr(CustomFieldData.EtcAppType, "", false).Equals("0"))
                        {
                            args.Title.Text = mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(CustomFieldData.EtcAppType)).FirstOrDefault().CodeName +
                                              "                                ";
                        }
                        else
                        {
                            args.Title.Text = CustomFieldData.Name;
                        }

                        contents.AppendLine();
                        contents.Append(IsNull.ToStr(CustomFieldData.Todo, "", false));
                        contents.AppendLine();

                        args.Contents.Text = contents.ToString();
                        args.ShowFooterSeparator = true;
                        args.Footer.Font = RXCommon.mFont;

                        superTip.Setup(args);
                        e.SuperTip = superTip;
                        return;
                    }

                    string strState = "";

                    // Status suffix for the title is chosen in priority order: ChangeType "2"
                    // first, then ChangeType "9", then ExecuteFlag "C", then "B"; anything else
                    // leaves it empty.
                    if (CustomFieldData.ChangeType.Equals("2"))             //취소(2)
                    {
                        strState = " (연결끊김)";

                        // The linked-app status check runs only when API info is enabled, the
                        // appointment has a link flag and the API app list is non-empty; otherwise
                        // a ChangeType "2" appointment gets the deleted label instead.
                        if (Util.Common.isApiInfo && !string.IsNullOrEmpty(CustomFieldData.AppLinkFlag) && mApiConn.mApiApps.Count > 0)
                        {
                            string linkFlag = IsNull.ToStr(CustomFieldData.AppLinkFlag, "", false);
                            // Example: flag "K" maps to type "KAKAO", "N" to "NAVER", and any
                            // other flag to an empty type, which can match only apps whose TYPE is
                            // empty.
                            string linkType = linkFlag.Equals("K") ? "KAKAO" : linkFlag.Equals("N") ? "NAVER" : "";

                            // Apps must match the link type, have Seq equal to Linkey and
                            // AppTimeID equal to the appointment Seq, both parsed as integers with
                            // 0 as the fallback; each match overwrites strState, so the last
                            // matching app decides the label, and with no match the disconnected
                            // label set above stays.
                            foreach (AppData app in mApiConn.mApiApps.Where(r => r.TYPE.Equals(linkType)
                                                                              && r.Seq.Equals(StringExplnce.ToInt(CustomFieldData.Linkey, 0))
                                                                              && r.AppTimeID.Equals(StringExplnce.ToInt(CustomFieldData.Seq, 0))))
                            {
                                if (app.STATUSTEXT.Equals("CANCELLEDN"))
                                    strState = string.Format(" ({0} 취소)", linkFlag.Equals("K") ? "카카오" : linkFlag.Equals("N") ? "네이버" : "");
                                else if (app.STATUS.Equals("CANCELLED"))
                                    strState = " (취소)";
                                else if (app.STATUSTEXT.Equals("NOSHOW"))
                                    strState = " (노쇼)";
                            }
                        }
                        else
                        {
                            strState = "(삭제)";
                        }
                    }
                    else if (CustomFieldData.ChangeType.Equals("9"))        //접수(9)
                        strState = "(접수)";
                    else if (CustomFieldData.ExecuteFlag.Equals("C"))
                        strState = "(C/A)";
                    else if (CustomFieldData.ExecuteFlag.Equals("B"))
                        strState = "(B/A)";

                    // Title reads "Name/ChartID" followed by the status suffix, then optional
                    // Pinpo and phone parts separated by ", ".
                    args.Title.Text = CustomFieldData.Name + "/" + CustomFieldData.ChartID + strState;

                    // Parentheses are stripped from Pinpo before both the emptiness test and the
                    // append, so "(A)" appends "A" and a bare "()" appends nothing.
                    if (!string.IsNullOrWhiteSpace(CustomFieldData.Pinpo.Replace("(", "").Replace(")", "")))
                        args.Title.Text = args.Title.Text + ", " + CustomFieldData.Pinpo.Replace("(", "").Replace(")", "");

                    if (!string.IsNullOrWhiteSpace(CustomFieldData.CellPhone))
                        args.Title.Text = args.Title.Text + ", " + CustomFieldData.CellPhone;

                    contents.Append("Medical Alert : ");
                    // Only the first element returned by getMedicalAlert for the patient ID is
                    // shown.
                    contents.Append(TXCommon.getMedicalAlert(CustomFieldData.ID)[0]);
                    contents.AppendLine();
                    contents.AppendLine();

                    contents.Append("의사/체어 : ");
                    contents.Append(CustomFieldData.DoctorName);
                    if (!string.IsNullOrEmpty(CustomFieldData.ChairName))
                        contents.Append(" / " + CustomFieldData.ChairName);
                    contents.AppendLine();

                    var nurseID = IsNull.ToStr(CustomFieldData.NurseID, "", false);
                    var InputID = IsNull.ToStr(CustomFieldData.InputID, "", false);

                    // Hygienist and booker names are resolved from DoctorInfo by NurseID and
                    // InputID; when no DoctorID matches, the label is written with an empty value.
                    contents.Append("치과위생사 : ");
                    if (mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(nurseID)).FirstOrDefault() != null)
                        contents.Append(mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(nurseID)).FirstOrDefault().Name);
                    contents.AppendLine();

                    contents.Append("예  약  자 : ");
                    if (mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(InputID)).FirstOrDefault() != null)
                        contents.Append(mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(InputID)).FirstOrDefault().Name);
                    contents.AppendLine();

                    contents.Append("마지막내원 : ");
                    contents.Append(CustomFieldData.LastDate);
                    contents.AppendLine();

                    var NextDate = "";
                    var NextAppDate = "";
                    // Next and NextAppDate are read from the first AppNextList entry with the
                    // patient ID only when getNext reports one, with TreatmentKind "2" passed as
                    // its flag; otherwise both lines stay blank.
                    if (getNext(mFv.AppNextList, CustomFieldData.ID, CustomFieldData.AppDate, CustomFieldData.TreatmentKind.Equals("2")))
                    {
                        NextDate = mFv.AppNextList.Where(r => r.ID.Equals(CustomFieldData.ID)).FirstOrDefault().Next;
                        NextAppDate = mFv.AppNextList.Where(r => r.ID.Equals(CustomFieldData.ID)).FirstOrDefault().NextAppDate;
                    }

                    contents.Append("Next : ");
                    contents.Append(NextDate);
                    contents.AppendLine();
                    contents.Append("오늘 이후 예약일 : ");
                    contents.Append(NextAppDate);
                    contents.AppendLine();
                    contents.AppendLine();

                    // A non-empty Duration puts the minutes in the heading, e.g. "30" gives
                    // "예약내용(30분) :".
                    if (CustomFieldData.Duration != "")
                        contents.Append("예약내용(" + CustomFieldData.Duration + "분) :");
                    else
                        contents.Append("예약내용 :");
                    contents.AppendLine();
                    contents.Append(IsNull.ToStr(CustomFieldData.Todo, "", false));
                    contents.AppendLine();
                    contents.AppendLine();
                    contents.Append("참고사항 :");
                    contents.AppendLine();
                    contents.Append(IsNull.ToStr(CustomFieldData.AppNote, "", false));
                    contents.AppendLine();

                    args.Contents.Text = contents.ToString();
                    args.ShowFooterSeparator = true;
                    args.Contents.Font = RXCommon.mFont9;
                    args.Footer.Font = RXCommon.mFont9;

                    // History is looked up by Seq, patient ID and KeyValue, with flags for
                    // TreatmentKind "2" and ChangeType "9"; the footer is filled only when some
                    // history text comes back.
                    var apphist = getHistory(mFv.AppHistoryList, CustomFieldData.Seq, CustomFieldData.ID, CustomFieldData.KeyValue, CustomFieldData.TreatmentKind.Equals("2"), CustomFieldData.ChangeType.Equals("9"));

                    if (!string.IsNullOrEmpty(apphist))
                        args.Footer.Text = "변경이력" + "\r\n" + apphist;

                    superTip.Setup(args);
                    // MaxWidth 500 is set after Setup and before the tip is handed to the event
                    // args.
                    superTip.MaxWidth = 500;
                    e.SuperTip = superTip;
                }
                catch (Exception err)
                {
                    iProMessageBox.Show(err.Message, "tooltip");
                }
            }
            #endregion
        }

        private void ttcAppSummary_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Text is blanked whenever the controller supplies info, leaving the tooltip content
            // to the BeforeShow handler.
            if (e == null) return;
            if (e.Info != null)
                e.Info.Text = "";
        }
        #endregion

        private void chkG_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling this checkbox reloads appointments for the date string from
            // GetStrDate(false).
            mfnSetAppoint(GetStrDate(false));
        }

        #region "--◆ 예약미등록환자 ◆--"                                                              //미등록환자
        private void ChkUnReg_CheckedChanged(object sender, EventArgs e)
        {
            // When the unregistered-patient mode is on, the registered-patient fields are
            // disabled; turning it off re-enables them.
            this.txtChartID.Enabled = !this.ChkUnReg.Checked;
            this.txtName.Enabled = !this.ChkUnReg.Checked;
            this.txtDoctorName.Enabled = !this.ChkUnReg.Checked;
            this.txtLastAppDate.Enabled = !this.ChkUnReg.Checked;

            if (ChkUnReg.Checked == true)
            {
                // The free-text name box is shown, brought in front of the controls it overlaps
                // and focused so a name can be typed straight away.
                this.txtUnRegName.Visible = true;
                this.txtUnRegName.BringToFront();
                this.txtUnRegName.Focus();

                // Search keys and displayed patient fields are cleared so a previously selected
                // patient is not carried into an unregistered appointment.
                this.textHelpPatient1.SearchName = "";
                this.textHelpPatient1.SearchID = "";
                this.textHelpPatient1.SearchChartID = "";

                this.txtChartID.Text = "";
                this.txtUnRegName.Text = "";
                this.txtName.Text = "";
                this.txtDoctorName.Text = "";
                this.txtLastAppDate.Text = "";
            }
            else
            {
                // Turning the mode off hides the name box and returns focus to the patient search
                // helper, but does not restore the cleared fields.
                this.txtUnRegName.Visible = false;
                this.textHelpPatient1.Focus();
            }
        }
        #endregion

        #region "--◆ 컨트롤 ◆--"
        private void hideContainerRight_MouseHover(object sender, EventArgs e)                          //상단 마우스Hover(고정Off)
        {
            // Hovering the hidden right container collapses the function panel through
            // FunctionOpen(false).
            FunctionOpen(false);
        }

        private void schedulerControl1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region "--◆ 예약일자경계선 ◆--"
        private void dteAppDate_EditValueChanged(object sender, EventArgs e)                            //예약일자
        {
            // The scheduler's visible start follows the picked date, and the function panel is
            // closed on every date change.
            schedulerControl1.Start = dteAppDate.DateTime;
            FunctionOpen(false);
        }

        private void dteAppDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 sets Date to the current date and time.
            if(e.Button.Index == 1)                                                                     //Today
                this.Date = DateTime.Now;
        }

        private void schedulerControl1_CustomizeDateNavigationBarCaption(object sender, DevExpress.XtraScheduler.CustomizeDateNavigationBarCaptionEventArgs e)     //예약경계선 이동
        {
            // Each caption update raises OnLeftCoordChanged with 0 when a handler is attached.
            if (OnLeftCoordChanged != null)
                OnLeftCoordChanged(0);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from the finalizer
            // path, before the base control cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
