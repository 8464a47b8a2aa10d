/*
 * Shows one month as a grid of week rows for a user control, moves the selected date, and reports
 * each move through events. mfnSetDate rebuilds five parallel DataTables that share the seven
 * DayOfWeek column names: day numbers, yyyyMMdd strings, holiday codes, background codes and month
 * flags. A cell's row handle and column handle therefore index every table. Navigation handlers
 * first ask mfnIsBlocked, then call mfnMoveDate, or mfnMoveDateApp when both AppFlag and
 * AppointmentFlag are set; these update mCurrentDate, rebuild only on a month or year change,
 * refocus the day and raise an event. The cell-drawing and tooltip handlers read the parallel
 * tables to colour and annotate cells.
 */
namespace iProCloud.iProControl {
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Data;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using System.Collections.Generic;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.Utils;
	using MySql.Data.MySqlClient;

	public partial class ucCalendar : UserControl {

        #region DataMember
        /// <summary>
        /// Holds the five per-cell tables so that initialisation and mfnSetDate can add columns to
        /// them and clear them in one loop.
        /// </summary>
        private DataSet mdsCalendar;
		/// <summary>
		/// Day-of-month numbers, one row per week; this is the only table bound to the grid as its
		/// DataSource.
		/// </summary>
		private DataTable mdtCalendarDate;
		/// <summary>
		/// The yyyyMMdd string of each cell, including leading and trailing days;
		/// mfnMakePopupHelpString looks up holidays with it.
		/// </summary>
		private DataTable mdtCalendarFullDate;
		/// <summary>
		/// Per-cell holiday code "Y", "H" or "N", set only for current-month days;
		/// grdvCalendar_CustomDrawCell maps Y to red, H to blue and N to black.
		/// </summary>
		private DataTable mdtCalendarHoliday;
		/// <summary>
		/// Per-cell Gubun code from mdtBackGround, or "N" when the date has no row; cells stay
		/// empty when mdtBackGround is null and for days outside the month.
		/// </summary>
		private DataTable mdtCalendarBackGround;
		/// <summary>
		/// Per-cell month flag: "Y" for the shown month, "P" for leading days of the previous
		/// month, "N" for trailing days of the next month.
		/// </summary>
		private DataTable mdtCalendarIsThisMonth;

        /// <summary>
        /// Holiday rows keyed by a Date column holding yyyyMMdd text, with IsHolMarkUp, HolName and
        /// Remarks; null if loading failed.
        /// </summary>
        private DataTable mdtHoliday;
		/// <summary>
		/// Rows keyed by Date (yyyyMMdd) whose Gubun column gives each date's background code.
		/// </summary>
		private DataTable mdtBackGround;

        /// <summary>
        /// The selected date; its year and month decide which month mfnSetDate lays out.
        /// </summary>
        private DateTime mCurrentDate = DateTime.Now;
		/// <summary>
		/// While true, mfnIsBlocked makes every navigation handler return early and raise
		/// DTBlockedDateChange instead.
		/// </summary>
		private bool mDontChange = false;
		private string mPatientID;

        // 예약 기능
        private bool mFocusYYYY;
        /// <summary>
        /// In appointment mode, makes the arrow buttons step by one month when the year toggle is
        /// off.
        /// </summary>
        private bool mFocusMM;
        /// <summary>
        /// Appointment behaviour applies only when this and mAppFlag are both true.
        /// </summary>
        private bool mAppointmentFlag = false;
        private bool mAppFlag = false;
        private bool mAppointmentNewFlag = false;
        public bool AppointmentNewFlag
        {
            get { return mAppointmentNewFlag; }
            set { mAppointmentNewFlag = value; }
        }

        public bool AppFlag
        {
            get { return this.mAppFlag; }
            set { this.mAppFlag = value; }
        }
        public bool FocusYYYY
        {
            get { return this.mFocusYYYY; }
            set { this.mFocusYYYY = value; }
        }

        public bool FocusMM
        {
            get { return this.mFocusMM; }
            set { this.mFocusMM = value; }
        }

        public bool AppointmentFlag
        {
            get { return this.mAppointmentFlag; }
            set { this.mAppointmentFlag = value; }
        }

        #endregion

        #region exposed Property
        public DateTime CurrentDate {
			get { 
				return this.mCurrentDate; 
			}
		}

		/// <summary>
		/// Setting it to true also invalidates the grid so that it repaints.
		/// </summary>
		public bool DontChange {
			get { 
				return this.mDontChange;
			}
			set { 
				this.mDontChange = value ;
				if(value) GrdCalendar.Invalidate();
			}
		}
		/// <summary>
		/// A table is accepted only when its first column is named date and its second isholmarkup,
		/// compared case-insensitively. Any other table is ignored without error, and the previous
		/// one is kept. On acceptance the grid is rebuilt.
		/// </summary>
		public DataTable HolidayTable {
			get { 
				return mdtHoliday;
			} 
			set {
				if(value == null || value.Columns.Count == 0) return;
				if(value.Columns[0].ColumnName.ToLower().Equals("date") == false) return;
				if(value.Columns[1].ColumnName.ToLower().Equals("isholmarkup") == false) return;
				mdtHoliday = value;
				ReDraw();
			}
		}
		/// <summary>
		/// Only the first column name is checked, but mfnSetDate also reads a Gubun column from the
		/// matching rows.
		/// </summary>
		public DataTable BackGroundTable {
			get { 
				return mdtBackGround;
			} 
			set {
				if(value == null || value.Columns.Count == 0) return;
				if(value.Columns[0].ColumnName.ToLower().Equals("date") == false) return;
				mdtBackGround = value;
				ReDraw();
			}
		}

