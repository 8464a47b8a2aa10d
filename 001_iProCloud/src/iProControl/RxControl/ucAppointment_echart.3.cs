/*
 * Loads one day's appointment schedule into a DevExpress scheduler, together with the lists and
 * header data that go with it. mfnSetAppoint is the entry point. It calls
 * mfnFillDoctorAppointData, then raises SelectedAppDataComplate, then starts
 * backgroundQuestionAlertWorker. In "DOCTOR" mode the fill loads the resource columns and works
 * out how many fit on one page. In "APPOINTMENT" mode it queries appointments, binds a reduced
 * copy of them to schedulerStorage1, and rebuilds two shared structures. The first is the
 * mAppCustomField list, which getCustomFields and SetCustomFields later search by Seq, so they
 * only see data from the most recent fill. The second is the distinctValues header table, which
 * holds counts, shading and header positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;
using TimeSpan = System.TimeSpan;
using iProCloud.RX.RXApi;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        /// <summary>
        /// Formats dteAppDate with the current culture's short date pattern. When hyphen is false
        /// it removes hyphens only, so a culture that separates with "/" or "." keeps its
        /// separators. The true form is compared with DateTime.Now.ToShortDateString() further
        /// down, so both sides use the same culture format.
        /// </summary>
        private string GetStrDate(bool hyphen = false)
        {
            if (hyphen)
                return dteAppDate.DateTime.ToShortDateString();
            else
                return dteAppDate.DateTime.ToShortDateString().Replace("-", "");
        }

        /// <summary>
        /// Convert.ToDateTime throws if astrDate cannot be parsed. DayOfWeek.ToString("d") gives
        /// the numeric value, with "0" for Sunday through "6" for Saturday.
        /// </summary>
        private string mfnGetWeekDay(string astrDate)
        {
            string strWeekDay = Convert.ToDateTime(astrDate).DayOfWeek.ToString("d");

            // All seven values are covered, so the numeric string is always replaced by a
            // one-character label.
            switch (strWeekDay)
            {
                case "0": strWeekDay = "日"; break;
                case "1": strWeekDay = "月"; break;
                case "2": strWeekDay = "火"; break;
                case "3": strWeekDay = "水"; break;
                case "4": strWeekDay = "木"; break;
                case "5": strWeekDay = "金"; break;
                case "6": strWeekDay = "土"; break;
            }

            // This also recolours lblDate2 as a side effect: red for the Sunday and Saturday
            // labels, black for any other day.
            if (strWeekDay == "日" || strWeekDay == "土")
                lblDate2.ForeColor = Color.FromArgb(255, 0, 0);
            else
                lblDate2.ForeColor = Color.FromArgb(0, 0, 0);

            return strWeekDay;
        }

        /// <summary>
        /// Steps back to the Monday of the same week, so Sunday belongs to the week that started
        /// six days earlier. For example, a Wednesday ("3") steps back two days, and a Sunday ("0")
        /// steps back six.
        /// </summary>
        private string mfnGetMonday(string astrStartDate)
        {
            string strMonday = "";
            DateTime startDate = Convert.ToDateTime(astrStartDate);

            switch (startDate.DayOfWeek.ToString("d"))
            {
                // Convert.ToString of a DateTime includes the time. Substring(0, 10) keeps the
                // first ten characters, so this assumes the culture's date part is exactly ten
                // characters long.
                case "0": strMonday = Convert.ToString(startDate.AddDays(-6)).Substring(0, 10); break;
                case "1": strMonday = Convert.ToString(startDate).Substring(0, 10); break;
                case "2": strMonday = Convert.ToString(startDate.AddDays(-1)).Substring(0, 10); break;
                case "3": strMonday = Convert.ToString(startDate.AddDays(-2)).Substring(0, 10); break;
                case "4": strMonday = Convert.ToString(startDate.AddDays(-3)).Substring(0, 10); break;
                case "5": strMonday = Convert.ToString(startDate.AddDays(-4)).Substring(0, 10); break;
                case "6": strMonday = Convert.ToString(startDate.AddDays(-5)).Substring(0, 10); break;
            }

            return strMonday;
        }

        /// <summary>
        /// Loads a single day (from and to are both strDate). The treatment kind is passed empty,
        /// so it is rebuilt from TreatFilter.
        /// </summary>
        public void mfnSetAppoint(string strDate)
        {
            this.mfnFillDoctorAppointData("APPOINTMENT", strDate, strDate, "", this.AppViewMode == ViewMode.Doctor? LoginInfo.UserID : this.cboDoctorID.SearchCode);

            // The event is raised only if something has subscribed, and only after the fill has
            // finished, so handlers see the new mAppCustomField.
            if (SelectedAppDataComplate != null)
                SelectedAppDataComplate();

            // RunWorkerAsync throws InvalidOperationException on a BackgroundWorker that is
            // already running. The IsBusy check skips the start instead.
            if (!backgroundQuestionAlertWorker.IsBusy)
                backgroundQuestionAlertWorker.RunWorkerAsync();
        }
        /// <summary>
        /// schedule 그리기
        /// </summary>
        private void mfnFillDoctorAppointData(string astrGubn, string astrFromDate, string astrToDate, string astriTreatmentKind, string strDoctorID)
        {
            // The cursor is restored after the catch block. A failure inside the try therefore
            // still leaves the previous cursor in place once the error message has been shown.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Fills the resource table with query type "Q" in doctor view and "QC" otherwise,
                // passing MachineName.
                if (astrGubn == "DOCTOR")
                {
                    if (AppViewMode == ViewMode.Doctor)
                        str_CreateApp_DoctorSelTableAdapter.Fill(dsChoiceDoctor.str_CreateApp_DoctorSel, "Q", "", MachineName);
                    else
                        str_CreateApp_DoctorSelTableAdapter.Fill(dsChoiceDoctor.str_CreateApp_DoctorSel, "QC", "", MachineName);

                    //앱 의자갯수에 따라서 한번에 최대 몇개를 불러오는지 설정
                    if (schedulerControl1.Width > dsChoiceDoctor.str_CreateApp_DoctorSel.Count * 200)
                        schedulerControl1.Views.DayView.ResourcesPerPage = dsChoiceDoctor.str_CreateApp_DoctorSel.Count;
                    else
                    {
                        // Each resource column is budgeted 200 pixels. The loop counts down from
                        // the resource count and keeps the largest j for which j*200 is less than
                        // the control width. For example, 6 resources in a 900-pixel control give
                        // 1200 > 900, so the loop stops at 4 because 800 < 900. At 200 pixels wide
                        // or less, nothing matches and the default of 1 remains.
                        int ResourcesCount = 1;
                        for (int j = dsChoiceDoctor.str_CreateApp_DoctorSel.Count; j >0; j--)
                        {
                            if ((j * 200) < schedulerControl1.Width)
                            {
                                ResourcesCount = j;
                                break;
                            }
                        }
                        schedulerControl1.Views.DayView.ResourcesPerPage = ResourcesCount;
                    }
                }
                else if (astrGubn == "APPOINTMENT")
                {
                    //진료형태 설정
                    bool initialRecall = false;
                    // When some filter rows are ticked, code "2" is taken out of the list and
                    // turns on the recall flag instead. The other codes are joined into a
                    // parenthesised list. For example, ticked codes 1, 2 and 5 give "(1,5)" with
                    // recall set to Y.
                    if (TreatFilter.Select("Choice = '1'").Count() > 0)
                    {
                        // The caller's value is discarded here, so only the ticked codes take
                        // effect.
                        astriTreatmentKind = "";
                        foreach (DataRow drNew in TreatFilter.Select("Choice = '1'"))
                        {
                            if (drNew["Code"].ToString().Equals("2"))
                            {
                                initialRecall = true;
                                continue;
                            }
                            astriTreatmentKind = astriTreatmentKind + drNew["Code"].ToString() + ",";
                        }
                        astriTreatmentKind = "(" + astriTreatmentKind.Substring(0, astriTreatmentKind.Length - 1) + ")";
                    }
                    else
                    {
                        // With nothing ticked, recall is on and every code is listed, and this
                        // form ends with a trailing space. If TreatFilter has no rows, the value
                        // passed in is kept.
                        initialRecall = true;
                        foreach (DataRow drNew in TreatFilter.Select())
                        {
                            astriTreatmentKind = astriTreatmentKind + drNew["Code"].ToString() + ",";
                        }

                        if (!string.IsNullOrEmpty(astriTreatmentKind))
                            astriTreatmentKind = "(" + astriTreatmentKind.Substring(0, astriTreatmentKind.Length - 1) + ") ";
                    }

                    // The API connection is opened over the same date range only when
                    // Util.Common.isApiInfo is set.
                    if(Util.Common.isApiInfo)
                        mApiConn.OpenDB(1, astrFromDate, astrToDate, -1);

                    // GuBn is passed to the query and also decides, further down, whether
                    // chair-specific columns such as ChairName and DisSeq are read.
                    string GuBn = AppViewMode == ViewMode.Doctor ? "Q" : "QC";

                    List<MySqlParameter> ParList = new List<MySqlParameter>();
                    // The recall flag travels as "Y" or "N". The treatment list travels as one
                    // parenthesised string, not as separate values.
                    ParList.Add(new MySqlParameter("@iRecall", initialRecall ? "Y" : "N"));
                    ParList.Add(new MySqlParameter("@iTreatmentKind", astriTreatmentKind));
                    ParList.Add(new MySqlParameter("@iAppDate", astrFromDate));
                    ParList.Add(new MySqlParameter("@iAppDate2", astrToDate));
                    ParList.Add(new MySqlParameter("@iAppTypeMake", mFv.AppType.QueryString));
                    // The result is stored on mFv, so other code reading mFv.AppointmentData sees
                    // this query's rows.
                    mFv.AppointmentData = mDBService.ExecuteData("str_CreateAppointment_Sel", GuBn, ParList);


                    /*echart*/
                    /*데이터 변경(patid->ID,seq->Seq)*/

                    mDtAppointmentBinding = new DataTable();
                    // Columns.Add with only a name creates string columns. AllDay, RecurrenceInfo,
                    // ReminderInfo and wType are never set in the loop below, so they stay DBNull
                    // on every row.
                    mDtAppointmentBinding.Columns.Add("AllDay");
                    mDtAppointmentBinding.Columns.Add("Description");
                    mDtAppointmentBinding.Columns.Add("wEnd");
                    mDtAppointmentBinding.Columns.Add("Label");
                    mDtAppointmentBinding.Columns.Add("Location");
                    mDtAppointmentBinding.Columns.Add("RecurrenceInfo");
                    mDtAppointmentBinding.Columns.Add("ReminderInfo");
                    mDtAppointmentBinding.Columns.Add("Resourceld");
                    mDtAppointmentBinding.Columns.Add("Start");
                    mDtAppointmentBinding.Columns.Add("Status");
                    mDtAppointmentBinding.Columns.Add("wType");
                    mDtAppointmentBinding.Columns.Add("Subject");
                    mDtAppointmentBinding.Columns.Add("Seq");
                    mDtAppointmentBinding.Columns.Add("ID");
                    mDtAppointmentBinding.AcceptChanges();
                    for (int i = 0; i < mFv.AppointmentData.Rows.Count; i++)
                    {
                        // The row is attached to the table first and then filled field by field
                        // from the same position in the query result, so both tables keep the same
                        // row order.
                        DataRow newRow = mDtAppointmentBinding.NewRow();
                        mDtAppointmentBinding.Rows.Add(newRow);
                        newRow["Description"] = mFv.AppointmentData.Rows[i]["Description"];
                        newRow["wEnd"] = mFv.AppointmentData.Rows[i]["wEnd"];
                        newRow["Label"] = mFv.AppointmentData.Rows[i]["Label"];
                        newRow["Location"] = mFv.AppointmentData.Rows[i]["Location"];
                        newRow["Resourceld"] = mFv.AppointmentData.Rows[i]["Resourceld"];
                        newRow["Start"] = mFv.AppointmentData.Rows[i]["Start"];
                        newRow["Status"] = mFv.AppointmentData.Rows[i]["Status"];
                        newRow["Subject"] = mFv.AppointmentData.Rows[i]["Subject"];
                        newRow["Seq"] = mFv.AppointmentData.Rows[i]["Seq"];
                        newRow["ID"] = mFv.AppointmentData.Rows[i]["ID"];

                    }
                    // Replacing the DataSource on every fill swaps in the whole appointment set at
                    // once, rather than merging with the previous day.
                    schedulerStorage1.Appointments.DataSource = mDtAppointmentBinding;


                    // The list is kept across fills and cleared here, so Seq lookups never return
                    // records from an earlier date.
                    if (mAppCustomField == null)
                        mAppCustomField = new List<CustomField>();
                    else
                        mAppCustomField.Clear();

                    // Every result row gets a CustomField, including AppType "11" rows. Those rows
                    // skip the display-text work and carry an empty DisplayText.
                    foreach (DataRow row in mFv.AppointmentData.Rows)
                    {
                        string displayValue = "";

                        if (!IsNull.ToStr(row["AppType"], "").Equals("11")) //플로우보드 제외
                        {

                            // Takes the name of the first DoctorInfo entry whose DoctorID equals
                            // the row's NurseID. It stays empty when there is no match.
                            string doctor = "";
                            foreach (DoctorData f in mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(IsNull.ToStr(row["NurseID"],""))))
                            {
                                doctor = f.Name;
                                break;
                            }

                            // The chair name is read only for "Q" queries. Otherwise an empty
                            // string is passed on.
                            string chair = GuBn.Equals("Q") ? IsNull.ToStr(row["ChairName"], "") : "";

                            // Resolves InputID to a name the same way as NurseID, running the
                            // lookup twice. It stays empty when no DoctorInfo entry matches.
                            string Checker = "";
                            if (mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(IsNull.ToStr(row["InputID"], ""))).FirstOrDefault() != null)
                                Checker = mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(IsNull.ToStr(row["InputID"], ""))).FirstOrDefault().Name;

                            // Every field goes through IsNull.ToStr with an empty default, except
                            // Location. Location uses ToString, which also turns DBNull into an
                            // empty string.
                            displayValue = DisplayCellText(mFv.SettingValue.AppViewMode, IsNull.ToStr(row["ID"], ""), IsNull.ToStr(row["DoctorName"], ""), doctor, IsNull.ToStr(row["AppTime"], ""),
                                IsNull.ToStr(row["Name"], ""), IsNull.ToStr(row["Duration"], ""), IsNull.ToStr(row["ChartID"], ""),
                                IsNull.ToStr(row["Pinpo"], ""), chair, IsNull.ToStr(row["TelNo"], ""), IsNull.ToStr(row["CellPhone"], ""),
                                IsNull.ToStr(row["CrmGubun"], ""), IsNull.ToStr(row["BirthDate"], ""),
                                IsNull.ToStr(row["Tendency"], ""), IsNull.ToStr(row["SpecialType1"], ""), IsNull.ToStr(row["SpecialType2"], ""), IsNull.ToStr(row["SpecialType3"], ""), IsNull.ToStr(row["SpecialType4"], ""),
                                IsNull.ToStr(row["SpecialType5"], ""), IsNull.ToStr(row["SpecialType6"], ""),
                                row["Location"].ToString(), 
                                IsNull.ToStr(row["Todo"], ""), Checker, IsNull.ToStr(row["AppNote"], ""), IsNull.ToStr(row["AppType"], ""),
                                IsNull.ToStr(row["MedicalAlert"], ""), IsNull.ToStr(row["ExecuteFlag"], ""));
                        }
                        
                        // Each column named here must exist in the query result, otherwise the
                        // indexer throws. The outer catch then reports the error under the current
                        // mode name. DisSeq and ChairName are read only for "Q" queries and are
                        // blank otherwise.
                        mAppCustomField.Add(new CustomField
                        {
                            AllDay = row["AllDay"].ToString(),
                            Description = row["Description"].ToString(),
                            wEnd = row["wEnd"].ToString(),
                            Label = row["Label"].ToString(),
                            Location = row["Location"].ToString(),
                            RecurrenceInfo = row["RecurrenceInfo"].ToString(),
                            ReminderInfo = row["ReminderInfo"].ToString(),
                            Resourceld = row["Resourceld"].ToString(),
                            Start = row["Start"].ToString(),
                            Status = row["Status"].ToString(),
                            wType = row["wType"].ToString(),
                            Subject = row["Subject"].ToString(),
                            Seq = row["Seq"].ToString(),
                            ID = row["ID"].ToString(),
                            ChartID = row["ChartID"].ToString(),
                            Name = row["Name"].ToString(),
                            BirthDate = row["BirthDate"].ToString(),
                            Pinpo = row["Pinpo"].ToString(),
                            PKey = row["PKey"].ToString(),
                            ForeignerYN = row["ForeignerYN"].ToString(),
                            DoctorID = row["DoctorID"].ToString(),
                            DoctorName = row["DoctorName"].ToString(),
                            TelNo = row["TelNo"].ToString(),
                            CellPhone = row["CellPhone"].ToString(),
                            GCellPhone = row["GCellPhone"].ToString(),
                            NurseID = row["NurseID"].ToString(),
                            CrmGubun = row["CrmGubun"].ToString(),
                            Tendency = row["Tendency"].ToString(),
                            DisSeq = GuBn.Equals("Q") ? row["DisSeq"].ToString() : "",
                            ChairName = GuBn.Equals("Q") ? row["ChairName"].ToString() : "",
                            AppDate = row["AppDate"].ToString(),
                            AppTime = row["AppTime"].ToString(),
                            InputID = row["InputID"].ToString(),
                            AppColor = row["AppColor"].ToString(),
                            AppColorF = row["AppColorF"].ToString(),
                            AppGubun = row["AppGubun"].ToString(),
                            ChangeType = row["ChangeType"].ToString(),
                            IsReceipted = row["IsReceipted"].ToString(),
                            ToothStatus = row["ToothStatus"].ToString(),
                            ToothStatus2 = row["ToothStatus2"].ToString(),
                            TreatmentKind = row["TreatmentKind"].ToString(),
                            SpecialType1 = row["SpecialType1"].ToString(),
                            SpecialType2 = row["SpecialType2"].ToString(),
                            SpecialType3 = row["SpecialType3"].ToString(),
                            SpecialType4 = row["SpecialType4"].ToString(),
                            SpecialType5 = row["SpecialType5"].ToString(),
                            SpecialType6 = row["SpecialType6"].ToString(),
                            EtcAppType = row["EtcAppType"].ToString(),
                            AppType = row["AppType"].ToString(),
                            ExecuteFlag = row["ExecuteFlag"].ToString(),
                            Todo = row["Todo"].ToString(),
                            AppNote = row["AppNote"].ToString(),
                            Duration = row["Duration"].ToString(),
                            Next = row["Next"].ToString(),
                            NextAppDate = row["NextAppDate"].ToString(),
                            FirstDate = row["FirstDate"].ToString(),
                            LastDate = row["LastDate"].ToString(),
                            KeyValue = row["KeyValue"].ToString(),
                            SmsSendYN = row["SmsSendYN"].ToString(),
                            GSmsSendYN = row["GSmsSendYN"].ToString(),
                            AutoSmsSend = row["AutoSmsSend"].ToString(),
                            DisplayText = displayValue,
                            AppLinkFlag = row["AppLinkFlag"].ToString(),//AppoinmentGroup를 위한 컬럼
                            Linkey = row["Linkey"].ToString()//AppoinmentGroup를 위한 컬럼
                        });
                    }


                    int Apcnt = mFv.AppointmentData.Rows.Count;
                    int CustomFieldCnt = mAppCustomField.Count;

                    // ToTable(true, …) keeps one row per distinct combination of the four columns.
                    // The previous header table is disposed before it is replaced.
                    DataView dv = new DataView(dsChoiceDoctor.Tables[0]);
                    if (distinctValues != null)
                        distinctValues.Dispose();  
                    distinctValues = new DataTable();
                    distinctValues = dv.ToTable(true, "DoctorName", "DoctorID", "DoctorID2", "Sort");
                    distinctValues.Columns.Add("Color");
                    distinctValues.Columns.Add("AppDoctorCount");
                    distinctValues.Columns.Add("AppChairCount");
                    distinctValues.Columns.Add("HeaderLocation");
                    int ColorCnt = 0;

                    for (int i = 0; i < distinctValues.Rows.Count; i++)
                    {
                        // The first character of AppPatientCount switches counts on in doctor
                        // view, and the second character does so in chair view. The text has the
                        // form "(a/b)". The first figure leaves out AppType 11, ChangeType 2, 8 or
                        // 9, and any ExecuteFlag other than empty or N. The second figure leaves
                        // out only AppType 11 and ChangeType 8. For example, take three
                        // appointments: one with ChangeType 2, one with ExecuteFlag Y, one plain.
                        // They give "(1/3)".
                        if (mFv.SettingValue.AppViewMode.Equals(RX_AppTime.ViewMode.Doctor) && mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                        {
                            // The ChangeType test is a substring search in the quoted list. An
                            // empty ChangeType is therefore treated as contained and left out of
                            // the first figure.
                            distinctValues.Rows[i]["AppDoctorCount"] = "("
                            + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && !r.AppType.Equals("11") && !"'2','8','9'".Contains(r.ChangeType) && (string.IsNullOrEmpty(r.ExecuteFlag) || r.ExecuteFlag.Equals("N"))).Count()
                            + "/" + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && !r.AppType.Equals("11") && !r.ChangeType.Equals("8")).Count()
                            + ")";
                        }
                        else if (mFv.SettingValue.AppViewMode.Equals(RX_AppTime.ViewMode.Chair) && mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(1, 1).Equals("Y"))
                        {
                            distinctValues.Rows[i]["AppDoctorCount"] = "("
                            + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && !r.AppType.Equals("11") && !"'2','8','9'".Contains(r.ChangeType) && (string.IsNullOrEmpty(r.ExecuteFlag) || r.ExecuteFlag.Equals("N"))).Count()
                            + "/" + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && !r.AppType.Equals("11") && !r.ChangeType.Equals("8")).Count()
                            + ")";

                            // The chair count adds one more condition: the appointment's Location
                            // must equal this header row's DoctorID. That narrows the doctor
                            // figures down to one column.
                            distinctValues.Rows[i]["AppChairCount"] = "("
                            + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && r.Location.Equals(distinctValues.Rows[i]["DoctorID"].ToString()) && !r.AppType.Equals("11") && !"'2','8','9'".Contains(r.ChangeType) && (string.IsNullOrEmpty(r.ExecuteFlag) || r.ExecuteFlag.Equals("N"))).Count()
                            + "/" + mAppCustomField.Where(r => r.DoctorID.Equals(distinctValues.Rows[i]["DoctorID2"].ToString()) && r.Location.Equals(distinctValues.Rows[i]["DoctorID"].ToString()) && !r.AppType.Equals("11") && !r.ChangeType.Equals("8")).Count()
                            + ")";
                        }

                        // Even ColorCnt values give the lighter grey and odd values give the
                        // darker grey. ColorCnt advances only when the next row has a different
                        // DoctorID2, so consecutive rows with the same DoctorID2 share a shade.
                        // For example, DoctorID2 values A, A, B give light, light, dark.
                        distinctValues.Rows[i]["Color"] = (ColorCnt + 1) % 2 > 0 ? Color.FromArgb(229, 229, 229).ToArgb() : Color.FromArgb(201, 201, 201).ToArgb();

                        if (i >= 0 && (i + 1) != distinctValues.Rows.Count && distinctValues.Rows[i]["DoctorID2"].ToString() != distinctValues.Rows[i + 1]["DoctorID2"].ToString())
                            ColorCnt++;


                        // Counts how many header rows share this DoctorID2. That count decides
                        // where the shared header label is drawn.
                        string valueCnt = distinctValues.Select("DoctorID2 = '" + distinctValues.Rows[i]["DoctorID2"]?.ToString() + "'").Count().ToString();

                        // A single column takes "FrontBack". With 3 columns, half is "1.5", so
                        // Sort "2" gets "FrontBack". With 4 columns, half is "2", so Sort "2" gets
                        // "Front" and Sort "3" gets "Back". Any other column is left without a
                        // HeaderLocation. The test looks for ".5" in the culture-formatted text of
                        // the halved count.
                        if (valueCnt == "1")
                        {
                            distinctValues.Rows[i]["HeaderLocation"] = "FrontBack";
                        }
                        else
                        {
                            string sortCnt = (double.Parse(valueCnt) / 2).ToString();

                            if (sortCnt.Contains(".5"))
                            {
                                if (distinctValues.Rows[i]["Sort"].Equals((StringExplnce.ToInt(sortCnt.Replace(".5", ""), 0) + 1).ToString()))
                                    distinctValues.Rows[i]["HeaderLocation"] = "FrontBack";
                            }
                            else
                            {
                                if (distinctValues.Rows[i]["Sort"].Equals(sortCnt))
                                    distinctValues.Rows[i]["HeaderLocation"] = "Front";
                                else if (distinctValues.Rows[i]["Sort"].Equals((StringExplnce.ToInt(sortCnt, 0) + 1).ToString()))
                                    distinctValues.Rows[i]["HeaderLocation"] = "Back";
                            }
                        }
                    }

                    // This runs only when the setting is on, the shown date is today and isSave is
                    // false. It scrolls the day view to the current hour and minute and clears the
                    // selection.
                    if (mFv.SettingValue.ApptimeScrollMoveFlag && GetStrDate(true).Equals(DateTime.Now.ToShortDateString()) && this.isSave == false)
                    {
                        schedulerControl1.Views.DayView.TopRowTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
                        schedulerControl1.SelectedAppointments.Clear();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception from either mode is shown with the mode name as a prefix.
                // Execution then continues to the refresh below.
                iProMessageBox.Show(astrGubn + ": " + ex.Message, "세로예약 조회 오류", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, 300, 3, false);
            }

            //적용
            this.schedulerControl1.RefreshData();
            // RefreshData on the line above runs after both success and a caught error. The saved
            // cursor is restored last.
            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// Returns the first record whose Seq matches, so a duplicate Seq resolves to the earliest
        /// row. It returns null when no fill has built the list, when p_seq is empty or null, or
        /// when nothing matches.
        /// </summary>
        private CustomField getCustomFields(string p_seq)
        {
            if (mAppCustomField == null || string.IsNullOrEmpty(p_seq)) return null;

            if (mAppCustomField.Where(r => r.Seq.Equals(p_seq)).Count() <= 0) return null;

            return mAppCustomField.Where(r => r.Seq.Equals(p_seq)).FirstOrDefault();
        }
        /// <summary>
        /// Only the field name "ChangeType" is acted on, and any other name returns without change.
        /// Only the in-memory record is updated, so the header counts built from ChangeType stay as
        /// they were until the next fill.
        /// </summary>
        public void SetCustomFields(string p_seq, string p_fieldname,    string p_value)
        {
            /*데이터변경(patid->ChartID,key->Seq)*/
            if (mAppCustomField == null || string.IsNullOrEmpty(p_seq)) return;

            if (mAppCustomField.Where(r => r.Seq.Equals(p_seq)).Count() <= 0) return;

            if (p_fieldname.Equals("ChangeType")) mAppCustomField.Where(r => r.Seq.Equals(p_seq)).FirstOrDefault().ChangeType = p_value;

        }

        /// <summary>
        /// Returns whatever mfnColumnResize produces for p_scroll.
        /// </summary>
        public List<EtcCode> OpenTheApp(bool p_scroll, bool p_dbsave)
        {
            return mfnColumnResize(p_scroll);
        }
    }
}
