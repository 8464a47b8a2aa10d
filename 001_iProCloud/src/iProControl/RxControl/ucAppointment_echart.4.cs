/*
 * Sizes the scheduler's day view to the doctor or chair columns that fit, and builds the list of
 * labels (a time column plus one entry per doctor or chair) that the resource bar under the
 * scheduler shows. It also checks whether the displayed day or week contains today and finds the
 * Sunday that starts a week. It keeps the selected patient in step with the main form and the
 * patient text boxes. It saves appointment changes through CreateSetApp, or sends a cancellation
 * through the API when the appointment is linked. The remaining helpers hit-test the appointment
 * under the mouse, read its cached custom fields, convert times to minutes, blend colours and
 * build rounded-rectangle paths for drawing.
 */
namespace iProCloud.iProControl.RxControl
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using DevExpress.XtraEditors;
    using welroRen.Control;
    using MySql.Data.MySqlClient;
    using iProCloud.Model;
    using iProCloud.Util;
    using iProCloud.Util.RXCommon;
    using iProCloud.RX.RXApi;
    using iProCloud.RXPopUp;

    public partial class ucAppointment_echart : RX_AppTime, iProCloud.Interface.ICommon
    {
        /// <summary>
        /// Returns null when no doctor or chair is selected or when distinctValues is null.
        /// Otherwise it first sets ResourcesPerPage from the control's width. It then returns a
        /// "Time" entry of width 58 followed by one entry per visible resource group, with each
        /// group's pixel width in Desc2. Visible columns run from FirstVisibleResourceIndex up to,
        /// but not including, DoctorCnt. Rows of str_CreateApp_DoctorSel and distinctValues are
        /// read with the same index j, so both tables must list resources in the same order.
        /// </summary>
        public List<EtcCode> mfnColumnResize(bool p_scroll)
        {
            // 원장선택 사이즈에 따라 리소스 숫자 설정
            if (schedulerControl1.Width > dsChoiceDoctor.str_CreateApp_DoctorSel.Count * 200)
            {
                // Each resource column needs at least 200 pixels. For example, 4 selections and a
                // width of 1000 give 800 < 1000, so all 4 columns are shown on one page.
                schedulerControl1.Views.DayView.ResourcesPerPage = dsChoiceDoctor.str_CreateApp_DoctorSel.Count; // 넓은화면에 적합시키기
            }
            else
            {
                int leftResourceCnt = 1;
                // Counts down from the number of selections to the largest count whose 200-pixel
                // columns still fit. For example, width 700 with 5 selections: 5 gives 1000 and 4
                // gives 800, both too wide, and 3 gives 600, so 3 columns are shown. If none fit,
                // the default of 1 stays.
                for (int idx = dsChoiceDoctor.str_CreateApp_DoctorSel.Count; idx > 0; idx--)
                {
                    if (idx * 200 <= schedulerControl1.Width)
                    {
                        leftResourceCnt = idx;
                        break;
                    }
                }

                schedulerControl1.Views.DayView.ResourcesPerPage = leftResourceCnt;
            }

            // 워크셋에서 예약표시 탭 (190099)
            if (dsChoiceDoctor.str_CreateApp_DoctorSel != null && dsChoiceDoctor.str_CreateApp_DoctorSel.Count > 0)
            {
                if (distinctValues == null) return null;
                List<EtcCode> lst = new List<EtcCode>();
                int timeWidth = 58, ResourceSeq = 1;
                // 스케줄러 코어 크기에 따라 변경, 스크롤의 넓이에 따라 하단 리소스바 넓이 증감
                int width = (schedulerControl1.Width 
                    - timeWidth 
                    - (schedulerControl1.Views.DayView.DateTimeScrollbarVisible ? 18 : 0)
                    ) / schedulerControl1.Views.DayView.ResourcesPerPage;
                
                // The time column is always entry 0, so doctor and chair entries start at index 1.
                // The merge below relies on this when it indexes lst with ResourceSeq.
                lst.Add(new EtcCode { Code = "Time", CodeName = "Time", DisSeq = 0, Desc1 = "00", Desc2 = timeWidth });

                // The loop stops at whichever is smaller: the total selection count or the end of
                // the current page. For example, with first index 2, 3 per page and 4 selections,
                // DoctorCnt is 4.
                int DoctorCnt = (dsChoiceDoctor.str_CreateApp_DoctorSel.Count < schedulerControl1.Views.DayView.FirstVisibleResourceIndex + schedulerControl1.Views.DayView.ResourcesPerPage) ?
                               dsChoiceDoctor.str_CreateApp_DoctorSel.Count :
                               schedulerControl1.Views.DayView.FirstVisibleResourceIndex + schedulerControl1.Views.DayView.ResourcesPerPage; // label에 들어갈 int 값 str_CreateApp_DoctorSel.Rows.Count

                string visitType = "";
                // Uses this PC's popup setting. When the PC has none, four spaces are used so the
                // Substring(2, 1) test below still reads a character, which is then never "3".
                if (mRXDataTables.AppPopUpSettingInfo.Where(r => r.PcName.Equals(MachineName)).FirstOrDefault() == null)
                    visitType = "    ";
                else
                    visitType = mRXDataTables.AppPopUpSettingInfo.Where(r => r.PcName.Equals(MachineName)).FirstOrDefault().VisitType;
                for (int j = schedulerControl1.Views.DayView.FirstVisibleResourceIndex; j < DoctorCnt; j++)
                {
                    try
                    {
                        // In chair view, with the third character of the visit type set to "3",
                        // every column gets its own label: Code holds the doctor name and CodeName
                        // holds the chair name.
                        if (AppViewMode.Equals(ViewMode.Chair) && visitType.Substring(2, 1).Equals("3")) //Chair 기준
                        {
                            lst.Add(new EtcCode { Code = dsChoiceDoctor.str_CreateApp_DoctorSel.Rows[j]["Name"].ToString(),
                                CodeName = dsChoiceDoctor.str_CreateApp_DoctorSel.Rows[j]["ChairName"].ToString(),
                                DisSeq = ResourceSeq, 
                                Desc1 = distinctValues.Rows[j]["Sort"].ToString(), 
                                Desc2 = width });
                            ResourceSeq++;
                        }
                        else
                        {
                            // Otherwise, columns next to each other that belong to the same doctor
                            // merge into one label. The current label's width grows by one column
                            // width instead of a new entry being added.
                            if (!j.Equals(schedulerControl1.Views.DayView.FirstVisibleResourceIndex)
                                && distinctValues.Rows[j - 1]["DoctorName"].Equals(distinctValues.Rows[j]["DoctorName"]))
                            {
                                // ResourceSeq equals the label's index in lst because of the Time
                                // entry at index 0. For example, with two adjacent columns for the
                                // same doctor, lst[1].Desc2 goes from 208 to 416.
                                lst[ResourceSeq].Desc2 = lst[ResourceSeq].Desc2 + width;
                            }
                            else
                            {
                                // The first visible column keeps ResourceSeq at 1. Each later
                                // change of doctor moves it on by one before its label is added.
                                if (!j.Equals(schedulerControl1.Views.DayView.FirstVisibleResourceIndex))
                                    ResourceSeq++;
                                lst.Add(new EtcCode
                                {
                                    Code = distinctValues.Rows[j]["DoctorName"].ToString(),
                                    CodeName = distinctValues.Rows[j]["AppDoctorCount"].ToString(), // 원장 예약 총건수
                                    DisSeq = ResourceSeq,
                                    Desc1 = distinctValues.Rows[j]["Sort"].ToString(),
                                    Desc2 = width
                                });
                            }                           
                        }
                    }
                    catch (Exception e)
                    {
                        // An error on one column is shown in a message box, and the loop goes on
                        // with the next column, so the list may come back with that label missing.
                        iProMessageBox.Show(e.Message, "",MessageBoxButtons.OK);
                    }
                }
                // The list holds the Time entry plus the labels for the visible page only, not for
                // every selected resource.
                return lst; // 예약상황 라벨리스트
            }
            else
                return null;
        }

        #region 메소드
        /// <summary>
        /// In weekly view, returns true when any displayed day of the week that contains the chosen
        /// date is today. In other views, it returns true only when the chosen date itself is
        /// today.
        /// </summary>
        private bool mfnIsToday()
        {
            // 주간 일요일 여부
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {
                // When Sunday is hidden, the scan starts on Monday (offset 1) and covers 6 days
                // instead of 7.
                int isIncludeSunday = mFv.SettingValue.IsIncludeSunday ? 0 : 1;

                DateTime weekday = GetWeekStartDay(dteAppDate.DateTime).AddDays(isIncludeSunday);
                for (int i = 0; i < 7 - isIncludeSunday; i++)
                {
                    //yyyymmdd
                    if (weekday.ToString("yyyy").Equals(DateTime.Now.ToString("yyyy")))
                    {
                        //mmdd
                        if (weekday.ToString("MMdd").Equals(DateTime.Now.ToString("MMdd")))
                            return true;
                        else
                            weekday = weekday.AddDays(1);
                    }
                    else
                    {
                        weekday = weekday.AddDays(1);
                        continue;
                    }
                }
            }
            else
            {
                // Both dates are compared as yyyyMMdd strings, so the time of day is ignored.
                if (DateTime.Now.ToString("yyyyMMdd").Equals(dteAppDate.DateTime.ToString("yyyyMMdd")))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Steps back one day at a time until it reaches a Sunday, so at most 6 steps are taken.
        /// For example, a Wednesday goes back 3 days, and a Sunday is returned unchanged with its
        /// time of day kept.
        /// </summary>
        public DateTime GetWeekStartDay(DateTime p_dt)
        {
            DateTime dtFirst = p_dt;
            while (true)
            {
                if (dtFirst.DayOfWeek == DayOfWeek.Sunday)
                    break;
                else
                    dtFirst = dtFirst.AddDays(-1);
            }
            return dtFirst;
        }

        private int mfnDoctorChoiceCnt(ViewMode p_appType)
        {
            List<MySqlParameter> paraName = new List<MySqlParameter>();
            paraName.Add(new MySqlParameter("@iPCName", MachineName));
            // The stored procedure runs query Q3 in doctor view and Q4 otherwise, scoped to this
            // PC's name.
            DataTable dtb = mDBService.ExecuteData("str_CreateAppointment_Sel", p_appType == ViewMode.Doctor ? "Q3" : "Q4"
                , paraName);
            // An empty result gives 0. Otherwise the Cnt column of the first row is parsed to an
            // int.
            return dtb.Rows.Count > 0 ? StringExplnce.ToInt(dtb.Rows[0]["Cnt"].ToString()) : 0;
        }

        private void mfnBindPatientData(string p_PatientID, bool p_isFindPatient)
        {
            // Subscribers are told about the patient before the main form is synchronised.
            if (BindPatientDataEvent != null)
                BindPatientDataEvent(p_PatientID, p_isFindPatient, false);

            if (TopMenu)
            {
                // The main form is updated only when its selected patient differs. mNoSelectFlag
                // is true only while SendSearchedPatientInfo runs and is cleared afterwards.
                if (!Main.SelectPatientInfo.ID.Equals(p_PatientID))
                {
                    mNoSelectFlag = true;
                    ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(p_PatientID);
                    mNoSelectFlag = false;
                }

                // After the main form has switched, the local selection takes its patient object.
                if (!mSelectPatient.ID.Equals(Main.SelectPatientInfo.ID))
                    mSelectPatient = Main.SelectPatientInfo;
            }
        }

        private void mfnOpenPatientData(string p_PatientID, bool p_isFindPatient = false, bool p_isRecall = false)
        {
            // Does nothing when the requested patient is already the selected one. An empty ID
            // never counts as already selected.
            if (mSelectPatient.ID == p_PatientID && !string.IsNullOrEmpty(mSelectPatient.ID))
                return;

            if (BindPatientDataEvent != null)
                BindPatientDataEvent(p_PatientID, p_isFindPatient, p_isRecall);

            // With the top menu visible, the patient is pushed to the main form and the local
            // search and display fields are cleared. With it hidden, the fields are filled from
            // mSelectPatient instead.
            if (pnlTopMenu.Visible)
            {

                // An empty ID is not sent to the main form, and neither is an ID the main form
                // already has.
                if (!string.IsNullOrEmpty(p_PatientID) && !Main.SelectPatientInfo.ID.Equals(p_PatientID))
                {
                    mNoSelectFlag = true;

                    if (mPopup)
                        ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(p_PatientID);
                    else if (!mPopup)
                        ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(p_PatientID);

                    mNoSelectFlag = false;
                }
                // The search helper's name, ID and chart ID are reset, together with every patient
                // text box on the top menu.
                textHelpPatient1.SearchName = "";
                textHelpPatient1.SearchID = "";
                textHelpPatient1.SearchChartID = "";
                txtChartID.Text = "";
                txtUnRegName.Text = "";
                txtName.Text = "";
                txtDoctorName.Text = "";
                txtLastAppDate.Text = "";
            }
            else
            {
                txtChartID.Text = mSelectPatient.ChartID;
                txtName.Text = mSelectPatient.Name;
                // The doctor name is looked up in DoctorInfo by the patient's DoctorID. A patient
                // without a doctor shows an empty name.
                txtDoctorName.Text = string.IsNullOrEmpty(mSelectPatient.DoctorID) ? ""
                    : mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(mSelectPatient.DoctorID)).FirstOrDefault().Name;
                textHelpPatient1.SearchChartID = txtChartID.Text;
                textHelpPatient1.SearchID = p_PatientID;
                textHelpPatient1.SearchName = txtName.Text;
                // Unchecks the unregistered-patient box, since a registered patient has now been
                // loaded.
                if (ChkUnReg.Checked)
                    ChkUnReg.Checked = false;
            }
        }

        private void mfnClearPatData()
        {
            // Clears only the four display boxes. The search helper and the unregistered-name box
            // keep their values.
            txtChartID.Text = "";
            txtName.Text = "";
            txtDoctorName.Text = "";
            txtLastAppDate.Text = "";

        }

        /// <summary>
        /// mfnAppModification
        /// </summary>
        /// <param name="p_appoint">Appointment</param>
        /// <param name="p_changetype">1.예약생성 2.예약삭제 3.예약보류 4.예약이동 5.예약복사 6.예약붙이기 8.예약제거 9.접수(진료대상자 리스트 화면-익스텐션) 10.담당의/진료다이어리 보류함 이동/제거 11 접수취소 20 예약화면 접수(접수되면 빨간글씨표시) 21 회송환자 진료대상자에 추가 23 회송보류 27.접수취소 저장 28.예약취소</param>
        /// <param name="p_fulfillment"></param>
        /// <param name="p_input">입력ID(RE일때 원장)</param>
        /// <returns></returns>
        public string mfnAppModification(Appointment p_appoint, string p_changetype, string p_fulfillment = "", string p_input = "")
        {
            string strResult = "";
            // With no appointment passed in, the scheduler's selected appointment is used. When
            // nothing is selected either, an empty string is returned.
            if (p_appoint == null)
            {
                if (GetSelectedApp == null)
                    return strResult;
                p_appoint = GetSelectedApp;
            }

            // All appointment data other than start, duration and resource is read from the cached
            // CustomField found by the appointment's Seq.
            CustomField csmFields = getCustomFields(p_appoint.CustomFields["Seq"].ToString());
            string strSeq = IsNull.ToStr(csmFields.Seq);
            // The first 10 characters of the start's string form, with dashes removed. A start
            // shown as yyyy-MM-dd followed by a time becomes yyyyMMdd.
            string strAppDate = Convert.ToString(p_appoint.Start).Substring(0, 10).Replace("-", "").Trim();
            string strAppTime = mfnGetTime(p_appoint.Start.Hour, p_appoint.Start.Minute);
            string strID = IsNull.ToStr(csmFields.ID);
            string strName = GetCustomName(p_appoint);
            string strDoctor = "";
            string strLocation = "";
            // 위치이동, CV 에서 원장, 자리 바뀌는 현상 처리
            if (mFv.SettingValue.AppViewMode == ViewMode.Doctor)
            {
                // In doctor view the resource ID is the doctor, and the chair is the first
                // SetDoctorChair row for that doctor, ordered by DisSeq and then Seq.
                strDoctor = p_appoint.ResourceId.ToString();
                List<MySqlParameter> paraDoctor = new List<MySqlParameter>();
                paraDoctor.Add(new MySqlParameter("@iDoctorID", p_appoint.ResourceId?.ToString()));
                strLocation = Sql.ExecuteScalar("SELECT c.Seq FROM SetDoctorChair c WHERE c.DoctorID = @iDoctorID ORDER BY DisSeq, Seq Limit 1;", paraDoctor).ToString();
            }
            else
            {
                // In chair view the resource ID is the chair's Seq, and the doctor is read from
                // the matching SetDoctorChair row.
                strLocation = p_appoint.ResourceId.ToString();
                List<MySqlParameter> paraLocation = new List<MySqlParameter>();
                paraLocation.Add(new MySqlParameter("@iSeq", strLocation));
                strDoctor = Sql.ExecuteData("SELECT c.DoctorID FROM SetDoctorChair c WHERE c.Seq = @iSeq Limit 1;", paraLocation).Rows[0][0].ToString();
            }
            // The duration's hh:mm:ss text is split into hours and minutes and turned into total
            // minutes. For example, 01:30:00 gives 1 * 60 + 30 = 90.
            int iDuration = mfnRetMinute(Convert.ToInt16(Convert.ToString(p_appoint.Duration).Substring(0, 2)), Convert.ToInt16(Convert.ToString(p_appoint.Duration).Substring(3, 2)));
            string strTodo = IsNull.ToStr(csmFields.Todo);
            string strAppType = IsNull.ToStr(csmFields.AppType);
            string strTreatmentKind = IsNull.ToStr(csmFields.TreatmentKind);
            string strCellPhone = IsNull.ToStr(csmFields.CellPhone);
            string strAppUid = IsNull.ToStr(csmFields.ID);
            int iAppColor = IsNull.ToInt(csmFields.AppColor);
            int iAppColorF = IsNull.ToInt(csmFields.AppColorF);
            // A non-empty p_input replaces the stored input ID. The parameter notes say this holds
            // the doctor for RE.
            string strInputID = string.IsNullOrEmpty(p_input) ? IsNull.ToStr(csmFields.InputID) : p_input;
            string strNurseID = IsNull.ToStr(csmFields.NurseID); //신규 사용자 추가건
            string strAppNote = IsNull.ToStr(csmFields.AppNote); //신규 변경메모
            string strAppFlag = IsNull.ToStr(csmFields.AppGubun);  // 신규 추가
            string strEtcApptType = IsNull.ToStr(csmFields.EtcAppType);
            string strSmsSendYN = IsNull.ToStr(csmFields.SmsSendYN);
            string strChartId = IsNull.ToStr(csmFields.ChartID);
            string strAppLinkFlag = IsNull.ToStr(csmFields.AppLinkFlag);
            string strLinkey = IsNull.ToStr(csmFields.Linkey);
            string strReturnValue = "";

            // This is a substring test on "23568". The patient alert is skipped for change types
            // 2, 3, 5, 6 and 8, and also for 23, because "23" occurs in that text.
            if (!"23568".Contains(p_changetype))
                PatientAlertPopup(null);

            // 연결된 예약일 경우, 연결 된 예약 모두 취소
            if (!string.IsNullOrWhiteSpace(strLinkey) && !string.IsNullOrWhiteSpace(strAppLinkFlag))
            {
                // For a linked appointment nothing is saved locally. A non-empty strMsg only marks
                // that the linked booking must be cancelled through the API.
                string strMsg = "";
                // For hold (3) and for delete or remove (2, 8 or 28), the message text is set but
                // not displayed. It only makes strMsg non-empty.
                if (p_changetype.Equals("3")) //p_isHold
                    strMsg = "보류함 보내기 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                else if ("28".Contains(p_changetype)) //p_isRemove
                    strMsg = "예약삭제/제거 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                else if (!string.IsNullOrEmpty(p_fulfillment))
                {
                    // The confirmation appears only when the execute flag changes, the change type
                    // is 1 and the new flag is C or B. Pressing Cancel returns "ERROR". Any other
                    // fulfilment change leaves strMsg empty, so the method returns without saving.
                    if (!mFv.SelectedCell.ExecuteFlag.Equals(p_fulfillment) && p_changetype.Equals("1")
                        && (p_fulfillment.Equals("C") || p_fulfillment.Equals("B")))
                    {
                        strMsg = "예약 미이행 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                        if (iProMessageBox.Show(strMsg, "연동 예약취소 진행", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            .Equals(DialogResult.Cancel))
                            return "ERROR";
                    }
                }
                else
                {
                    // A linked appointment with any other change type and no fulfilment value is
                    // refused with a prompt, and an empty string is returned.
                    iProMessageBox.Show("예약우클릭 확인 필요");
                    return "";
                }

                if (string.IsNullOrEmpty(strMsg))
                    return strReturnValue;
                else
                {
                    // The linked booking is set to CANCELLED through the API. Its result is
                    // returned as is.
                    strReturnValue = mApiConn.SetStatusChange(StringExplnce.ToInt(strSeq), "CANCELLED",
                        "예약취소", strAppLinkFlag, strLinkey, p_fulfillment, p_changetype);
                    return strReturnValue;
                }
            }
            else
            {
                // For unlinked appointments, the save goes through a temporary CreateSetApp form,
                // which is disposed when the block ends. Its patient is the currently selected
                // patient.
                using (CreateSetApp fm = new CreateSetApp())
                {
                    fm.mSearchPatient = new PatientInfo(mSelectPatient.ID);
                    strReturnValue = fm.mfnSaveAppTime(strSeq, strAppDate, strAppTime, strAppUid, strName, strDoctor, iDuration,
                      strTodo, strAppType, strLocation, strTreatmentKind, p_changetype, strCellPhone, "", p_fulfillment, iAppColor,
                      iAppColorF, strAppNote, strNurseID, strInputID, csmFields.AppLinkFlag, csmFields.Linkey,
                      strAppFlag, strEtcApptType, strSmsSendYN);

                    if (!string.IsNullOrEmpty(strReturnValue))
                    {
                        // A result that contains "ER" is treated as an error and shown. Any other
                        // non-empty result is taken as the saved appointment's Seq.
                        if (strReturnValue.Contains("ER"))
                            iProMessageBox.Show(strReturnValue);
                        else
                        {
                            mAppCopy.CopySeq = strReturnValue;
                            // When the saved Seq equals this appointment's Seq, the pending copy
                            // or cut is cancelled.
                            if (mAppCopy.CopySeq.Equals(strSeq))
                                mfnCopyCutCancel();
                            // On a move (4), the appointment and its cached fields take the newly
                            // saved Seq, date, time, duration, doctor and chair, so later lookups
                            // by Seq find the moved record.
                            if (p_changetype.Equals("4"))
                            {
                                p_appoint.CustomFields["Seq"] = fm.LastSavedAppSeq;
                                csmFields.Seq = fm.LastSavedAppSeq;
                                csmFields.AppDate = strAppDate;
                                csmFields.AppTime = strAppTime;
                                csmFields.Duration = iDuration.ToString();
                                csmFields.DoctorID = strDoctor;
                                csmFields.Location = strLocation;

                                strResult = fm.LastSavedAppSeq;
                            }
                            else
                                FunctionOpen(true);
                        }
                    }
                }
                // Only a move returns a value, the new Seq. Every other change type returns an
                // empty string, even when the save succeeded.
                return strResult;
            }
        }

        private string mfnGetTime(int h, int m)
        {
            string mStrAppTime = "";

            // Pads single-digit hours and minutes with a leading zero. For example, 9 and 5 give
            // "09:05", and 14 and 30 give "14:30".
            if (h.ToString().Length.Equals(1))
                mStrAppTime = "0";

            mStrAppTime = mStrAppTime + h.ToString() + ":";

            if (m.ToString().Length.Equals(1))
                mStrAppTime += "0";

            mStrAppTime += m.ToString();

            return mStrAppTime;
        }


        /// <summary>
        /// 시간을 분으로 환산
        /// </summary>
        /// <param name="aiHour"></param>
        /// <param name="aiMinute"></param>
        /// <returns></returns>
        private int mfnRetMinute(int aiHour, int aiMinute)
        {
            int iMinute = 0;
            // For example, 2 hours and 15 minutes give 2 * 60 + 15 = 135.
            iMinute = aiHour * 60 + aiMinute;

            return iMinute;
        }

        /// <summary>
        /// 예약 진료 시간 끝 - 예약 진료 시간 시작
        /// </summary>
        /// <param name="atsStartTime">TimeSpan</param>
        /// <param name="atsEndTime">TimeSpan</param>
        /// <returns></returns>
        private int mfnGetDuration(TimeSpan atsStartTime, TimeSpan atsEndTime)
        {
            TimeSpan tsTime = atsEndTime - atsStartTime;

            // The difference's hh:mm:ss text is split into hours and minutes. For example, 10:00
            // to 11:45 gives "01:45:00", which is 105 minutes.
            return mfnRetMinute(Convert.ToInt16(Convert.ToString(tsTime).Substring(0, 2)),
                Convert.ToInt16(Convert.ToString(tsTime).Substring(3, 2)));
        }

        /// <summary>
        /// 스케줄러에서 현재 선택된 예약 건수
        /// </summary>
        /// <param name="aSchedulerControl"></param>
        /// <returns></returns>
        private Appointment mfnGetCurrentAppointment(SchedulerControl aSchedulerControl)
        {
            // Hit-tests the active view at the last stored mouse location rather than at the
            // selection.
            SchedulerViewInfoBase viewInfo = aSchedulerControl.ActiveView.ViewInfo;
            SchedulerHitInfo hitInfo = viewInfo.CalcHitInfo(MouseLoc, false);

            Appointment apt;
            // A hit without tooltip text is treated as empty space, and null is returned.
            if (hitInfo.ViewInfo.ToolTipText == "")
            {
                apt = null;
            }
            else
            {
                // An appointment is returned only when the hit item is an AppointmentViewInfo
                // whose interval starts and ends on the same date. The dates are compared by the
                // first 10 characters of their strings.
                if ((hitInfo.ViewInfo.Interval.Start.ToString().Trim().Substring(0, 10)
                    == hitInfo.ViewInfo.Interval.End.ToString().Trim().Substring(0, 10)) &&
                    (hitInfo.ViewInfo is AppointmentViewInfo))
                {
                    apt = ((AppointmentViewInfo)hitInfo.ViewInfo).Appointment;
                }
                else
                {
                    apt = null;
                }
            }
            return apt;
        }

        private string mfnGetAppointInfo(SchedulerControl control, string astrGubn)
        {
            string strGetString = "";

            Appointment apt = this.mfnGetCurrentAppointment(control);
            if (apt == null)
                return "";

            CustomField csmFields = getCustomFields(apt.CustomFields["Seq"].ToString());
            if (csmFields == null)
                return "";

            // The key is matched without regard to case. An unknown key, or a mouse position over
            // no appointment, gives an empty string.
            switch (astrGubn.ToUpper())
            {
                case "ID":
                    // ID is read directly from the appointment's custom field. The other keys read
                    // the cached CustomField.
                    strGetString = apt.CustomFields["ID"].ToString();
                    break;
                case "CHARTID":
                    strGetString = csmFields.ChartID;
                    break;
                case "NAME":
                    strGetString = csmFields.Name;
                    break;
                case "SEQ":
                    strGetString = csmFields.Seq;
                    break;
                case "DOCTOR":
                    // In chair view the doctor comes from the doctor combo box, not from the
                    // appointment.
                    strGetString = mFv.SettingValue.AppViewMode == ViewMode.Doctor ? apt.ResourceId.ToString() : cboDoctorID.SearchCode;
                    break;
                case "CELLPHONE":
                    strGetString = csmFields.CellPhone;
                    break;
                case "CHANGETYPE":
                    strGetString = csmFields.ChangeType;
                    break;
                case "TREATMENTKIND":
                    strGetString = csmFields.TreatmentKind;
                    break;
                case "APPDATE":
                    strGetString = csmFields.AppDate;
                    break;
                case "APPTIME":
                    strGetString = csmFields.AppTime;
                    break;
                case "SLOT":
                    // In doctor view the slot is the appointment's Location. In chair view it is
                    // the resource ID, which is the chair.
                    strGetString = mFv.SettingValue.AppViewMode == ViewMode.Doctor ? apt.Location : apt.ResourceId.ToString();
                    break;
                case "INPUTID":
                    strGetString = csmFields.InputID;
                    break;
                case "APPCOLOR":
                    strGetString = csmFields.AppColor;
                    break;
                case "APPCOLORF":
                    strGetString = csmFields.AppColorF;
                    break;
                case "TODO":
                    strGetString = csmFields.Todo;
                    break;
                case "APPNOTE":
                    strGetString = csmFields.AppNote;
                    break;
                case "EXECUTEFLAG":
                    strGetString = csmFields.ExecuteFlag;
                    break;
                case "APPTYPE":
                    strGetString = csmFields.AppType;
                    break;
                case "APPLINKFLAG":
                    strGetString = csmFields.AppLinkFlag;
                    break;
                case "LINKEY":
                    strGetString = csmFields.Linkey;
                    break;
            }

            return strGetString;
        }

        /// <summary>
        /// 예약의 진료구분(AppType)이 11인지 확인
        /// </summary>
        /// <param name="astrSeq"></param>
        /// <param name="strAppGubun"></param>
        /// <returns></returns>
        private bool mfnGetAppData(string astrSeq, string strAppGubun)
        {
            List<MySqlParameter> parameterAction = new List<MySqlParameter>();
            parameterAction.Add(new MySqlParameter("@iSeq", astrSeq));
            parameterAction.Add(new MySqlParameter("@iAppGubun", strAppGubun));

            // Runs query Q1 for the given Seq and appointment category. The result is true only
            // when the first row's AppType is "11".
            DataTable dtbAction = mDBService.ExecuteData("str_CreateSetApp_Sel", "Q1", parameterAction);
            if (dtbAction.Rows.Count > 0 && (dtbAction.Rows[0]["AppType"].ToString().Equals("11")))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 예약 보류함으로 보내기
        /// </summary>
        /// <param name="control"></param>
        private void mfnHoldAppoint(SchedulerControl control)
        {
            // Works on the appointment under the mouse, not on the selected one.
            Appointment aptCurrent = this.mfnGetCurrentAppointment(control);
            string strChangeType = getCustomFields(aptCurrent.CustomFields["Seq"].ToString()).ChangeType;

            // A null ChangeType is taken to mean the click missed the appointment. Received (9)
            // and deleted (2) appointments cannot be moved to the hold box.
            if (strChangeType == null)
            {
                iProMessageBox.Show("예약건을 정확히 클릭하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (strChangeType == "9")
            {
                iProMessageBox.Show("접수된 예약건은 보류함으로 이동 할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (strChangeType == "2")
            {
                iProMessageBox.Show("삭제된 예약건은 보류함으로 이동 할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // This method only removes the appointment from the scheduler, through Delete().
                aptCurrent.Delete();
            }
        }

        /// <summary>
        ///  예약 삭제 또는 제거
        /// </summary>
        /// <param name="control"></param>
        /// <param name="astrChangeType"> 예약 삭제 : 2, 예약 제거 : 8</param>
        /// <returns></returns>
        private bool mfnDeleteAppoint(SchedulerControl control, string astrChangeType)
        {
            // Change type 8 is labelled removal (제거). Any other type, normally 2, is labelled
            // deletion (삭제).
            string strDelGubun = astrChangeType == "8" ? "제거" : "삭제";

            Appointment aptCurrent = this.mfnGetCurrentAppointment(control);
            string strChangeType = getCustomFields(aptCurrent.CustomFields["Seq"].ToString()).ChangeType;
            // Received appointments (ChangeType 9) are refused, and false is returned.
            if (strChangeType == "9")
            {
                iProMessageBox.Show("접수된 예약건은 취소 할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else
            {
                string strprompt = "환자이름 : " + GetCustomName(aptCurrent) + "\r\n";
                strprompt += "예약시간 : " + aptCurrent.Start.ToShortTimeString() + "\r\n\r\n";
                strprompt += "을(를) " + strDelGubun + "하시겠습니까?";

                // The prompt shows the patient's name and the start time. Cancel returns false and
                // leaves the appointment unchanged.
                if (iProMessageBox.Show(strprompt, this.Text, MessageBoxButtons.OKCancel).Equals(DialogResult.Cancel))
                    return false;
                else
                {
                    // The change type is written to the cached fields before Delete(), so the
                    // record already carries 2 or 8 when the deletion runs.
                    getCustomFields(aptCurrent.CustomFields["Seq"].ToString()).ChangeType = astrChangeType;
                    aptCurrent.Delete();
                    return true;
                }
            }
        }

        /// <summary>
        ///  예약 메시지 테이블의 예약 팝업메시지 유무 확인
        /// </summary>
        /// <param name="strGubun"></param>
        /// <returns></returns>
        private bool mfnComparePopMsg(string strGubun)
        {
            // Returns true when any popup message row has a Code equal to strGubun. An empty table
            // returns false.
            if (mRXDataTables.AppPopupMessageInfo.Count > 0)
                return mRXDataTables.AppPopupMessageInfo.Where(r => r.Code.Equals(strGubun)).Count() > 0 ? true : false;
            else
                return false;
        }

        /// <summary>
        /// 셀 위에 커서가 있을 시 현재 셀 색상에 혼합 색상을 더한 결과 출력하는 메소드
        /// </summary>
        /// <param name="p_base"></param>
        /// <param name="p_mixMe"></param>
        /// <returns></returns>
        private Color mfnGetMixedColor(Color p_base, Color p_mixMe)
        {
            // The 127 alpha plays no part in the result, since only R, G and B are read.
            Color faintColor = Color.FromArgb(127, p_mixMe.R, p_mixMe.G, p_mixMe.B);

            // Each channel is added and capped at 255. For example, base (200, 100, 50) mixed with
            // (100, 100, 100) gives (255, 200, 150).
            byte red = (p_base.R + faintColor.R) > 255 ? (byte)255 : Convert.ToByte((p_base.R + faintColor.R));
            byte green = (p_base.G + faintColor.G) > 255 ? (byte)255 : Convert.ToByte((p_base.G + faintColor.G));
            byte blue = (p_base.B + faintColor.B) > 255 ? (byte)255 : Convert.ToByte((p_base.B + faintColor.B));
            return Color.FromArgb(red, green, blue);
        }
        private Color mfnGetComplementary(Color p_color)
        {
            // b is the inverse of the colour. r, g and bl are inverted back, so they equal the
            // original channels.
            Color b = Color.FromArgb(255 - p_color.R, 255 - p_color.G, 255 - p_color.B);
            byte r = (byte)(255 - b.R);
            byte g = (byte)(255 - b.G);
            byte bl = (byte)(255 - b.B);
            // One fifth of each original channel, rounded. A zero channel becomes 1.
            r = r == 0 ? (byte)1 : Convert.ToByte(r / 5d);
            g = g == 0 ? (byte)1 : Convert.ToByte(g / 5d);
            bl = bl == 0 ? (byte)1 : Convert.ToByte(bl / 5d);
            // That fifth is added to the inverse and capped at 255. For example, (200, 100, 0) has
            // inverse (55, 155, 255), and 55 + 40, 155 + 20 and 255 + 1 give (95, 175, 255).
            r = (r + b.R) > 255 ? (byte)255 : Convert.ToByte(r + b.R);
            g = (g + b.G) > 255 ? (byte)255 : Convert.ToByte(g + b.G);
            bl = (bl + b.B) > 255 ? (byte)255 : Convert.ToByte(bl + b.B);
            return Color.FromArgb(r, g, bl);
        }

        #region 둥근 모서리 안에서 사각형을 Fill항 수 있도록 함, 스케줄러의 항목에 컬러 나오도록 조절
        private void FillRoundedRect(Graphics gr, Brush br, Rectangle r, int roundRadius)
        {
            // The path becomes a Region, which is disposed after the fill, so only the rounded
            // shape is painted.
            using (Region rr = new Region(CreateRoundedRectPath(r, roundRadius)))
            {
                gr.FillRegion(br, rr);
            }
        }

        public static GraphicsPath CreateRoundedRectPath(Rectangle r, int radius)
        {
            // Each corner is an arc of diameter radius * 2 placed inside the rectangle. The
            // outline runs clockwise from the top edge through the top-right, bottom-right,
            // bottom-left and top-left corners.
            GraphicsPath gp = new GraphicsPath();

            // 코너의 왼쪽 가장자리에 직선을 그립니다.
            gp.AddLine(r.Left + (radius), r.Top, r.Left + r.Width - radius * 2, r.Top);

            // 상단 오른쪽 모서리를 그립니다.
            gp.AddArc(r.Left + r.Width - radius * 2, r.Top, radius * 2, radius * 2, 270, 90);

            // 상단 오른쪽의 가장자리에 직선을 그립니다.
            gp.AddLine(r.Left + r.Width, r.Top + radius, r.Left + r.Width, r.Top + r.Height - radius * 2);

            // 하단 오른쪽 모서리를 그립니다.
            gp.AddArc(r.Left + r.Width - radius * 2, r.Top + r.Height - radius * 2, radius * 2, radius * 2, 0, 90);

            // 하단의 가장자리에 직선을 그립니다.
            gp.AddLine(r.Left + r.Width - radius * 2, r.Top + r.Height, r.Left + radius, r.Top + r.Height);

            // 하단 왼쪽 모서리를 그립니다.
            gp.AddArc(r.Left, r.Top + r.Height - radius * 2, radius * 2, radius * 2, 90, 90);

            // 왼쪽 가장자리에 도달하기 위해 다시 한 번 가장자리에 수직으로 그립니다.
            gp.AddLine(r.Left, r.Top + r.Height - radius * 2, r.Left, r.Top + radius);

            // 마지막으로 왼쪽 상단 모서리를 그립니다.
            gp.AddArc(r.Left, r.Top, radius * 2, radius * 2, 180, 90);

            // 열린 도형의 시작 지점과 시작 지점을 연결합니다.
            gp.CloseFigure();
            // The caller owns the returned GraphicsPath.
            return gp;
        }
        #endregion
        #endregion 메소드
    }
}