		/// <summary>
		/// The getter returns "" in place of null.
		/// </summary>
		public string PatientID {
			get { 
				return this.mPatientID == null ? "" : this.mPatientID;
			} 
			// The setter does nothing in design mode. Otherwise it reloads the background table
			// for the patient and rebuilds the grid.
			set {
				if(this.DesignMode) return;
				this.mPatientID = value;
				// Replaces any table set through BackGroundTable. GetGalreriaData returns null when the
				// patient has no rows, which leaves background colours empty.
				this.mdtBackGround = GetDataBase.GetGalreriaData(this.mPatientID); 
				ReDraw(); 
			}
		}
		public DateTime Date {
            // In weekly mode the date comes from the focused row's Sunday cell and that cell's
            // month flag. For example, if the row starts on a leading day 25 flagged "P", the
            // result is the 25th of the month before mCurrentDate. In monthly mode it is simply
            // mCurrentDate.
            get {
				//주간 모드의 경우,
				if(this.WeeklyMode) {
					if(this.mdtCalendarIsThisMonth.Rows[this.GrdviewCalendar.FocusedRowHandle][0].ToString().ToLower().Equals("p")) {
						//일 칸이 지난달 일 경우, 그 달의 값을 출력합니다.
						return Convert.ToDateTime(string.Format("{0}-{1}-{2}", this.mCurrentDate.AddMonths(-1).ToString("yyyy"), Convert.ToInt32(this.mCurrentDate.AddMonths(-1).ToString("MM")), Convert.ToInt32(this.GrdviewCalendar.GetFocusedRowCellValue(this.일)).ToString("D2")));
					}
                    else if(this.mdtCalendarIsThisMonth.Rows[this.GrdviewCalendar.FocusedRowHandle][0].ToString().ToLower().Equals("y")) {
						//일 칸이 이번 달 일 경우, 그 달의 값을 출력합니다.
						return Convert.ToDateTime(string.Format("{0}-{1}", this.mCurrentDate.ToString("yyyy-MM") ,Convert.ToInt32(this.GrdviewCalendar.GetFocusedRowCellValue(this.일)).ToString("D2")));
					}
                    else {
						//일 칸이 다음 달 일 경우, 그 달의 값을 출력합니다.
						return Convert.ToDateTime(string.Format("{0}-{1}-{2}", this.mCurrentDate.AddMonths(+1).ToString("yyyy"), Convert.ToInt32(this.mCurrentDate.AddMonths(+1).ToString("MM")), Convert.ToInt32(this.GrdviewCalendar.GetFocusedRowCellValue(this.일)).ToString("D2")));
					}
				}
                else {
					return this.mCurrentDate;
				}
			} 
			// The setter goes straight to mfnMoveDate, so it raises DTDateChanged and is not
			// stopped by DontChange.
			set { mfnMoveDate(value); }
		}
		/// <summary>
		/// CalenderControl을 주간 모드에서 사용합니다.
		/// 기존 CalenderControl은 월간 모드였으며, 이를 주간 모드로 변경합니다.
		/// </summary>
		public bool WeeklyMode {
			// Weekly mode has no field of its own; its state is the grid's
			// EnableAppearanceFocusedRow option. Turning it on highlights the whole row with a row
			// focus rectangle, and turning it off highlights the single cell.
			get {
				return GrdviewCalendar.OptionsSelection.EnableAppearanceFocusedRow;
			}
			set {
				GrdviewCalendar.OptionsSelection.EnableAppearanceFocusedRow = value;
				GrdviewCalendar.OptionsSelection.EnableAppearanceFocusedCell = !value;
				GrdviewCalendar.FocusRectStyle = value ? DrawFocusRectStyle.RowFocus : DrawFocusRectStyle.CellFocus;
			}
		}
		
