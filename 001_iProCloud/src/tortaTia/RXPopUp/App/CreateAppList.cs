/*
 * A date-picking dialog that shows the appointments already booked on the chosen day and which
 * doctors are off that day. On Load a BackgroundWorker runs one query returning two tables: the
 * doctor combo entries and the day-off records. Its completion handler expands the day-offs into
 * per-day entries in mUserHolidays, then binds the combo. Each calendar date change or combo
 * selection calls DataOpen, which fills the grid, the count label and the off-duty label for all
 * doctors, a group or one doctor. btnSelect hands the calendar date back through Tag with
 * DialogResult.OK.
 */
using iProCloud.iProControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.RXPopUp.App
{
    public partial class CreateAppList : DevExpress.XtraEditors.XtraForm
    {
        #region [Variable]
        /// <summary>
        /// Runs the startup query off the UI thread; because RunWorkerAsync is called from the Load
        /// handler, RunWorkerCompleted comes back on the UI thread, where the controls can be
        /// touched.
        /// </summary>
        BackgroundWorker AppDataList;
        /// <summary>
        /// Holds eventValue[2] of the selected combo entry; DataOpen treats "2" as a group, "3" as
        /// a single doctor and anything else, including this initial "0", as all doctors.
        /// </summary>
        string mGroupCode = "0";
        string mDoctor;
        DateTime mDate;

        /// <summary>
        /// Filled by MakeUserHoliday with one entry per doctor per day off, and read by DataOpen to
        /// fill lbloff.
        /// </summary>
        List<Util.RXCommon.RX_AppTime.UserHoliday> mUserHolidays = new List<Util.RXCommon.RX_AppTime.UserHoliday>(); // 전체 Userholiday
        /// <summary>
        /// Must be set by the caller before a group is picked, because the group branch of DataOpen
        /// joins against it.
        /// </summary>
        public List<Model.DoctorGroupChoice> DoctorGroupChoiceInfo { get; set; } // 의료진 그룹정보
        #endregion

        #region [Event & Function]
        public CreateAppList(string p_doctor, DateTime p_date)
        {
            InitializeComponent();
            mDoctor = p_doctor;
            // When p_date equals the parsed value, the calendar opens on the current date instead.
            mDate = p_date.Equals(DateTime.Parse("0001-01-01 오전 12:00:00")) ? DateTime.Now : p_date; 

            // These run before the handlers below are attached, so setting the date here does not
            // reach DataOpen through DTDateChanged.
            ucAppCalendar.WeeklyMode = false;
            ucAppCalendar.Date       = mDate;

            AppDataList                         = new BackgroundWorker();
            AppDataList.RunWorkerCompleted      += AppDataList_RunWorkerCompleted;
            AppDataList.DoWork                  += AppDataList_DoWork;
            ucAppCalendar.DTDateChanged         += UcAppCalendar_DTDateChanged;
            cboDoctor.DTComboSelectedValue      += CboDoctor_DTComboSelectedValue;

            // The combo stays empty until the worker started here completes and binds it.
            Load                += (s, e) =>
            {
                Opacity = 100;
                AppDataList.RunWorkerAsync();
            };
        }

        private void AppDataList_DoWork(object sender, DoWorkEventArgs e)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Param = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPcName", Environment.MachineName));
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFormGubun", "A"));
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iWorkFlag", "1"));

            // The first statement builds the combo rows: an "all" row with Code '' and separator
            // rows with Code '-' (Gubun 1 and 2). Valid groups follow with SEQ as text for Code
            // (Gubun 2), then doctors ranked by saved OrderBy and then name (Gubun 3). The second
            // statement returns day-offs that ended within the last year, with start and end
            // clamped to one year either side of now.
            string Query = @"
SELECT '전체' CodeName
	 , '' Code
	 , 1 Gubun
	 , 0 Sort
UNION ALL
SELECT '-----' CodeName
	 , '-' Code
	 , 1 Gubun
	 , 1 Sort

UNION ALL
SELECT IFNULL(GroupName,'') CodeName
	 , CONVERT(SEQ, CHAR) Code
	 , 2 GUBUN
	 , ROW_NUMBER() OVER(ORDER BY IFNULL(GroupName, ''))
  FROM DoctorGroupChoice
 WHERE Valid = 'Y'
 GROUP BY IFNULL(GroupName, ''), CONVERT(SEQ, CHAR)
UNION ALL
SELECT '-----' CodeName
	 , '-' Code
	 , 2 Gubun
	 , 999 Sort

UNION ALL
SELECT DoctorName as CodeName
	 , DoctorID as Code
	 , 3 Gubun
	 , OrderBy Sort
  FROM (SELECT CASE WHEN IFNULL(b.Choice,'N') = 'N' THEN 0 ELSE 1 END  AS choice
	         , a.DoctorID	AS DoctorID
	         , a.Name		AS DoctorName
	         , case when a.WorkFlag = '1' then 'Y' else 'N' end as WorkFlag
	         , ROW_NUMBER() OVER(ORDER BY IFNULL(b.OrderBy,0), a.Name) as OrderBy
          FROM Doctor a
          LEFT JOIN DoctorChoice b		ON b.PcName = @iPcName AND b.DoctorID = a.DoctorID
								        AND IFNULL(b.FormGubun,'A') = @iFormGubun
         WHERE IFNULL(a.Valid,'')   <> 'N'
           AND IFNULL(a.Gubun,'')    = '0'
           AND a.WorkFlag IN ('1', @iWorkFlag)
      ) a;

SELECT a.DoctorID
	 , CASE WHEN Type = 1 THEN '휴가'
			WHEN Type = 2 THEN '연차'
			WHEN Type = 3 THEN '비번'
			WHEN Type = 4 THEN '강의'
			WHEN Type = 5 THEN '학회'
			WHEN Type = 6 THEN '검진'
			WHEN Type = 7 THEN '반차'
			WHEN Type = 1 THEN '기타'
			ELSE '' END Type
	 , CASE WHEN a.Gubun = '0' THEN '매일'
			WHEN a.Gubun = '7' THEN '매주'
			WHEN a.Gubun = '8' THEN '격주'
			ELSE '' END Gubun
	 , CASE WHEN StartDate < DATE_ADD(NOW(), INTERVAL -1 YEAR) THEN DATE_FORMAT(DATE_ADD(NOW(), INTERVAL -1 YEAR), '%Y-%m-%d')
			ELSE DATE_FORMAT(StartDate , '%Y-%m-%d') END StartDate
	 , CASE WHEN EndDate > DATE_ADD(NOW(), INTERVAL 1 YEAR) THEN DATE_FORMAT(DATE_ADD(NOW(), INTERVAL 1 YEAR), '%Y-%m-%d')
			ELSE DATE_FORMAT(EndDate , '%Y-%m-%d') END EndDate
	 , b.`Name`, a.Memo , a.DW, a.WB
  FROM DayOff a
  JOIN Doctor b on a.DoctorID = b.DoctorID
WHERE a.Valid = 'Y'
   AND EndDate > DATE_ADD(NOW(), INTERVAL -1 YEAR);";

            // Tables[0] is the combo list and Tables[1] the day-off list, in statement order.
            e.Result = Util.Sql.ExecuteDataSet(Query, Param);
        }
        
        /// <summary>
        /// If DoWork threw, reading e.Result here raises that error instead of returning a DataSet.
        /// </summary>
        private void AppDataList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataSet RtnDs = e.Result as DataSet;

            // Built before the combo is bound, so any DataOpen triggered by a selection already
            // sees the holiday list.
            MakeUserHoliday(RtnDs.Tables[1]);

            cboDoctor.DTComboBind(RtnDs.Tables[0], "Code", "CodeName");
            // Index 0 is the "all" row from the first query.
            cboDoctor.DTSetComboIndex(0);
        }

        private void UcAppCalendar_DTDateChanged(object sender, iProControl.ucCalendar.CalendarEventArgs e)
        {
            // Reloads for the new date with the current combo code, reusing the mGroupCode of the
            // last selection.
            DataOpen(cboDoctor.SearchCode);
        }

        private void CboDoctor_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // Set before DataOpen because DataOpen branches on mGroupCode.
            mGroupCode = e.eventValue[2].ToString();

            DataOpen(e.eventValue[1].ToString());
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The caller reads the chosen DateTime from Tag after the dialog returns OK.
            Tag = ucAppCalendar.Date;
            DialogResult = DialogResult.OK;

            Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// Reloads the grid, count and off-duty names for the calendar date and the selected code,
        /// and is the only loader after startup.
        /// </summary>
        private void DataOpen(string Code)
        {
            // Cleared first because the loops below append to it with commas.
            lbloff.Text = "";

            // 의료진 선택이 안됐을 때
            if (Code.Equals("-"))
            {
                // Separator rows carry Code "-", so choosing one empties the grid and shows zero.
                GrdAppList.DataSource = null;
                lblAppCount.Text = "0건";
                return;
            }
            string Query = "";
            List<MySql.Data.MySqlClient.MySqlParameter> Param = new List<MySql.Data.MySqlClient.MySqlParameter>();
            // Formatted as yyyyMMdd, e.g. 5 March 2024 becomes "20240305".
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppDate", ucAppCalendar.Date.ToString("yyyyMMdd")));
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", mDoctor));
            Param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCode", Code));

            //기존 예약 데이터들 셋팅.
            Query = @"
				SELECT IFNULL((SELECT x.Remark FROM AppointmentType x WHERE x.Code = a.TreatmentKind), a.TreatmentKind) as Status
					 , a.AppTime as DTime
					 , a.Name
					 , a.Todo
				  FROM AppTime a";
            // The group branch limits rows to valid doctors with Gubun '0' who belong to group SEQ
            // @iCode. In every branch the count statement also excludes AppType '11', so the count
            // can be lower than the number of grid rows.
            if (mGroupCode.Equals("2"))                                        // 그룹
            {
                Query += @"
                  JOIN Doctor d on a.DoctorID = d.DoctorID AND d.valid = 'Y' AND d.Gubun = '0'
                  JOIN DoctorGroupChoice b ON b.SEQ = @iCode AND b.DoctorID = d.DoctorID AND b.Valid = 'Y' 
				 WHERE a.AppDate = @iAppDate
                   AND a.Valid = 'Y'
				 ORDER BY a.AppTime;

				SELECT Count(*)
				  FROM AppTime a
                  JOIN Doctor d on a.DoctorID = d.DoctorID AND d.valid = 'Y' AND d.Gubun = '0'
                  JOIN DoctorGroupChoice b ON b.SEQ = @iCode AND b.DoctorID = d.DoctorID AND b.Valid = 'Y' 
				 WHERE a.AppDate  = @iAppDate
				   AND a.Valid = 'Y'
				   AND a.AppType <> '11';";
            }
            else if (mGroupCode.Equals("3"))                                        // 의사
            {
                Query += @"
				 WHERE AppDate  =  @iAppDate
                   AND DoctorID =  @iCode
                   AND Valid = 'Y'
				 ORDER BY AppTime;

				SELECT Count(*)
				  FROM AppTime A
				 WHERE AppDate  = @iAppDate
                   AND DoctorID =  @iCode
				   AND Valid = 'Y'
				   AND a.AppType <> '11';";
            }
            else                                                            // 전체
            {
                Query += @"
				 WHERE AppDate  = @iAppDate
				   AND Valid = 'Y'
				 ORDER BY AppTime;

				SELECT Count(*)
				  FROM AppTime A
				 WHERE AppDate  = @iAppDate
				   AND Valid = 'Y'
				   AND a.AppType <> '11';";
            }
            DataSet ds = Util.Sql.ExecuteDataSet(Query, Param);

            GrdAppList.DataSource = ds.Tables[0];
            // The count statement yields a single row, e.g. 3 becomes "3건".
            lblAppCount.Text = ds.Tables[1].Rows[0][0].ToString() + "건";

            if (mUserHolidays != null)
            {
                if (mGroupCode.Equals("2")) // 그룹의 스케줄 체크
                {
                    // A match needs the same DoctorID, a holiday string equal to the calendar date
                    // as yyyy-MM-dd, and a group SEQ equal to Code. So a doctor is listed only if
                    // they are in the chosen group and off on that day; for example, with Code
                    // "4", only rows whose SEQ is "4" can match.
                    IEnumerable<dynamic> arr = mUserHolidays.Join(DoctorGroupChoiceInfo,
                            hol => new
                            {
                                _DoctorID  = hol.DoctorID,
                                _Holiyday  = hol.Holiyday,
                                _SEQ       = Code
                            },
                            docgroup => new
                            {
                                _DoctorID  = docgroup.DoctorId,
                                _Holiyday  = ucAppCalendar.Date.ToString("yyyy-MM-dd"),
                                _SEQ       = docgroup.SEQ
                            },
                            (hol, docgroup) => new
                            {
                                hol.Name
                            });
                    foreach (var t in arr)
                    {
                        // Names accumulate comma-separated, e.g. "Kim" then "Kim,Lee".
                        lbloff.Text = (string.IsNullOrEmpty(lbloff.Text) ? "" : lbloff.Text + ",") + t.Name;
                    }
                }
                else
                {
                    // An empty or whitespace Code, the "all" row, compares each DoctorID with
                    // itself and so matches every doctor off that day; otherwise only the chosen
                    // doctor matches.
                    foreach (var d in mUserHolidays.Where(r => r.Holiyday.Equals(ucAppCalendar.Date.ToString("yyyy-MM-dd")) && r.DoctorID.Equals(string.IsNullOrWhiteSpace(Code) ? r.DoctorID : Code)).ToList())
                    {
                        lbloff.Text = (string.IsNullOrEmpty(lbloff.Text) ? "" : lbloff.Text + ",") + d.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds mUserHolidays from the day-off table, turning each row into one
        /// entry per day off.
        /// </summary>
        private void MakeUserHoliday(DataTable p_table)
        {
            mUserHolidays.Clear();
            foreach (DataRow row in p_table.Rows)
            {
                if (row["Gubun"].ToString() == "매주")
                {
                    // Weekly rows are expanded by GetDateWeek over the clamped range using the DW
                    // value, with an empty WB.
                    List<DateTime> Dates = Util.Common.GetDateWeek(Convert.ToDateTime(row["StartDate"].ToString()), Convert.ToDateTime(row["EndDate"].ToString()), row["DW"].ToString(), "");

                    foreach (DateTime Date in Dates)
                    {
                        Util.RXCommon.RX_AppTime.UserHoliday userHoliday = new Util.RXCommon.RX_AppTime.UserHoliday();

                        userHoliday.DoctorID    = row["DoctorID"].ToString();
                        userHoliday.Name        = row["Name"].ToString();
                        userHoliday.Description = row["Memo"].ToString();
                        userHoliday.Holiyday    = Date.ToShortDateString();
                        userHoliday.Type        = row["Type"].ToString();

                        mUserHolidays.Add(userHoliday);
                    }
                }
                else if (row["Gubun"].ToString() == "격주")
                {
                    // Alternate-week rows differ from weekly ones only in passing WB to
                    // GetDateWeek.
                    List<DateTime> Dates = Util.Common.GetDateWeek(Convert.ToDateTime(row["StartDate"].ToString()), Convert.ToDateTime(row["EndDate"].ToString()), row["DW"].ToString(), row["WB"].ToString());

                    foreach (DateTime Date in Dates)
                    {
                        Util.RXCommon.RX_AppTime.UserHoliday userHoliday = new Util.RXCommon.RX_AppTime.UserHoliday();

                        userHoliday.DoctorID    = row["DoctorID"].ToString();
                        userHoliday.Name        = row["Name"].ToString();
                        userHoliday.Description = row["Memo"].ToString();
                        userHoliday.Holiyday    = Date.ToShortDateString();
                        userHoliday.Type        = row["Type"].ToString();

                        mUserHolidays.Add(userHoliday);
                    }
                }
                else
                {
                    // Every other label, including "매일" and the empty one, adds a single entry for
                    // StartDate only, so a multi-day range yields one day.
                    Util.RXCommon.RX_AppTime.UserHoliday userHoliday = new Util.RXCommon.RX_AppTime.UserHoliday();

                    userHoliday.DoctorID      = row["DoctorID"].ToString();
                    userHoliday.Name          = row["Name"].ToString();
                    userHoliday.Description   = row["Memo"].ToString();
                    // StartDate arrives from the query as %Y-%m-%d, e.g. 2024-03-05, the same form
                    // DataOpen compares against.
                    userHoliday.Holiyday      = row["StartDate"].ToString();
                    userHoliday.Type          = row["Type"].ToString();

                    mUserHolidays.Add(userHoliday);
                }
            }
        }

        #endregion
    }
}
