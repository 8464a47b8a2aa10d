/*
 * Builds the appointment board tables and answers questions about the focused grid cell: which
 * date, time, doctor, chair or nurse it stands for, according to the current view mode.
 * MakeAppColumn turns grid-info rows into columns and the day's treatment hours into time rows. It
 * then places each appointment into a matching row and column, and returns the sequence table in
 * time order. The focused-cell helpers map a bgvAppData column handle to a column of
 * mFv.AppShadowSeq and read its name or caption. Small helpers persist per-control settings under
 * the current user's registry key, test doctor and nurse selection, handle holidays and week
 * ranges, and convert 12-hour time text. Nearly every branch is driven by
 * mFv.SettingValue.AppViewMode.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using welroRen.Control;
using System.Security;
using welroRen;

using DevExpress.XtraGrid.Views.BandedGrid;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// RDR2016C10059
    /// 2016-12-19 주간 Wrap 제거 처리용 column별 문서 등록 카운트 표시
    /// </summary>
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// Fills three parallel tables that always get the same columns and rows: dt_draw holds
        /// display text, dt_seq holds each appointment's Seq, and dt_shadow keeps only the time and
        /// order columns. Columns are Time, then one per grid-info row keyed by view mode, then
        /// DisSeq, RealAppTime and Time2. Only dt_seq is returned. As side effects, the count cells
        /// of p_gridinfo are rewritten and the treatment time setting is updated.
        /// </summary>
        private DataTable MakeAppColumn(DataTable p_appointmentdata, DataTable p_gridinfo)
        {
            var dt_draw = new DataTable();
            var dt_seq = new DataTable();
            var dt_shadow = new DataTable();
            // The date is kept as short date text and parsed back below, so the heading text
            // follows the current culture's short date format.
            var nowDate = this.dteAppDate.DateTime.ToShortDateString();
            var nowDayOfweek = "";

            if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
            {
                // Maps the numeric weekday to a short Korean weekday label in parentheses.
                switch ((int)this.dteAppDate.DateTime.DayOfWeek)
                {
                    case 1: nowDayOfweek = "(월)"; break;
                    case 2: nowDayOfweek = "(화)"; break;
                    case 3: nowDayOfweek = "(수)"; break;
                    case 4: nowDayOfweek = "(목)"; break;
                    case 5: nowDayOfweek = "(금)"; break;
                    case 6: nowDayOfweek = "(토)"; break;
                    case 7: nowDayOfweek = "(일)"; break;
                }
                // If the short date is "yyyy-MM-dd", the replace gives "yyyy/MM/dd" and
                // Substring(5, 5) keeps "MM/dd", which is then followed by the weekday label.
                nowDayOfweek = DateTime.Parse(nowDate).ToShortDateString().Replace("-", "/").Substring(5, 5) + nowDayOfweek;
            }
            else
            {
                nowDayOfweek = DateTime.Parse(nowDate).ToString("yyyy년");
            }

            dt_draw.Columns.Add("Time");
            dt_seq.Columns.Add("Time");
            dt_shadow.Columns.Add("Time");

            // Only Chair and Doctor views get counts. Each is "(pending/total)": total leaves out
            // AppType 11 and ChangeType 8, and pending also leaves out ChangeType 2 and 9 and
            // requires an empty or "N" ExecuteFlag. For example, 5 rows for a doctor, one with
            // ChangeType 8 and one with ExecuteFlag "Y", give "(3/4)".
            if ((this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair) || this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor)) == true)
            {
                foreach (DataRow dr in p_gridinfo.Rows)
                {
                    // Only cells still holding the "<AppCount>" placeholder are replaced, so a
                    // later call on the same p_gridinfo keeps the first result.
                    if (dr["AppDoctorCount"].ToString().Equals("<AppCount>"))
                        dr["AppDoctorCount"] = "(" + p_appointmentdata.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" +
                            p_appointmentdata.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";

                    if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                    {
                        // Same pair of counts as the doctor count, narrowed to one chair by also
                        // matching Slot.
                        if (dr["AppChairCount"].ToString().Equals("<AppCount>"))
                            dr["AppChairCount"] = "(" + p_appointmentdata.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "'  AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" +
                                p_appointmentdata.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                    }
                }
            }

            // setID2 carries over between iterations, so in Chair view the doctor count is taken
            // only for the first of consecutive rows with the same Name. setcount and setID3 are
            // reset on every row.
            string setcount, setID2, setID3;
            setcount = "";
            setID2 = "";
            setID3 = "";

            for (int dw = 0; dw < p_gridinfo.Rows.Count; dw++)
            {
                setcount = "";
                setID3 = "";
                if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    if (setID2 != p_gridinfo.Rows[dw]["Name"].ToString())
                    {
                        // The first character of AppPatientCount switches the doctor count on with
                        // "Y", and the second character switches the chair count; the length check
                        // below keeps a one-character setting from failing on Substring(1, 1).
                        if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                            setcount = " " + p_gridinfo.Rows[dw]["AppDoctorCount"].ToString();
                    }
                    setID2 = p_gridinfo.Rows[dw]["Name"].ToString();
                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Length > 1)
                    {
                        if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(1, 1).Equals("Y"))
                            setID3 = " " + p_gridinfo.Rows[dw]["AppChairCount"].ToString();
                    }
                    // The dt_draw header reads "Name/ChairName", while dt_seq and dt_shadow use
                    // "DoctorId/Slot", which is the same key built for Chair appointments further
                    // down. Two grid rows with the same key would make Columns.Add throw
                    // DuplicateNameException.
                    dt_draw.Columns.Add(p_gridinfo.Rows[dw]["Name"].ToString() + "/" + p_gridinfo.Rows[dw]["ChairName"].ToString());
                    dt_seq.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString() + "/" + p_gridinfo.Rows[dw]["Slot"].ToString());
                    dt_shadow.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString() + "/" + p_gridinfo.Rows[dw]["Slot"].ToString());

                }
                else if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                {

                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                        setcount = " " + p_gridinfo.Rows[dw]["AppDoctorCount"].ToString();

                    dt_draw.Columns.Add(p_gridinfo.Rows[dw]["Name"].ToString());
                    // In Doctor view a column is named by DoctorId alone, matching the ID built
                    // for Doctor appointments.
                    dt_seq.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString());
                    dt_shadow.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString());

                }
                else if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                {
                    dt_draw.Columns.Add(p_gridinfo.Rows[dw]["Name"].ToString());
                    // In Nurse view the column name comes from the DoctorId field of the grid row,
                    // and it is matched against the appointment's NurseId.
                    dt_seq.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString());
                    dt_shadow.Columns.Add(p_gridinfo.Rows[dw]["DoctorId"].ToString());
                }
                else if (this.mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                {
                    dt_draw.Columns.Add(p_gridinfo.Rows[dw]["Name"].ToString());
                    // In Weekly view columns are keyed by the Date field, which is also the
                    // default ID for appointments.
                    dt_seq.Columns.Add(p_gridinfo.Rows[dw]["Date"].ToString());
                    dt_shadow.Columns.Add(p_gridinfo.Rows[dw]["Date"].ToString());
                }
            }

            //dt_shadow에서 예약시간을 정렬할 때 순서를 정하기 위해 사용
            dt_draw.Columns.Add("DisSeq");
            // These trailing columns come after all key columns, so the key columns take indices 1
            // to n behind Time, the indices the column loop below starts from.
            dt_seq.Columns.Add("DisSeq");
            dt_shadow.Columns.Add("DisSeq");

            //화장실 예약을 위한 예약의 실제 시간
            dt_draw.Columns.Add("RealAppTime");
            dt_seq.Columns.Add("RealAppTime");
            dt_shadow.Columns.Add("RealAppTime");

            //화장실 예약인 경우 주간예약의 같은 이름의 예약이 있으면 row가 1개로 묶이기 때문에 dt_draw.time 컬럼을 업데이트 할 수 없음.
            //이를 처리하기 위해 dt_draw에도 따로 Time2 컬럼을 이용함. 시간 출력을 위한 용도로만 사용.
            dt_draw.Columns.Add("Time2");
            // Time2 is given the same value as Time in every row created here.
            dt_seq.Columns.Add("Time2");
            dt_shadow.Columns.Add("Time2");

            // General start and end times, which are then replaced by the weekday-specific values.
            // The switch has a case for every DayOfWeek value, so the weekday values are the ones
            // used.
            var timeString = this.mRXDataTables.SelectAppointmentSetting.StartAppTime;
            var endTime = this.mRXDataTables.SelectAppointmentSetting.EndAppTime;

            // 진료 시간 우선 정책 -> 조회 Date의 DayOfweek에 따라 예약 판 시간 동일화
            switch (this.dteAppDate.DateTime.DayOfWeek)
            {
                case System.DayOfWeek.Sunday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.SunStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.SunEndAppTime;
                    break;

                case System.DayOfWeek.Monday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.MonStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.MonEndAppTime;
                    break;

                case System.DayOfWeek.Tuesday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.TueStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.TueEndAppTime;
                    break;

                case System.DayOfWeek.Wednesday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.WedStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.WedEndAppTime;
                    break;

                case System.DayOfWeek.Thursday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.ThurStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.ThurEndAppTime;
                    break;

                case System.DayOfWeek.Friday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.FriStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.FriEndAppTime;
                    break;

                case System.DayOfWeek.Saturday:
                    timeString = this.mRXDataTables.SelectAppointmentSetting.SatStartAppTime;
                    endTime = this.mRXDataTables.SelectAppointmentSetting.SatEndAppTime;
                    break;
            }

            // DateTime.Parse of a bare time such as "09:00" gives today's date at that time, and
            // invalid text throws FormatException.
            DateTime x = DateTime.Parse(timeString);
            DateTime y = DateTime.Parse(endTime);

            // RX_AppTime.cs의 TreatmentTime 추가.
            this.mFv.SettingValue.TreatmentTime.SetTreatmentTime
                (timeString, endTime, this.mRXDataTables.SelectAppointmentSetting.BaseAppTime);
             
            // The end time is included. With a start of 09:00, an end of 10:00 and a 00:30
            // interval, rows are 09:00, 09:30 and 10:00. The interval must be non-zero, otherwise
            // x never advances.
            while (x <= y)
            {
                DataRow dr_draw = dt_draw.NewRow();
                DataRow dr_seq = dt_seq.NewRow();
                DataRow dr_shadow = dt_shadow.NewRow();

                // Slot rows are given DisSeq 1, so only appointments with DisSeq 1 share a slot
                // row; other DisSeq values get rows of their own.
                dr_draw["DisSeq"] = dr_seq["DisSeq"] = dr_shadow["DisSeq"] = 1;

                // One chained assignment puts the same "HH:mm" text into every time column of all
                // three rows.
                dr_draw["Time"] = dr_seq["RealAppTime"] = dr_seq["Time2"] = dr_seq["Time"] =
                    dr_shadow["RealAppTime"] = dr_shadow["Time2"] = dr_shadow["Time"] =
                    dr_draw["RealAppTime"] = dr_draw["Time2"] = x.ToString("HH:mm");
                x = x.AddHours(this.mFv.SettingValue.TreatmentTime.TreatmentInterval.Hour);
                x = x.AddMinutes(this.mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute);

                dt_draw.Rows.Add(dr_draw);
                dt_seq.Rows.Add(dr_seq);
                dt_shadow.Rows.Add(dr_shadow);
            }

            // Places each appointment. The search takes the first row whose Time and DisSeq equal
            // the appointment's RealAppTime and DisSeq, or creates a new row if none matches. It
            // then writes the text and Seq into the column whose dt_seq name equals the ID. An
            // appointment at 09:10 on a 30-minute grid matches no slot, gets its own row, and is
            // moved between 09:00 and 09:30 by the sort below.
            for (int ctr = 0; ctr < p_appointmentdata.Rows.Count; ctr++)
            {
                // 예약 Data
                var r_ADData = p_appointmentdata.Rows[ctr];
                DataRow dr_Draw = null;
                DataRow dr_Seq = null;
                DataRow dr_Shadow = null;
                bool IsExistRow = false;

                var dispSeq = r_ADData["DisSeq"].ToString();
                // 예약 Data의 R Time
                var appTime = r_ADData["RealAppTime"].ToString();
                var drTime = appTime;

                // ID is the column key for the current view mode, built the same way as the dt_seq
                // column names above.
                var ID = "";

                // switch문에서 상단 콤보박스가 [치과]인지 [치위생사]인지 유형 체크
                switch (this.mFv.SettingValue.AppViewMode)
                {
                    // 치과
                    case ViewMode.Chair:
                        ID = r_ADData["DoctorId"].ToString() + "/" + r_ADData["Slot"].ToString();
                        break;
                    // 의료진(치과의사)
                    case ViewMode.Doctor:
                        ID = r_ADData["DoctorId"].ToString();
                        break;
                    // 치과일정
                    case ViewMode.Nurse:
                        ID = r_ADData["NurseId"].ToString();
                        break;
                    // default일 경우 [주간]
                    default:
                        ID = r_ADData["Date"].ToString();
                        break;
                }

                // The search runs over dt_draw, which also holds rows added for earlier
                // appointments. A second appointment with the same time and DisSeq therefore
                // reuses that row, even when it belongs to another column.
                for (int ID_Num = 0; ID_Num < dt_draw.Rows.Count; ID_Num++)
                {
                    var drawADTime = dt_draw.Rows[ID_Num]["Time"].ToString();
                    var drawDspSeq = dt_draw.Rows[ID_Num]["DisSeq"].ToString();
                    // 예약 Data와 동일한 시간 tag를 가졌는지 check
                    if (drawADTime.Equals(drTime) && drawDspSeq.Equals(dispSeq))
                    {
                        // 여러 조건 중에 하나라도 참이면 IsExistRow을 true
                        IsExistRow = true;
                        dr_Draw = dt_draw.Rows[ID_Num];
                        dr_Seq = dt_seq.Rows[ID_Num];
                        dr_Shadow = dt_shadow.Rows[ID_Num];
                        // 여러 조건 중에 하나라도 해당되면 추가 행에 대한 data 처리가 끝나므로 break
                        break;
                    }
                }

                // 예약 Data의 R Time이 현재 예약판 Data에 Null or 동일한 공간이 아닐 때 처리
                if (IsExistRow == false)
                {
                    // A new row is given the appointment's own time and DisSeq in all time
                    // columns, so it can be sorted and matched like a slot row.
                    dr_Draw = dt_draw.NewRow();
                    dr_Seq = dt_seq.NewRow();
                    dr_Shadow = dt_shadow.NewRow();
                    dr_Draw["Time"] = drTime;
                    dr_Seq["Time"] = drTime;
                    dr_Shadow["Time"] = drTime;

                    dr_Draw["DisSeq"] = dispSeq;
                    dr_Seq["DisSeq"] = dispSeq;
                    dr_Shadow["DisSeq"] = dispSeq;

                    dr_Draw["RealAppTime"] = appTime;
                    dr_Seq["RealAppTime"] = appTime;
                    dr_Shadow["RealAppTime"] = appTime;

                    dr_Draw["Time2"] = drTime;
                    dr_Seq["Time2"] = drTime;
                    dr_Shadow["Time2"] = drTime;
                }

                // 여긴 이제 Column
                for (int ID_Num = 1; ID_Num < dt_draw.Columns.Count; ID_Num++)
                {
                    // 예약 Data의 D Name와 현재 예약판 Data의 Column의 지속여부 검증.
                    if (ID.Equals(dt_seq.Columns[ID_Num].ColumnName.ToString()))
                    {
                        dr_Draw[ID_Num] = r_ADData["Name2"].ToString() + "(" + r_ADData["Duration"].ToString() + "분)\r\n" + r_ADData["Todo"].ToString();
                        dr_Seq[ID_Num] = r_ADData["Seq"].ToString();
                        break;
                    }
                }

                // Rows found by the search are already in the tables; only newly created rows are
                // added here.
                if (IsExistRow == false)
                {
                    dt_draw.Rows.Add(dr_Draw);
                    dt_seq.Rows.Add(dr_Seq);
                    dt_shadow.Rows.Add(dr_Shadow);
                }
            }

            // Rows are re-ordered by copying each table, clearing the original (which keeps its
            // columns) and adding the rows back sorted by RealAppTime.
            DataTable dttemp_label = dt_draw.Copy();
            DataTable dttemp_seq = dt_seq.Copy();
            DataTable dttemp_shadow = dt_shadow.Copy();

            dt_draw.Clear();
            dt_seq.Clear();
            dt_shadow.Clear();

            DataTable[,] tabletables =
            {
                { dt_draw, dttemp_label},
                { dt_seq, dttemp_seq},
                { dt_shadow, dttemp_shadow}
            };

            // Length / Rank is 6 / 2 = 3, one pass for each table pair; this equals the number of
            // pairs only because each pair has exactly two entries.
            for (int ctr = 0; ctr < tabletables.Length / tabletables.Rank; ctr++)
            {
                // RealAppTime is a string column, so the sort is by text. Zero-padded "HH:mm"
                // values sort in time order.
                foreach (DataRow dr in tabletables[ctr, 1].Select(null, "RealAppTime"))
                {
                    // Rows with an empty Time are dropped during the copy back.
                    if (dr["Time"].ToString().Equals(""))
                    {
                        continue;
                    }
                    DataRow newDR = tabletables[ctr, 0].NewRow();
                    // The values are copied column by column by name, because a row cannot be
                    // added to a table other than its own.
                    foreach (DataColumn dc in dr.Table.Columns)
                    {
                        newDR[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    tabletables[ctr, 0].Rows.Add(newDR);
                }
            }

            // dt_draw and dt_shadow are filled the same way but are not returned.
            return dt_seq;
        }

        /// <summary>
        /// 예약 판 프린트 프리뷰
        /// </summary>
        private void AppPrint_DTPrintPreview(object Sender, EventArgs e)
        {

        }

        #region Registry

        /// <summary>
        /// 레지스트리에 설정을 입력
        /// </summary>
        private void mfnSetRegiStry(string p_name, string p_key, string p_value)
        {
            // Settings live under HKEY_CURRENT_USER at "eChart\<control Name>.<p_name>", so each
            // control instance keeps its own values by its Name.
            string sName = string.Format("eChart\\{0}.{1}", this.Name, p_name);
            RegistryKey baseRegistryKey = Registry.CurrentUser.OpenSubKey("eChart", true);
    
            // When the eChart key already exists, CreateSubKey opens or creates the subkey.
            if (baseRegistryKey != null) //이전 INI 방식
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(sName);
                if (rk != null)
                {
                    rk.SetValue(p_key, p_value);
                }

                if (rk != null)
                    rk.Close();
            }
            else
            {
                // When eChart is absent, the subkey is opened for writing or created. CreateSubKey
                // also creates the missing eChart parent.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(sName, true) ?? Registry.CurrentUser.CreateSubKey(sName);
                rk.SetValue(p_key, p_value);
                rk?.Close();
            }
    
            // The parent key is opened only to test that it exists, and it is closed after the
            // write.
            if (baseRegistryKey != null) baseRegistryKey.Close();
        }
        #endregion

        /// <summary>
        /// 레지스트리에서 설정을 읽어온다
        /// </summary>
        private string mfnGetRegiStry(string p_name, string p_key)
        {
            // Reads from the same path the setter writes, so p_name and p_key must match those
            // used when saving.
            string sName = string.Format("eChart\\{0}.{1}", this.Name, p_name);

            // A missing key returns an empty string.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sName);
            if (rk == null) return string.Empty;

            string sValue = string.Empty;
            try
            {
                // A missing value makes GetValue return null and ToString throw. The catch turns
                // that into an empty string as well.
                sValue = rk.GetValue(p_key).ToString();
            }
            catch
            {
                // ignored
            }

            if (rk != null) rk.Close();

            return sValue;
        }

        /// <summary>
        /// 대상 의사 체크
        /// </summary>
        /// <returns></returns>
        private bool mfnIsSelectedDoctor(string pDoctorID)
        {
            // The assertion only runs in debug builds; in release builds an empty ID simply
            // matches no row.
            Debug.Assert(!string.IsNullOrEmpty(pDoctorID));

            // Table 0 of SelectedDoctor is the doctor list, and choice '1' marks a selected
            // doctor. Any matching row returns true.
            return mFv.SelectedDoctor.Tables[0].Select("DoctorID = '" + pDoctorID + "' AND choice = '1'").Length != 0;
        }

        /// <summary>
        /// 퇴직한 의사인지 확인함.
        /// </summary>
        private bool RetireDoctor(string p_doctorid)
        {
            // True means a selected doctor with WorkFlag 'N'. The message is shown here, and the
            // caller should abandon the change.
            if (mFv.SelectedDoctor.Tables[0].Select("choice = '1' AND DoctorID = '" + p_doctorid + "' AND WorkFlag = 'N'").Length == 1)
            {
                iProMessageBox.Show("퇴직한 의사로는 예약변경 할 수 없습니다.", "에약변경 불가", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 대상 치위생사 체크
        /// </summary>
        /// <returns></returns>
        private bool mfnIsSelectedNurse(string pNurseID)
        {
            // Table 1 of SelectedDoctor holds nurses and uses the same choice '1' marker as the
            // doctor list.
            return mFv.SelectedDoctor.Tables[1].Select("NurseID = '" + pNurseID + "' AND choice = '1'").Length != 0;
        }

        /// <summary>
        /// 포커스된 셀의 날짜를 리턴
        /// </summary>
        /// <returns></returns>
        public DateTime mfnGetFocusedDate()
        {
            // With no focused column the result falls back to today.
            return bgvAppData.FocusedColumn == null ? DateTime.Today : mfnGetFocusedDate(this.bgvAppData.FocusedColumn.ColumnHandle);
        }

        /// <summary>
        /// 특정 row/column의 날짜를 리턴
        /// </summary>
        /// <returns></returns>
        private DateTime mfnGetFocusedDate(int p_colHandle)
        {
            // In Weekly view the column name is a "yyyyMMdd" date. Time-related columns and names
            // that do not parse all return today, which can't be told apart from a real column for
            // today.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly)) //주간은 열이름에 추가데이터가 있다
            {
                if (mFv.AppShadowSeq.Columns[p_colHandle].ColumnName.Contains("Time") || mFv.AppShadowSeq.Columns[p_colHandle].ColumnName.Equals("DieSeq"))
                    return DateTime.Today;
                
                string sDate = mFv.AppShadowSeq.Columns[p_colHandle].ColumnName;

                if (sDate.Length > 6)
                {
                    DateTime dt;
                    // Inserting at index 6 first leaves index 4 unchanged, so "yyyyMMdd" becomes
                    // "yyyy-MM-dd". The length check guards Insert(6).
                    if (DateTime.TryParse(sDate.Insert(6, "-").Insert(4, "-"), out dt))
                        return dt;
                }
                return DateTime.Today; //잘못된 날짜 주의
            }
            else
                return this.dteAppDate.DateTime;
        }

        /// <summary>
        /// Focused Cell의 Time
        /// </summary>
        /// <returns></returns>
        public string mfnGetFocusedTime()
        {
            return mfnGetFocusedTime(this.bgvAppData.FocusedRowHandle);
        }

        /// <summary>
        /// 특정 row/column의 Time을 리턴
        /// </summary>
        /// <returns></returns>
        private string mfnGetFocusedTime(int p_rowHandle)
        {
            // Grid column 0 holds the row's Time text, such as "09:30".
            return this.bgvAppData.GetRowCellValue(p_rowHandle, this.bgvAppData.Columns[0]).ToString();
        }

        /// <summary>
        /// Focused Cell의 DoctorID
        /// </summary>
        /// <returns></returns>
        public string mfnGetFocusedDoctor(RX_AppTime.AppAction p_AppAction)
        {
            //21.08.03 ADD - [신규예약/방문] 진료실
            switch (this.mFv.SettingValue.AppViewMode)
            {
                case ViewMode.Weekly:
                case ViewMode.Nurse:
                    if (p_AppAction == AppAction.신규예약)
                        return mSelectPatient.DoctorID;

                    else if (p_AppAction == AppAction.신규예약2)
                        return mFv.SelectedCell.OldPatientDoctor;

                        break;
            }

            return this.mfnGetFocusedDoctor();
        }

        /// <summary>
        /// Focused Cell의 DoctorID
        /// </summary>
        /// <returns></returns>
        public string mfnGetFocusedDoctor()
        {
            return this.bgvAppData.FocusedColumn == null ? string.Empty : this.mfnGetFocusedDoctor(this.bgvAppData.FocusedColumn.ColumnHandle);
        }

        /// <summary>
        /// 특정 row/column의 FocusedCell 의료진(치과의사)
        /// </summary>
        private string mfnGetFocusedDoctor(int p_colHandle)
        {
            // In Doctor view the column caption is the DoctorId. In other views it is
            // "DoctorId/Slot", and the part before '/' is returned.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse)) //주간/치과일정보기는 대상 선생님이 없다
                return string.Empty;
            else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor)) //의료진 보기는 column 전체가 대상 선생님
                return mFv.AppShadowSeq.Columns[bgvAppData.Columns[p_colHandle].ColumnHandle].Caption;
            else //그 외는 치료실 의료진
                return mFv.AppShadowSeq.Columns[bgvAppData.Columns[p_colHandle].ColumnHandle].Caption.Split('/')[0];
        }

        /// <summary>
        /// Focused Cell의 Chair
        /// </summary>
        public string mfnGetFocusedChair()
        {
            // Uses the focused column directly, with no null check like the other focused-cell
            // getters.
            return mfnGetFocusedChair(this.bgvAppData.FocusedColumn.ColumnHandle);
        }

        /// <summary>
        /// 특정 row/column의 FocusedCell 치료실
        /// </summary>
        public string mfnGetFocusedChair(int p_colHandle)
        {
            // The grid column handle is turned into an AppShadowSeq column index through
            // bgvAppData.Columns, and that column's caption is read.
            var Caption = this.mFv.AppShadowSeq.Columns[this.bgvAppData.Columns[p_colHandle].ColumnHandle].Caption;

            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
            {
                // In Doctor view the chair is the doctor's entry with the lowest DisSeq in
                // SetDoctorChairInfo.
                return this.mRXDataTables.SetDoctorChairInfo.Where(r => r.DoctorId.Equals(Caption)).OrderBy(o => o.DisSeq).FirstOrDefault().Seq;
            }
            else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
            {
                // In Chair view the slot is the part after '/', and a caption without '/' gives an
                // empty string. Other views return an empty string.
                return Caption.Contains("/") ? Caption.Split('/')[1] : "";
            }

            return string.Empty;
        }

        /// <summary>
        /// Focused Cell의 NurseID
        /// </summary>
        private string mfnGetFocusedNurse(RX_AppTime.AppAction p_AppAction)
        {
            //21.08.03 ADD - [신규예약/방문] 진료실
            if (this.mFv.SettingValue.AppViewMode != ViewMode.Nurse)
            {
                // This reverses the doctor version: in every view except Nurse, new appointment
                // actions take the nurse from the selected or previous patient.
                if (p_AppAction == AppAction.신규예약)
                    return mSelectPatient.NurseID;
                else if (p_AppAction == AppAction.신규예약2)
                    return mFv.SelectedCell.OldPatientNurse;
            }

            return this.mfnGetFocusedNurse();
        }

        /// <summary>
        /// Focused Cell의 NurseID
        /// </summary>
        /// <returns></returns>
        public string mfnGetFocusedNurse()
        {
            return this.bgvAppData.FocusedColumn == null ? "" : mfnGetFocusedNurse(this.bgvAppData.FocusedColumn.ColumnHandle);
        }

        /// <summary>
        /// 특정 row/column의 FocusedCell 치위생사
        /// </summary>
        private string mfnGetFocusedNurse(int p_colHandle)
        {
            // Only Nurse view has a nurse per column, and its caption is the NurseId; Weekly,
            // Doctor and Chair views return an empty string.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair)) //주간/의료진보기/치료실 보기는 대상 치위생사가 없다
                return "";
            else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                return mFv.AppShadowSeq.Columns[bgvAppData.Columns[p_colHandle].ColumnHandle].Caption;
            else
                return mFv.AppShadowSeq.Columns[bgvAppData.Columns[p_colHandle].ColumnHandle].Caption.Split('/')[0];
        }

        /// <summary>
        /// 휴일인 경우 그래도 등록할 것인지 물어봄
        /// </summary>
        /// <returns></returns>
        private bool mfnAskHolidayPass(string p_date)
        {
            // An empty holiday name means the date is not a holiday, so the method returns true
            // without asking.
            string sHoliday = mfnDBLoadHoliday(p_date);

            if (!string.IsNullOrEmpty(sHoliday))
            {
                // p_date is expected as "yyyyMMdd" and is shown as "yyyy-MM-dd" in the question.
                string sMsg = string.Format("{0}일은 {1}(이)라는 항목으로 휴일등록되어 있습니다. \r\n\r\n그래도 등록하시겠습니까?", p_date.Insert(6, "-").Insert(4, "-"), sHoliday);
                if (iProMessageBox.Show(sMsg, "물음", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 현재시간과 겹치는 row를 리턴
        /// </summary>
        /// <returns></returns>
        private int mfnGetNowRow()
        {
            // Rounds the current time down to the interval's minute step and finds the grid row
            // with that time. At 10:47:20 with a 15-minute step, 47 % 15 = 2, giving 10:45:00. A
            // step with a zero minute part rounds down to the top of the hour.
            DateTime dtTime = DateTime.Now;

            int iMinutes = this.mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute == 0 ? dtTime.Minute :  dtTime.Minute % this.mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute;

            dtTime = dtTime.AddMinutes(iMinutes * -1).AddSeconds(dtTime.Second * -1);

            for (int ctr = 0; ctr < this.mFv.AppGridBind.Rows.Count; ctr++)
            {
                // Each row's "HH:mm" text is parsed with today's date so it can be compared as
                // "HHmm".
                if (Convert.ToDateTime(System.DateTime.Today.ToString("yyyy-MM-dd") + " " + this.mFv.AppGridBind.Rows[ctr]["Time"].ToString() + ":00").ToString("HHmm").Equals(dtTime.ToString("HHmm")))
                    return ctr;
            }

            // When no row matches, the first row is returned.
            return 0;
        }

        /// <summary>
        /// DateEdit에 입력된 날짜의 주간 월/일요일의 날짜를 리턴
        /// </summary>
        /// <returns></returns>
        private RX_AppTime.FromToDate mfnGetFromTo()
        {   
            // Outside Weekly view the range is the selected day alone.
            if (mFv.SettingValue.AppViewMode != ViewMode.Weekly)
                return new RX_AppTime.FromToDate(this.dteAppDate.DateTime, this.dteAppDate.DateTime);
            else
            {
                int iDay = (int)this.dteAppDate.DateTime.Date.DayOfWeek;

                // DayOfWeek counts Sunday as 0, so subtracting it reaches the Sunday of the week
                // and adding 6 minus it reaches Saturday. A Wednesday (3) gives the Sunday three
                // days before to the Saturday three days after; without Sunday the start moves to
                // Monday.
                DateTime dtFrom = this.dteAppDate.DateTime.Date.AddDays(-iDay);
                DateTime dtTo = this.dteAppDate.DateTime.Date.AddDays((6 - iDay));

                return new RX_AppTime.FromToDate((this.mFv.SettingValue.IsIncludeSunday ? dtFrom : dtFrom.AddDays(1)), dtTo);
            }
        }

        /// <summary>
        /// 색을 RGB반전한다.
        /// </summary>
        private Color mfnReverseColor(Color pColor)
        {
            // Each channel is subtracted from 255, so (30, 144, 255) becomes (225, 111, 0). The
            // three-argument FromArgb gives an opaque color whatever the input alpha.
            return Color.FromArgb(255 - pColor.R, 255 - pColor.G, 255 - pColor.B);
        }

        /// <summary>
        /// 오늘인지 구분함
        /// </summary>
        private bool mfnIsToday()
        {
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {
                // Checks 7 days from the week start when Sunday is shown, otherwise 6 days from
                // the day after.
                int iStart = mFv.SettingValue.IsIncludeSunday ? 0 : 1;
                DateTime dtSelectedWeekStart = this.GetWeekStartDay(this.dteAppDate.DateTime).AddDays(iStart);

                for (int iDay = 0; iDay < (7 - iStart); ++iDay)
                {
                    // Days in another year than now are skipped first, so the "MMdd" compare below
                    // can only match in the current year.
                    if (!dtSelectedWeekStart.ToString("yyyy").Equals(System.DateTime.Now.ToString("yyyy")))
                    {
                        dtSelectedWeekStart = dtSelectedWeekStart.AddDays(1);
                        continue;
                    }

                    if (dtSelectedWeekStart.ToString("MMdd").Equals(System.DateTime.Now.ToString("MMdd")))
                        return true;

                    dtSelectedWeekStart = dtSelectedWeekStart.AddDays(1);
                }
            }
            else
            {
                // Outside Weekly view, only the selected date is compared with today.
                if (System.DateTime.Now.ToString("yyyyMMdd").Equals(dteAppDate.DateTime.ToString("yyyyMMdd")))
                    return true;
            }

            return false;
        }


        /// <summary>
        /// combobox에서 콤보아이템을 검색해서 있으면 선택함
        /// </summary>
        /// <param name="p_combo">대상 콤보박스</param>
        /// <param name="p_search">검색 대상 string</param>
        /// <param name="pIsCode">검색 항목이 code인지 여부</param>
        private bool mfnSelectComboItem(ComboBoxEdit p_combo, string p_search, bool pIsCode)
        {
            // A null combo, empty search text or empty item list returns false without changing
            // the selection.
            if (p_combo == null || string.IsNullOrEmpty(p_search))
                return false;

            if (p_combo.Properties.Items.Count <= 0)
                return false;

            for (int ctr = 0; ctr < p_combo.Properties.Items.Count; ctr++)
            {
                // Items that are not ComboItem are skipped; the first item that matches the search
                // is selected.
                var item = p_combo.Properties.Items[ctr] as ComboItem;
                if (item == null) continue;
                
                if (item.Equals(p_search, pIsCode))
                {
                    p_combo.SelectedIndex = ctr;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns an hour string into a 24-hour number when TimeGubun is "12". "오후 3" gives 15, "오후
        /// 12" stays 12, "오전 12" gives 0 and "오전 9" gives 9. Text without a marker, or in other
        /// modes, is parsed as is, and non-numeric text throws FormatException.
        /// </summary>
        private int mfnChangetime(string ptime)
        {
            var time = 0;
            var subvalue = ptime.Contains("오후");

            if (mRXDataTables.SelectAppointmentSetting.TimeGubun.Equals("12"))
            {
                if (ptime.Contains("오후") || ptime.Contains("오전"))
                {
                    if (subvalue)
                    {
                        if (12 != int.Parse(ptime.Replace("오후", "").Replace(" ", "")))
                        {
                            time = 12 + int.Parse(ptime.Replace("오후", "").Replace(" ", ""));
                        }
                        else
                            time = int.Parse(ptime.Replace("오후", "").Replace(" ", ""));
                    }
                    else
                    {
                        if (12 != int.Parse(ptime.Replace("오전", "").Replace(" ", "")))
                        {
                            time = int.Parse(ptime.Replace("오전", "").Replace(" ", ""));
                        }
                        else
                            time = 0;
                    }
                }
                else
                    time = int.Parse(ptime);
            }
            else
                time = int.Parse(ptime);

            return time;
        }
    }
}