		/// <summary>
		/// Reads the focused cell from the parallel tables. IsHoliday is true for any holiday code
		/// other than "N", including "H" and empty cells. IsHolidayMarkup is true only for "Y", and
		/// ExistInsData only for a background code of "Y".
		/// </summary>
		public SelectedDateInfo DateInfo {
			get {
				bool isHoliday = this.mdtCalendarHoliday != null && !this.mdtCalendarHoliday.Rows[this.GrdviewCalendar.FocusedRowHandle][this.GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().Equals("N");
				bool isHolMarkUp = this.mdtCalendarHoliday != null && this.mdtCalendarHoliday.Rows[this.GrdviewCalendar.FocusedRowHandle][this.GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().Equals("Y");
				bool existGalreriaData = this.mdtCalendarBackGround != null && this.mdtCalendarBackGround.Rows[this.GrdviewCalendar.FocusedRowHandle][this.GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().Equals("Y");
				return new SelectedDateInfo(isHoliday, isHolMarkUp, existGalreriaData);
			}
		}
		#endregion

		#region exposed Event
		/// <summary>
		/// DTDateChanged is raised by mfnMoveDate and DTBlockedDateChange by mfnIsBlocked.
		/// </summary>
		public event EventHandleChangedDate DTDateChanged;
		public event EventHandleChangeBlocked DTBlockedDateChange;
        /// <summary>
        /// Raised only by mfnMoveDateApp, that is, on the appointment-mode navigation path.
        /// </summary>
        public event EventHandleChangedDateApp DTDateChangedApp;

        #endregion 

        #region Class
        /// <summary>
        /// Immutable snapshot of the focused cell's flags, built by the DateInfo getter.
        /// </summary>
        public class SelectedDateInfo {
			public bool IsHoliday;
			public bool IsHolidayMarkup;
			public bool ExistInsData;
			public SelectedDateInfo(bool pIsHoliday, bool pIsHolidayMarkup, bool pExistGalreriaData) {
				this.IsHoliday = pIsHoliday;
				this.IsHolidayMarkup = pIsHolidayMarkup;
				this.ExistInsData = pExistGalreriaData;
			}
		}
		/// <summary>
		/// ToString appends a suffix for display in the drop-down, while
		/// CboYear_SelectedIndexChanged reads Year back.
		/// </summary>
		class ComboItemYear {
			public int Year;
			public ComboItemYear(int pYear) {
				this.Year = pYear;
			}
			public override string ToString()	{
				return Year.ToString() + "년";
			}
		}
		class ComboItemMonth {
			public int Month;
			public ComboItemMonth(int pMonth) {
				this.Month = pMonth;
			}
			public override string ToString()	{
				return Month.ToString() + "월";
			}
		}
		class GetDataBase {
			/// <summary>
			/// Returns Date/Gubun rows from three sources: 'I' from GalreriaTreatDay, 'P' from
			/// Prescription and 'R' from Receipt, all limited to Valid = 'Y'. Prescription and
			/// receipt dates that already have a valid GalreriaTreatDay row are left out, so an 'I'
			/// row alone decides that date. A date can still appear as both 'P' and 'R'; mfnSetDate
			/// then uses whichever row Select returns first.
			/// </summary>
			public static DataTable GetGalreriaData(string pPatientID) {
				List<MySqlParameter> getGalreriaParams = new List<MySqlParameter>();
				// The same @iPatientID parameter serves all three union branches and their NOT IN
				// subqueries.
				getGalreriaParams.Add(new MySqlParameter("@iPatientID", pPatientID)); 
				
				DataTable getGalreriaData = Util.Sql.ExecuteData(@"
	SELECT TreatDate AS Date
         , 'I' Gubun
	  FROM GalreriaTreatDay 
	 WHERE ID = @iPatientID
	   AND Valid = 'Y' 
	UNION ALL
	SELECT TreatDate AS Date
         , 'P' Gubun
	  FROM Prescription 
	 WHERE ID = @iPatientID
	   AND TreatDate NOT IN (SELECT TreatDate FROM GalreriaTreatDay WHERE ID = @iPatientID AND Valid = 'Y' )
	   AND Valid = 'Y' 
	UNION ALL
	SELECT ReceiptDate AS Date
         , 'R' Gubun
	  FROM Receipt 
	 WHERE ID = @iPatientID
	   AND ReceiptDate NOT IN (SELECT TreatDate FROM GalreriaTreatDay WHERE ID = @iPatientID AND Valid = 'Y' )
	   AND Valid = 'Y' 
	GROUP BY ReceiptDate ;", getGalreriaParams);

				// Collapses an empty result into null, so mfnSetDate treats "no rows" and "no
				// table" alike and leaves background cells unset.
				if(getGalreriaData == null || getGalreriaData.Rows.Count == 0) return null;
				else return getGalreriaData;
			}
		}
		public class CalendarEventArgs : EventArgs {
			public DateTime SelectedDate;
			public CalendarEventArgs(DateTime p_date) {
				this.SelectedDate = p_date;
			}
		}
		/// <summary>
		/// The month is zero-padded, so March gives "03".
		/// </summary>
		public class CustomBindEventArgs : EventArgs {
			public readonly string SelectedYear;
			public readonly string SelectedMonth;
			public CustomBindEventArgs(DateTime p_date) {
				this.SelectedYear = p_date.Year.ToString();
				this.SelectedMonth = p_date.Month.ToString("D2");
			}
		}
		#endregion
		#region Delegate
		public delegate void EventHandleChangeBlocked(object sender, EventArgs e);
		public delegate void EventHandleChangedDate(object sender, CalendarEventArgs e);
		public delegate void EventHandleChangedDateApp(object sender, CalendarEventArgs e);

		#endregion
		#region Init..
		/// <summary>
		/// InitializeComponent must run first, because mfnInitData refills the combo boxes it
		/// creates.
		/// </summary>
		public ucCalendar() {
			InitializeComponent();
			mfnInitData();
		}

		//초기화
		private void mfnInitData() {
			// Each rebuild only clears rows, so these five tables and their columns live as long
			// as the control.
			mdtCalendarDate = new DataTable();
			mdtCalendarFullDate = new DataTable();
			mdtCalendarHoliday = new DataTable();
			mdtCalendarBackGround = new DataTable();
			mdtCalendarIsThisMonth = new DataTable();

			mdsCalendar = new DataSet();
			mdsCalendar.Tables.Add(mdtCalendarDate);
			mdsCalendar.Tables.Add(mdtCalendarFullDate);
			mdsCalendar.Tables.Add(mdtCalendarHoliday);
			mdsCalendar.Tables.Add(mdtCalendarBackGround);
			mdsCalendar.Tables.Add(mdtCalendarIsThisMonth);

			// Seven columns named from DayOfWeek, Sunday through Saturday, match the grid columns'
			// FieldName values and the DayOfWeek.ToString() keys used in mfnSetDate. Column index
			// 0 is Sunday, in the same order as the grid columns, so a ColumnHandle indexes every
			// table.
			foreach(DataTable dt in mdsCalendar.Tables) {
				foreach(string name in Enum.GetNames(Type.GetType("System.DayOfWeek")))
					dt.Columns.Add(name);
			}
            // 년 월 combo init
            this.CboYear.Properties.Items.Clear();
            // Replaces the designer's placeholder strings with typed items from 1990 to 2100. The
            // selection handlers ignore anything that is not ComboItemYear or ComboItemMonth.
            for (int i = 1990; i <= 2100; i++)
				this.CboYear.Properties.Items.Add(new ComboItemYear(i));
			this.CboMonth.Properties.Items.Clear();
			for(int i = 1; i <= 12; i++)
				this.CboMonth.Properties.Items.Add(new ComboItemMonth(i));
			this.CboMonth.Properties.DropDownRows = 12;
            try
            {
                // Any failure is swallowed and leaves mdtHoliday null. mfnSetDate then marks only
                // Sundays as holidays, and tooltips stay empty.
                mdtHoliday = Util.Sql.ExecuteData(@"	SELECT HolDate AS Date
		 , CASE WHEN ifnull(GalreriaTreatFlag, '') = '' THEN 'N' ELSE GalreriaTreatFlag END AS IsHolMarkUp 
		 , HolName
		 , Remarks
	  FROM Holiday
	 WHERE Valid = 'Y' ;");
            }
            catch { }
		}
		#endregion
		#region _SUB
		
		/// <summary>
		/// Refreshes the year and month captions, clears all five tables, and then builds week
		/// rows. Each week is assembled in five parallel new rows and added to the tables when a
		/// Saturday closes it.
		/// </summary>
		private void mfnSetDate() {
            mfnCalenderSetting();
			for(int tableNumber = 0; tableNumber < mdsCalendar.Tables.Count; tableNumber++)
				mdsCalendar.Tables[tableNumber].Rows.Clear();
			
			DataRow dr = mdtCalendarDate.NewRow();
			DataRow fullD = mdtCalendarFullDate.NewRow();
			DataRow holiday = mdtCalendarHoliday.NewRow();
			DataRow isHoli = mdtCalendarBackGround.NewRow();
			DataRow isThisMonth = mdtCalendarIsThisMonth.NewRow();

            // The first day of the current month, rebuilt from year and month so that the day of
            // mCurrentDate does not matter.
            DateTime thisMonthDateTime = Convert.ToDateTime(mCurrentDate.Year.ToString() + "-" + mCurrentDate.Month.ToString() +"-1");
			// The last day of the previous month; it is walked backward to fill the leading cells
			// of the first week.
			DateTime pageDateTime = thisMonthDateTime.AddDays(-1);

            //이번 달 1일부터 말일까지 달력에 셋팅
            DateTime dateMax = thisMonthDateTime;
            // Walks every day of the month and writes each value into the column named by its
            // weekday in the open week row.
            for (; dateMax.Month == thisMonthDateTime.Month; dateMax = dateMax.AddDays(1)) {
				dr[dateMax.DayOfWeek.ToString()] = dateMax.Day;
				fullD[dateMax.DayOfWeek.ToString()] = dateMax.ToString("yyyyMMdd");
				if(this.mdtHoliday != null) {
					// The Select filter compares the yyyyMMdd text. A holiday whose IsHolMarkUp is
					// "N" becomes "H" (blue), "Y" stays red, and a non-holiday day is "N" (black).
					DataRow[] holidays = this.mdtHoliday.Select("Date = '" + dateMax.ToString("yyyyMMdd") + "'");
					string holidayResult = "N";
					if(holidays != null && holidays.Length != 0)
						holidayResult = holidays[0]["IsHolMarkUp"].ToString().Replace("N", "H");
					holiday[dateMax.DayOfWeek.ToString()] = holidayResult; 
				}
                else {
					// Without a holiday table, Sundays get "Y" and every other day "N".
					holiday[dateMax.DayOfWeek.ToString()] = dateMax.DayOfWeek == DayOfWeek.Sunday ? "Y" : "N";
				}

                if (this.mdtBackGround != null) {
					// Takes the Gubun of the first row matching the date, or "N" when no row
					// matches.
					isHoli[dateMax.DayOfWeek.ToString()] = this.mdtBackGround.Select("Date = '" + dateMax.ToString("yyyyMMdd") + "'").Length == 0 ? "N" : this.mdtBackGround.Select("Date = '" + dateMax.ToString("yyyyMMdd") + "'")[0]["Gubun"].ToString();
				}

				isThisMonth[dateMax.DayOfWeek.ToString()] = "Y";

                // 토요일이 되면, 달력의 한 주를 그리드에 삽입합니다.
                if (dateMax.DayOfWeek == DayOfWeek.Saturday) {
					// Leading cells are filled only for the first Saturday. After it, pageDateTime
					// rests on a Saturday and the loop never runs again. For example, if the 1st
					// is a Friday and the previous month has 29 days, the 29th back to the 25th
					// fill Thursday through Sunday, flagged "P".
					if (thisMonthDateTime.DayOfWeek != DayOfWeek.Sunday) {
						for (; pageDateTime.DayOfWeek != DayOfWeek.Saturday; pageDateTime = pageDateTime.AddDays(-1)) {
							dr[pageDateTime.DayOfWeek.ToString()] = pageDateTime.Day;
							fullD[pageDateTime.DayOfWeek.ToString()] = pageDateTime.ToString("yyyyMMdd");
							isThisMonth[pageDateTime.DayOfWeek.ToString()] = "P";
						}
					}
					// After each row is added, a fresh row is started for the next week.
					this.mdtCalendarDate.Rows.Add(dr);
					dr = this.mdtCalendarDate.NewRow();

					this.mdtCalendarFullDate.Rows.Add(fullD);
					fullD = this.mdtCalendarFullDate.NewRow();

					this.mdtCalendarHoliday.Rows.Add(holiday);
					holiday = this.mdtCalendarHoliday.NewRow();

					this.mdtCalendarBackGround.Rows.Add(isHoli);
					isHoli = this.mdtCalendarBackGround.NewRow();

					this.mdtCalendarIsThisMonth.Rows.Add(isThisMonth);
					isThisMonth = this.mdtCalendarIsThisMonth.NewRow();
				}
			}

			// 마지막 주에 다음 달 데이터 채우기.
			if(dateMax.AddDays(-1).DayOfWeek != DayOfWeek.Saturday) {
				//토요일이 될때까지 다음 달 날짜를 채웁니다.
				for(;;dateMax = dateMax.AddDays(1)) {
					// After the month loop, dateMax is the 1st of the next month. When the month
					// ended before a Saturday, trailing cells flagged "N" are filled up to
					// Saturday, with no holiday or background codes. For example, a month ending
					// on a Sunday gets the 1st to the 6th.
					dr[dateMax.DayOfWeek.ToString()] = dateMax.Day;
					fullD[dateMax.DayOfWeek.ToString()] = dateMax.ToString("yyyyMMdd");
					isThisMonth[dateMax.DayOfWeek.ToString()] = "N";
					if(dateMax.DayOfWeek == DayOfWeek.Saturday) {
						this.mdtCalendarDate.Rows.Add(dr);
						this.mdtCalendarFullDate.Rows.Add(fullD);
						this.mdtCalendarHoliday.Rows.Add(holiday);
						this.mdtCalendarBackGround.Rows.Add(isHoli);
						this.mdtCalendarIsThisMonth.Rows.Add(isThisMonth);
						break;
					}
				}
			}

			// row가 5줄 이하면 다음줄 추가.
			if(mdtCalendarDate.Rows.Count < 6) {
				// Fewer than six rows gets exactly one more week row of next-month days. A month
				// whose 28 days start on Sunday therefore shows five rows, and five-row months
				// show six.
				dr = mdtCalendarDate.NewRow();
				fullD = mdtCalendarFullDate.NewRow();
				holiday = mdtCalendarHoliday.NewRow();
				isHoli = this.mdtCalendarBackGround.NewRow();
				isThisMonth = this.mdtCalendarIsThisMonth.NewRow();

				// Usually dateMax still holds the last Saturday written, so it is advanced before
				// writing. The exception is when the month ended on a Saturday: dateMax is then an
				// unwritten 1st that falls on a Sunday, and it is written without advancing so
				// that it is not skipped.
				for(;;) {
                    //1. 현재 달력 행의 개수가 4 이상이며,
                    //2. 해당 날짜가 1일이며,
                    //3. 해당 날짜의 요일이 일요일이며,
                    //4. 해당 칸이 비어 있으면, 날짜를 넘기지 않고 채웁니다.
                    if (!(mdtCalendarDate.Rows.Count >= 4 && dateMax.ToString("dd").Equals("01") && dateMax.DayOfWeek == DayOfWeek.Sunday && (isThisMonth[dateMax.DayOfWeek.ToString()] == null || isThisMonth[dateMax.DayOfWeek.ToString()].ToString().Equals("")))) dateMax = dateMax.AddDays(1);
					dr[dateMax.DayOfWeek.ToString()] = dateMax.Day;
					fullD[dateMax.DayOfWeek.ToString()] = dateMax.ToString("yyyyMMdd");
					isThisMonth[dateMax.DayOfWeek.ToString()] = "N";
					if(dateMax.DayOfWeek == DayOfWeek.Saturday) {
						mdtCalendarDate.Rows.Add(dr);
						mdtCalendarFullDate.Rows.Add(fullD);
						mdtCalendarHoliday.Rows.Add(holiday);
						mdtCalendarBackGround.Rows.Add(isHoli);
						mdtCalendarIsThisMonth.Rows.Add(isThisMonth);
						break;
					}
				}
			}
			// Only day numbers are bound to the grid. The other tables are read by row and column
			// handle, so they must keep the same row order.
			this.GrdCalendar.DataSource = this.mdtCalendarDate;
		}
		private void mfnSetFocuse(int p_focusedDay) {
            // Searches only cells flagged "Y", so a leading or trailing cell with the same number
            // is never chosen. If the day is not found, focus stays where it was.
            for (int i = 0; i < mdtCalendarDate.Rows.Count; i++)
            {
                for (int j = 0; j < mdtCalendarDate.Columns.Count; j++)
                {
                    if (!mdtCalendarIsThisMonth.Rows[i][j].ToString().ToLower().Equals("y")) continue;
                    if (mdtCalendarDate.Rows[i][j].ToString().Equals(p_focusedDay.ToString()))
                    {
                        GrdviewCalendar.FocusedRowHandle = i;
						GrdviewCalendar.FocusedColumn = GrdviewCalendar.Columns[j];
					}
				}
			}
		}
		private void mfnMoveDate(DateTime p_move) {//날짜 설정 form
            // When the month and year are unchanged, only the focus moves, and only if the focused
            // cell is not already that day of this month. Otherwise the grid is rebuilt and
            // refocused. Both paths raise DTDateChanged.
            if (p_move.Month == mCurrentDate.Month && p_move.Year == mCurrentDate.Year) {	// 월과 연이 변하지 않았을 때 변한 날짜만 거른다.
				mCurrentDate = p_move;
				// With no focused column, the new date is stored but no event is raised.
				if(GrdviewCalendar.FocusedColumn == null) return;
				if(GrdviewCalendar.FocusedColumn.ColumnHandle < 0) return;
                if (!GrdviewCalendar.FocusedValue.ToString().Equals(mCurrentDate.Day.ToString()) || !this.mdtCalendarIsThisMonth.Rows[GrdviewCalendar.FocusedRowHandle][GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().ToLower().Equals("y")) {
					mfnSetFocuse(mCurrentDate.Day);
				}
				mfnSendDTDateChangedEvent();	// 날짜가 변경될 때 이벤트 발생.
			}
            else {//월 또는, 연이 변했을 때,(달력 화면 전체 갱신)
				mCurrentDate = p_move;
				mfnSetDate();
				mfnSetFocuse(p_move.Day);
				mfnSendDTDateChangedEvent();	// 날짜가 변경될 때 이벤트 발생.
			}
		}
		private void mfnSendDTDateChangedEvent() {
            if (DTDateChanged != null) {
				CalendarEventArgs dtea;
				// Weekly mode reports the Sunday that starts the week. For a Wednesday the 13th
				// (DayOfWeek 3), AddDays(-3) gives the 10th.
				if(this.WeeklyMode) {
					dtea = new CalendarEventArgs(mCurrentDate.AddDays(-1 * (int)this.mCurrentDate.DayOfWeek));
                }
                else {
					dtea = new CalendarEventArgs(mCurrentDate);
                }
				DTDateChanged(this, dtea);
			}
		}

        private void mfnMoveDateApp(DateTime p_move)
        {//날짜 설정 form
            // Works like mfnMoveDate, with three differences. It also rebuilds when the grid has
            // no rows, which covers the first load. On the refocus-only path it refreshes the
            // captions itself, because mfnSetDate does not run there. It raises DTDateChangedApp,
            // and any exception is swallowed without an event.
            try {            
                if (p_move.Month == mCurrentDate.Month && p_move.Year == mCurrentDate.Year)
                {	// 월과 연이 변하지 않았을 때 변한 날짜만 거른다.
                    mCurrentDate = p_move;
                    // 행이 있으면 포커스만 변경합니다.
                    if (GrdviewCalendar.RowCount > 0) 
                    {
                        if (!GrdviewCalendar.FocusedValue.ToString().Equals(mCurrentDate.Day.ToString()) || !this.mdtCalendarIsThisMonth.Rows[GrdviewCalendar.FocusedRowHandle][GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().ToLower().Equals("y"))
                        {
                            mfnSetFocuse(mCurrentDate.Day);
                        }
                        mfnCalenderSetting();
                        mfnSendDTDateChangedEventApp();	// 날짜가 변경될 때 이벤트 발생.
                        return;
                    }
                }
                //월 또는, 연이 변했거나 행이 없을 때,(달력 화면 전체 갱신)
                mCurrentDate = p_move;
                mfnSetDate();
                mfnSetFocuse(p_move.Day);
                mfnSendDTDateChangedEventApp();	// 날짜가 변경될 때 이벤트 발생.
            }
            catch { }   
        }

        private void mfnSendDTDateChangedEventApp()
        {
            if (DTDateChangedApp != null)
            {
                CalendarEventArgs dtea;
                if (this.WeeklyMode)
                {
                    dtea = new CalendarEventArgs(mCurrentDate.AddDays(-1 * (int)this.mCurrentDate.DayOfWeek));
                }
                else
                {
                    dtea = new CalendarEventArgs(mCurrentDate);
                }
                DTDateChangedApp(this, dtea);
            }
        }

        private bool mfnIsBlocked() {
            // When blocked, subscribers hear about the refused change and the caller returns
            // without moving.
            if (mDontChange) {
				if(DTBlockedDateChange != null) DTBlockedDateChange(this, EventArgs.Empty);
				return true;
			}
            else
            {
				return false;
			}
		}

		/// <summary>
		/// Looks up the cell's yyyyMMdd in mdtHoliday and returns HolName, a bracketed marker when
		/// IsHolMarkUp is not "Y", a line break, then Remarks. It returns "" when there is no
		/// table, the row is out of range or nothing matches. Leading and trailing cells have full
		/// dates, so they get tooltips too.
		/// </summary>
		private string mfnMakePopupHelpString(int rowHandle, int colHandle) {
            //디자인 모드에서는 휴일 정보를 표시하지 않습니다.
            if (this.DesignMode) return "디자인모드는 휴일이 반영되지 않습니다.";
			if(mdtHoliday == null) return "";
			if(!(this.mdtCalendarFullDate.Rows.Count > rowHandle)) return "";
			
			DataRow[] holiday = mdtHoliday.Select("Date = '" + this.mdtCalendarFullDate.Rows[rowHandle][colHandle].ToString() + "'");
			if(holiday == null || holiday.Length == 0) return "";
			
			return string.Format("{0}{1}\r\n{2}", holiday[0]["HolName"].ToString(), holiday[0]["IsHolMarkUp"].ToString().Equals("Y") ? "" : "[병원휴무]", holiday[0]["Remarks"].ToString());
		}
		#endregion
		#region ExposedMethod
		public void ReDraw() {
            // Rebuilds and refocuses the current day without raising any event.
            mfnSetDate();
			mfnSetFocuse(mCurrentDate.Day);
		}
		#endregion
		#region ControlEvent
		private void grdvCalendar_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
			// Cells outside the month are drawn light grey and get no holiday colour. Month cells
			// are coloured by holiday code. Any exception is swallowed so that one bad cell does
			// not stop painting.
			try {
				if(!mdtCalendarIsThisMonth.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().Equals("Y")) {
					e.Appearance.ForeColor = Color.LightGray;
				}
                else {
                    // Today is recognised by the cell's text plus the combo button captions, with
                    // the month compared zero-padded (for example "03"). In appointment mode
                    // mfnCalenderSetting writes BtnYYYY and BtnMM instead, so these captions keep
                    // their last values.
                    if ((DateTime.Today.Day.ToString().Equals(e.DisplayText) && DateTime.Today.Month.ToString("D2").Equals(this.CboMonth.Properties.Buttons[0].Caption)) &&	DateTime.Today.Year.ToString().Equals(this.CboYear.Properties.Buttons[0].Caption)) {
						//휴일 설정
						try {
							switch(mdtCalendarHoliday.Rows[e.RowHandle][e.Column.ColumnHandle].ToString()) {
								case "Y" : 
									e.Appearance.ForeColor = Color.Red; 
									break;
								case "H" : 
									e.Appearance.ForeColor = Color.Blue; 
									break;
								case "N" : 
									e.Appearance.ForeColor = Color.Black; 
									break;
							}
						}
                        catch { 
							e.Appearance.ForeColor = Color.Black;
						}
						// Today's cell gets a green border and bold text on top of its holiday
						// colour.
						e.Cache.DrawRectangle(	new Pen(Color.Green), e.Bounds );
						e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
					}
                    else {
						try {
							switch(mdtCalendarHoliday.Rows[e.RowHandle][e.Column.ColumnHandle].ToString()) {
								case "Y" : e.Appearance.ForeColor = Color.Red; break;
								case "H" : e.Appearance.ForeColor = Color.Blue; break;
								case "N" : e.Appearance.ForeColor = Color.Black; break;
							}
						} catch { e.Appearance.ForeColor = Color.Black; }
					}
				}
				try {
					if(mdtCalendarBackGround.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().Equals("I")) {
						e.Appearance.BackColor = Color.FromArgb(214, 219, 233);
					}
					if(mdtCalendarBackGround.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().Equals("P")) {
						e.Appearance.BackColor = Color.Gold;
					}
					if(mdtCalendarBackGround.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().Equals("R")) {
						e.Appearance.BackColor = Color.Green;
					}
				} catch {}
			} catch (System.Exception ) {
				
			}
		}

		#region ToolTip
		private void mfnTootipMove()
        {
            // The arrow tooltips follow the step that BtnLeft_Click and BtnRight_Click would take
            // in each mode.
            if (this.mAppFlag && this.mAppointmentFlag)
            {
                if (this.WeeklyMode)
                {
                    this.BtnRight.ToolTip = "다음 주";
                    this.BtnLeft.ToolTip = "저번 주";
                }
                else
                {
                    this.BtnRight.ToolTip = "다음 일";
                    this.BtnLeft.ToolTip = "이전 일";
                }
            }
            else
            {
                this.BtnRight.ToolTip = "다음 달";
                this.BtnLeft.ToolTip = "이전 달";
            }
        }
		#endregion

		// 넘어가기 버튼
		private void BtnLeft_Click(object sender, EventArgs e) {
			if(mfnIsBlocked()) return;
			// In appointment mode the step is a year or a month when those toggles are on;
			// otherwise it is a week in weekly mode or a day. Outside appointment mode it is
			// always one month back. AddMonths clamps the day, so the 31st moving to a 29-day
			// month becomes the 29th.
			if(this.mAppFlag && this.mAppointmentFlag) {
				if(this.WeeklyMode) {
					if(this.FocusYYYY) mfnMoveDateApp(mCurrentDate.AddYears(-1));
					else if(this.FocusMM) mfnMoveDateApp(mCurrentDate.AddMonths(-1));
					else mfnMoveDateApp(mCurrentDate.AddDays(-7));
				}
				else {
					if(this.FocusYYYY) mfnMoveDateApp(mCurrentDate.AddYears(-1));
					else if(this.FocusMM) mfnMoveDateApp(mCurrentDate.AddMonths(-1));
					else mfnMoveDateApp(mCurrentDate.AddDays(-1));
				}
			}
            else
                mfnMoveDate(mCurrentDate.AddMonths(-1));
		}
		// 넘어가기 버튼
		private void BtnRight_Click(object sender, EventArgs e) {
			if(mfnIsBlocked()) return;
			// Mirrors BtnLeft_Click, stepping forward.
			if(this.mAppFlag && this.mAppointmentFlag)
            {
				if(this.WeeklyMode) {
					if(this.FocusYYYY) mfnMoveDateApp(mCurrentDate.AddYears(+1));
					else if(this.FocusMM) mfnMoveDateApp(mCurrentDate.AddMonths(+1));
					else mfnMoveDateApp(mCurrentDate.AddDays(+7));
				}
				else {
					if(this.FocusYYYY) mfnMoveDateApp(mCurrentDate.AddYears(+1));
					else if(this.FocusMM) mfnMoveDateApp(mCurrentDate.AddMonths(+1));
					else mfnMoveDateApp(mCurrentDate.AddDays(+1));
				}
			}
            else
                mfnMoveDate(mCurrentDate.AddMonths(+1));
		}
		// 오늘 버튼
		private void BtnToday_Click(object sender, EventArgs e) {
			if(mfnIsBlocked()) return;
			if(this.mAppFlag && this.mAppointmentFlag)
                mfnMoveDateApp(DateTime.Today);
			else
                mfnMoveDate(DateTime.Today);
		}
		// comboBox 년도
		private void CboYear_SelectedIndexChanged(object sender, EventArgs e) {
			if(mfnIsBlocked()) return;
			// Keeps the current month and day and changes only the year chosen in the drop-down.
			if(!(CboYear.SelectedItem is ComboItemYear)) return;
			mfnMoveDate(new DateTime((CboYear.SelectedItem as ComboItemYear).Year, mCurrentDate.Month, mCurrentDate.Day));

		}
		// comboBox 월
		private void CboMonth_SelectedIndexChanged(object sender, EventArgs e) {
            if (mfnIsBlocked()) return;
			if(!(CboMonth.SelectedItem is ComboItemMonth)) return;
			int monthLastDay;
			// The last day of the chosen month is found as the first of the following month minus
			// one day. The current day is clamped to it, so the 31st moving to a 30-day month
			// becomes the 30th.
			DateTime tempDateTime = new DateTime(mCurrentDate.Year, (CboMonth.SelectedItem as ComboItemMonth).Month, 1);
			tempDateTime = tempDateTime.AddMonths(1);
			tempDateTime = tempDateTime.AddDays(-1);
			monthLastDay = tempDateTime.Day;
			// In appointment mode the move uses the year shown on BtnYYYY with the current month
			// and day, not the chosen month.
			if(this.mAppFlag && this.mAppointmentFlag)
                mfnMoveDateApp(new DateTime(Convert.ToInt32(this.BtnYYYY.Text), mCurrentDate.Month, mCurrentDate.Day));
			else
                mfnMoveDate(new DateTime(mCurrentDate.Year, (CboMonth.SelectedItem as ComboItemMonth).Month, mCurrentDate.Day > monthLastDay ? monthLastDay : mCurrentDate.Day));
		}

		#region GridMouseEvent
		private void GrdCalendar_MouseDown(object sender, MouseEventArgs e) {
			// A right-click takes the clicked cell's number in the current month and year,
			// whatever its month flag. It moves only if that date differs from Date, and
			// appointment mode first clears the year and month toggles.
			if(mfnIsBlocked()) return;
			if(e.Button == System.Windows.Forms.MouseButtons.Right) {
				GridHitInfo info = GrdviewCalendar.CalcHitInfo (new Point(e.X, e.Y));
				if(info.Column == null || info.RowHandle < 0) return;
				if(!info.InRowCell) return;
				DateTime buff = new DateTime(mCurrentDate.Year, mCurrentDate.Month, Convert.ToInt32(GrdviewCalendar.GetRowCellValue(info.RowHandle, info.Column).ToString()));
				if(!this.Date.ToShortDateString().Equals(buff.ToShortDateString())){
                    if (this.mAppFlag && this.mAppointmentFlag)
                    {
                        mfnFocusSetting();
                        mfnMoveDateApp(buff);
                    }
					else
						mfnMoveDate(buff);
				}
			}
		}
		/// <summary>
		/// 왼쪽 마우스를 눌렀을 때, 달력을 전환합니다.
		/// </summary>
		/// <param name="sender">정보를 보낸 개체</param>
		/// <param name="e">마우스가 눌린 상태에 대한 정보가 담긴 개체</param>
		private void GrdCalendar_MouseClick(object sender, MouseEventArgs e) {
			if(mfnIsBlocked()) return;
			DateTime buffer;
			// Uses the focused cell and its month flag to pick the previous, next or current
			// month. For example, clicking a leading 25 flagged "P" gives the 25th of the previous
			// month. That month differs from the current one, so the grid is rebuilt there.
			if(mdtCalendarIsThisMonth.Rows[GrdviewCalendar.FocusedRowHandle][GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().Equals("P")) {
				DateTime tempDateTIme = new DateTime(mCurrentDate.Year, mCurrentDate.Month, mCurrentDate.Day).AddMonths(-1);
				buffer = new DateTime(tempDateTIme.Year, tempDateTIme.Month, Convert.ToInt32(GrdviewCalendar.FocusedValue.ToString()));
			} else if(mdtCalendarIsThisMonth.Rows[GrdviewCalendar.FocusedRowHandle][GrdviewCalendar.FocusedColumn.ColumnHandle].ToString().Equals("N")) {
				DateTime tempDateTIme = new DateTime(mCurrentDate.Year, mCurrentDate.Month, mCurrentDate.Day).AddMonths(+1);
				buffer = new DateTime(tempDateTIme.Year, tempDateTIme.Month, Convert.ToInt32(GrdviewCalendar.FocusedValue.ToString()));
			} else {
				buffer = new DateTime(mCurrentDate.Year, mCurrentDate.Month, Convert.ToInt32(GrdviewCalendar.FocusedValue.ToString()));
			}
            // In appointment mode, grid clicks first clear the year and month step toggles.
            if (this.mAppFlag && this.mAppointmentFlag)
            {
                mfnFocusSetting();
                mfnMoveDateApp(buffer);
            }
			else
				mfnMoveDate(buffer);
		}
		#endregion
		#region ComboBoxMouseEvent
		/// <summary>
		/// 년도를 선택했을 때 드롭다운
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CboYear_QueryPopUp(object sender, CancelEventArgs e) {
			// Before the drop-down opens, the item matching the displayed caption is preselected.
			// The handler is detached meanwhile, so the preselection itself does not navigate.
			foreach(ComboItemYear item in this.CboYear.Properties.Items) {
				if(	!item.Year.ToString().Equals(this.CboYear.Properties.Buttons[0].Caption) ) continue;
				this.CboYear.SelectedIndexChanged -= new EventHandler(CboYear_SelectedIndexChanged);
				this.CboYear.SelectedItem = item;
				this.CboYear.SelectedIndexChanged += new EventHandler(CboYear_SelectedIndexChanged);
				break;
			}
		}
		/// <summary>
		/// 월을 선택했을 때 드롭다운
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CboMonth_QueryPopUp(object sender, CancelEventArgs e) {
			foreach(ComboItemMonth item in this.CboMonth.Properties.Items){
				// Months are compared zero-padded against the caption, for example "03".
				if( !item.Month.ToString("D2").Equals(this.CboMonth.Properties.Buttons[0].Caption) ) continue;
				this.CboMonth.SelectedIndexChanged -= new EventHandler(CboMonth_SelectedIndexChanged);
				this.CboMonth.SelectedItem = item;
				this.CboMonth.SelectedIndexChanged += new EventHandler(CboMonth_SelectedIndexChanged);
				break;
			}
		}
		#endregion

		#region ToolTipController_GetActiveObjectEventArgs
		/// <summary>
		/// 도움말 등록
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TtcCalendar_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
			// Tooltips are given only for data cells. The cell value serves as the tooltip's
			// object key, so moving to a different cell value refreshes it.
			GridControl grid = e.SelectedControl as GridControl;
			if(grid == null) return;
			GridView view = grid.GetViewAt(e.ControlMousePosition) as GridView;
			if(view == null) return;
			GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
			if(info.Column == null) return;
			if(info.RowHandle < 0 || info.Column.ColumnHandle < 0) return;
			string tooltip = mfnMakePopupHelpString(info.RowHandle, info.Column.ColumnHandle);
			object objRow = view.GetRowCellValue(info.RowHandle, info.Column);
			e.Info = new ToolTipControlInfo(objRow, tooltip);
        }
        #endregion
        // 예약 기능
        #region 예약 버튼 event

    /// <summary>
    /// 달력 YYYY 버튼(년 버튼) 
    /// 클릭 시 이동 단위를 연도로 전환합니다. 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
		private void BtnYYYY_Click(object sender, EventArgs e)
		{
			// Turning the year toggle on turns the month toggle off. Clicking it again clears
			// both. The Office2003 border marks the active toggle.
			if (!mFocusYYYY)
			{
				mFocusYYYY = true;
				BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
				mFocusMM = false;
				BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			}
            else
            {
				mFocusYYYY = false;
				BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                mFocusMM = false;
                BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
        }
    /// <summary>
    /// 달력 MM 버튼(월 버튼) 
    /// 클릭 시 이동 단위를 월로 전환합니다. 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnMM_Click(object sender, EventArgs e)
    {
            // Turning the month toggle on turns the year toggle off. Clicking it again clears
            // both.
            if (!mFocusMM)
            {
                mFocusYYYY = false;
                BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                mFocusMM = true;
                BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            }
            else
            {
                mFocusYYYY = false;
                BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                mFocusMM = false;
                BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
        }
        #endregion
        private void GrdCalendar_Load(object sender, EventArgs e) {
			// In appointment mode the captions are set and the control moves to today. Otherwise
			// mfnMoveDateApp runs with the stored date; with no rows yet, it falls through to the
			// first full rebuild.
			if (this.mAppFlag && this.mAppointmentFlag)
			{
				this.mfnCalenderSetting();
				this.mfnMoveDate(DateTime.Today);
			}
			else
				this.mfnMoveDateApp(this.mCurrentDate);

			// 예약 기능 포커스 세팅(YYYY, MM)
			this.mfnFocusSettingStart();
		}

		// 예약 기능 포커스 세팅(YYYY, MM)
		private void mfnFocusSettingStart()
		{
			// BtnYYYY and BtnMM are visible only when both appointment flags are set.
			if (mAppFlag && mAppointmentFlag)
			{
				BtnYYYY.Visible = true;
				BtnMM.Visible = true;
			}
			else
			{
				BtnYYYY.Visible = false;
				BtnMM.Visible = false;
			}
		}

		// 예약 기능 YYYY MM 포커스 해지
		private void mfnFocusSetting()
		{
			// Called before grid clicks in appointment mode, so that a click followed by an arrow
			// press steps by day or week.
			FocusYYYY = false;
			BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			FocusMM = false;
			BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}
		private void mfnCalenderSetting()
        {
            // Writes the year and the zero-padded month to the appointment buttons or to the combo
            // glyph captions. Those captions are what the cell painter and the QueryPopUp handlers
            // compare against.
            if (mAppFlag && mAppointmentFlag)
            {
                BtnYYYY.Text = mCurrentDate.Year.ToString();
                BtnMM.Text = mCurrentDate.Month.ToString("D2");
            }
            else
            {
                this.CboYear.Properties.Buttons[0].Caption = mCurrentDate.Year.ToString();
                this.CboMonth.Properties.Buttons[0].Caption = mCurrentDate.Month.ToString("D2");
            }
        }

        private void ucCalendar_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
