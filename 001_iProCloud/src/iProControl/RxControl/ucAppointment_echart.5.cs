/*
 * Helper routines for the appointment screen: printing the day view, resolving chair names,
 * jumping to a given appointment, choosing appointment icons, keyboard shortcuts, and registering
 * or cancelling a visit from the selected appointment. Most routines read the current selection
 * through GetSelectedApp or mfnGetAppointInfo, and they get an appointment's own details from
 * getCustomFields, keyed by its Seq custom field. A linked appointment (both Linkey and
 * AppLinkFlag set) changes status through mApiConn; any other goes through SQL, a stored procedure
 * or the CreateVisit dialog. The screen is then reloaded with FunctionOpen. mfnShowAppCondition
 * passes mfnFindAppTime a compact date-time string and, in chair mode, a doctor/chair key.
 */
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.RXPopUp;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using velbeVex;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
	public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        #region 프린트 공통
        /// <summary>
        /// Builds a new daily print style from the current screen settings, makes it the active
        /// style, then previews or prints. p_isPreview true opens the preview window; false sends
        /// the job straight to the printer.
        /// </summary>
        private void mfnCommonPrint(bool p_isPreview = false)
        {
            // A fresh style is created and added to PrintStyles on every call, so the radio
            // buttons are read again at print time.
            DailyPrintStyle oStyle = new DailyPrintStyle();

            // Time Interval
            oStyle.PrintTime = new TimeOfDayInterval(schedulerControl1.Views.DayView.VisibleTime.Start, schedulerControl1.Views.DayView.VisibleTime.End);

            // Margins
            oStyle.PageSettings.Margins.Top = oStyle.PageSettings.Margins.Bottom = oStyle.PageSettings.Margins.Left = oStyle.PageSettings.Margins.Right = 10;

            // The orientation follows the landscape radio button, so the user's choice is applied
            // every time the page is printed.
            if (this.rdoLandscapeTrue.Checked)
            {
                oStyle.PageSettings.Landscape = true;
            }
            else
            {
                oStyle.PageSettings.Landscape = false;
            }

            // The calendar header is turned off and the two fonts are set to a small size so that
            // dense day columns fit on the page.
            oStyle.CalendarHeaderVisible = false;

            oStyle.HeadingsFont = new System.Drawing.Font("Malgun Gothic", 7);
            oStyle.AppointmentFont = new System.Drawing.Font("Malgun Gothic", 7);

            // Grouping
            oStyle.ResourceOptions.GroupType = SchedulerGroupType.Resource;
            // One resource per page, unless the "print by doctor" radio is unchecked. In that case
            // PrintAllResourcesOnOnePage is true and every resource shares a single page.
            oStyle.ResourceOptions.ResourcesPerPage = 1;
            oStyle.ResourceOptions.PrintAllResourcesOnOnePage = !this.rdoPrintDoctor.Checked;

            // Only the appointments within the print time interval set above are printed, not
            // every appointment in storage.
            oStyle.PrintAllAppointments = false;

            // The style must be in PrintStyles before it is assigned as ActivePrintStyle.
            schedulerControl1.PrintStyles.Add(oStyle);
            schedulerControl1.ActivePrintStyle = oStyle;

            if (p_isPreview) schedulerControl1.ShowPrintPreview();
            else schedulerControl1.Print();
        }

        #endregion

        #region function 예약 선택된 것 가져오기
        /// <summary>
        /// Returns the selected appointment. Returns null when nothing is selected or when the
        /// appointment has no CustomFields, so callers can check a single value.
        /// </summary>
        private Appointment mfnGetAppointDataValid()
        {
            bool bIsValid = true;
            Appointment appoint = this.GetSelectedApp;
            if (appoint == null) return null;
            if (appoint.CustomFields == null) return null;

            return appoint;
        }

        // Custom Field Name 가져오기!
        private string GetCustomName(Appointment apt)
        {
            // The Seq custom field is the key into getCustomFields, so this throws if the
            // appointment carries no Seq.
            CustomField _CustomField = getCustomFields(apt.CustomFields["Seq"].ToString());
            return _CustomField.Name;
        }
        #endregion

        #region Function 체어명 찾기
        // 의사, 체어명으로 체어명칭 찾기
        private string GetChairName(string doc, string loc) 
        {
            // Returns "" when the doctor has no chair table, the mapped name when the chair code
            // is known, and the raw loc code when the doctor is known but the code is not.
            string astrRtn = "";
            // mhashChair is a two-level lookup: doctor id, then a Hashtable from chair code to
            // chair name.
            Hashtable subCodes = mhashChair[doc] as Hashtable;
            try
            {
                // A missing chair code gives null, and calling ToString on it throws. The catch
                // then falls back to the code itself. Example: doctor "D1" is present but chair
                // "7" is not, so the method returns "7".
                if (subCodes != null)
                    astrRtn = subCodes[loc].ToString();
            }
            catch 
            {
                astrRtn = loc;
            }
            return astrRtn;
        }
        #endregion

        #region Function 예약일자로 이동
        /// <summary>
        /// 다음예약의 날짜로 이동
        /// </summary>
        /// <param name="p_doctorid"></param>
        /// <param name="p_apptime"></param>
        public void mfnFindAppTime(string p_doctorid, string p_apptime, string p_seq)
        {
            // Jumps the day view to one appointment and selects it. p_apptime is "yyyyMMdd HHmm…"
            // and p_seq is that appointment's Seq; without a Seq nothing happens.
            if (string.IsNullOrWhiteSpace(p_seq)) return;
            // The hyphen at index 6 is inserted first so that index 4 still points between year
            // and month; "yyyyMMdd" becomes "yyyy-MM-dd" and can then be parsed.
            Date = Convert.ToDateTime(p_apptime.Split(' ')[0].Insert(6, "-").Insert(4, "-"));

            // Listeners are told about the date change before the search starts, so the scheduler
            // can reload that day's appointments first.
            OnNextAppDateChange?.Invoke(Date);

            // Scrolls to midnight and clears the selection. If no appointment matches later, the
            // view stays at the top with nothing selected.
            schedulerControl1.Views.DayView.TopRowTime = new TimeSpan(0, 0, 0);
            schedulerControl1.SelectedAppointments.Clear();

            int index = 0;
            if (AppViewMode.Equals(ViewMode.Doctor))
            {
                // In doctor mode the doctor must be among the visible columns in distinctValues.
                // If not, a reason is shown for the first matching DoctorInfo row and the method
                // stops. With no matching DoctorInfo row, the search continues.
                if (distinctValues.Select("DoctorID = '" + p_doctorid + "'").Count() <= 0)
                {
                    // 보여지지 않는 의사
                    foreach (DoctorData _dd in mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(p_doctorid)).ToList())
                    {
                        string strReason = "의사가 삭제되었거나 퇴직한 의사이므로 화면에 보여지지 않습니다.";
                        // Workflag "1" means the doctor is still working, so the column is hidden
                        // only because the doctor was not selected. Any other flag gives the
                        // deleted-or-retired message.
                        if (_dd.Workflag.Equals("1"))
                            strReason = "의사가 선택되지 않아 화면에 보여지지 않습니다.";
                        // Message time format: the "HHmm" part is split into hours and minutes,
                        // for example "0930" is shown as "09:30".
                        iProMessageBox.Show(p_apptime.Split(' ')[0].Insert(6, "-").Insert(4, "-") + p_apptime.Split(' ')[1].Substring(0, 2) + ":" + p_apptime.Split(' ')[1].Substring(2, 2)
                            + System.Environment.NewLine + _dd.Name + "의사로 예약이 존재하지만," + System.Environment.NewLine + strReason
                            , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }
                }
            }
            else
            {
                // In chair mode p_doctorid is "doctorId/chairSeq". The part before the slash is
                // matched to DoctorID2 and the part after it to DoctorID.
                if (distinctValues.Select("DoctorID2 = '" + p_doctorid.Split('/')[0] + "' AND DoctorID = '" + p_doctorid.Split('/')[1] + "'").Count() <= 0)
                {
                    if (distinctValues.Select("DoctorID2 = '" + p_doctorid.Split('/')[0] + "' AND DoctorID = '" + p_doctorid.Split('/')[1] + "'").Count() <= 0)
                    {
                        // The message naming the doctor is shown only when the doctor has some
                        // visible chair. If the doctor has no visible chair at all, the method
                        // returns without a message.
                        if (distinctValues.Select("DoctorID2 = '" + p_doctorid.Split('/')[0] + "'").Count() > 0)
                            // 보여지지 않는 의사
                            iProMessageBox.Show(p_apptime.Split(' ')[0].Insert(6, "-").Insert(4, "-") + p_apptime.Split(' ')[1].Substring(0, 2) + ":" + p_apptime.Split(' ')[1].Substring(2, 2)
                            + System.Environment.NewLine + Util.IsNull.ToStr(distinctValues.Select("DoctorID2 = '" + p_doctorid.Split('/')[0] + "'")[0]["DoctorName"])
                            + "의사가 존재하지만 체어가 존재하지 않아 화면에 보여지지 않습니다."
                            , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }

                    string strName = distinctValues.Select("DoctorID2 = '" + p_doctorid.Split('/')[0] + "' AND DoctorID = '" + p_doctorid.Split('/')[1] + "'")[0]["DoctorName"].ToString();

                    // 보여지지 않는 의사
                    foreach (SetDoctorChair _sdc in mRXDataTables.SetDoctorChairInfo.Where(r => r.DoctorId.Equals(p_doctorid.Split('/')[0]) && r.Seq.Equals(p_doctorid.Split('/')[1])).ToList())
                    {
                        string strReason = "의사가 선택되지 않았거나 체어가 삭제되어 화면에 보여지지 않습니다.";
                        iProMessageBox.Show(p_apptime.Split(' ')[0].Insert(6, "-").Insert(4, "-") + p_apptime.Split(' ')[1].Substring(0, 2) + ":" + p_apptime.Split(' ')[1].Substring(2, 2)
                            + System.Environment.NewLine + strName + "의사의 " + _sdc.ChairName + " 체어의 예약이 존재하지만," + System.Environment.NewLine + strReason
                            , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }
                }
            }

            index = 0;

            // Walks every stored appointment and stops at the first whose Seq equals p_seq.
            foreach (Appointment apt in schedulerControl1.Storage.Appointments.Items)
            {
                index++;

                CustomField _CustomField = getCustomFields(apt.CustomFields["Seq"].ToString());

                // 그 외 예약건은 조회내역에서 가져오지 않는다.
                if (Util.IsNull.ToStr(_CustomField.AppType).Equals("11")) continue;

                // ChangeType "2" marks a deleted appointment, so it is skipped even if its Seq
                // matches.
                if (_CustomField.ChangeType == "2") continue;	// 삭제된 예약은 Skip

                if (Util.IsNull.ToStr(_CustomField.Seq).Equals(p_seq))
                {
                    // Scrolls so that the appointment's start row is at the top. Example: time
                    // "1415" gives TimeSpan(14, 15, 0).
                    schedulerControl1.Views.DayView.TopRowTime = new TimeSpan(Convert.ToInt32(p_apptime.Split(' ')[1].Substring(0, 2)), Convert.ToInt32(p_apptime.Split(' ')[1].Substring(2, 2)), 0);
                    schedulerControl1.SelectedAppointments.Add(apt);
                    // The two flags record that the search is over and that the selection came
                    // from a next-appointment lookup; other handlers read them.
                    mbolFindApp = false;
                    mbolisSelectedNextPlan = true;
                    return;
                }
            }
        }

        // 사전 체크 함수
        private bool mfnCheckHoliday(string strDate)
        {
            // Holidays flagged GalreriaTreatFlag "Y" allow treatment and do not trigger the warning.
            // Dates are compared as strings, so strDate must use the same format as HolDate.
            if (mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(strDate) && !r.GalreriaTreatFlag.Equals("Y")).Count() > 0)
            {
                // Returns true only when the date is a blocking holiday and the user answers No.
                // Returns false when the user goes on or the date is not a holiday, so true means
                // the caller should stop.
                return iProMessageBox.Show(lblDate.Text + "일은 '" + mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(strDate) && !r.GalreriaTreatFlag.Equals("Y")).FirstOrDefault().HolDate
                        + "' (이)라는 항목으로 휴일등록되어 있습니다. 그래도 등록하시겠습니까?", "물음"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No;
            }

            return false;
        }
        #endregion

        #region Function AppToDate가져오기
        /// <summary>
        /// Returns the latest AppDate stored for the given appointment Seq, as text.
        /// </summary>
        private string mfnGetToDateFromSeq(string seq)
        {
            string strQuery = "";
            // IFNULL turns the NULL from MAX over zero rows into "00000000", so callers always get
            // an 8-character value.
            strQuery = strQuery + "select IFNULL(max(AppDate),'00000000') as AppDate ";

            strQuery = strQuery + "  from apptime ";
            strQuery = strQuery + " where seq = @seq";

            List<MySqlParameter> myParams = new List<MySqlParameter>();
            myParams.Add(new MySqlParameter("@seq", seq));

            DataTable oDta = Sql.ExecuteData(strQuery, myParams);

            // The row-count check covers an empty result set with the same "00000000" sentinel.
            return oDta.Rows.Count > 0 ? oDta.Rows[0]["AppDate"].ToString() : "00000000";
        }
        #endregion

        #region SetImage
        /// <summary>
        /// Always adds two entries: the shared image at index 1, then the icon for the recurrence
        /// type. "t1", "t2" and "r" map to icons 5, 6 and 7. For any other type the second entry is
        /// added with no image set.
        /// </summary>
        public void SetRecurrentAppointmentImages(AppointmentImageInfoCollection c, string p_type)
        {
            AddImageByIndex(c, 1);

            AppointmentImageInfo image = new AppointmentImageInfo();

            switch (p_type)
            {
                case "t1":
                    image.Image = imAppointmentIcons.Images[5];
                    break;
                case "t2":
                    image.Image = imAppointmentIcons.Images[6];
                    break;
                case "r":
                    image.Image = imAppointmentIcons.Images[7];
                    break;
            }
            c.Add(image);
        }

        /// <summary>
        /// Adds the marker icon at index 1 and then a status icon. Code "9" adds nothing at all.
        /// </summary>
        public void SetStatusAppointmentImages2(AppointmentImageInfoCollection c, string astrCode)
        {
            if (astrCode.Equals("9")) return; //예약보류 삭제된 건은 표시하지 않는다.
            AddImageByIndex(c, 1);

            AppointmentImageInfo image = new AppointmentImageInfo();
            // Codes 0 to 3 use fixed built-in images. Higher codes are looked up in
            // AppointmentTypeInfo and drawn as a letter badge.
            if (astrCode.ToInt(0) <= 3)
            {
                switch (astrCode)
                {
                    case "0":
                        image.Image = iProCloud.Properties.Resources.g;
                        break;
                    case "1":
                        image.Image = iProCloud.Properties.Resources.s;
                        break;
                    case "2":
                        image.Image = iProCloud.Properties.Resources.r;
                        break;
                    case "3":
                        image.Image = iProCloud.Properties.Resources.n;
                        break;
                }
            }
            else
            {
                // Only the first type with a matching Code is used. If none matches, the entry is
                // still added but carries no image.
                foreach (AppointmentTypeList _atl in mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(astrCode)).ToList())
                {
                    // The colours are stored as ARGB integers and turned into Color values with
                    // FromArgb.
                    image.Image = GraphicsHelper.GetAlphabetImage(_atl.Alphabet, System.Drawing.Color.FromArgb(Convert.ToInt32(_atl.ForeColor.ToString())), System.Drawing.Color.FromArgb(Convert.ToInt32(_atl.BackColor)));

                    break;
                }
            }
            c.Add(image);
        }

        /// <summary>
        /// Adds an entry that refers to an image by its position in the scheduler's image list
        /// rather than holding a bitmap.
        /// </summary>
        public void AddImageByIndex(AppointmentImageInfoCollection c, int index)
        {
            AppointmentImageInfo image = new AppointmentImageInfo();
            image.ImageIndex = index;
            c.Add(image);
        }
        #endregion

        #region function CreateAppointment
        private void CreateAppointment_Leave(object sender, EventArgs e)
        {
        }

        private void CreateAppointment_Deactivate(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event ProcessCmdKey

        /// <summary>
        /// The base class gets the key first. The screen's own shortcuts are tried only when the
        /// base did not handle it, and returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                // F7 reloads the screen. keyData is compared exactly, so a shortcut pressed with
                // extra modifiers (for example Ctrl+Shift+C) falls through to false.
                if (keyData.Equals(Keys.F7))
                {
                    FunctionOpen();
                    return true;
                }
                else if (keyData.Equals(Keys.F | Keys.Control))
                {
                    // The menu handlers are reused with null sender and args, so they must not
                    // depend on either.
                    mnuAppStatusClick(null, null);
                    return true;
                }
                else if (keyData.Equals(Keys.C | Keys.Control))
                {
                    mnuCopyClick(null, null);
                    return true;
                }
                else if (keyData.Equals(Keys.X | Keys.Control))
                {
                    mnuCutClick(null, null);
                    return true;
                }
                else if (keyData.Equals(Keys.V | Keys.Control))
                {
                    TsmiApp_예약붙여넣기_Click(null, null);
                    return true;
                }
                else if (keyData.Equals(Keys.Escape))
                {
                    // Escape cancels a pending copy or cut of an appointment.
                    mfnCopyCutCancel();
                    return true;
                }
                else
                    return false;
            }
            else return true;
        }
        #endregion

        #region Event btnPreDate_Click
        private void btnPreDate_Click(object sender, EventArgs e)
        {
            // Moves one day back from the date in the date editor; the Date setter drives the
            // reload.
            Date = dteAppDate.DateTime.AddDays(-1);
        }
        #endregion

        #region Event btnNextDate_Click
        private void btnNextDate_Click(object sender, EventArgs e)
        {
            Date = dteAppDate.DateTime.AddDays(1);
        }
        #endregion

        #region Event Click
        private void cmdSelDoctor_Click(object sender, EventArgs e)
        {
            // Opens the doctor choice dialog for the logged-in user. Closing it with a change
            // fires DoctorChangedClose, which reloads the screen.
            CreateDoctorChoice fm = new CreateDoctorChoice(LoginInfo.UserID);
            fm.DoctorChangedClose += F_DoctorChangedClose;
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog(this);
        }
        #endregion

        #region Event 의사선택 창에서 선택시 리로드
        private void F_DoctorChangedClose(object Sender, EventArgs e)
        {
            FunctionOpen();
        }
        #endregion

        #region Event mnuAppStatusClick
        private void mnuAppStatusClick(object sender, EventArgs e)
        {
            mfnShowAppCondition();
        }

        /// <summary>
        /// Opens the appointment history for the selected appointment's patient, or for the patient
        /// picked on screen, and then jumps to the appointment chosen there.
        /// </summary>
        public void mfnShowAppCondition()
        {
            string strID = mfnGetAppointInfo(schedulerControl1, "ID");
            string strName = mfnGetAppointInfo(schedulerControl1, "Name");
            string strAppType = mfnGetAppointInfo(schedulerControl1, "AppType");

            // With no appointment selected, the patient picked on screen is used instead and
            // treated as a registered patient (AppType "0"). If no patient is picked either,
            // nothing happens.
            if (string.IsNullOrWhiteSpace(strID))
            {
                // 예약에 선택값이 null일떄!

                if (string.IsNullOrEmpty(mSelectPatient.ID)) return;
                strID = mSelectPatient.ID;
                strName = mSelectPatient.Name;
                strAppType = "0";
            }

            // Only AppType "0" (registered patient) can be looked up; any other type gets a
            // warning.
            if (!strAppType.Equals("0"))
            {
                // 환자선택 창에서의 예약만 체크한다!
                iProMessageBox.Show("예약건 중 미등록환자/그외예약 은 조회할 수 없습니다."
                                    , this.Text.Trim(), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                return;
            }

            ReadAppCondition _ReadAppCondition = new ReadAppCondition(strID, strName, strAppType);
            _ReadAppCondition.StartPosition = FormStartPosition.CenterParent;
            _ReadAppCondition.ShowDialog(this);

            // The dialog returns a string array in Tag: [0] doctor id, [1] date-time text, [2]
            // appointment Seq, [3] chair Seq. A null Tag means nothing was chosen.
            if (_ReadAppCondition.Tag != null)
            {
                string[] sReturn = (string[])_ReadAppCondition.Tag;
                string doctorid = sReturn[0];
                // In chair mode the key becomes "doctor/chair", which is the form mfnFindAppTime
                // splits on '/'.
                if (AppViewMode == ViewMode.Chair)
                    doctorid = doctorid + "/" + sReturn[3];
                // Hyphens and colons are removed so that the text takes the compact "yyyyMMdd
                // HHmm" form that mfnFindAppTime splits.
                mfnFindAppTime(doctorid, sReturn[1].Replace("-", "").Replace(":", ""), sReturn[2]);
            }
        }
        #endregion

        #region Event mnuVisitCancelClick
        private void mnuVisitCancelClick(object sender, EventArgs e)
        {
            // Only after a successful cancel is the screen reloaded and the main form asked to
            // reload its visit list.
            if (mfnVisitCancel())
            {
                FunctionOpen(true);
                ((IVisit)Program.MainForm).SendVisitReload();
            }
        }
        #endregion

        #region function Cancel

        /// <summary>
        /// Cancels the visit registered for the selected appointment. Returns true on success and
        /// false when no custom field exists, the API call returns nothing, or the stored procedure
        /// does not report "OK".
        /// </summary>
        public bool mfnVisitCancel()
        {
            //예약
            CustomField _cf = getCustomFields(GetSelectedApp.CustomFields["Seq"].ToString());
            if (_cf == null) return false;

            string strID = _cf.ID;
            string aSeqs = _cf.Seq;
            string aTreatmentKind = _cf.TreatmentKind;

            string strAppLinkFlag = mfnGetAppointInfo(schedulerControl1, "AppLinkFlag");
            string strLinkey = mfnGetAppointInfo(schedulerControl1, "Linkey");
            string astrTitle = "";

            // The work log title says recall for TreatmentKind "2" and appointment otherwise; it
            // stays empty when no kind is set.
            if (!string.IsNullOrEmpty(aTreatmentKind))
                astrTitle = aTreatmentKind.Equals("2") ? "리콜 " : "예약 ";

            // mblnVisitFlag marks that a visit change is in progress and is cleared just before
            // the successful return.
            mblnVisitFlag = true;

            // Linked appointments (both Linkey and AppLinkFlag set) are cancelled through the
            // external API with the "RETRACT-COMPLETE" status. All others go through the stored
            // procedure.
            if (!string.IsNullOrWhiteSpace(strLinkey) && !string.IsNullOrWhiteSpace(strAppLinkFlag))
            {
                string rtn = mApiConn.SetStatusChange(mFv.SelectedCell.AppSeq.ToInt(0), "RETRACT-COMPLETE", "완료철회", strAppLinkFlag, strLinkey, "", "");

                // Any non-empty API reply counts as success. It is followed by the work log (code
                // 302), a broadcast to other clients, removal from the history list and a reload.
                if (!string.IsNullOrEmpty(rtn))
                {
                    Main.MakeWorkLog("연동 예약", _cf.ID, _cf.ChartID, astrTitle + "접수취소", 302, aSeqs.ToInt(0));

                    CMessage message = new CMessage(MessageType.Control, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    message.AddData("접수");
                    Main.SendMessage(message);

                    AppHistoryRemoveAt(aSeqs);

                    FunctionOpen(false);
                }
                else return false;
            }
            else
            {
                List<MySqlParameter> myParams = new List<MySqlParameter>();
                // 사용자ID
                myParams.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                // 예약Seq
                myParams.Add(new MySqlParameter("@iSeq", aSeqs));
                // 환자번호
                myParams.Add(new MySqlParameter("@iID", strID));
                // 접수일
                myParams.Add(new MySqlParameter("@iVisitDate", mstrCurDate.Replace("-", "")));
                // 통합의사코드
                myParams.Add(new MySqlParameter("@iDoctorID", cboDoctorID.SearchCode));
                // 진료종류코드
                myParams.Add(new MySqlParameter("@iTreatmentKind", aTreatmentKind));

                // str_CreateVisit in mode "C" returns one row: column 0 is "OK" on success,
                // otherwise column 1 holds the message shown to the user.
                DataTable oDtz = mDBService.ExecuteData("str_CreateVisit", "C", myParams);
                if (oDtz.Rows[0].ItemArray[0].ToString() != "OK")
                {
                    iProMessageBox.Show(oDtz.Rows[0].ItemArray[1].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return false;
                }

                // Logs the cancellation and broadcasts a message so other clients refresh; the
                // caller does the local reload.
                Main.MakeWorkLog("예약", _cf.ID, _cf.ChartID, astrTitle + "접수취소", 302, aSeqs.ToInt(0));

                CMessage message = new CMessage(MessageType.Control, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                message.AddData("접수");
                Main.SendMessage(message);
            }

            mblnVisitFlag = false;
            return true;
        }
        #endregion

        #region function  Visit
        /// <summary>
        /// Registers today's visit for the selected appointment. It checks, in order: registered
        /// patient, appointment type, today's date, not on hold (ChangeType "9"). It then uses the
        /// API for linked appointments and the CreateVisit dialog otherwise.
        /// </summary>
        private void mfnVisit()
        {
            if (string.IsNullOrWhiteSpace(mfnGetAppointInfo(schedulerControl1, "ID"))) return;
            string strID = mfnGetAppointInfo(schedulerControl1, "ID");
            string strName = mfnGetAppointInfo(schedulerControl1, "Name");
            string doctorid = mfnGetAppointInfo(schedulerControl1, "Doctor");
            string aSeqs = mfnGetAppointInfo(schedulerControl1, "Seq");
            string aTreatmentKind = mfnGetAppointInfo(schedulerControl1, "TreatmentKind");
            string strTodo = mfnGetAppointInfo(schedulerControl1, "Todo");
            string strChangeType = mfnGetAppointInfo(schedulerControl1, "ChangeType");
            string strAppGubun = mfnGetAppointInfo(schedulerControl1, "AppGubun");
            string strAppLinkFlag = mfnGetAppointInfo(schedulerControl1, "AppLinkFlag");
            string strLinkey = mfnGetAppointInfo(schedulerControl1, "Linkey");

            // When AppGubun is missing it is derived from TreatmentKind: "2" gives "R" (recall),
            // "9" gives "", and anything else gives "A".
            if (string.IsNullOrEmpty(strAppGubun))
            {
                if (aTreatmentKind.Equals("2")) strAppGubun = "R";
                else if (aTreatmentKind.Equals("9")) strAppGubun = "";
                else strAppGubun = "A";
            }

            mblnVisitFlag = true;

            string strQuery;
            // Recalls are checked in the Recall table and other appointments in Apptime. Either
            // way the row must be valid and joined to a valid patient.
            if (aTreatmentKind.Equals("2"))
                strQuery = "SELECT count(r.ID) FROM Recall r JOIN Patient p on r.ID = p.ID AND p.Valid = 'Y' WHERE r.RecallID = @seq AND r.VALID = 'Y';";
            else
                strQuery = "SELECT count(a.ID) FROM Apptime a JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y' WHERE a.SEQ = @seq AND a.VALID = 'Y';";

            List<MySqlParameter> myParams = new List<MySqlParameter>();
            myParams.Add(new MySqlParameter("@seq", aSeqs));

            if (Sql.ExecuteScalar(strQuery, myParams) < 1)
            {
                iProMessageBox.Show("등록환자만 접수할수 있습니다."
                            , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            // mfnGetAppData returns true for appointment kinds that cannot be registered as a
            // visit.
            if (mfnGetAppData(aSeqs, strAppGubun))
            {
                iProMessageBox.Show("그 외 예약건은 접수할 수 없는 예약종류 입니다.", "알림", MessageBoxButtons.OK
                    , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                mblnVisitFlag = false;
                return;
            }

            var tmp = GetSelectedApp;
            // Both sides are formatted with ToShortDateString and stripped of "-", so the
            // comparison uses the same culture format on each side.
            string _date = tmp.End.Date.ToShortDateString().Replace("-", "");
            if(!_date.Equals(DateTime.Today.ToShortDateString().Replace("-", "")))
            {
                iProMessageBox.Show("오늘 날짜의 예약이 아니므로 접수 할 수 없습니다."
                    , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            var isNew = tmp.IsRecurring && schedulerStorage1.Appointments.IsNewAppointment(tmp);

            // ChangeType "9" appointments are left without registering a visit and without a
            // message.
            if (getCustomFields(tmp.CustomFields["Seq"].ToString()).ChangeType.Equals("9"))
            {
                mblnVisitFlag = false;
                return;
            }

            if (!string.IsNullOrWhiteSpace(mfnGetAppointInfo(schedulerControl1, "Linkey"))
                && !string.IsNullOrWhiteSpace(mfnGetAppointInfo(schedulerControl1, "AppLinkFlag")))
            {
                string rtn = mApiConn.SetStatusChange(aSeqs.ToInt(0), "COMPLETED", "접수하기", mfnGetAppointInfo(schedulerControl1, "AppLinkFlag"), mfnGetAppointInfo(schedulerControl1, "Linkey"), "", "");

                // The API reply must be non-empty and not "ERROR" before local history is trimmed,
                // the screen reloaded and any pending copy or cut cleared.
                if (!string.IsNullOrEmpty(rtn) && !rtn.Equals("ERROR"))
                {
                    AppHistoryRemoveAt(aSeqs);
                    FunctionOpen();
                    mfnCopyCutCancel();
                }
            }
            else
            {
                CreateVisit cv;
                string doctorid1 = mfnGetFocusedDoctor();
                string nurseid = mfnGetFocusedNurse();

                // The "Time" column carries no doctor, so it is treated as empty and the default
                // doctor (DefaultFlag "Y") is used instead.
                if (doctorid1.Equals("Time"))
                {
                    doctorid1 = "";
                }

                if (string.IsNullOrEmpty(doctorid1))
                    doctorid1 = mRXDataTables.DoctorInfo.Where(r => r.DefaultFlag.Equals("Y")).FirstOrDefault().DoctorID;

                if (!ChkUnReg.Checked == true && !string.IsNullOrEmpty(textHelpPatient1.SearchID)
                    && !strID.Equals(textHelpPatient1.SearchID) && tmp == null)
                {
                    if (iProMessageBox.Show(string.Format("예약되지 않은 환자입니다. \"{0}\"환자를 접수하시겠습니까?", textHelpPatient1.SearchName)
                        , "확인", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                    cv = new CreateVisit(textHelpPatient1.SearchID, textHelpPatient1.SearchName, doctorid1, nurseid, "", "", "");
                }
                else if (!string.IsNullOrEmpty(textHelpPatient1.SearchID) && (tmp == null || !strID.Equals(textHelpPatient1.SearchID)))
                {
                    cv = new CreateVisit(textHelpPatient1.SearchID, "", "", "", "", "", "");
                }
                else
                {
                    // Passing Seq and TreatmentKind ties the new visit to this appointment.
                    cv = new CreateVisit(strID, strName, doctorid1, nurseid, strTodo, aSeqs, aTreatmentKind);
                }

                cv.SelectAppointmentSetting = mRXDataTables.SelectAppointmentSetting;

                cv.StartPosition = FormStartPosition.CenterParent;
                // Only an OK result clears the visit flag and reloads the screen.
                if (cv.ShowDialog() != DialogResult.OK) return;
                mblnVisitFlag = false;

                FunctionOpen(true);
            }
        }
        #endregion

        #region function AppHistoryRemoveAt
        /// <summary>
        /// Removes one history entry whose Seq matches. An empty Seq does nothing.
        /// </summary>
        public void AppHistoryRemoveAt(string p_appSeq)
        {
            if (!string.IsNullOrEmpty(Util.IsNull.ToStr(p_appSeq)))
            {
                if (mFv.AppHistoryList.Count > 0)
                {
                    // The loop runs from the end backwards and breaks after the first hit, so only
                    // the last matching entry is removed and no index shifts during the loop.
                    for (int i = mFv.AppHistoryList.Count - 1; i >= 0; i--)
                    {
                        if (p_appSeq.Equals(mFv.AppHistoryList[i].Seq))
                        {
                            mFv.AppHistoryList.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
