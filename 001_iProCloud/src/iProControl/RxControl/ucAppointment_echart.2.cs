/*
 * Builds the printable appointment grid and drives the DevExpress scheduler of the appointment
 * chart. MakeAppColumn turns GridInfo (one row per column resource) and AppointmentDataPrint (one
 * row per appointment) into three DataTables with matching columns and rows. AppGridBind holds the
 * display text, AppShadowSeq holds appointment Seq values in the same cells, and AppShadowDur has
 * the same shape. mfnGetAppointmentSetting copies settings into string fields that
 * mfnInitSchedulerControl then parses, so settings must be loaded before the scheduler is
 * configured. The remaining methods read the current selection or mouse position, or find a
 * patient's appointment and scroll to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using System.Runtime.Remoting.Messaging;
using MySql.Data.MySqlClient;
using iProCloudAPI;
using System.Windows.Forms.VisualStyles;
using RestSharp;
using static System.Collections.Specialized.BitVector32;
using DevExpress.XtraEditors;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        #region 그리드 컬럼 생성

        /// <summary>
        /// Rebuilds the three grid tables from scratch on every call. Columns are added in the same
        /// order to all three tables, so a column index or row index means the same slot in each.
        /// The cell-filling loop below depends on that: it finds the column by name in AppShadowSeq
        /// and writes into AppGridBind at the same index.
        /// </summary>
        private void MakeAppColumn()
        {
            if (AppGridBind == null)
                AppGridBind = new DataTable();
            if (AppShadowSeq == null)
                AppShadowSeq = new DataTable();
            if (AppShadowDur == null)
                AppShadowDur = new DataTable();

            // Columns and rows are cleared so repeated calls do not stack columns;
            // DataTable.Columns.Add throws on a duplicate column name.
            AppGridBind.Columns.Clear();
            AppGridBind.Rows.Clear();

            AppShadowSeq.Columns.Clear();
            AppShadowSeq.Rows.Clear();

            AppShadowDur.Columns.Clear();
            AppShadowDur.Rows.Clear();

            //시간대에 요일 추가를 위한 부분
            string strDisplayDate = "";
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
            {
                switch (DateTime.Parse(GetStrDate(true)).DayOfWeek)
                {
                    case DayOfWeek.Monday: strDisplayDate = "(월)"; break;
                    case DayOfWeek.Tuesday: strDisplayDate = "(화)"; break;
                    case DayOfWeek.Wednesday: strDisplayDate = "(수)"; break;
                    case DayOfWeek.Thursday: strDisplayDate = "(목)"; break;
                    case DayOfWeek.Friday: strDisplayDate = "(금)"; break;
                    case DayOfWeek.Saturday: strDisplayDate = "(토)"; break;
                }
                strDisplayDate = DateTime.Parse(GetStrDate(true)).ToShortDateString().Replace("-", "/").Substring(5, 5) + strDisplayDate;
            }
            else
            {
                strDisplayDate = DateTime.Parse(GetStrDate(true)).ToString("yyyy년");
            }

            // Column 0 is the time label of each row in all three tables; the appointment loop
            // below starts at index 1 to skip it.
            AppGridBind.Columns.Add("Time");

            AppShadowSeq.Columns.Add("Time");

            AppShadowDur.Columns.Add("Time");

            foreach (DataRow dr in GridInfo.Rows)
            {
                // Only cells still holding the "<AppCount>" placeholder are filled, so the counts
                // are written into GridInfo once and kept on later rebuilds. The result reads
                // (active/total). Active excludes AppType 11, ChangeType 2, 8 and 9, and any
                // ExecuteFlag other than empty or N; total excludes only AppType 11 and ChangeType
                // 8. Example: five rows for a doctor, one with ChangeType 8 and one with
                // ExecuteFlag Y, gives "(3/4)".
                if (dr["AppDoctorCount"].ToString().Equals("<AppCount>"))
                {
                    dr["AppDoctorCount"] = "(" + AppointmentDataPrint.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + AppointmentDataPrint.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                }

                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    // Chair mode repeats the same count for each doctor and Slot pair.
                    if (dr["AppChairCount"].ToString().Equals("<AppCount>"))
                    {
                        dr["AppChairCount"] = "(" + AppointmentDataPrint.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "'  AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + AppointmentDataPrint.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                    }
                }
            }

            string p_doctorname = ""; string p_appcount = ""; string p_chaircount = "";

            // Adds one column per GridInfo row. The display table gets a readable header, while
            // both shadow tables get the key that appointment rows are matched against:
            // DoctorId/Slot in Chair mode, DoctorId in Doctor and Nurse modes, and Date in Weekly
            // mode. Any other mode adds no resource column.
            for (int i = 0; i < GridInfo.Rows.Count; i++)
            {
                p_appcount = ""; p_chaircount = "";

                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    if (p_doctorname != GridInfo.Rows[i]["Name"].ToString())
                    {
                        if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                            p_appcount = " " + GridInfo.Rows[i]["AppDoctorCount"].ToString();
                    }
                    p_doctorname = GridInfo.Rows[i]["Name"].ToString();

                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Length > 1 && mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(1, 1).Equals("Y"))
                        p_chaircount = " " + GridInfo.Rows[i]["AppChairCount"].ToString();

                    // Two GridInfo rows with the same Name and ChairName would produce a duplicate
                    // column name, which DataTable rejects with an exception.
                    AppGridBind.Columns.Add(GridInfo.Rows[i]["Name"].ToString() + "/" + GridInfo.Rows[i]["ChairName"].ToString());
                    AppShadowSeq.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString() + "/" + GridInfo.Rows[i]["Slot"].ToString());
                    AppShadowDur.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString() + "/" + GridInfo.Rows[i]["Slot"].ToString());
                }
                else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                {
                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                        p_appcount = " " + GridInfo.Rows[i]["AppDoctorCount"].ToString();
                    AppGridBind.Columns.Add(GridInfo.Rows[i]["Name"].ToString());
                    AppShadowSeq.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString());
                    AppShadowDur.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString());
                }
                else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                {
                    // Nurse columns are keyed by GridInfo's DoctorId value, while appointment rows
                    // are keyed by NurseId below. A nurse appointment therefore lands in a column
                    // only when its NurseId equals that DoctorId value.
                    AppGridBind.Columns.Add(GridInfo.Rows[i]["Name"].ToString());
                    AppShadowSeq.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString());
                    AppShadowDur.Columns.Add(GridInfo.Rows[i]["DoctorId"].ToString());
                }
                else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                {
                    AppGridBind.Columns.Add(GridInfo.Rows[i]["Name"].ToString());
                    AppShadowSeq.Columns.Add(GridInfo.Rows[i]["Date"].ToString());
                    AppShadowDur.Columns.Add(GridInfo.Rows[i]["Date"].ToString());
                }
            }

            // DisSeq separates several rows that share one time, because rows are matched on Time
            // and DisSeq together. RealAppTime is the sort key for the final ordering, and Time2
            // repeats the time label.
            AppGridBind.Columns.Add("DisSeq");
            AppShadowSeq.Columns.Add("DisSeq");
            AppShadowDur.Columns.Add("DisSeq");

            AppGridBind.Columns.Add("RealAppTime");
            AppShadowSeq.Columns.Add("RealAppTime");
            AppShadowDur.Columns.Add("RealAppTime");
            AppGridBind.Columns.Add("Time2");
            AppShadowSeq.Columns.Add("Time2");
            AppShadowDur.Columns.Add("Time2");

            string startTime = mRXDataTables.SelectAppointmentSetting.StartAppTime;
            string endTime = mRXDataTables.SelectAppointmentSetting.EndAppTime;

            // Every DayOfWeek has a case, so the weekday-specific start and end times always
            // replace the general StartAppTime and EndAppTime read just above.
            switch (DateTime.Parse(GetStrDate(true)).DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    startTime = mRXDataTables.SelectAppointmentSetting.SunStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.SunEndAppTime;
                    break;
                case DayOfWeek.Monday:
                    startTime = mRXDataTables.SelectAppointmentSetting.MonStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.MonEndAppTime;
                    break;
                case DayOfWeek.Tuesday:
                    startTime = mRXDataTables.SelectAppointmentSetting.TueStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.TueEndAppTime;
                    break;
                case DayOfWeek.Wednesday:
                    startTime = mRXDataTables.SelectAppointmentSetting.WedStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.WedEndAppTime;
                    break;
                case DayOfWeek.Thursday:
                    startTime = mRXDataTables.SelectAppointmentSetting.ThurStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.ThurEndAppTime;
                    break;
                case DayOfWeek.Friday:
                    startTime = mRXDataTables.SelectAppointmentSetting.FriStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.FriEndAppTime;
                    break;
                case DayOfWeek.Saturday:
                    startTime = mRXDataTables.SelectAppointmentSetting.SatStartAppTime;
                    endTime = mRXDataTables.SelectAppointmentSetting.SatEndAppTime;
                    break;
            }

            // Both values must parse as times of day, such as "09:00"; a parse failure throws out
            // of this method.
            DateTime startTimeSpan = DateTime.Parse(startTime);
            DateTime endTimeSpan = DateTime.Parse(endTime);
            mFv.SettingValue.TreatmentTime.SetTreatmentTime(startTime, endTime, mRXDataTables.SelectAppointmentSetting.BaseAppTime);

            // Builds one base row per interval, with the end time included. Example: start 09:00,
            // end 10:00 and an interval of 0:30 give rows 09:00, 09:30 and 10:00. The interval is
            // applied through its Hour and Minute parts, so it must be nonzero for the loop to
            // end.
            while (startTimeSpan <= endTimeSpan)
            {
                DataRow dr = AppGridBind.NewRow();
                DataRow dr2 = AppShadowSeq.NewRow();
                DataRow dr3 = AppShadowDur.NewRow();
                dr[0] = startTimeSpan.ToString("HH:mm");
                dr2[0] = startTimeSpan.ToString("HH:mm");
                dr3[0] = startTimeSpan.ToString("HH:mm");
                // Base rows get DisSeq 1, so an appointment with DisSeq 1 at a grid time reuses
                // the base row, and any other DisSeq gets a separate row.
                dr["DisSeq"] = 1;
                dr2["DisSeq"] = 1;
                dr3["DisSeq"] = 1;

                dr["RealAppTime"] = startTimeSpan.ToString("HH:mm");
                dr2["RealAppTime"] = startTimeSpan.ToString("HH:mm");
                dr3["RealAppTime"] = startTimeSpan.ToString("HH:mm");
                dr["Time2"] = startTimeSpan.ToString("HH:mm");
                dr2["Time2"] = startTimeSpan.ToString("HH:mm");
                dr3["Time2"] = startTimeSpan.ToString("HH:mm");

                startTimeSpan = startTimeSpan.AddHours(mFv.SettingValue.TreatmentTime.TreatmentInterval.Hour);
                startTimeSpan = startTimeSpan.AddMinutes(mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute);

                AppGridBind.Rows.Add(dr);
                AppShadowSeq.Rows.Add(dr2);
                AppShadowDur.Rows.Add(dr3);
            }

            // Places each appointment into a row and a column. The row is found by comparing Time
            // and DisSeq as strings, so an Apptime must use the same HH:mm form as the base rows
            // to match; otherwise a new row is made.
            for (int k = 0; k < AppointmentDataPrint.Rows.Count; k++)
            {
                DataRow dr = AppointmentDataPrint.Rows[k];
                DataRow dr1 = null;
                DataRow dr2 = null;
                DataRow dr3 = null;
                bool blnExist = false;
                string p_apptime = dr["Apptime"].ToString();
                string p_disseq = dr["DisSeq"].ToString();
                string p_realapptime = dr["RealAppTime"].ToString();

                string dataColumn = "";

                // The key must follow the same format as the shadow column names built above;
                // Weekly and any other mode fall back to Date.
                switch (mFv.SettingValue.AppViewMode)
                {
                    case ViewMode.Chair:
                        dataColumn = dr["DoctorId"].ToString() + "/" + dr["Slot"].ToString(); break;
                    case ViewMode.Doctor:
                        dataColumn = dr["DoctorId"].ToString(); break;
                    case ViewMode.Nurse:
                        dataColumn = dr["NurseId"].ToString(); break;
                    default:
                        dataColumn = dr["Date"].ToString(); break;
                }

                #region AppGridBind -> DataRow/색상 객체 찾기
                for (int j = 0; j < AppGridBind.Rows.Count; j++)
                {
                    string p_tempTime = AppGridBind.Rows[j]["Time"].ToString();
                    string p_tempDisSeq = AppGridBind.Rows[j]["DisSeq"].ToString();

                    if (p_tempTime.Equals(p_apptime) && p_tempDisSeq.Equals(p_disseq))
                    {
                        blnExist = true;
                        dr1 = AppGridBind.Rows[j];
                        dr2 = AppShadowSeq.Rows[j];
                        dr3 = AppShadowDur.Rows[j];
                        break;
                    }
                }
                //DR이 없으면 새로 생성(기본값들은 두번 추가되지 않게 아래 하단에)
                if (!blnExist)
                {
                    // New rows take their time values from the appointment itself, so an off-grid
                    // time such as 09:10 gets its own row, which the final sort moves into place.
                    // They are added to the tables only after the cell is filled.
                    dr1 = AppGridBind.NewRow();
                    dr2 = AppShadowSeq.NewRow();
                    dr3 = AppShadowDur.NewRow();

                    dr1["Time"] = p_apptime;
                    dr2["Time"] = p_apptime;
                    dr3["Time"] = p_apptime;

                    dr1["DisSeq"] = p_disseq;
                    dr2["DisSeq"] = p_disseq;
                    dr3["DisSeq"] = p_disseq;

                    dr1["RealAppTime"] = p_realapptime;
                    dr2["RealAppTime"] = p_realapptime;
                    dr3["RealAppTime"] = p_realapptime;

                    dr1["Time2"] = p_apptime;
                    dr2["Time2"] = p_apptime;
                    dr3["Time2"] = p_apptime;
                }


                for (int i = 1; i < AppGridBind.Columns.Count; i++)
                {
                    if (dataColumn.Equals(AppShadowSeq.Columns[i].ColumnName.ToString()))
                    {
                        dr1[i] = dr["Name2"].ToString() + "(" + dr["Duration"].ToString() + "분)\r\n" +  dr["Todo"].ToString(); //환자이름 추가
                        dr2[i] = dr["Seq"].ToString();
                        break;
                    }
                }
                #endregion
                if (!blnExist)
                {
                    AppGridBind.Rows.Add(dr1);
                    AppShadowSeq.Rows.Add(dr2);
                    AppShadowDur.Rows.Add(dr3);
                }

            }

            // Rows are reordered by copying each table, clearing it (Clear keeps the columns), and
            // re-adding the rows sorted by RealAppTime. The sort compares strings, which matches
            // time order as long as every value is zero-padded HH:mm.
            DataTable tempDaTa1 = AppGridBind.Copy();
            DataTable tempDaTa2 = AppShadowSeq.Copy();
            DataTable tempDaTa3 = AppShadowDur.Copy();
            AppGridBind.Clear();
            AppShadowSeq.Clear();
            AppShadowDur.Clear();

            DataTable[,] dtTables = { { AppGridBind, tempDaTa1 }, { AppShadowSeq, tempDaTa2 }, { AppShadowDur, tempDaTa3 } };
            // Length is 6 and Rank is 2, so the loop runs 3 times, once for each pair of original
            // table and copy.
            for (int j = 0; j < dtTables.Length / dtTables.Rank; j++)
            {
                DataRow[] selectRow = dtTables[j, 1].Select(null, "RealAppTime");
                foreach (DataRow dr in selectRow)
                {
                    //시간정렬 오류 수정
                    if (dr["Time"].ToString().Equals(""))
                    {
                        // Rows whose Time is empty are dropped from the rebuilt table.
                        continue;
                    }

                    // Values are copied column by column by name because a row belonging to one
                    // table cannot be added to another. Both tables share the same columns, since
                    // one is a copy of the other.
                    DataRow addRow = dtTables[j, 0].NewRow();
                    // 데이터 복사
                    foreach (DataColumn dc in dr.Table.Columns)
                    {
                        addRow[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    dtTables[j, 0].Rows.Add(addRow);
                }
            }
        }
        #endregion

        #region 현재 포커싱 되어있는 의료진
        /// <summary>
        /// In Chair mode the doctor comes from the doctor combo box. Otherwise a selected
        /// appointment's DoctorID is used, looked up through its Seq custom field, with null turned
        /// into an empty string. With no selection, the Id of the resource under the last recorded
        /// mouse position MouseLoc is returned.
        /// </summary>
        public string mfnGetFocusedDoctor()
        {
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                return cboDoctorID.SearchCode;
            else
            {
                DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase viewInfo = this.schedulerControl1.ActiveView.ViewInfo;
                DevExpress.XtraScheduler.Drawing.SchedulerHitInfo info = viewInfo.CalcHitInfo(MouseLoc, false);

                if (GetSelectedApp == null)
                    return info.ViewInfo.Resource.Id.ToString();
                else
                    return IsNull.ToStr(getCustomFields(GetSelectedApp.CustomFields["Seq"].ToString()).DoctorID, "");
            }
        }
        #endregion
        #region 현재 포커싱 되어있는 체어
        /// <summary>
        /// With no selected appointment, returns the Id of the resource under MouseLoc; otherwise
        /// returns the selected appointment's Location.
        /// </summary>
        public string mfnGetFocusedChair()
        {
            if (GetSelectedApp == null)
            {
                DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase viewInfo = this.schedulerControl1.ActiveView.ViewInfo;
                DevExpress.XtraScheduler.Drawing.SchedulerHitInfo info = viewInfo.CalcHitInfo(MouseLoc, false);

                return info.ViewInfo.Resource.Id.ToString();
            }
            else
            {
                return GetSelectedApp.Location;
            }
        }

        #endregion
        #region 현재 포커싱 되어있는 간호사
        /// <summary>
        /// Returns an empty string when no appointment is selected; otherwise returns the NurseID
        /// looked up by the appointment's Seq, with null turned into an empty string.
        /// </summary>
        public string mfnGetFocusedNurse()
        {
            if (GetSelectedApp == null)
            {
                return "";
            }
            else
            {
                return IsNull.ToStr(getCustomFields(GetSelectedApp.CustomFields["Seq"].ToString()).NurseID, "");
            }
        }
        #endregion
        #region 차트에서 찾은 환자 체크
        /// <summary>
        /// Clears the current selection, then selects the first scheduler appointment whose ID
        /// custom field equals the selected patient's ID. It scrolls the day view so that
        /// appointment's start time is the top row. mbolisSelectedNextPlan ends true only when a
        /// match was found.
        /// </summary>
        public void mfnFindApp()
        {
            bool bolExistApp = false;
            schedulerControl1.SelectedAppointments.Clear();

            foreach (Appointment item in schedulerControl1.Storage.Appointments.Items)
            {
                if (IsNull.ToStr(item.CustomFields["ID"], "") == mSelectPatient.ID)
                {
                    schedulerControl1.SelectedAppointments.Add(item);
                    bolExistApp = true;
                    // The split discards the date part and parses only the text after the first
                    // space, so GetStrDate(false) must not contain a space. Example: a start of
                    // 14:05 gives "14:5", which is read as TimeSpan 14:05:00.
                    string p_datetime = this.GetStrDate(false) + " " + item.Start.Hour.ToString() + ":" + item.Start.Minute.ToString();
                    this.schedulerControl1.Views.DayView.TopRowTime =
                                    new TimeSpan(Convert.ToInt32(p_datetime.Split(' ')[1].Split(':')[0]), Convert.ToInt32(p_datetime.Split(' ')[1].Split(':')[1]), 0);
                    break;
                }
            }

            mbolisSelectedNextPlan = bolExistApp;
        }

        /// <summary>
        /// Finds an appointment of AppType 9 whose Subject, with the unregistered-patient marker
        /// removed, equals the given name. It selects the first match, sets mbolisSelectedNextPlan,
        /// scrolls to it and returns. The name is written to txtUnRegName and compared through that
        /// text box. When nothing matches, the selection stays cleared and mbolisSelectedNextPlan
        /// keeps its earlier value.
        /// </summary>
        public void mfnUnRegFindApp(string p_unregname)
        {
            schedulerControl1.SelectedAppointments.Clear();
            string UnRegName = string.Empty;

            txtUnRegName.Text = p_unregname;

            foreach (Appointment item in schedulerControl1.Storage.Appointments.Items)
            {
                if (IsNull.ToStr(getCustomFields(item.CustomFields["Seq"].ToString()).AppType, "").Equals("9"))
                {
                    if (item.Subject.Contains("(미등록환자)"))
                    {
                        if (item.Subject.ToString().Replace("(미등록환자)", "") == txtUnRegName.Text) //비회원(IsMem = '2') 환자 조회시 예약차트에서 조회되지 않는 버그 수정
                        {
                            schedulerControl1.SelectedAppointments.Add(item);
                            mbolisSelectedNextPlan = true;
                            // Same scroll step as in mfnFindApp; the short date string from
                            // dteNAppointment must contain no space for Split(' ')[1] to land on
                            // the time.
                            string p_datetime = dteNAppointment.DateTime.ToShortDateString() + " " + item.Start.Hour.ToString() + ":" + item.Start.Minute.ToString();
                            this.schedulerControl1.Views.DayView.TopRowTime =
                                            new TimeSpan(Convert.ToInt32(p_datetime.Split(' ')[1].Split(':')[0]), Convert.ToInt32(p_datetime.Split(' ')[1].Split(':')[1]), 0);
                            return;
                        }
                        else
                        {
                            UnRegName = this.GetCustomName(item);
                        }
                    }
                }
            }
        }
        #endregion
        #region 최초 환자 체크 유무 확인
        /// <summary>
        /// Returns false when the appointment DataSet is missing or has no tables. Otherwise
        /// returns true when mDtAppointmentBinding has at least one row with the given ID.
        /// </summary>
        public bool FindPatient(string p_id)
        {
            if (dsAppointment == null || dsAppointment.Tables.Count == 0) return false;

            if (mDtAppointmentBinding.Select("ID = '" + p_id + "'").Count() > 0)
                return true;
            else
                return false;
        }
        #endregion
        #region 초기화(콤보 데이터)
        /// <summary>
        /// Binds the doctor combo, then reads whether card printing is on from the card print
        /// setting's UseFlag.
        /// </summary>
        public void mfnFillComboData()
        {
            this.mfnFillComboDataDoctor();
            mbolCardPrint = mRXDataTables.SelectCardPrintSetting.UseFlag.Equals("Y");
        }

        public void mfnFillComboDataDoctor()
        {
            // Blank and deflag entries are switched off before DTComboBind is called. The combo
            // then selects the first doctor whose DefaultFlag is Y. At least one such doctor must
            // exist, because FirstOrDefault returns null otherwise and reading DoctorID throws.
            cboDoctorID.IncludeBlank = cboDoctorID.IncludeDeflag = false; 
            cboDoctorID.DTComboBind();
            this.cboDoctorID.DTSetComboCode(mRXDataTables.DoctorInfo.Where(r => r.DefaultFlag.Equals("Y")).FirstOrDefault().DoctorID);
        }
        #endregion
        #region 환경설정 가져오기
        /// <summary>
        /// Copies appointment settings into the string fields that mfnInitSchedulerControl parses
        /// later, then applies the chart colors, the second time ruler and the tooltip delay.
        /// </summary>
        public void mfnGetAppointmentSetting()
        {
            DateTime param = default(DateTime);
            // BaseAppTime holds minutes; adding them to DateTime's default value and reading Hour
            // and Minute gives HH:mm. Example: 30 gives 00:30, and 90 gives 01:30.
            param = param.AddMinutes(StringExplnce.ToDouble(mRXDataTables.SelectAppointmentSetting.BaseAppTime, 0d));

            mstrBaseAppTime = param.Hour.ToString("00") + ":" + param.Minute.ToString("00");
            mstrStartAppTime = mRXDataTables.SelectAppointmentSetting.StartAppTime;
            mstrEndAppTime = mRXDataTables.SelectAppointmentSetting.EndAppTime;
            mstrAppDuplicateFlag = mRXDataTables.SelectAppointmentSetting.AppDuplicateFlag;
            mstrSameTimeAppCnt = mRXDataTables.SelectAppointmentSetting.SameTimeAppCnt;
            mstrDisplayDocCnt = mRXDataTables.SelectAppointmentSetting.DisplayDocCnt;
            mstrAppHeight = mRXDataTables.SelectAppointmentSetting.AppHeight.ToString();
            schedulerControl1.ResourceColorSchemas[0].BaseColor = mFv.SettingValue.GridOddColor; //차트 홀수열 칼라 설정
            schedulerControl1.ResourceColorSchemas[1].BaseColor = mFv.SettingValue.GridEvenColor; //차트 짝수열 칼라 설정
            // The ColorLine values are stored as integer ARGB values and applied to both column
            // schemes, so odd and even columns share the same border colors.
            schedulerControl1.ResourceColorSchemas[0].CellLightBorder = Color.FromArgb(Convert.ToInt32(mRXDataTables.SelectAppointmentSetting.ColorLine2));
            schedulerControl1.ResourceColorSchemas[1].CellLightBorder = Color.FromArgb(Convert.ToInt32(mRXDataTables.SelectAppointmentSetting.ColorLine2));
            schedulerControl1.ResourceColorSchemas[0].CellLightBorderDark = Color.FromArgb(Convert.ToInt32(mRXDataTables.SelectAppointmentSetting.ColorLine));
            schedulerControl1.ResourceColorSchemas[1].CellLightBorderDark = Color.FromArgb(Convert.ToInt32(mRXDataTables.SelectAppointmentSetting.ColorLine));
            mstrMsgFlag = mRXDataTables.SelectAppointmentSetting.MsgFlag;
            // The second time ruler is shown only when ShowRTime is Y.
            this.schedulerControl1.DayView.TimeRulers[1].Visible = (mRXDataTables.SelectAppointmentSetting.ShowRTime.Equals("Y") ? true : false);

            if (TopMenu)
                mFv.SelectedDoctor = mfnDBLoadSelectedDoctorNChair();

            mAppCopy = new AppCopy();
            mfnCopyCutCancel();
            if (mRXDataTables.SelectAppointmentSetting.UseTooltipSec) ttcAppSummary.AutoPopDelay = mRXDataTables.SelectAppointmentSetting.TooltipSec;

            // Each call adds another subscription of the wheel handler, so calling this method
            // repeatedly attaches the handler more than once.
            schedulerControl1.MouseWheel += new MouseEventHandler(SchedulerControl1_MouseWheel);
        }

        private void SchedulerControl1_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Fills mhashChair with one Hashtable per doctor chosen for this user and PC. The outer
        /// key is DoctorID, and the inner table maps the first column of each
        /// str_CreateApp_DoctorSelGubun row to its second column. mhashChair is cleared first, so
        /// it reflects only the latest query. Hashtable.Add throws on a duplicate key, so a doctor
        /// listed twice or a repeated first-column value stops the fill.
        /// </summary>
        private void SetChairDatas()
        {
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iPcName", Environment.MachineName),
                new MySqlParameter("@iFormGubun", "A"),
                new MySqlParameter("@iWorkFlag", "0"),
            };

            DataTable dtChk = mDBService.ExecuteDataSet("str_DoctorChoice_Sel", "Q", param).Tables[0];
            string docID = "";
            mhashChair.Clear();

            for (int i = 0; i < dtChk.Rows.Count; i++)
            {
                docID = dtChk.Rows[i]["DoctorID"].ToString();
                param = new List<MySqlParameter> {
                    new MySqlParameter("@iDoctorID", dtChk.Rows[i]["DoctorID"].ToString()),
                };

                DataTable dtRst = mDBService.ExecuteData("str_CreateApp_DoctorSelGubun", "Q", param);
                Hashtable htChair = new Hashtable();
                foreach (DataRow dr in dtRst.Rows)
                {
                    htChair.Add(dr[0].ToString(), dr[1].ToString());
                }
                mhashChair.Add(docID, htChair);
            }
        }
        #endregion
        #region 차트 초기 설정
        /// <summary>
        /// Parses the string settings from mfnGetAppointmentSetting into DayView time values. Any
        /// exception, including one from mfnAddHoliday, is caught: the time error panel is shown,
        /// and the scheduler and the status and next-appointment buttons are disabled.
        /// </summary>
        private void mfnInitSchedulerControl()
        {
            try
            {
                schedulerControl1.Views.DayView.TimeSlots.Clear();
                // A time slot is added only when mstrBaseAppTime has an hours:minutes form. Its
                // caption reads 60 when the hour part is 1, and otherwise the minutes. Example:
                // 00:30 gives "30 Minutes", 01:00 gives "60 Minutes", and 01:30 also gives "60
                // Minutes".
                if (!string.IsNullOrWhiteSpace(this.mstrBaseAppTime) && mstrBaseAppTime.Split(':').Length > 1)
                {
                    TimeSpan timeSpan = TimeSpan.Parse(mstrBaseAppTime);
                    this.schedulerControl1.Views.DayView.TimeSlots.Add(timeSpan, (timeSpan.Hours.Equals(1) ? "60" : timeSpan.Minutes.ToString()) + " Minutes");
                }
                // Appending ":00" turns HH:mm into HH:mm:ss before TimeSpan.Parse. The same start
                // and end times set both the visible range and the work time.
                this.schedulerControl1.Views.DayView.TimeScale = TimeSpan.Parse(mstrBaseAppTime + ":00");
                this.schedulerControl1.Views.DayView.VisibleTime.Start = TimeSpan.Parse(mstrStartAppTime + ":00");
                this.schedulerControl1.Views.DayView.VisibleTime.End = TimeSpan.Parse(mstrEndAppTime + ":00");

                this.schedulerControl1.Views.DayView.WorkTime.Start = TimeSpan.Parse(mstrStartAppTime + ":00");
                this.schedulerControl1.Views.DayView.WorkTime.End = TimeSpan.Parse(mstrEndAppTime + ":00");
                // mstrAppHeight must fit in a short integer; otherwise Convert.ToInt16 throws into
                // the catch below.
                this.schedulerControl1.Views.DayView.RowHeight = Convert.ToInt16(mstrAppHeight);

                DisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
                DisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
                DisplayOptions.ShowRecurrence = true;
                DisplayOptions.StatusDisplayType = AppointmentStatusDisplayType.Bounds;
                DisplayOptions.SnapToCells = false;
                this.schedulerControl1.DayView.AppointmentDisplayOptions.ShowShadows = false;

                mfnAddHoliday();
                DisplayOptions.AppointmentAutoHeight = true;
            }
            catch
            {
                iProMessageBox.Show("[설정(JX)] → [예약설정]에서 예약의 시작시간과 종료시간을 확인해주세요. \r\n" +
                "현재 설정 시간 → 시작시간 : " + mstrStartAppTime + " ~ 종료시간 : " + mstrEndAppTime, "예약시간설정");
                PnlTimeError.Visible = true;
                schedulerControl1.Enabled = false;
                btnAppStatus.Enabled = false;
                btnNextApp.Enabled = false;
            }
        }
        #endregion
        #region 달력 테마 설정
        /// <summary>
        /// All seven weekdays are marked as work days, so only entries from HolidayInfo for the
        /// displayed month become non-working days. BeginUpdate and EndUpdate batch the changes
        /// into one refresh.
        /// </summary>
        private void mfnAddHoliday()
        {
            schedulerControl1.BeginUpdate();
            schedulerControl1.WorkDays.Clear();
            schedulerControl1.WorkDays.Add(WeekDays.Monday);
            schedulerControl1.WorkDays.Add(WeekDays.Thursday);
            schedulerControl1.WorkDays.Add(WeekDays.Wednesday);
            schedulerControl1.WorkDays.Add(WeekDays.Tuesday);
            schedulerControl1.WorkDays.Add(WeekDays.Friday);
            schedulerControl1.WorkDays.Add(WeekDays.Saturday);
            schedulerControl1.WorkDays.Add(WeekDays.Sunday);

            string p_curMonth = GetStrDate(false);
            // The first six characters of GetStrDate(false) are taken as the year and month, and a
            // holiday matches when its HolDate contains them.
            IEnumerable<Holiday> query = mRXDataTables.HolidayInfo.Where(r => r.HolDate.Contains(p_curMonth.Substring(0, 6)));
            foreach (iProCloud.Model.Holiday row in query)
            {
                // Inserting at 6 before 4 keeps the second index valid, so an eight-character
                // yyyyMMdd value becomes yyyy-MM-dd, which Convert.ToDateTime parses.
                schedulerControl1.WorkDays.AddHoliday(Convert.ToDateTime(row.HolDate.Insert(6, "-").Insert(4, "-")), row.HolName);
            }
            schedulerControl1.EndUpdate();
        }

        #endregion
        #region 초기화(컨트롤)
        /// <summary>
        /// Creates the settings holder and data tables only when they are missing, then refreshes
        /// settings from the tables. It opens the chart on today's date as a single-day view
        /// grouped by date. It shows the print option panel and hides the top menu and left panels.
        /// </summary>
        private void mfnInitControls()
        {
            if (mFv == null) mFv = new RX_AppTime.AppVariables();
            if (mRXDataTables == null) mRXDataTables = new RXDataTables();
            mFv.RefreshSetting(mRXDataTables);

            // The handler is added on each call, so a second call subscribes it again, and one
            // today click then runs the handler twice.
            dteNAppointment.TodayClick += new EventHandler(this.mfnToDayButton_Click);

            this.mstrCurDate = DateTime.Now.ToShortDateString(); //현재 일자

            this.schedulerControl1.GroupType = SchedulerGroupType.Date;
            this.schedulerControl1.Views.DayView.DayCount = 1;
            this.Date = Convert.ToDateTime(mstrCurDate); //일
            
            // The first ten characters of GetStrDate(true) are shown as the date, and the weekday
            // name comes from mfnGetWeekDay.
            this.lblDate.Text = GetStrDate(true).Substring(0, 10);
            this.lblDate2.Text = " " + mfnGetWeekDay(GetStrDate(true));

            plnPrintOption.Visible = true;
            pnlTopMenu3.Visible = false;
            pnlLeft.Visible = false;

            mfnClearPatData();
            this.mfnAddHoliday();

            string strAppTypes = "";
            foreach (var item in mRXDataTables.AppointmentTypeInfo)
                strAppTypes += item.Code + ",";

            PanelunVisible();
        }

        public void mfnSetSchAppStartDate(string astrDate)//오픈시 오늘로이동이 아닌 선택한 일자로 이동
        {
            // astrDate must be at least eight characters long in yyyyMMdd form; the parts are
            // joined as yyyy-MM-dd before conversion and then assigned to Date.
            Date = Convert.ToDateTime(astrDate.Substring(0, 4) + "-" + astrDate.Substring(4, 2) + "-" + astrDate.Substring(6, 2));
        }

        #endregion
    }
}
