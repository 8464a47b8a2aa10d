/*
 * Context-menu, toolbar and scheduler event handlers for the appointment view, together with the
 * rules that colour appointments and limit dragging. Copy and cut check the selected appointment's
 * custom fields, then store its ID, Seq and treatment kind in mAppCopy with a clipboard action.
 * Change-cancel and the delete items call database or base-class routines and then reload the view
 * through FunctionOpen. The handlers share the flags mblnHoldFlag, mbolCopy, mbolRelCopy,
 * mbolDeleteFlag, mbolAppRemoval and mbolFindApp with the base-class helpers. Each handler looks
 * up per-appointment data with getCustomFields, keyed by the appointment's "Seq" custom field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_echart : iProCloud.Util.RXCommon.RX_AppTime, iProCloud.Interface.ICommon
    {
        /// <summary>
        /// Copy marks mbolCopy and clears mbolRelCopy so the two clipboard modes never both stay
        /// on; mblnHoldFlag stays raised only while the selection is checked and is cleared on
        /// every return path.
        /// </summary>
        void mnuCopyClick(object sender, EventArgs e)
        {
            mbolCopy = true;
            mbolRelCopy = false;

            mblnHoldFlag = true;

            // With no selected appointment the flags are reset and mAppCopy is left as it was.
            var app = GetSelectedApp;
            if (app == null)
            {
                mbolCopy = false;
                mblnHoldFlag = false;
                return;
            }

            // The result is used without a null check, so the Seq must resolve to a custom-field
            // record.
            CustomField CustomFieldData = getCustomFields(app.CustomFields["Seq"].ToString());
            // 예외처리
            if (CustomFieldData.ChangeType.Equals("9") || CustomFieldData.ChangeType.Equals("2"))
            {
                // ChangeType "9" or "2" refuses the copy, and the message wording depends on which
                // of the two codes it is; mfnCopyCutCancel also drops any earlier copy or cut.
                iProMessageBox.Show((CustomFieldData.ChangeType.Equals("9") ? "접수" : "삭제") + "된 예약은 복사 할 수 없습니다.");
                mbolCopy = false;
                mblnHoldFlag = false;
                mfnCopyCutCancel();
                return;
            }
            // AppType "11" entries whose Seq contains a dash are refused without a message; the
            // colour handler below gives the "-1" and "-2" forms of these their own lunch and
            // dinner colours.
            if (CustomFieldData.AppType.Equals("11") && CustomFieldData.Seq.Contains("-"))
            {
                mbolCopy = false; mblnHoldFlag = false;
                mfnCopyCutCancel();
                return;
            }

            mblnHoldFlag = false;

            // Only these three values plus ClipboardStatus describe the copied appointment; Copy
            // versus Cut is told apart solely by ClipboardStatus.
            mAppCopy.CopyID = CustomFieldData.ID;
            mAppCopy.CopySeq = CustomFieldData.Seq;
            mAppCopy.CopyTreatmentKind = CustomFieldData.TreatmentKind;

            mAppCopy.ClipboardStatus = iProCloud.Util.RXCommon.RX_AppTime.ClipboardAction.Copy;

            // Refresh redraws the scheduler so it reflects the new clipboard state.
            schedulerControl1.Refresh();
        }

        /// <summary>
        /// Cut follows the same checks as copy, but sets mbolRelCopy instead of mbolCopy and
        /// records ClipboardAction.Cut.
        /// </summary>
        void mnuCutClick(object sender, EventArgs e)
        {
            mbolCopy = false;
            mbolRelCopy = true;

            mblnHoldFlag = true;

            var app = GetSelectedApp;
            if (app == null)
            {
                mbolRelCopy = false;
                mblnHoldFlag = false;
                return;
            }

            CustomField CustomFieldData = getCustomFields(app.CustomFields["Seq"].ToString());
            // 예외처리
            if (CustomFieldData.ChangeType.Equals("9") || CustomFieldData.ChangeType.Equals("2"))
            {
                iProMessageBox.Show((CustomFieldData.ChangeType.Equals("9") ? "접수" : "삭제") + "된 예약은 잘라내기 할 수 없습니다.");
                mbolCopy = false;
                mblnHoldFlag = false;
                mfnCopyCutCancel();
                return;
            }
            if (CustomFieldData.AppType.Equals("11") && CustomFieldData.Seq.Contains("-"))
            {
                mbolCopy = false; mblnHoldFlag = false;
                mfnCopyCutCancel();
                return;
            }
            mblnHoldFlag = false;

            mAppCopy.CopyID = CustomFieldData.ID;
            mAppCopy.CopySeq = CustomFieldData.Seq;
            mAppCopy.CopyTreatmentKind = CustomFieldData.TreatmentKind;

            mAppCopy.ClipboardStatus = iProCloud.Util.RXCommon.RX_AppTime.ClipboardAction.Cut;


            schedulerControl1.Refresh();
        }
        /// <summary>
        /// Change-cancel sends the selected appointment to the stored procedure in mode "C".
        /// </summary>
        void mnuChangeCancelClick(object sender, EventArgs e)
        {
            var app = GetSelectedApp;
            if (app == null) return;
    
            CustomField CustomFieldData = getCustomFields(app.CustomFields["Seq"].ToString());

            // Only ChangeType "9" is refused here; other change types go on to the database call.
            if (CustomFieldData.ChangeType.Equals("9"))
            {
                iProMessageBox.Show("접수한 건은 변경취소 되지 않습니다.");
                return;
            }

            List<MySqlParameter> Params = new List<MySqlParameter>();
            Params.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            Params.Add(new MySqlParameter("@iID", CustomFieldData.ID));
            // Every "E" is removed from Seq before it is sent, so "E123" becomes "123".
            Params.Add(new MySqlParameter("@iSeq", CustomFieldData.Seq.Replace("E", "")));
            Params.Add(new MySqlParameter("@iKeyValue", CustomFieldData.KeyValue));
            Params.Add(new MySqlParameter("@iTreatmentKind", CustomFieldData.TreatmentKind));

            // The procedure reports through its first row: "OK" in column 0 means success,
            // otherwise column 1 holds the message shown with this control's Text as the caption;
            // an empty result would fail at Rows[0].
            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_Paste", "C", Params);

            if (dt.Rows[0][0].ToString() != "OK")
            {
                iProMessageBox.Show(dt.Rows[0][1].ToString(), this.Text);
                return;
            }

            // After success the clipboard state is cleared first, then FunctionOpen(true) reloads
            // the view.
            mfnCopyCutCancel();

            FunctionOpen(true);
        }

        void mnuAppHoldClick(object sender, EventArgs e)
        {
            // The hold flag is raised only for the duration of mfnHoldAppoint.
            mblnHoldFlag = true;

            mfnHoldAppoint(schedulerControl1);

            mblnHoldFlag = false;
        }

        void mnuAppDeleteClick(object sender, EventArgs e)
        {
            mblnHoldFlag = false;

            DevExpress.Utils.Menu.DXMenuItem menu = (DevExpress.Utils.Menu.DXMenuItem)sender;

            // The exact menu caption picks the delete code: the matching caption sends "2", any
            // other caption sends "8" and also sets mbolAppRemoval; the view is reloaded
            // afterwards.
            mbolDeleteFlag = true;
            if (menu.Caption.Equals("예약 삭제"))
            {
                mfnDeleteAppoint(schedulerControl1, "2");
            }
            else
            {
                mbolAppRemoval = true;
                mfnDeleteAppoint(schedulerControl1, "8");
            }

            FunctionOpen(true);
        }
        /// <summary>
        /// Same code selection as the menu handler, but taken from a caption string whose text must
        /// match exactly, including spacing; it does not call FunctionOpen, so any reload is left
        /// to the caller.
        /// </summary>
        void AppDelete(string p_caption)
        {
            mblnHoldFlag = false;

            mbolDeleteFlag = true;
            if (p_caption.Equals("예약삭제"))
            {
                mfnDeleteAppoint(schedulerControl1, "2");
            }
            else
            {
                mbolAppRemoval = true;
                mfnDeleteAppoint(schedulerControl1, "8");
            }
        }

        void mnuCreatePatientClick(object sender, EventArgs e)
        {
            string patientname = mfnGetAppointInfo(this.schedulerControl1, "Name");
            string mobile = mfnGetAppointInfo(this.schedulerControl1, "CELLPHONE");
            // Only appointments with Apptype "9" and a non-empty name are passed on; the search
            // text is the name, followed by "☎" and the mobile number when one exists (name "A",
            // mobile "010" gives "A☎010"). The main form must implement ISearchPatient for the
            // cast to succeed.
            if (mfnGetAppointInfo(this.schedulerControl1, "Apptype").Equals("9"))
            {
                if(!string.IsNullOrEmpty(patientname))
                    ((ISearchPatient)Program.MainForm).CallSearchedPatient(patientname + (string.IsNullOrEmpty(mobile) ? "" : "☎" + mobile), mfnGetAppointInfo(this.schedulerControl1, "SEQ"));
            }
        }

        private void btnAppRe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnAppRollBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void mfnToDayButton_Click(object sender, EventArgs e)
        {
            // Moves the view back to mstrCurDate, parsed as a date.
            Date = Convert.ToDateTime(mstrCurDate);
        }

        private void dteNAppointment_Click(object sender, EventArgs e)
        {
        }

        private void dteNAppointment_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mnuCardPrintClick(object sender, EventArgs e)
        {
            // CardPrint.exe is started from the application folder with the ID and SEQ as two
            // space-separated arguments.
            string id = mfnGetAppointInfo(this.schedulerControl1, "ID");
            string seq = mfnGetAppointInfo(this.schedulerControl1, "SEQ");
            Process.Start(Application.StartupPath + @"\CardPrint.exe", id + " " + seq);
        }

        public void NextApp()
        {
            // Needs either a selected patient ID or a typed unregistered name; otherwise nothing
            // happens.
            if (mSelectPatient.ID == "" && txtUnRegName.Text == "") return;

            string appTime = string.Empty;
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                var startTime = schedulerControl1.SelectedAppointments[0].Start;

                // Hour and minute are space-padded to two characters and the spaces become zeros,
                // so 9:05 gives "0905", the same form as the "HHmm" fallback.
                appTime = string.Format("{0,2}", startTime.Hour).Replace(" ", "0") + string.Format("{0,2}", startTime.Minute).Replace(" ", "0");
            }
            else
            {
                appTime = dteAppDate.DateTime.ToString("HHmm");
            }

            // Recall is "Y" when TreatFilter has a row with Code '2' and Choice '1'.
            string recall = TreatFilter.Select("Code = '2' AND Choice = '1'").Length > 0 ? "Y" : "N";

            List<MySqlParameter> Params = new List<MySqlParameter>();
            // The typed unregistered name is used as the patient key only when ChkUnReg is checked
            // and the name is non-empty; the same condition sets @iIsUnRegPatient.
            Params.Add(new MySqlParameter("@iPatientID", (ChkUnReg.Checked && txtUnRegName.Text != "" ? txtUnRegName.Text : mSelectPatient.ID)));
            Params.Add(new MySqlParameter("@iAppDate", GetStrDate(false)));
            Params.Add(new MySqlParameter("@iAppTime", appTime));
            Params.Add(new MySqlParameter("@iSearchRecall", recall));
            Params.Add(new MySqlParameter("@iIsUnRegPatient", ChkUnReg.Checked && txtUnRegName.Text != "" ? "Y" : "N"));

            // Query mode "Q6" returns the next appointment(s); only the first row is used.
            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_Sel", "Q6", Params);

            if (dt.Rows.Count > 0)
            {
                string appDoctor = dt.Rows[0]["DoctorID"].ToString();
                // In chair view the resource key becomes "DoctorID/Slot", so it matches chair-mode
                // resources.
                if (AppViewMode == RX_AppTime.ViewMode.Chair) appDoctor += "/" + dt.Rows[0]["Slot"].ToString();

                // Dashes and colons are stripped from AppDate, so a value shaped "yyyy-MM-dd
                // HH:mm" is passed as "yyyyMMdd HHmm".
                mfnFindAppTime(appDoctor, dt.Rows[0]["AppDate"].ToString().Replace("-", "").Replace(":", ""), dt.Rows[0]["Seq"].ToString());
            }
            else
            {
                iProMessageBox.Show("현 날짜 이후로 예약이 존재하지 않습니다.");
            }
            // mbolFindApp is cleared whether or not an appointment was found; while it is set,
            // doctor-combo changes do not reload.
            mbolFindApp = false;
        }

        private void btnNextApp_Click(object sender, EventArgs e)
        {
            NextApp();
        }

        private void BtnVisit_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        void rdoTabGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects doctor view and any other index chair view; FunctionOpen(false) then
            // reloads.
            AppViewMode = rdoTabGubun.SelectedIndex == 0 ? RX_AppTime.ViewMode.Doctor : RX_AppTime.ViewMode.Chair;

            FunctionOpen(false);
        }

        void cboDoctorID_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            // The combo triggers a reload only in chair view, and not during loading or while a
            // find is in progress.
            if (AppViewMode == RX_AppTime.ViewMode.Doctor || this.isLoad) return;
            if (mbolFindApp) return;

            FunctionOpen(false);
        }

        void schedulerControl1_AppointmentViewInfoCustomizing(Object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            AppointmentViewInfo appViewInfo = e.ViewInfo;
            if (appViewInfo == null) return;

            CustomField CustomFieldData = getCustomFields(appViewInfo.Appointment.CustomFields["Seq"].ToString());
            if (CustomFieldData == null) return;

            string ChangeType = IsNull.ToStr(CustomFieldData.ChangeType, "");
            string ExecuteFlag = IsNull.ToStr(CustomFieldData.ExecuteFlag, "N");
            string PatientName = IsNull.ToStr(CustomFieldData.Name, "");

            // AppType "11" entries are coloured by Seq suffix and settings colours; all others are
            // coloured by ChangeType, ExecuteFlag and the colour codes.
            if (CustomFieldData.AppType.Equals("11"))
            {
                // The "-1" check comes before "-2"; because both use Contains, the first match
                // decides.
                if (IsNull.ToStr(CustomFieldData.Seq, "").Contains("-1"))
                {
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.LunchColor);
                    e.ViewInfo.Appearance.ForeColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.LunchColorF);
                }
                else if (IsNull.ToStr(CustomFieldData.Seq, "").Contains("-2"))
                {
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.DinnerColor);
                    e.ViewInfo.Appearance.ForeColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.DinnerColorF);
                }
                else if (IsNull.ToStr(CustomFieldData.AppColor, "0").Equals("0") == false)
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(IsNull.ToInt(mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(CustomFieldData.AppColor.ToString())).FirstOrDefault().Color));
                else if (IsNull.ToStr(CustomFieldData.EtcAppType, "0").Equals("0") == false)
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(CustomFieldData.EtcAppType)).FirstOrDefault().Color);
                else
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(IsNull.ToInt(mRXDataTables.SelectAppointmentSetting.EtcColor13));
            }
            else
            {

                // ChangeType "9" gets a fixed light grey, and executed entries or ChangeType "2"
                // get white; all others try AppColor, then SpecialType1, then AppType "9", and
                // keep the default background if none applies.
                if (ChangeType.Equals("9"))
                {
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(235, 235, 235);
                }
                else if (!ExecuteFlag.Equals("N") || ChangeType.Equals("2"))
                {
                    e.ViewInfo.Appearance.BackColor = Color.White;
                }
                else
                {
                    // An AppColor of "0" means no colour; an empty value passes this test, but the
                    // Count check below keeps unmatched codes from being applied.
                    if (IsNull.ToStr(CustomFieldData.AppColor, "").Equals("0") == false)
                    {
                        var appColor = IsNull.ToStr(CustomFieldData.AppColor, "");
                        var AppColor = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(appColor)).Count();
                        
                        if (AppColor > 0)
                        {
                            var appcolor = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(appColor)).FirstOrDefault().Color;
                            e.ViewInfo.Appearance.BackColor = Color.FromArgb(appcolor);
                        }
                    }
                    else if (IsNull.ToStr(CustomFieldData.SpecialType1, "0").Equals("0") == false)
                    {
                        if (mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(CustomFieldData.SpecialType1, ""))).Count() > 0)
                            e.ViewInfo.Appearance.BackColor = Color.FromArgb(mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(CustomFieldData.SpecialType1, ""))).FirstOrDefault().Color);
                    }
                    else if (CustomFieldData.AppType.Equals("9"))
                    {
                        e.ViewInfo.Appearance.BackColor = Color.FromArgb(IsNull.ToInt(mRXDataTables.SelectAppointmentSetting.EtcColor12));
                    }
                }

                // Foreground goes light grey for the same states that get neutral backgrounds;
                // otherwise a matching AppColorF is applied and the font is set to alphaFont.
                if (ChangeType.Equals("9") || ChangeType.Equals("2") || !ExecuteFlag.Equals("N"))
                {
                    e.ViewInfo.Appearance.ForeColor = Color.LightGray;
                }
                else
                {
                    if (IsNull.ToStr(CustomFieldData.AppColorF, "").Equals("0") == false &&
                     mFv.SettingValue.AppColorFList.Where(r => r.Code.Equals(IsNull.ToStr(CustomFieldData.AppColorF, ""))).FirstOrDefault() != null)
                        e.ViewInfo.Appearance.ForeColor = Color.FromArgb(mFv.SettingValue.AppColorFList.Where(r => r.Code.Equals(IsNull.ToStr(CustomFieldData.AppColorF, ""))).FirstOrDefault().Color);

                    e.ViewInfo.Appearance.Font = alphaFont;
                }



                // StatusKey selects the status-strip brush; any key not listed gets the white
                // brush.
                switch (appViewInfo.Appointment.StatusKey.ToString())
                {
                    case "5":
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_Yellow);
                        break;
                    case "4":
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_Red);
                        break;
                    case "2":
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_Green);
                        break;
                    case "3":
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_Blue);
                        break;
                    case "6":
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_Violet);
                        break;
                    default:
                        appViewInfo.Status.SetBrush(this.mFillEllipse_Brush_White);
                        break;
                }
            }
        }


        void schedulerControl1_AppointmentDrag(object sender, AppointmentDragEventArgs e)
        {
            // Dragging is refused for dashed Seq values, ChangeType "9" or "2", or any non-empty
            // AppLinkFlag; otherwise the scheduler's default permission stands.
            if (e.SourceAppointment.CustomFields["Seq"].ToString().Contains("-"))
                e.AllowAll = false;
            else if (getCustomFields(e.SourceAppointment.CustomFields["Seq"].ToString()).ChangeType.Equals("9"))
                e.AllowAll = false;
            else if (getCustomFields(e.SourceAppointment.CustomFields["Seq"].ToString()).ChangeType.Equals("2"))
                e.AllowAll = false;
            else if (!string.IsNullOrEmpty(getCustomFields(e.SourceAppointment.CustomFields["Seq"].ToString()).AppLinkFlag))
                e.AllowAll = false;
        }

        void schedulerControl1_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            // A drop is refused for a dashed Seq or AppType; if the double-click popup flag is
            // set, the drop is refused and both that flag and mbolAppRemoval are reset;
            // copy-effect drops are refused as well.
            if (e.SourceAppointment.CustomFields["Seq"].ToString().Contains("-"))
                e.AllowAll = false;
            else if (getCustomFields(e.SourceAppointment.CustomFields["Seq"].ToString()).AppType.Contains("-"))
                e.AllowAll = false;
            else if (DoubleClickAppSetPopupOpen)
            {
                DoubleClickAppSetPopupOpen = false;
                mbolAppRemoval = false;
                e.AllowAll = false;
            }
            else if (e.CopyEffect)
            {
                e.AllowAll = false;
            }
        }

        void schedulerControl1_CustomDrawDayViewAllDayArea(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            // Until distinctValues is loaded, the default drawing is used because Handled stays
            // false.
            if (distinctValues == null) return;

            AllDayAreaCell cell = (AllDayAreaCell)e.ObjectInfo;

            // Each row for this resource fills the whole cell, so with several rows the last one
            // drawn wins; the height is reduced by one pixel, leaving the bottom edge unpainted.
            foreach (DataRow dr in distinctValues.Select("DoctorID = '" + cell.Resource.Id.ToString() + "'"))
                e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.FromArgb(Convert.ToInt32(dr["Color"]))), e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 1);

            // In doctor view a dark grey line on the left edge separates the resource columns.
            if (mFv.SettingValue.AppViewMode == RX_AppTime.ViewMode.Doctor)
                e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top, e.Bounds.Left, e.Bounds.Bottom, Color.DarkGray, 1);

            // Setting Handled stops the scheduler from drawing its own all-day cell over this one.
            e.Handled = true;
        }
    }
}
