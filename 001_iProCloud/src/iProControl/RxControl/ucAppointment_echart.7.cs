/*
 * Owner-drawn scheduler headers, the appointment context menu and its click handlers for the
 * appointment board. Resource headers are painted from the `distinctValues` rows that match each
 * header's DoctorID. The board has a chair layout with a doctor band above a chair band, and a
 * doctor layout with a single band. Each time the context menu opens, `mfnPopUpMenuSet` recomputes
 * which items are enabled or visible from the selected appointment's custom fields and the
 * clipboard state. The click handlers then call shared routines such as `NewSave`,
 * `SetAppSaveAfterPrint`, `mfnAppModification` and `FunctionOpen(true)`, which save data and then
 * reload the board.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using iProCloud.Util.RXCommon;

namespace iProCloud.iProControl.RxControl {
    public partial class ucAppointment_echart : RX_AppTime, ICommon {
        /// <summary>
        /// Replaces the default resource header painting, and nothing is drawn until
        /// `distinctValues` has been loaded. Colour comes from the row's stored ARGB `Color`
        /// integer. Text is laid out by guessing 13 px per character rather than measuring it. For
        /// example, a 5-character name in a 100 px header is centred at Left + (50 - 65/2) = Left +
        /// 18.
        /// </summary>
        private void schedulerControl1_CustomDrawResourceHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e) {
            if (distinctValues == null) return;

            if (!(e.ObjectInfo is DevExpress.XtraScheduler.Drawing.ResourceHeader header)) return;

            // Chair layout: the top 20 px hold the doctor band and the chair name goes below it at
            // Y + 21. One doctor can span several chair columns, so `HeaderLocation` decides which
            // part of the doctor name this column shows.
            if (mFv.SettingValue.AppViewMode == ViewMode.Chair) {
                foreach (DataRow dRow in distinctValues.Select($"DoctorID = '{((DevExpress.XtraScheduler.IPersistentObject)header.Resource).Id}'")) {
                    e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.FromArgb(Convert.ToInt32(dRow["Color"]))), e.Bounds);

                    string txtDrName = ((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["DoctorName"].ToString();
                    string Count = string.IsNullOrEmpty(IsNull.ToStr(dRow["AppDoctorCount"], "")) ? "" : " " + dRow["AppDoctorCount"].ToString();
                    int nSort = StringExplnce.ToInt(dRow["Sort"].ToString(), 0);

                    if (!string.IsNullOrEmpty(dRow["HeaderLocation"].ToString())) {
                        switch (dRow["HeaderLocation"].ToString()) {
                            // FrontBack: one column holds the whole name, centred. When a count is
                            // appended, the offset uses Length*13 instead of Length*13/2, which
                            // shifts the start left to make room for the extra text.
                            case "FrontBack":
                                if (string.IsNullOrEmpty(IsNull.ToStr(dRow["AppDoctorCount"], ""))) {
                                    e.Cache.DrawString(txtDrName, mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width / 2 - txtDrName.Length * 13 / 2)), e.Bounds.Y + 2);
                                }
                                else {
                                    e.Cache.DrawString(txtDrName + " " + dRow["AppDoctorCount"].ToString(), mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width / 2 - txtDrName.Length * 13)), e.Bounds.Y + 2);
                                }
                                // `Sort` 1 marks the first column of a doctor group. Only there is
                                // a full-height left border drawn, so that neighbouring columns of
                                // one doctor read as one header.
                                if (nSort.Equals(1)) e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top, e.Bounds.Left, e.Bounds.Bottom - 1, Color.DarkGray, 1);
                                break;
                            // Front: the column draws the first half of the name, right-aligned so
                            // that it runs into the next column. For a 5-character name nLen = 2,
                            // and in 100 px the text starts at Left + 100 - 26 = Left + 74. For
                            // names of 2 or 3 characters nLen is 1.
                            case "Front":
                                if (string.IsNullOrEmpty(IsNull.ToStr(dRow["AppDoctorCount"], ""))) {
                                    string txtLeft = txtDrName;
                                    int nLen = 0;
                                    if ((txtDrName.Length / 2) <= 1) {
                                        nLen = 1;
                                    }
                                    else {
                                        nLen = txtDrName.Length / 2;
                                    }
                                    string wannaPrint = txtLeft.Substring(0, nLen);
                                    e.Cache.DrawString(wannaPrint, mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width - wannaPrint.Length * 13)), e.Bounds.Y + 2);
                                }
                                else {
                                    // When a count exists, the Front column prints the whole name,
                                    // and the Back column prints only the count.
                                    e.Cache.DrawString(txtDrName, mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width - txtDrName.Length * 13)), e.Bounds.Y + 2);
                                }
                                if (nSort.Equals(1)) e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top, e.Bounds.Left, e.Bounds.Bottom - 1, Color.DarkGray, 1);
                                break;
                            // Back: the column prints the rest of the name from Length/2 onward,
                            // left-aligned at Left + 1. This is the complement of Front for names
                            // of two or more characters: a 5-character name splits 2 + 3, and a
                            // 3-character name splits 1 + 2. No top-to-bottom border is drawn
                            // here, which keeps the doctor band visually joined.
                            case "Back":
                                if (string.IsNullOrEmpty(IsNull.ToStr(dRow["AppDoctorCount"], ""))) {
                                    e.Cache.DrawString(txtDrName.Substring(txtDrName.Length / 2, txtDrName.Length - (txtDrName.Length / 2)), mFont, e.Cache.GetSolidBrush(Color.Black), e.Bounds.Left + 1, e.Bounds.Y + 2);
                                }
                                else {
                                    e.Cache.DrawString(Count, mFont, e.Cache.GetSolidBrush(Color.Black), e.Bounds.Left + 1, e.Bounds.Y + 2);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else if (nSort.Equals(1)) e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top, e.Bounds.Left, e.Bounds.Bottom - 1, Color.DarkGray, 1);

                    // Every column gets a left border in the lower chair band, even where the
                    // doctor band above stays merged.
                    e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top + 20, e.Bounds.Left, e.Bounds.Bottom - 1, Color.DarkGray, 1);

                    // The chair label is centred when there is no `AppChairCount`. With a count,
                    // the label is shifted left by a full Length*13 so the appended count fits.
                    if (string.IsNullOrEmpty(IsNull.ToStr(dRow["AppChairCount"], "")))
                        e.Cache.DrawString(((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["ChairName"].ToString(), mFont, e.Cache.GetSolidBrush(Color.Black), e.Bounds.Left + (e.Bounds.Width / 2 - ((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["ChairName"].ToString().Length * 13 / 2), e.Bounds.Y + 21);
                    else
                        e.Cache.DrawString(((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["ChairName"]?.ToString() + " " + dRow["AppChairCount"].ToString(), mFont, e.Cache.GetSolidBrush(Color.Black), e.Bounds.Left + (e.Bounds.Width / 2 - ((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["ChairName"].ToString().Length * 13), e.Bounds.Y + 21);
                }

                // This line is drawn once per header after the loop. In chair mode `e.Handled` is
                // set even when no row matched, so such a header gets no default painting.
                e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top + 20, e.Bounds.Right, e.Bounds.Top + 20, Color.DarkGray, 1);
                e.Handled = true;
            }
            else {
                // Doctor layout: each matching row fills the header, centres the doctor name in
                // the top band and draws its borders. `Handled` is set only inside the loop, so
                // resources without a matching row keep the control's default header.
                foreach (DataRow dRow in distinctValues.Select($"DoctorID = '{((DevExpress.XtraScheduler.IPersistentObject)header.Resource).Id}'")) {
                    e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.FromArgb(Convert.ToInt32(dRow["Color"]))), e.Bounds);

                    string txtDrName = ((DevExpress.XtraScheduler.IPersistentObject)header.Resource).CustomFields["DoctorName"].ToString();
                    if (string.IsNullOrEmpty(IsNull.ToStr(dRow["AppDoctorCount"], "")))
                        e.Cache.DrawString(txtDrName, mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width / 2 - txtDrName.Length * 13 / 2)), e.Bounds.Y + 2);
                    else
                        e.Cache.DrawString(txtDrName + " " + dRow["AppDoctorCount"].ToString(), mFont, e.Cache.GetSolidBrush(Color.Black), (e.Bounds.Left + (e.Bounds.Width / 2 - txtDrName.Length * 13)), e.Bounds.Y + 2);

                    // A short left border plus a horizontal line at Top + 19 outline the 20 px
                    // doctor band.
                    e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top, e.Bounds.Left, e.Bounds.Top + 20, Color.Gray, 1);
                    e.Cache.DrawLine(e.Bounds.Left, e.Bounds.Top + 19, e.Bounds.Right, e.Bounds.Top + 19, Color.DarkGray, 1);
                    e.Handled = true;
                }
            }
        }

        //예약창 팝업될 때 처리
        private void schedulerControl1_EditAppointmentFormShowing(object sender, DevExpress.XtraScheduler.AppointmentFormEventArgs e) {
            DevExpress.XtraScheduler.Appointment apt = e.Appointment;
            string aptDate = apt.Start.ToString("yyyy-MM-dd");

            // This handler cancels the built-in appointment form for any appointment whose `Seq`
            // is empty or contains "-". Only an empty `Seq`, meaning a slot with no saved
            // appointment, opens the application's own dialog through `NewSave`. A `Seq`
            // containing "-" is simply blocked.
            if (string.IsNullOrEmpty(IsNull.ToStr(((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["Seq"])) || ((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["Seq"].ToString().Contains("-")) {
                if (string.IsNullOrEmpty(IsNull.ToStr(((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["Seq"]))) NewSave();
                e.Handled = true;
            }
        }

        private void schedulerControl1_InplaceEditorShowing(object sender, DevExpress.XtraScheduler.InplaceEditorEventArgs e) {
        }

        private void schedulerControl1_MouseMove(object sender, MouseEventArgs e) {
            // The cursor position is kept for later hit-testing by other handlers.
            MouseOver = e.Location;
        }

        //오른쪽 마우스 스케쥴러 팝업 나오지 못하게 하기
        private void schedulerControl1_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e) {
            // Setting `Allow` to false suppresses the scheduler's own right-click menu, leaving
            // only the custom `CmsApp` strip.
            e.Allow = false;
        }

        /// <summary>
        /// Rebuilds the enabled and visible state of every context menu item for the currently
        /// selected appointment. Everything is first reset to off, so when no appointment is
        /// selected only the new-appointment item and the paste/cancel items can stay enabled. It
        /// then derives boolean flags from the appointment's custom fields and combines them per
        /// item.
        /// </summary>
        private bool mfnPopUpMenuSet() {
            DevExpress.XtraScheduler.Appointment apt = GetSelectedApp;

            TsmiApp_PatientSelect.Enabled = false;

            // The new-appointment item is disabled only when exactly one row in the
            // selected-doctor table has choice '1', matches the focused doctor and has WorkFlag
            // 'N'. The paste item uses the same test again below.
            TsmiApp_새예약하기.Enabled = (mFv.SelectedDoctor.Tables[0].Select($"choice = '1' AND DoctorID = '{mfnGetFocusedDoctor()}' AND WorkFlag = 'N'").Length != 1);
            TsmiApp_예약변경보기.Enabled = false;

            TsmiApp_접수.Enabled = TsmiApp_접수취소.Enabled = TsmiApp_예약이행접수X.Enabled = false;
            TsmiApp_예약미이행.Enabled = false;
            TsmiApp_리콜이행접수X.Enabled = false;
            TsmiApp_보류함보내기.Enabled = false;
            TsmiApp_예약삭제.Enabled = false;
            TsmiApp_예약제거.Enabled = false;

            TsmiApp_예약순서올리기.Visible = TsmiApp_예약순서내리기.Visible = TsmiApp_예약순서초기화.Visible = false;

            TsmiApp_예약잘라내기.Enabled = TsmiApp_예약복사하기.Enabled = false;
            // Paste and cancel-clipboard depend only on whether a cut or copy is pending, so they
            // work even on an empty slot.
            TsmiApp_예약붙여넣기.Enabled = (mAppCopy.ClipboardStatus != RX_AppTime.ClipboardAction.Empty);
            TsmiApp_복사잘라내기취소.Enabled = (mAppCopy.ClipboardStatus != RX_AppTime.ClipboardAction.Empty);
            TsmiApp_예약변경취소.Enabled = false;

            TsmiApp_선택한환자에게SMS발송.Visible = false;
            TsmiApp_선택한환자에게SMS발송.Enabled = false;

            TsmiApp_전체예약현황조회.Enabled = false;
            TsmiGALRERIAShow.Enabled = false;
            TsmiTXShow.Enabled = false;
            TsmiReceiptShow.Enabled = false;
            TsmiApp_환자등록.Enabled = false;

            TsmiApp_예약증출력.Visible = false;
            TsmiApp_예약증출력.Enabled = false;
            TsmiApp_예약환자색상변경.Enabled = false;
            TsmiApp_예약환자폰트색변경.Enabled = false;

            if (apt == null) return false;

            ucAppointment_echart.CustomField customFd = getCustomFields(((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["Seq"].ToString());

            string appID = IsNull.ToStr(customFd.ID);
            string seq = IsNull.ToStr(customFd.Seq);
            string appType = IsNull.ToStr(customFd.AppType);
            // An AppType "11" entry with a "-" in its Seq leaves every item in its reset state.
            if (appType.Equals("11") && seq.Contains("-")) return false;

            string tblKeyValue = IsNull.ToStr(customFd.KeyValue, "0");
            string tblAppChangeType = IsNull.ToStr(customFd.ChangeType);
            string appTreatmentKind = IsNull.ToStr(customFd.TreatmentKind);
            string appAppDate = IsNull.ToStr(customFd.AppDate);
            string appCellPhone = IsNull.ToStr(customFd.CellPhone);
            string tblAutoSMSFlag = IsNull.ToStr(customFd.AutoSmsSend);
            string tblGSMSFlag = IsNull.ToStr(customFd.GSmsSendYN);

            // This is true when the appointment has a patient ID, or when it is not the AppType
            // "11" / "-" Seq combination.
            bool isPatientSelected = !string.IsNullOrEmpty(appID) || (!appType.Equals("11") || !seq.Contains("-"));
            bool isKeyValueZero = tblKeyValue.Equals("0");
            // `AppDate` is stored as digits only, so today's short date string has its '-' removed
            // before comparing. This matches only when the culture's short date uses '-'
            // separators in the same order.
            bool isSAppDate = appAppDate.Equals(DateTime.Now.ToShortDateString().Replace("-", ""));
            // AppType "0" and "9" are the regular and recall appointment kinds that carry patient
            // actions. "9" alone marks a recall entry.
            bool isSeqBlank = appType.Equals("0") || appType.Equals("9");
            bool isRecallApp = appType.Equals("9");
            // ChangeType "2" and "9" block most actions. "9" is also the only state that enables
            // cancelling a visit (`TsmiApp_접수취소`).
            bool isAppTypeMinus2 = tblAppChangeType.Equals("2");
            bool isAppTypeMinus9 = tblAppChangeType.Equals("9");
            bool isRecall = appTreatmentKind.Equals("2");

            bool isSMS = false;
            if (isSeqBlank) {
                // SMS is possible only for types 0 and 9. A recall entry just needs a cell phone
                // number. Other entries need either the automatic SMS flag or the GSms flag set to
                // "Y".
                isSMS = isRecallApp ? !string.IsNullOrEmpty(appCellPhone) : tblAutoSMSFlag.Equals("Y") || tblGSMSFlag.Equals("Y");
            }

            bool isProtectAppDelete = false;
            bool isAppLinked = !string.IsNullOrEmpty(customFd.AppLinkFlag);
            // ExecuteFlag "B" or "C" counts as already executed. For linked appointments, this
            // flag decides whether `TsmiApp_예약미이행` stays available.
            bool isExecuteDone = customFd.ExecuteFlag.Equals("B") || customFd.ExecuteFlag.Equals("C");

            if (apt != null) {
                TsmiApp_PatientSelect.Enabled = isSeqBlank && !isRecallApp
                    && isPatientSelected
                    && !isAppTypeMinus2;

                TsmiApp_예약변경보기.Enabled = isPatientSelected
                    && !isAppTypeMinus2
                    && !isAppTypeMinus9
                    && !isProtectAppDelete;

                // A visit can be registered only for a type 0 appointment dated today that is not
                // in change state 2 or 9. For example, AppType "0", ChangeType "" and today's
                // AppDate enable it, but ChangeType "9" disables it and enables `TsmiApp_접수취소`
                // instead.
                TsmiApp_접수.Enabled = (isSeqBlank && !isRecallApp
                    && !isAppTypeMinus9
                    && !isAppTypeMinus2)
                    && isSAppDate
                    && !isProtectAppDelete;

                TsmiApp_접수취소.Enabled = isAppTypeMinus9;

                // The execute-visit item is used for non-recall treatment kinds, and
                // `TsmiApp_리콜이행접수X` is used for recall kinds (TreatmentKind "2"). Both are blocked
                // for linked appointments.
                TsmiApp_예약이행접수X.Enabled = (isSeqBlank && !isAppTypeMinus2
                    && !isAppTypeMinus9
                    && !isRecall
                    && !isProtectAppDelete
                    && !isAppLinked);

                TsmiApp_예약미이행.Enabled = isPatientSelected
                    && !isAppTypeMinus2
                    && !isRecall
                    && !isAppTypeMinus9
                    && !isProtectAppDelete
                    && (isAppLinked ? !isExecuteDone : true);

                TsmiApp_리콜이행접수X.Enabled = (isSeqBlank && !isAppTypeMinus2
                    && !isAppTypeMinus9)
                    && isRecall
                    && !isProtectAppDelete
                    && !isAppLinked;

                TsmiApp_보류함보내기.Enabled = isPatientSelected
                    && !isAppTypeMinus9
                    && !isRecall
                    && !isAppTypeMinus2
                    && !isProtectAppDelete
                    && !isAppLinked;

                TsmiApp_예약삭제.Enabled = isPatientSelected
                    && !isAppTypeMinus9
                    && !isAppTypeMinus2
                    && !isProtectAppDelete;

                // Recall treatment entries hide the delete item altogether rather than just
                // disabling it.
                TsmiApp_예약삭제.Visible = !isRecall;

                TsmiApp_예약제거.Enabled = isPatientSelected
                    && !isAppTypeMinus9
                    && !isProtectAppDelete;

                // Cut and copy require an empty clipboard, so only one pending cut/copy exists at
                // a time. Cut is also refused for ChangeType "2", while copy allows ChangeType
                // "9".
                TsmiApp_예약잘라내기.Enabled = (mAppCopy.ClipboardStatus == ClipboardAction.Empty)
                    && isPatientSelected
                    && !isAppTypeMinus9
                    && !isAppTypeMinus2
                    && !isProtectAppDelete
                    && !isAppLinked;

                TsmiApp_예약복사하기.Enabled = (mAppCopy.ClipboardStatus == ClipboardAction.Empty)
                    && isPatientSelected
                    && !isAppTypeMinus2
                    && !isProtectAppDelete
                    && !isAppLinked;

                TsmiApp_예약붙여넣기.Enabled = (mAppCopy.ClipboardStatus != ClipboardAction.Empty)
                    && !(mFv.SelectedDoctor.Tables[0].Select($"choice = '1' AND DoctorID = '{mfnGetFocusedDoctor().ToString()}' AND WorkFlag = 'N'").Length == 1);

                TsmiApp_복사잘라내기취소.Enabled = (mAppCopy.ClipboardStatus != ClipboardAction.Empty)
                    && !isPatientSelected;

                // Undoing a change needs a non-zero `KeyValue`, which defaults to "0" when
                // missing.
                TsmiApp_예약변경취소.Enabled = !isKeyValueZero && !isProtectAppDelete && !isAppLinked;

                TsmiApp_선택한환자에게SMS발송.Visible = mFv.SettingValue.UseSMS && !isProtectAppDelete;
                TsmiApp_선택한환자에게SMS발송.Enabled = isPatientSelected && isSMS;
                // The caption explains why SMS is disabled when the patient exists but no SMS path
                // is available.
                TsmiApp_선택한환자에게SMS발송.Text = isPatientSelected ? (isSMS ? "선택한 환자에게 SMS 발송" : "SMS 발송(전화번호가 없습니다.)") : "SMS 발송";

                // The full-status lookup is open for regular appointments, and for recall entries
                // only when the `AlterAppVisible` setting is on.
                TsmiApp_전체예약현황조회.Enabled = (isSeqBlank && !isRecallApp && !isProtectAppDelete) || (isRecallApp && mFv.SettingValue.AlterAppVisible);
                TsmiGALRERIAShow.Enabled = TsmiTXShow.Enabled = TsmiReceiptShow.Enabled = isSeqBlank && !isRecallApp;
                TsmiApp_환자등록.Enabled = isRecallApp && !isProtectAppDelete;

                // The appointment card print item appears only for unlinked type 0 appointments
                // when a card printer is configured.
                TsmiApp_예약증출력.Visible = isPatientSelected && !isProtectAppDelete && appType.Equals("0") && mFv.SettingValue.UseCardPrinter && !isAppLinked;
                TsmiApp_예약증출력.Enabled = isPatientSelected && !isProtectAppDelete && !isAppTypeMinus2;

                TsmiApp_예약환자색상변경.Enabled = TsmiApp_예약환자폰트색변경.Enabled = isPatientSelected && !isProtectAppDelete && !isAppTypeMinus9 && !isAppTypeMinus2;
            }

            return false;
        }

        private void CmsApp_Opening(object sender, CancelEventArgs e) {
            // `mfnPopUpMenuSet` returns false on each path, so the menu always opens. Its effect
            // here is the Enabled/Visible state it sets.
            e.Cancel = mfnPopUpMenuSet();

            // The colour submenus are rebuilt only when the colour item is usable, which skips
            // that work for selections where it stays disabled.
            if (TsmiApp_예약환자색상변경.Enabled) {
                mfnPopUpMenuItemsSet();
                mfnPopUpMenuItemsFontColorSet();
            }
        }

        //환자 선택하기
        private void TsmiApp_PatientSelect_Click(object sender, EventArgs e) {
            if (GetSelectedApp == null) return;

            // The flag is raised before binding so that the binding routine can tell this load was
            // triggered by an explicit selection. The blinking highlight from a find is stopped
            // afterwards.
            mIsSelectedPatient = true;
            mfnBindPatientData(((DevExpress.XtraScheduler.IPersistentObject)GetSelectedApp).CustomFields["ID"].ToString(), false);
            mFv.FindAppCellBlinker.CancelBlink();
        }

        private void TsmiApp_새예약하기_Click(object sender, EventArgs e) {
            NewSave();
        }

        /// <summary>
        /// Opens the new-appointment dialog for the slot under `MouseLoc`. In doctor view the hit
        /// resource is the doctor, and the chair is looked up as that doctor's first chair by
        /// DisSeq then Seq. In chair view it is the reverse: the first DoctorID mapped to that
        /// chair. In any other view mode the chair stays "1" and the doctor stays empty.
        /// </summary>
        private void NewSave(bool p_new = true) {
            DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase viewInfo = schedulerControl1.ActiveView.ViewInfo;
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hInfo = viewInfo.CalcHitInfo(MouseLoc, false);
            string patientID = txtChartID.Text.Trim();
            string patientSearchID = textHelpPatient1.SearchID.ToString().Trim();
            string patientSearchName = textHelpPatient1.SearchName.ToString().Trim();

            string txtDoctorID = "";
            string txtChairID = "1";

            if (mFv.SettingValue.AppViewMode == ViewMode.Doctor) {
                txtDoctorID = ((DevExpress.XtraScheduler.IPersistentObject)hInfo.ViewInfo.Resource).Id.ToString();
                txtChairID = Sql.ExecuteScalar("SELECT c.Seq FROM SetDoctorChair c WHERE c.DoctorID = @DoctorID ORDER BY DisSeq, Seq Limit 1;", new List<MySqlParameter> { new MySqlParameter("@DoctorID", txtDoctorID) }).ToString();
            }
            else if (mFv.SettingValue.AppViewMode == ViewMode.Chair) {
                txtChairID = ((DevExpress.XtraScheduler.IPersistentObject)hInfo.ViewInfo.Resource).Id.ToString();
                txtDoctorID = Sql.ExecuteData("SELECT c.DoctorID FROM SetDoctorChair c WHERE c.Seq = @Seq Limit 1;", new List<MySqlParameter> { new MySqlParameter("@Seq", txtChairID) }).Rows[0][0].ToString();
            }

            int treatmentTerm = mRXDataTables.SelectAppointmentSetting.TreatTerm;
            DateTime strAptDueTime = hInfo.ViewInfo.Interval.Start;
            // `TimeOfDay.ToString()` yields "hh:mm:ss", so the first five characters give "HH:mm".
            // For example, 09:30:00 becomes "09:30".
            string txtAssignedTime = strAptDueTime.TimeOfDay.ToString().Substring(0, 5);
            string txtAppDate = strAptDueTime.Date.ToString("yyyyMMdd");

            //환자가 선택이 되어 있지 않으며 예약창에 선택 되어 있는 환자가 있으면 선택 되어있는 환자 등록 하기 위해
            if (patientID.Equals("") && !string.IsNullOrEmpty(mSelectPatient.ID)) {
                patientID = mSelectPatient.ChartID;
                patientSearchID = mSelectPatient.ID;
                patientSearchName = mSelectPatient.Name;
            }

            try {
                // Any pending patient alert is handled with no patient before the dialog opens.
                PatientAlertPopup(null);
                using (iProCloud.RXPopUp.CreateSetApp frmAppNew = new iProCloud.RXPopUp.CreateSetApp("0", "", txtDoctorID, treatmentTerm, txtAppDate, txtAssignedTime, txtChairID, "", "", "", 0, 0, "", "", "", false, "0", "A", "1", "N", "", "")) {
                    frmAppNew.StartPosition = FormStartPosition.CenterParent;
                    frmAppNew.PopupSearchPatient += new iProCloud.RXPopUp.CreateSetApp.PopupSearchPatientAction(FrmAppNew_PopupSearchPatient);
                    // With `p_new` false and a remembered previous patient, the dialog is
                    // prefilled with that earlier patient. Otherwise it uses the board's selected
                    // patient.
                    if (!p_new && !string.IsNullOrEmpty(mstrOldPatientID))
                        frmAppNew.mSearchPatient = new PatientInfo(mstrOldPatientID);
                    else
                        frmAppNew.mSearchPatient = new PatientInfo(mSelectPatient.ID);
                    SetAppSaveAfterPrint(frmAppNew);
                }
            }
            catch (Exception x) {
                iProMessageBox.Show($"{x.Message}", "");
            }
        }

        /// <summary>
        /// Shows the appointment dialog and handles what happens after a save. It returns true when
        /// the dialog ended with OK or a recall was saved.
        /// </summary>
        private bool SetAppSaveAfterPrint(iProCloud.RXPopUp.CreateSetApp frmAppNew) {
            DialogResult result = frmAppNew.ShowDialog();
            // `&&` binds tighter than `||`. So the print alert runs for a Yes result, or for an OK
            // result on a new type 0 appointment (empty Seq) that reported a saved Seq. The saved
            // Seq is also stored as `mAppCopy.CopySeq`.
            if (result == DialogResult.Yes || result == DialogResult.OK && frmAppNew.mAppData.AppType.Equals("0") && !string.IsNullOrEmpty(frmAppNew.LastSavedAppSeq) && string.IsNullOrWhiteSpace(frmAppNew.mAppData.Seq)) {
                mAppCopy.CopySeq = frmAppNew.LastSavedAppSeq;
                AlertAppPrintEvent(frmAppNew.mSearchPatient.Name, frmAppNew.mAppData.AppDate, frmAppNew.mAppData.ApTime, frmAppNew.mAppData.ExecuteFlag, result == DialogResult.OK, result == DialogResult.Yes || frmAppNew.mSearchPatient.AlertAppPrint.Equals("Y"), frmAppNew.mSearchPatient);
            }

            // The board is reloaded whenever something was saved, whatever button closed the
            // dialog.
            if (!string.IsNullOrWhiteSpace(frmAppNew.LastSavedAppSeq) || frmAppNew.mIsRecallSave) FunctionOpen(true);

            return (result == DialogResult.OK || frmAppNew.mIsRecallSave);
        }

        private void TsmiApp_예약변경보기_Click(object sender, EventArgs e) {
            DevExpress.XtraScheduler.Appointment apt = GetSelectedApp;
            if (apt == null) return;

            // The original date is remembered as digits only, for use after the edit.
            mstrPreDate = apt.Start.ToShortDateString().Replace("-", "");

            try {
                // Appointments without a patient ID are not opened for editing. A missing ID field
                // is reported instead of being allowed to propagate.
                if (string.IsNullOrEmpty(((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["ID"].ToString())) return;
            }
            catch (Exception x) {
                iProMessageBox.Show(x.Message + "\r\n팝업화면 환자 선택 오류", "");
                return;
            }

            try {
                ucAppointment_echart.CustomField tbl = getCustomFields(((DevExpress.XtraScheduler.IPersistentObject)apt).CustomFields["Seq"].ToString());

                // Duration is read from `TimeSpan.ToString()` ("hh:mm:ss"): Substring(0,2) gives
                // hours and Substring(3,2) gives minutes, so 01:30:00 passes 1 and 30 to
                // `mfnRetMinute`. The appointment's `Location` is passed in the chair position.
                using (iProCloud.RXPopUp.CreateSetApp frmAppNew = new iProCloud.RXPopUp.CreateSetApp(IsNull.ToStr(tbl.AppType), tbl.Seq.ToString(), IsNull.ToStr(tbl.DoctorID), mfnRetMinute(Convert.ToInt16(Convert.ToString(apt.Duration).Substring(0, 2)), Convert.ToInt16(Convert.ToString(apt.Duration).Substring(3, 2))), IsNull.ToStr(tbl.AppDate), IsNull.ToStr(tbl.AppTime), IsNull.ToStr(apt.Location), IsNull.ToStr(tbl.NurseID), IsNull.ToStr(tbl.InputID), IsNull.ToStr(tbl.TreatmentKind), StringExplnce.ToInt(IsNull.ToStr(tbl.AppColor), 0), StringExplnce.ToInt(IsNull.ToStr(tbl.AppColorF), 0), IsNull.ToStr(tbl.Todo), IsNull.ToStr(tbl.AppNote), IsNull.ToStr(tbl.ExecuteFlag), false, IsNull.ToStr(tbl.EtcAppType), IsNull.ToStr(tbl.AppGubun), IsNull.ToStr(tbl.ChangeType), IsNull.ToStr(tbl.SmsSendYN), IsNull.ToStr(tbl.AppLinkFlag), IsNull.ToStr(tbl.Linkey))) {
                    frmAppNew.StartPosition = FormStartPosition.CenterParent;
                    frmAppNew.PopupSearchPatient += new iProCloud.RXPopUp.CreateSetApp.PopupSearchPatientAction(FrmAppNew_PopupSearchPatient);
                    frmAppNew.mSearchPatient = new PatientInfo(IsNull.ToStr(tbl.ID, ""));
                    // Unlike `NewSave`, the alert check here runs with the appointment's patient
                    // before the dialog is shown.
                    PatientAlertPopup(frmAppNew.mSearchPatient);
                    SetAppSaveAfterPrint(frmAppNew);
                }
            }
            catch (Exception x) {
                iProMessageBox.Show($"{x.Message}", "");
            }
        }

        private void TsmiApp_접수_Click(object sender, EventArgs e) {
            mfnVisit();
        }

        private void TsmiApp_접수취소_Click(object sender, EventArgs e) {
            // On a successful cancel, the board reloads and the main form is told through `IVisit`
            // to refresh its visit list as well.
            if (mfnVisitCancel()) {
                FunctionOpen(true);
                ((IVisit)Program.MainForm).SendVisitReload();
            }
        }

        private void TsmiApp_예약이행접수X_Click(object sender, EventArgs e) {
            // Both this handler and the recall one call `mfnDBSaveVisitExecute` with the selected
            // Seq and TreatmentKind. Which of the two is reachable is decided by `isRecall` in the
            // menu setup.
            if (mfnDBSaveVisitExecute(((DevExpress.XtraScheduler.IPersistentObject)GetSelectedApp).CustomFields["Seq"].ToString(), mfnGetAppointInfo(schedulerControl1, "TreatmentKind"))) FunctionOpen(true);
        }

        private void TsmiApp_예약이행_취소_Click(object sender, EventArgs e) {
            // These three handlers differ only in the flag passed to `mfnAppModification`: "C",
            // "B" or "N".
            mfnAppModification(null, "1", "C");
        }

        private void TsmiApp_예약이행_어김_Click(object sender, EventArgs e) {
            mfnAppModification(null, "1", "B");
        }

        private void TsmiApp_취소_CABA취소_Click(object sender, EventArgs e) {
            mfnAppModification(null, "1", "N");
        }

        private void TsmiApp_리콜이행접수X_Click(object sender, EventArgs e) {
            if (mfnDBSaveVisitExecute(((DevExpress.XtraScheduler.IPersistentObject)GetSelectedApp).CustomFields["Seq"].ToString(), mfnGetAppointInfo(schedulerControl1, "TreatmentKind"))) FunctionOpen(true);
        }

        private void TsmiApp_보류함보내기_Click(object sender, EventArgs e) {
            mnuAppHoldClick(null, null);
        }

        private void TsmiApp_예약삭제_Click(object sender, EventArgs e) {
            // Delete and remove share the same precheck and call `AppDelete`, differing only in
            // the label string they pass.
            if (!mfnAppDeleteChk()) return;
            AppDelete("예약삭제");
        }

        private void TsmiApp_예약제거_Click(object sender, EventArgs e) {
            if (!mfnAppDeleteChk()) return;
            AppDelete("예약제거");
        }

        private void TsmiApp_예약순서올리기_Click(object sender, EventArgs e) {
        }

        private void TsmiApp_예약순서내리기_Click(object sender, EventArgs e) {
        }

        private void TsmiApp_예약순서초기화_Click(object sender, EventArgs e) {
        }

        private void TsmiApp_예약잘라내기_Click(object sender, EventArgs e) {
            // Cut and copy run only when `mfnAppUpInChk` returns true.
            if(mfnAppUpInChk())mnuCutClick(null, null);
        }

        private void TsmiApp_예약복사하기_Click(object sender, EventArgs e) {
            if (mfnAppUpInChk()) mnuCopyClick(null, null);
        }


    }
}
