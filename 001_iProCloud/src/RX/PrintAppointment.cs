/*
 * Builds a DevExpress appointment-schedule printout for one day or one week, laid out as a grid of
 * time slots against doctors, chairs, nurses or days. A constructor maps the view mode to a code
 * (QD, QC, QW, QN) and loads the selected IDs into mDoctors. It then calls mfnInitPage, which
 * titles the page and stamps break blocks into the shared slot table. Next, mfnTableDraw has
 * mfnRowDrawRow turn each grid built by mfnCreatePrintDataSet into an XRTable. The appointment,
 * slot and doctor tables must be assigned before those calls, because both read them and
 * mfnCreatePrintDataSet may replace mDTSeq with a trimmed copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using welroRen.Control;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using iProCloud.Util.RXCommon;
using iProCloud.DBService;
using System.Data.SqlClient;
using System.Text;

namespace iProCloud.RX
{
    /// <summary>
    /// Report whose Detail band is rebuilt in code: the designer table is cleared and replaced by
    /// generated XRTables, while the header band carries the title and, optionally, the count
    /// summary.
    /// </summary>
    public class PrintAppointment : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Number of IDs in mDoctors. It is the column count in doctor and nurse modes and, when
        /// not printing all, the number of separate tables.
        /// </summary>
        private int mDoctorsCount;
        /// <summary>
        /// Running sum of the chair rows found in SetDoctorChair for each chair-mode doctor; used
        /// as the column count in chair mode.
        /// </summary>
        private int mChairsCount;

        /// <summary>
        /// Splits on the first character of pSep only, after removing all spaces, so "A, B" with
        /// "," gives {"A","B"}. When the separator is absent, the input comes back unchanged as a
        /// one-element array, spaces included.
        /// </summary>
        private string[] mfnSplitString(string pData, string pSep)
        {
            if (!pData.Contains(pSep))
                return new string[] { pData };

            return pData.Replace(" ", "").Split(pSep[0]);
        }

        /// <summary>
        /// Print option rows read by GetPrintYN: CodeName names the option, and Etc1 and Etc2 hold
        /// its two Y flags.
        /// </summary>
        private List<EtcData> mPrintList;
        /// <summary>
        /// Comma-separated IDs of the doctors, nurses or chair doctors to print; mfnInitPage
        /// filters appointment rows against it with a substring test.
        /// </summary>
        private string mDoctors = string.Empty;
        /// <summary>
        /// Start date as yyyy-MM-dd, the form mfnInitPage splits on dashes; in weekly mode it may
        /// move forward one day.
        /// </summary>
        private string mAppDate = string.Empty;
        /// <summary>
        /// End of the weekly range, set only in weekly mode.
        /// </summary>
        private string mAppDateT = string.Empty;
        private string mTreatmentKind = string.Empty;
        /// <summary>
        /// Number of days in the weekly range, used as the column count in weekly mode.
        /// </summary>
        private int mDataCnt = 0;
        /// <summary>
        /// When true, slots without appointment text are dropped from the grid. The second
        /// constructor sets it only when both start and end trimming are chosen.
        /// </summary>
        private bool mbolPrintAllApp = true;
        private DBService_RX mDBService = new DBService_RX();
        /// <summary>
        /// Height of every generated table row, in report units.
        /// </summary>
        private const int mCellHeight = 18;
        /// <summary>
        /// Mode code that every method branches on: QD doctor, QC chair, QW weekly, QN nurse.
        /// </summary>
        private string mPrintMode;
        /// <summary>
        /// True puts all columns in one table; false makes one table per ID, each with only that
        /// ID's column.
        /// </summary>
        private bool mbolisPrintAll;
        private float mFontSize;
        private bool mBackColorPrint;
        /// <summary>
        /// Font applied to every generated cell.
        /// </summary>
        private Font mFont;
        private string mWeekSundayYN;
        private string mSummaryYN;
        private string mselectedDoctor;
        private DataTable mDTApp;
        /// <summary>
        /// Slot table with one row per time slot, a Time column, and columns keyed by doctor, date,
        /// doctor/slot or nurse that hold the Seq booked there. mfnInitPage writes into it, and
        /// mfnCreatePrintDataSet may swap in a trimmed copy.
        /// </summary>
        private DataTable mDTSeq;
        /// <summary>
        /// Doctor or chair rows used for headers; filtered by DoctorID when a single ID is printed.
        /// </summary>
        private DataTable mDTDcotorInfo;


        /// <summary>
        /// Trim options: drop slots before the first appointment and after the last one, and drop
        /// break-block slots or their text.
        /// </summary>
        public bool mStartTimeBeforeDel = true;
        public bool mEndTimeAlterDel = true;
        public bool mLunchTimeDel = true;

        /// <summary>
        /// Source of the appointment settings and code lists (types, colors, doctors, chairs) read
        /// throughout the layout.
        /// </summary>
        private RXDataTables mRXDataTables = new RXDataTables();
        private Random rnd = new Random();
        private Font visitFont = new Font("나눔 고딕", 10f, FontStyle.Strikeout);
        private Font alphaFont = new Font("나눔 고딕", 10f);


        /// <param name="p_isPrintAll">모든 의사를 출력 시 True, 선택한 의사만 출력시 False</param>
        /// <param name="p_isLandScapeMode">Landscape모드는 True, 세로모드면 False</param>
        /// <param name="p_AppDate">날자</param>
        /// <param name="p_selectedDoctor">원장,치위생사를 콤마로 구분</param>
        /// <param name="p_Mode">의사or체어or주별or위생사</param>

        public PrintAppointment(bool p_isPrintAll, bool p_isLandScapeMode, string p_AppDate, string p_selectedDoctor, string p_Mode,
                                string p_TreatKind, bool p_isAllAppTime, string p_ExecutoryKind, float p_FontSize, bool p_includeChatbot,
                                DataTable pGrid, DataTable pApp, DataTable pSeq, DataTable pDoctorInfo)
        {
            // The designer layout must exist before the title text and bands are touched below.
            InitializeComponent();

            mbolisPrintAll = p_isPrintAll;
            base.Landscape = p_isLandScapeMode;
            mAppDate = p_AppDate;
            mbolPrintAllApp = p_isAllAppTime;
            mFontSize = p_FontSize;
            mselectedDoctor = p_selectedDoctor;           

                // The Korean mode names map to the same codes as the English names of the other
                // constructor. Doctor and nurse modes read the chosen IDs through mDBService;
                // chair mode takes them from p_selectedDoctor. An unrecognised mode returns at
                // once, leaving only the designer layout.
                switch (p_Mode)
                {
                    case "의사":
                        mPrintMode = "QD";
                        mfnLoadGlobalDataOfDoctor(p_Mode);
                        break;
                    case "체어":
                        mPrintMode = "QC";
                        p_isPrintAll = true;
                        // Each comma-separated ID adds itself to mDoctors and its chair count to
                        // mChairsCount.
                        foreach (string vChairDoctor in mfnSplitString(p_selectedDoctor, ","))
                            mfnLoadGlobalDataOfChair(vChairDoctor);
                        break;
                    case "주별":
                        mPrintMode = "QW";
                        break;
                    case "위생사":
                        mPrintMode = "QN";
                        mfnLoadGlobalDataOfDoctor(p_Mode);
                        break;
                    default:
                        return;
                }
            
            // These tables must be set before mfnInitPage and mfnTableDraw, because both read
            // them.
            mDTApp = pApp;
            mDTSeq = pSeq;
            mDTDcotorInfo = pDoctorInfo;

            // mfnInitPage stamps break blocks into mDTSeq before mfnTableDraw builds the grid from
            // it, so the two calls cannot be swapped.
            mfnInitPage();
            mfnTableDraw();

            if (mSummaryYN == "Y")
                mfnDBLoadSummary();
            else
            {
                // Without the summary, the header shrinks from the designer's 58 to 40. That keeps
                // the 34-high title but leaves no room for the count label placed at 34.
                ReportHeader.Height = 40;
            }
        }

        /// <param name="p_PrintDate">출력날자</param>
        /// <param name="p_selectedDoctor">출력할 의사유지번호</param>
        /// <param name="p_viewMode">출력타입 Doctor, Chair, Weekly, Nurse</param>
        /// <param name="p_isLandScapeMode">출력방향</param>
        /// <param name="p_backColor">색깔출력</param>
        /// <param name="p_Font">글꼴</param>
        /// <param name="p_summary">Summary</param>
        public PrintAppointment(string p_PrintDate, string p_selectedDoctor, string p_viewMode, bool p_isLandScapeMode, bool p_backColor, Font p_Font, bool p_AppPrint_1, bool p_AppPrint_2, bool p_AppPrint_3, string p_TreatmentKind, bool p_summary, List<EtcData> p_printList,
            DataTable pApp, DataTable pSeq, DataTable pDoctorInfo)
        {
            // This constructor always prints all columns in one table; p_selectedDoctor is read
            // only in chair mode.
            InitializeComponent();
            mbolisPrintAll = true;
            mAppDate = p_PrintDate;

            // Same mode mapping as the first constructor. An unknown view mode returns before any
            // field below is set.
            switch (p_viewMode)
            {
                case "Doctor":
                    mPrintMode = "QD";
                    mfnLoadGlobalDataOfDoctor(p_viewMode);
                    break;
                case "Chair":
                    mPrintMode = "QC";
                    foreach (string vChairDoctor in mfnSplitString(p_selectedDoctor, ","))
                        mfnLoadGlobalDataOfChair(vChairDoctor);
                    break;
                case "Weekly":
                    mPrintMode = "QW";
                    break;
                case "Nurse":
                    mPrintMode = "QN";
                    mfnLoadGlobalDataOfDoctor(p_viewMode);
                    break;
                default:
                    return;
            }

            base.Landscape = p_isLandScapeMode;
            mBackColorPrint = p_backColor;
            mFont = p_Font;
            mStartTimeBeforeDel = p_AppPrint_1;
            mEndTimeAlterDel = p_AppPrint_2;
            mLunchTimeDel = p_AppPrint_3;
            // Empty-slot trimming in mfnCreatePrintDataSet is on only when both the before-start
            // and after-end trims are chosen.
            mbolPrintAllApp = (mStartTimeBeforeDel && mEndTimeAlterDel);
            mTreatmentKind = p_TreatmentKind;
            // GetPrintYN reads this list for every appointment cell, so it should hold an entry
            // for each option name asked for.
            mPrintList = p_printList;
            mDTApp = pApp;
            mDTSeq = pSeq;
            mDTDcotorInfo = pDoctorInfo;

            mfnInitPage();
            mfnTableDraw();

            // The summary fills the count label; otherwise the header is shortened so the label
            // has no room.
            if (p_summary)
                mfnDBLoadSummary();
            else
            {
                ReportHeader.Height = 40;
            }
        }

        /// <summary>
        /// Sets the title text and position, then stamps each break block (AppType 11 with a dash
        /// in Seq) into the slot table under the column key for the current mode. It runs before
        /// any grid is built, because the grid reads the stamped Seq values from mDTSeq.
        /// </summary>
        private void mfnInitPage()
        {
            // The Sunday flag decides whether the weekly range starts on the given day or on the
            // day after.
            mWeekSundayYN = mRXDataTables.SelectAppointmentSetting.WeekSundayFlag;

            if (mPrintMode.Equals("QW"))
            {
                // With flag Y the range is day D to D+6, which is seven days. Otherwise it is D+1
                // to D+6, six days, so mDataCnt ends up 7 or 6.
                if (mWeekSundayYN == "Y")
                    mAppDateT = Convert.ToDateTime(mAppDate).AddDays(6).ToString("yyyy-MM-dd");
                else
                {
                    mAppDateT = Convert.ToDateTime(mAppDate).AddDays(6).ToString("yyyy-MM-dd");
                    mAppDate = Convert.ToDateTime(mAppDate).AddDays(1).ToString("yyyy-MM-dd");
                }

                TimeSpan span = Convert.ToDateTime(mAppDateT).Subtract(Convert.ToDateTime(mAppDate));

                // Counts both ends: the day difference plus one.
                mDataCnt = span.Days + 1;

                lblTitle.Text = mAppDate + " ~ " + mAppDateT + " " + lblTitle.Text;
            }
            else
            {
                // mAppDate must be yyyy-MM-dd; each part gets a Korean year, month or day suffix.
                string year = mAppDate.Split('-')[0] + "년 ";
                string month = mAppDate.Split('-')[1] + "월 ";
                string day = mAppDate.Split('-')[2] + "일 ";
                string dayOfWeek = "";

                // A date that does not parse leaves the weekday tag empty instead of failing the
                // print.
                try
                {
                    DateTime tcDate = new DateTime(
                        int.Parse(mAppDate.Split('-')[0]),
                        int.Parse(mAppDate.Split('-')[1]),
                        int.Parse(mAppDate.Split('-')[2])
                    );

                    // DayOfWeek numbers run from 0 for Sunday to 6 for Saturday.
                    switch ((int)tcDate.DayOfWeek)
                    {
                        case 1:
                            dayOfWeek = "[월]  ";
                            break;
                        case 2:
                            dayOfWeek = "[화]  ";
                            break;
                        case 3:
                            dayOfWeek = "[수]  ";
                            break;
                        case 4:
                            dayOfWeek = "[목]  ";
                            break;
                        case 5:
                            dayOfWeek = "[금]  ";
                            break;
                        case 6:
                            dayOfWeek = "[토]  ";
                            break;
                        case 0:
                            dayOfWeek = "[일]  ";
                            break;
                    }
                }
                catch
                { }

                lblTitle.Text = year + month + day + dayOfWeek + lblTitle.Text;
            }

            // Centres the title on the printable width. On a portrait A4 page 827 wide with
            // 20-unit margins, x is 787 / 2 minus half the label width.
            lblTitle.Location = new Point((PageSize.Width - (int)Margins.Left - (int)Margins.Right) / 2 - lblTitle.Size.Width / 2, 0);

            // Each row is handled in its own try, so one bad row shows a message and the loop goes
            // on.
            for (int i = 0; i < mDTApp.Rows.Count; i++)
            {
                try
                {
                    // In doctor and chair modes, rows whose DoctorID is not found in mDoctors (a
                    // substring test on the comma list) are skipped. Only AppType 11 rows with a
                    // dash in Seq go on.
                    DataRow DetailRow = mDTApp.Rows[i];

                    //Check Doctors
                    if ((mPrintMode.Equals("QD") || mPrintMode.Equals("QC")) && !mDoctors.Contains(DetailRow["DoctorID"].ToString()))
                        continue;

                    //Check Appointment Type
                    if (!DetailRow["AppType"].ToString().Equals("11"))
                        continue;

                    //Check Appointment Seq
                    if (!DetailRow["Seq"].ToString().Contains("-"))
                        continue;

                    // Duration in minutes; it must parse as an integer to compute the end time
                    // below.
                    string mstrDuration = DetailRow["Duration"].ToString();
                    string mstrDoctorId = "";

                    // The key names the slot-table column the block belongs to. It is the date in
                    // weekly mode, the doctor ID, the doctor ID and slot joined by "/", or the
                    // nurse ID.
                    switch (mPrintMode)
                    {
                        case "QW":
                            mstrDoctorId = DetailRow["Date"].ToString();
                            break;
                        case "QD":
                            mstrDoctorId = DetailRow["DoctorId"].ToString();
                            break;
                        case "QC":
                            mstrDoctorId = DetailRow["DoctorId"].ToString() + "/" + DetailRow["Slot"].ToString();
                            break;
                        case "QN":
                            mstrDoctorId = DetailRow["NurseId"].ToString();
                            break;
                    }

                    // An empty key ends the whole scan, not just this row.
                    if (string.IsNullOrEmpty(mstrDoctorId))
                        return;

                    // Date is stored without separators. Inserting at 6 before 4 keeps index 4
                    // valid, so YYYYMMDD becomes YYYY-MM-DD, and then AppTime plus seconds is
                    // appended.
                    DateTime mdtStart = Convert.ToDateTime(DetailRow["Date"].ToString().Insert(6, "-").Insert(4, "-") + " " + DetailRow["AppTime"] + ":00");
                    DateTime mdtEnd = mdtStart.AddMinutes(Convert.ToInt32(mstrDuration));

                    // Marks each slot in the half-open range [start, end). For example, a 12:00
                    // block of 60 minutes fills 12:00 through 12:50 on a 10-minute grid, but not
                    // 13:00.
                    for (int j = 0; j < mDTSeq.Rows.Count; j++)
                    {
                        DataRow row = mDTSeq.Rows[j];

                        DateTime mdtApp = Convert.ToDateTime(mdtStart.ToString("yyyy-MM-dd ") + row["Time"] + ":00");

                        if (mdtApp.CompareTo(mdtStart) >= 0 && mdtApp.CompareTo(mdtEnd) < 0)
                        {
                            // A slot is written only while still empty and only for the same
                            // DisSeq, so an earlier entry is never overwritten.
                            if (string.IsNullOrEmpty(row[mstrDoctorId].ToString()))
                                if (row["DisSeq"].ToString().Equals(DetailRow["DisSeq"].ToString()))
                                    row[mstrDoctorId] = DetailRow["Seq"];
                        }
                    }
                }
                catch (Exception e)
                {
                    iProMessageBox.Show("출력 중 점심/저녁시간 Duration도 제거하기 위해 추가 중 오류!\r\n" + e.Message);
                }
            }
        }

        /// <summary>
        /// Builds the grid for one table. Table 0 holds a header row, then one row per kept slot
        /// with AppTime and one text column per doctor, day or chair. In chair mode, table 1 copies
        /// the headers and times and table 2 counts chairs per doctor. Trimming may also replace
        /// mDTSeq, which later calls and mfnRowDrawRow read.
        /// </summary>
        private DataSet mfnCreatePrintDataSet(string p_doctors)
        {
            DataSet ds = new DataSet();

            // Rows are deleted from this copy so the loop over mDTSeq can keep reading the
            // original by the same index.
            DataTable slotAppTable1 = mDTSeq.Copy();
            // CopyToDataTable throws when no doctor row matches p_doctors.
            DataTable DocTables = (mbolisPrintAll) ? mDTDcotorInfo : mDTDcotorInfo.Select("DoctorID = '" + p_doctors + "'").CopyToDataTable();
            DataTable dtResult1 = new DataTable();
            dtResult1.Columns.Add("AppTime");

            DataRow dr1;

            // Columns
            if (mPrintMode.Equals("QW"))
            {
                // Weekly and chair columns are named by position and doctor columns by ID; only
                // these three modes add value columns here.
                for (int i = 0; i < DocTables.Rows.Count; i++) dtResult1.Columns.Add("T" + i.ToString());
            }
            else if (mPrintMode.Equals("QD"))
            {
                for (int i = 0; i < DocTables.Rows.Count; i++) dtResult1.Columns.Add("T" + DocTables.Rows[i]["DoctorId"].ToString());
            }
            else if (mPrintMode.Equals("QC"))
            {
                for (int i = 0; i < DocTables.Rows.Count; i++) dtResult1.Columns.Add("T" + i.ToString());
            }

            dtResult1.AcceptChanges();

            // Row 0 is the header row; data rows follow in slot order.
            dr1 = dtResult1.NewRow();
            dtResult1.Rows.Add(dr1);

            // Header
            dr1[0] = "";

            if (mPrintMode.Equals("QW"))
            {
                for (int i = 0; i < DocTables.Rows.Count; i++)
                {
                    // The first five characters of a weekly name are expected as MM/dd and become
                    // MM월 dd일; the rest of the name is kept.
                    string mTemp = DocTables.Rows[i]["Name"].ToString().Substring(0, 5);
                    dr1[i + 1] = DocTables.Rows[i]["Name"].ToString().Replace(mTemp, mTemp.Split('/')[0] + "월 " + mTemp.Split('/')[1] + "일");
                }
            }
            else if (mPrintMode.Equals("QD"))
            {
                for (int i = 0; i < DocTables.Rows.Count; i++)
                {
                    // The first character of AppPatientCount switches the per-doctor count on in
                    // the header; chair mode uses the second character below.
                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(0, 1).Equals("Y"))
                        dr1[i + 1] = DocTables.Rows[i]["Name"].ToString() + DocTables.Rows[i]["AppDoctorCount"].ToString();
                    else
                        dr1[i + 1] = DocTables.Rows[i]["Name"].ToString();
                }
            }
            else if (mPrintMode.Equals("QC"))
            {
                for (int i = 0; i < DocTables.Rows.Count; i++)
                {
                    if (mRXDataTables.SelectAppointmentSetting.AppPatientCount.Length > 1 && mRXDataTables.SelectAppointmentSetting.AppPatientCount.Substring(1, 1).Equals("Y"))
                        dr1[i + 1] = DocTables.Rows[i]["ChairName"].ToString() + " " + DocTables.Rows[i]["AppChairCount"].ToString();
                    else
                        dr1[i + 1] = DocTables.Rows[i]["ChairName"].ToString();
                }
            }

            // Weekly prints use the general hours; other modes use the hours set for the weekday
            // of mAppDate.
            string mstrStartTime = mRXDataTables.SelectAppointmentSetting.StartAppTime;
            string mstrEndTime = mRXDataTables.SelectAppointmentSetting.EndAppTime;

            if (!mPrintMode.Equals("QW"))
            {
                switch (DateTime.Parse(mAppDate).DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.SunStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.SunEndAppTime;
                        break;
                    case DayOfWeek.Monday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.MonStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.MonEndAppTime;
                        break;
                    case DayOfWeek.Tuesday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.TueStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.TueEndAppTime;
                        break;
                    case DayOfWeek.Wednesday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.WedStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.WedEndAppTime;
                        break;
                    case DayOfWeek.Thursday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.ThurStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.ThurEndAppTime;
                        break;
                    case DayOfWeek.Friday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.FriStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.FriEndAppTime;
                        break;
                    case DayOfWeek.Saturday:
                        mstrStartTime = mRXDataTables.SelectAppointmentSetting.SatStartAppTime;
                        mstrEndTime = mRXDataTables.SelectAppointmentSetting.SatEndAppTime;
                        break;
                }
            }

            try
            {
                // Earliest and latest times among non-break rows, compared as strings, so times
                // must be zero-padded to sort as clock times. Min and Max return null when there
                // are no rows, and then the configured hours stand.
                string minTime = mDTApp.Select("AppType <> '11'").AsEnumerable().Min(r => r["AppTime"].ToString()) ?? mstrStartTime;
                string maxTime = mDTApp.Select("AppType <> '11'").AsEnumerable().Max(r => r["AppTime"].ToString()) ?? mstrEndTime;

                // With trimming on, the window shrinks to the appointments: configured 09:00 and a
                // first appointment at 10:30 give 10:30. The end is handled the same way.
                if (mStartTimeBeforeDel && TimeSpan.Parse(mstrStartTime) < TimeSpan.Parse(minTime))
                    mstrStartTime = minTime;

                if (mEndTimeAlterDel && TimeSpan.Parse(mstrEndTime) > TimeSpan.Parse(maxTime))
                    mstrEndTime = maxTime;

                // Runs backwards so a row deleted from the copy cannot shift the indices still to
                // be visited.
                for (int i = mDTSeq.Rows.Count - 1; 0 <= i; i--)
                {
                    string seqTime = mDTSeq.Rows[i]["Time"].ToString();

                    // Times with a Korean AM/PM prefix become 24-hour text: 오후 3:30 becomes 15:30,
                    // 오후 12:xx stays 12:xx, and other prefixes keep the part after the space.
                    if (seqTime.Contains(' '))
                    {
                        if (seqTime.Split(' ')[0].Equals("오후") && !seqTime.Split(':')[0].Equals("오후 12"))
                            seqTime = (seqTime.Split(' ')[1].Split(':')[0].ToInt(0) + 12).ToString() + ":" + seqTime.Split(' ')[1].Split(':')[1];
                        else
                            seqTime = seqTime.Split(' ')[1];
                    }

                    // Slots outside the window are deleted. Inside it, the content check runs only
                    // when empty-slot or break trimming is on.
                    if (TimeSpan.Parse(mstrStartTime) > TimeSpan.Parse(seqTime) || TimeSpan.Parse(mstrEndTime) < TimeSpan.Parse(seqTime))
                        slotAppTable1.Rows[i].Delete();
                    else if (mbolPrintAllApp || mLunchTimeDel)
                    {
                        bool IsnullOrEmpty = true;

                        for (int x = 0; x < mDTSeq.Columns.Count; x++)
                        {
                            // Any column whose name is a substring of this literal, such as
                            // DisSeq, RealAppTime or Time, is not treated as content.
                            if ("DisSeqRealAppTime2".Contains(mDTSeq.Columns[x].ColumnName))
                                continue;

                            string mstrVal = mDTSeq.Rows[i][mDTSeq.Columns[x].ColumnName].ToString();

                            // With empty-slot trimming, any non-empty value keeps the row, except
                            // a dash Seq when breaks are trimmed too. With break trimming alone,
                            // the row is kept unless every checked column holds a dash Seq.
                            if (mbolPrintAllApp)
                            {
                                if (!string.IsNullOrEmpty(mstrVal))
                                {
                                    if (mLunchTimeDel && mstrVal.Contains("-"))
                                        continue;

                                    IsnullOrEmpty = false;
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(mstrVal) && mstrVal.Contains("-"))
                                    continue;

                                IsnullOrEmpty = false;
                            }

                            if (!IsnullOrEmpty)
                                break;
                        }

                        if (IsnullOrEmpty)
                            slotAppTable1.Rows[i].Delete();
                    }
                }

                // When the copy's row count differs from the original, mDTSeq is replaced by the
                // copy, and later calls and mfnRowDrawRow read the replaced table.
                if (!(mDTSeq.Rows.Count == slotAppTable1.Rows.Count))
                    mDTSeq = slotAppTable1;
            }
            catch (Exception ext)
            {
                string errormsg = ext.Message;
                iProMessageBox.Show(ext.Message);
            }

            // Set false at the start of each kept slot and true again once a cell of that slot
            // gets appointment text.
            bool bolNoApp = true;

            for (int i = 0; i < slotAppTable1.Rows.Count; i++)
            {
                string mstrTime = slotAppTable1.Rows[i]["Time"].ToString();

                // Re-checks the window by parsing both values as DateTime, so slots outside it add
                // no row.
                if (DateTime.Parse(mstrStartTime) > DateTime.Parse(mstrTime) || DateTime.Parse(mstrTime) > DateTime.Parse(mstrEndTime))
                    continue;

                dr1 = dtResult1.NewRow();
                bolNoApp = false;

                //Fill AppTime and Doctors
                for (int j = 0; j < slotAppTable1.Columns.Count; j++)
                {
                    // The row is added when the RealAppTime column is reached, unless empty-slot
                    // trimming is on and no earlier column wrote text. Cells written later still
                    // land in the added row, so the result depends on column order.
                    if (slotAppTable1.Columns[j].ColumnName.Equals("RealAppTime"))
                    {
                        if (!bolNoApp && mbolPrintAllApp)
                            continue;

                        dr1["AppTime"] = mstrTime;
                        dtResult1.Rows.Add(dr1);
                    }

                    // A single-ID table reads only that ID's column.
                    if (!mbolisPrintAll && !slotAppTable1.Columns[j].ColumnName.Equals(p_doctors))
                        continue;

                    if ("DisSeqRealAppTime2".Contains(slotAppTable1.Columns[j].ColumnName))
                        continue;


                    string mstrVal = slotAppTable1.Rows[i][j].ToString();

                    if (!string.IsNullOrEmpty(mstrVal))
                    {
                        // A Seq with no appointment row is cleared in the copy and skipped.
                        if (mDTApp.Select("Seq = '" + mstrVal + "'").Length == 0)
                        {
                            slotAppTable1.Rows[i][j] = "";
                            continue;
                        }

                        DataRow Row = mDTApp.Select("Seq = '" + mstrVal + "'")[0];

                        // Rows whose ChangeType is a substring of "8" are left blank.
                        if ("8".Contains(Row["ChangeType"].ToString())) continue;

                        string mstrBracket = "";

                        // The letter before the dash is R for AppGubun R. Otherwise TreatmentKind
                        // 0 to 3 gives G, S, R or N, and codes above 10 take the Alphabet of the
                        // matching appointment type.
                        if (Row["AppGubun"].ToString().Equals("R"))
                            mstrBracket = "R";
                        else 
                        { 

                                switch (Row["TreatmentKind"].ToString())
                                {
                                    case "0":
                                        mstrBracket = "G";
                                        break;
                                    case "1":
                                        mstrBracket = "S";
                                        break;
                                    case "2":
                                        mstrBracket = "R";
                                        break;
                                    case "3":
                                        mstrBracket = "N";
                                        break;
                                    default:
                                        if (Row["TreatmentKind"].ToString().ToInt(0) > 10)
                                            mstrBracket = mRXDataTables.AppointmentTypeInfo.Where(d => d.Code.Equals(Row["TreatmentKind"].ToString())).FirstOrDefault().Alphabet;
                                        else
                                            mstrBracket = "";
                                        break;
                                }
                        }

                        string mstrMixedTime = slotAppTable1.Rows[i]["Time"].ToString();

                        bolNoApp = true;
                        dr1[(mbolisPrintAll) ? j : 1] = mstrBracket + "-" + Row["Name2"].ToString()  + "(" + Row["CellPhone"].ToString() + ") / " + Row["ChartID"].ToString()
                            + "  (" + Row["Duration"].ToString() + "분)" + " : " + Row["Todo"].ToString();
                    }
                }
            }

            ds.Tables.Add(dtResult1);

            //Fill Chairs
            if (mPrintMode.Equals("QC"))
            {
                // Table 1 in chair mode is a clone holding the full header row and only the time
                // of each later row.
                DataTable dtResult2 = dtResult1.Clone();
                dtResult2.TableName = "Table2";

                for (int i = 0; i < dtResult1.Rows.Count; i++)
                {
                    DataRow drnew = dtResult2.NewRow();
                    dtResult2.Rows.Add(drnew);

                    for (int j = 0; j < dtResult1.Columns.Count; j++)
                    {
                        if (i == 0)
                            drnew[j] = dtResult1.Rows[i][j].ToString();
                        else
                            if (j == 0)
                        {
                            drnew[j] = dtResult1.Rows[i][j].ToString();
                            break;
                        }
                    }
                }

                ds.Tables.Add(dtResult2);

                // Table 2 has one row per doctor: the number of that doctor's rows in DocTables as
                // ChairNum, and the name with its count appended. mfnRowDrawRow reads it for chair
                // spans and doctor headers.
                DataTable dtResult3 = new DataTable();
                dtResult3.TableName = "Table3";

                dtResult3.Columns.Add("ChairNum");
                dtResult3.Columns.Add("DoctorID");
                dtResult3.Columns.Add("Name");
                dtResult3.AcceptChanges();

                //IGrouping 사용시 타입 캐스팅 오류가 생겨서 bt<T1, T2, T3>를 만들어 사용
                dtResult3 = DocTables.AsEnumerable().GroupBy(data => new bt<string, string, string>(data["DoctorId"].ToString(), data["Name"].ToString(), data["AppDoctorCount"].ToString())).Select(
                     grp =>
                     {
                         // Rows are made from the dtResult3 schema so CopyToDataTable keeps the
                         // ChairNum, DoctorID and Name columns.
                         var row = dtResult3.NewRow();

                         row["ChairNum"] = grp.Count();
                         row["DoctorID"] = grp.Key.DoctorID;
                         row["Name"] = grp.Key.Name + grp.Key.AppCount;

                         return row;
                     }).CopyToDataTable();

                ds.Tables.Add(dtResult3);

            }

            DataTable dtResult = new DataTable();
            dtResult.Columns.Add();
            dtResult.Columns.Add();
            dtResult.AcceptChanges();

            DataRow drr = dtResult.NewRow();
            drr[0] = "OK";

            ds.Tables.Add(dtResult);

            return ds;
        }

        /// <summary>
        /// Appends one chair-mode doctor ID to mDoctors, recounts the IDs, and adds that doctor's
        /// chair rows from SetDoctorChair to mChairsCount.
        /// </summary>
        private void mfnLoadGlobalDataOfChair(string p_selectedDoctor)
        {
            if (mDoctors == "")
                mDoctors = p_selectedDoctor;
            else
                mDoctors = mDoctors + "," + p_selectedDoctor;

            // Counts IDs as commas plus one: "A,B,C" has two commas, so the count is three.
            mDoctorsCount = mDoctors.Length - mDoctors.Replace(",", "").Length + 1;

            // The ID is escaped for MySQL before it is quoted into the SQL text.
            if (mChairsCount == 0)
                mChairsCount = Sql.ExecuteScalar("SELECT COUNT(*) FROM SetDoctorChair WHERE DoctorId = '" + MySqlHelper.EscapeString(p_selectedDoctor) + "'");
            else
                mChairsCount += Sql.ExecuteScalar("SELECT COUNT(*) FROM SetDoctorChair WHERE DoctorId = '" + MySqlHelper.EscapeString(p_selectedDoctor) + "'");

            lblTitle.Size = new Size(lblTitle.Size.Width, lblTitle.Size.Height);
        }

        /// <summary>
        /// Appends the IDs marked chosen (choice 1) for the current user and machine, taken from
        /// the str_DoctorChoice_Sel result.
        /// </summary>
        private void mfnLoadGlobalDataOfDoctor(string p_mode)
        {
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            pList.Add(new MySqlParameter("@iPcName", Environment.MachineName));

            DataSet dst = mDBService.ExecuteDataSet("str_DoctorChoice_Sel", "Q", pList);

            // Only the Korean nurse mode value reads result table 1 with NurseID; every other mode
            // value reads table 0 with DoctorID.
            if (p_mode == "위생사")
            {
                foreach (DataRow DetailRow in dst.Tables[1].Rows)
                {
                    if (DetailRow["choice"].ToString() == "1")
                        mDoctors = mDoctors + DetailRow["NurseID"].ToString() + ",";
                }
            }
            else
            {
                foreach (DataRow DetailRow in dst.Tables[0].Rows)
                {
                    if (DetailRow["choice"].ToString() == "1")
                        mDoctors = mDoctors + DetailRow["DoctorID"].ToString() + ",";
                }
            }
            // Cuts the trailing comma, so at least one ID must have been added. "A,B," becomes
            // "A,B" with a count of 2.
            mDoctors = mDoctors.Substring(0, mDoctors.Length - 1);
            mDoctorsCount = mDoctors.Split(',').Length;
        }

        /// <summary>
        /// Counts appointments that are not ChangeType 2 or 8 and still have ExecuteFlag N. The
        /// total covers every AppType except 11. The breakdown covers AppType 0 by TreatmentKind
        /// (general, surgery, recall, new patient, other) and AppType 9 as unregistered.
        /// </summary>
        private void mfnDBLoadSummary()
        {
            xrlblCount.Text = "[합계:" + mDTApp.Select("AppType <> '11' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건]";

            xrlblCount.Text += "   일반:" + mDTApp.Select("AppType = '0' AND TreatmentKind = '0' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
            xrlblCount.Text += "   수술:" + mDTApp.Select("AppType = '0' AND TreatmentKind = '1' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
            xrlblCount.Text += "   리콜:" + mDTApp.Select("AppType = '0' AND TreatmentKind = '2' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
            xrlblCount.Text += "   신환:" + mDTApp.Select("AppType = '0' AND TreatmentKind = '3' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
            xrlblCount.Text += "   기타:" + mDTApp.Select("AppType = '0' AND TreatmentKind not in ('0','1','2','3') AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
            xrlblCount.Text += "   미등록:" + mDTApp.Select("AppType = '9' AND ChangeType not in ('2', '8') AND ExecuteFlag = 'N'").Count().ToString() + " 건";
        }

        /// <summary>
        /// Sums seven count columns of the first row of p_dt; the table needs at least one row, and
        /// each column must convert to an integer.
        /// </summary>
        private string mfnGetTotalCount(DataTable p_dt)
        {
            int intAppCnt = Convert.ToInt32(p_dt.Rows[0]["AppCnt"]);
            int intRecallCnf = Convert.ToInt32(p_dt.Rows[0]["RecallCnt"]);
            int intSurgeryCnt = Convert.ToInt32(p_dt.Rows[0]["SurgeryCnt"]);
            int intNewPatCnt = Convert.ToInt32(p_dt.Rows[0]["NewPatCnt"]);
            int intMiUnRegPatCnt = Convert.ToInt32(p_dt.Rows[0]["MiUnRegPatCnt"]);
            int intMiSurgeryCnt = Convert.ToInt32(p_dt.Rows[0]["MiSurgeryCnt"]);
            int intMiNewPatCnt = Convert.ToInt32(p_dt.Rows[0]["MiNewPatCnt"]);

            return (intAppCnt + intRecallCnf + intSurgeryCnt + intNewPatCnt + intMiUnRegPatCnt + intMiSurgeryCnt + intMiNewPatCnt).ToString();
        }

        /// <summary>
        /// Sums only the three Mi count columns of the first row.
        /// </summary>
        private string mfnGetMiTotalCount(DataTable p_dt)
        {
            int intMiUnRegPatCnt = Convert.ToInt32(p_dt.Rows[0]["MiUnRegPatCnt"]);
            int intMiSurgeryCnt = Convert.ToInt32(p_dt.Rows[0]["MiSurgeryCnt"]);
            int intMiNewPatCnt = Convert.ToInt32(p_dt.Rows[0]["MiNewPatCnt"]);

            return (intMiUnRegPatCnt + intMiSurgeryCnt + intMiNewPatCnt).ToString();
        }

        /// <summary>
        /// Builds the Detail band. It makes one table holding every column when printing all, or
        /// one table per ID in mDoctors, each built by mfnRowDrawRow. The tables are stacked
        /// downward and separated by page breaks.
        /// </summary>
        private void mfnTableDraw()
        {
            int ypos = 0;

            // With no IDs, only weekly mode, whose columns are days, can draw.
            if (mDoctorsCount <= 0 && !mPrintMode.Equals("QW")) { return; }

            XRTable[] xrTable = new XRTable[(mbolisPrintAll) ? 1 : mDoctorsCount];
            for (int i = 0; i < xrTable.Length; i++)
            {
                xrTable[i] = new XRTable();
                xrTable[i].Name = "xrDetailTable" + i.ToString();
                xrTable[i].ParentStyleUsing.UseBorderWidth = false;
                xrTable[i].Borders = DevExpress.XtraPrinting.BorderSide.All;

                if (mbolisPrintAll)
                    mfnRowDrawRow(xrTable[i], mDoctors);
                else
                {
                    // A single ID is passed whole; otherwise the i-th comma part is passed.
                    if (mDoctorsCount == 1) mfnRowDrawRow(xrTable[i], mDoctors);
                    else mfnRowDrawRow(xrTable[i], mDoctors.Split(',')[i]);
                }

                // Each table starts where the previous one ends.
                if (i > 0)
                {
                    ypos += xrTable[i - 1].Size.Height;
                    xrTable[i].Location = new Point(0, ypos);
                }
                else
                {
                    xrTable[i].Location = new Point(0, 0);
                }

                if (mbolisPrintAll)
                {
                    break;
                }
            }

            // Removes the designer's placeholder table so only the generated tables print.
            Detail.Controls.Clear();

            for (int i = 0; i < xrTable.Length; i++)
            {
                Detail.Controls.Add(xrTable[i]);

                // A page break goes at the top of each following table, so each ID prints on its
                // own page.
                if (xrTable.Length - i > 1)
                {
                    XRPageBreak xrPB = new XRPageBreak();
                    xrPB.Location = xrTable[i + 1].Location;
                    Detail.Controls.Add(xrPB);
                }
            }
        }

        /// <summary>
        /// Turns the grid from mfnCreatePrintDataSet into XRTable rows: a 60-wide time column, then
        /// equal data columns with grey header rows. Appointment text and colors come from mDTApp,
        /// the print options and the settings. Borders are removed between consecutive rows with
        /// the same time so they read as one block.
        /// </summary>
        private void mfnRowDrawRow(XRTable p_xrTable, string p_doctors)
        {
            DataSet dst = mfnCreatePrintDataSet(p_doctors);

            if (!(dst.Tables.Count > 0))
                return;

            string[] doctors = mfnSplitString(p_doctors, ",");

            int cols = 0;
            // In chair mode, chairs[i] holds the running chair total through doctor i; doctors
            // with 2 and 3 chairs give {2, 5}.
            int[] chairs = new int[(mPrintMode.Equals("QW")) ? mDataCnt : mDoctorsCount];

            switch (mPrintMode)
            {
                case "QD":
                    cols = mDoctorsCount;
                    break;
                case "QC":
                    cols = mChairsCount;
                    break;
                case "QW":
                    cols = mDataCnt;
                    break;
                case "QN":
                    cols = mDoctorsCount;
                    break;
            }

            if (mPrintMode == "QC")
            {
                int chariCnt = 0;

                for (int i = 0; i < doctors.Length; i++)
                {
                    DataRow[] dr = dst.Tables[2].Select("DoctorID = '" + doctors[i] + "'");

                    if (dr.Length == 1)
                        chariCnt += Convert.ToInt32(dr[0]["ChairNum"]);

                    chairs[i] = chariCnt;
                }
            }

            // Cells per row: time plus every column when printing all, otherwise time plus one.
            XRTableCell[] cells = new XRTableCell[(mbolisPrintAll) ? cols + 1 : 2];
            // Chair mode has one extra row above the chair headers for the doctor names.
            XRTableRow[] rows = new XRTableRow[(mPrintMode.Equals("QC")) ? dst.Tables[0].Rows.Count + 1 : dst.Tables[0].Rows.Count];

            // Data column width is the printable width, less the time column, split evenly.
            // Portrait A4 gives 827 - 20 - 20 - 60 = 727, which over 5 columns is 145 each by
            // integer division, so the table is 5 * 145 + 60 = 785 wide.
            int Width = ((PageSize.Width - (int)Margins.Left - (int)Margins.Right) - 60) / (cells.Length - 1);
            int Height = mCellHeight;

            p_xrTable.Size = new Size((cells.Length - 1) * Width + 60, 0);

            string topText = "";
            string midText = "";
            string btmText = "";

            for (int i = 0; i < ((mPrintMode.Equals("QC")) ? dst.Tables[0].Rows.Count + 1 : dst.Tables[0].Rows.Count); i++)
            {
                rows[i] = new XRTableRow();

                rows[i].Size = new Size(rows[i].Size.Width, mCellHeight);

                // The doctor header row in chair mode has one cell per doctor instead of one per
                // chair.
                if (mPrintMode.Equals("QC") && i == 0)
                    cells = new XRTableCell[(mbolisPrintAll) ? mDoctorsCount + 1 : 2];
                else
                    cells = new XRTableCell[(mbolisPrintAll) ? cols + 1 : 2];

                // Rolling window of time texts for the row two back, the row one back and the
                // current row; the current one is filled when the time cell is set.
                topText = midText;
                midText = btmText;
                btmText = "";

                for (int j = 0; j < cells.Length; j++)
                {
                    cells[j] = new XRTableCell();
                    cells[j].Multiline = true;
                    cells[j].Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cells[j].BorderColor = Color.DarkGray;
                    cells[j].Name = "tblDetail" + j.ToString();
                    cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    cells[j].Font = mFont;
                    cells[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100f);
                    this.tblDetail.ParentStyleUsing.UseBorders = false;
                    if (i == 0)
                        cells[j].BackColor = Color.LightGray;

                    string Text = "";

                    // The chair-mode doctor header reads name and count from table 2. Every other
                    // row reads the grid, shifted one row in chair mode.
                    if (mPrintMode.Equals("QC") && i == 0)
                    {
                        if (j != 0)
                        {
                            DataRow[] dr = dst.Tables[2].Select("DoctorID = '" + doctors[j - 1] + "'");

                            if (dr.Length == 1)
                                Text = dr[0]["Name"].ToString();
                        }
                    }
                    else
                    {
                        try
                        {
                            // Turns && into /, keeps CRLF line breaks via a placeholder, and drops
                            // stray CR or LF; an index outside the grid leaves Text empty.
                            Text = dst.Tables[0].Rows[(mPrintMode.Equals("QC")) ? i - 1 : i][j].ToString().Replace("&&", "/").Replace(Environment.NewLine, "*&^%$#@!").Replace("\r", "").Replace("\n", "").Replace("*&^%$#@!", Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            string message = ex.Message;
                        }

                    }

                    try
                    {
                        // A time cell that starts a new time spans all grid rows with that
                        // AppTime. An empty time skips the rest of this cell's setup.
                        if ((i > ((mPrintMode.Equals("QC")) ? 1 : 0)) && j == 0)
                        {
                            int count = (mPrintMode.Equals("QC")) ? i - 1 : i;

                            if (string.IsNullOrEmpty(dst.Tables[0].Rows[count][j].ToString()))
                                continue;

                            if (!dst.Tables[0].Rows[count][j].ToString().Equals(dst.Tables[0].Rows[count - 1][j].ToString()))
                            {
                                int AppTimeCount = 0;

                                string mstrTime = dst.Tables[0].Rows[count][j].ToString();

                                AppTimeCount = dst.Tables[0].Select("AppTime = '" + mstrTime + "'").Count();

                                cells[j].RowSpan = AppTimeCount;
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        iProMessageBox.Show(e2.Message);
                    }

                    bool bolChatbotStatus = Text.Contains("그 외 예약");

                    string AppType = "", appControlText = "";
                    string appControlText1 = "";
                    string cbousertime = "0";

                    // Appointment text is built only for data cells below the headers: from row 1
                    // in doctor, nurse and weekly modes, and from row 2 in chair mode.
                    if (j != 0 &&
                        (((mPrintMode == "QD" || mPrintMode == "QN") && i != 0) ||
                        (mPrintMode.Equals("QW") && i > 0) ||
                        (i > 1)))
                    {
                        try
                        {
                            if (!(mDTSeq.Rows.Count < (i - 1)))
                            {
                                // Reads the Seq from the slot table at the same column, one row up
                                // (two in chair mode) to undo the header rows. This needs mDTSeq's
                                // rows and columns to match the grid's.
                                cbousertime = mDTSeq.Rows[(mPrintMode.Equals("QC")) ? i - 2 : i - 1][j].ToString();

                                if (!string.IsNullOrEmpty(cbousertime))
                                {
                                    // A Seq of 0 means no appointment.
                                    DataRow[] DetailRow = (cbousertime.Equals("0")) ? null : mDTApp.Select("Seq = '" + cbousertime + "'");

                                    if (DetailRow != null && !String.IsNullOrEmpty(Text))
                                    {
                                        AppType = DetailRow[0]["AppType"].ToString();

                                        if (DetailRow[0]["Seq"].ToStr("", false).Contains("-"))
                                        {
                                            if (mLunchTimeDel)
                                                Text = "";
                                            else
                                                appControlText = DetailRow[0]["Todo"].ToStr("", false);
                                        }
                                        else
                                        {
                                            // Phone, chart, duration, age/gender and status are
                                            // added only when the name option is on. The status
                                            // suffix is done or received for ChangeType 9 (done
                                            // when Cnt is 5), deleted for 2, and C/A or B/A from
                                            // ExecuteFlag.
                                            if (GetPrintYN("Name", 0))
                                            {
                                                appControlText = DetailRow[0]["Name2"].ToStr("", false);

                                                if (GetPrintYN("Phone", 0))
                                                {
                                                    if (DetailRow[0]["CellPhone"].ToStr("", false) != "")
                                                        appControlText += "(" + DetailRow[0]["CellPhone"].ToStr("", false) + ")";
                                                }

                                                if (GetPrintYN("ChartID", 0))
                                                {
                                                    if (AppType.Equals("9"))
                                                        appControlText += " / " + "미등록환자";
                                                    else
                                                        appControlText += " / " + DetailRow[0]["ChartID"].ToStr("", false);
                                                }
                                                    

                                                if (GetPrintYN("Duration", 0))
                                                    appControlText += " (" + DetailRow[0]["Duration"].ToStr("", false) + "분)";

                                                if (GetPrintYN("AgeGender", 0))
                                                    appControlText += " " + DetailRow[0]["Pinpo"].ToStr("", false);

                                                if (DetailRow[0]["ChangeType"].ToStr("", false).Equals("9"))
                                                {
                                                    if (DetailRow[0]["Cnt"].ToStr("", false).Equals("5"))
                                                        appControlText += " 이행";
                                                    else
                                                        appControlText += " 접수";
                                                }
                                                else if (DetailRow[0]["ChangeType"].ToStr("", false).Equals("2"))
                                                    appControlText += " 삭제";
                                                else if (DetailRow[0]["ExecuteFlag"].ToStr("", false).Equals("C"))
                                                    appControlText += " C/A";
                                                else if (DetailRow[0]["ExecuteFlag"].ToStr("", false).Equals("B"))
                                                    appControlText += " B/A";

                                                appControlText += " ";
                                            }

                                            // Prefixes the type letter and a dash. With no
                                            // matching type, it uses a break's color code name
                                            // plus a dash, or just a dash.
                                            if (GetPrintYN("AppType", 0))
                                            {
                                                if (mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(DetailRow[0]["TreatmentKind"].ToStr("", false))).FirstOrDefault() == null)
                                                {
                                                    if (AppType.Equals("11") && mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(DetailRow[0]["EtcAppType"].ToString())).FirstOrDefault() != null)
                                                        appControlText = "-" + mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(DetailRow[0]["EtcAppType"].ToString())).FirstOrDefault().CodeName + appControlText;
                                                    else
                                                        appControlText = "-" + appControlText;
                                                }
                                                else
                                                    appControlText = mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(DetailRow[0]["TreatmentKind"].ToStr("", false))).FirstOrDefault().Alphabet + "-" + appControlText;
                                            }

                                            if (GetPrintYN("Todo", 0))
                                            {
                                                string mstrTodo = DetailRow[0]["Todo"].ToStr("", false).Trim().Replace("\r\n", " ");

                                                if (mstrTodo != "")
                                                {
                                                    if (!GetPrintYN("Todo", 1))
                                                    {
                                                        if (mstrTodo.Length > 11)
                                                            mstrTodo = mstrTodo.Substring(0, 11) + "..";
                                                    }

                                                    appControlText += ": " + mstrTodo + " ";
                                                }
                                            }

                                            // The appointment note follows the same cut rule under
                                            // the [참고사항] tag.
                                            if (GetPrintYN("AppNote", 0))
                                            {
                                                string mstrTodo = DetailRow[0]["AppNote"].ToStr("", false);

                                                if (mstrTodo != "")
                                                {
                                                    if (!GetPrintYN("AppNote", 1))
                                                    {
                                                        if (mstrTodo.Length > 11)
                                                            mstrTodo = mstrTodo.Substring(0, 11) + "..";
                                                    }

                                                    appControlText += "  [참고사항]"+mstrTodo + " ";
                                                }

                                            }

                                            // Weekly mode can add the doctor name, and weekly or
                                            // doctor mode the chair name, in brackets joined by /.
                                            if (((GetPrintYN("Doctor", 0) && mPrintMode.Equals("QW")) || (GetPrintYN("Slot", 0))) && (mPrintMode.Equals("QW") || mPrintMode.Equals("QD")))
                                            {
                                                string DoctorOrSlot = "";

                                                if (GetPrintYN("Doctor", 0) && mPrintMode.Equals("QW"))
                                                    DoctorOrSlot =  mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(DetailRow[0]["DoctorID"].ToStr("", false))).FirstOrDefault().Name;

                                                if (GetPrintYN("Slot", 0) && (mPrintMode.Equals("QW") || mPrintMode.Equals("QD")))
                                                    DoctorOrSlot += (string.IsNullOrEmpty(DoctorOrSlot) ? "" : "/") + mRXDataTables.SetDoctorChairInfo.Where(r => r.Seq.Equals(DetailRow[0]["Slot"].ToStr("", false))).FirstOrDefault().ChairName;

                                                appControlText += "[" + DoctorOrSlot + "] ";
                                            }

                                            // Adds the name of the person who made the booking
                                            // when that option is on and the name is known.
                                            if (GetPrintYN("Input", 0) && DetailRow[0]["InputName"].ToStr("", false) != "")
                                                appControlText += "[예약자:"+ DetailRow[0]["InputName"].ToStr("", false) + "] ";

                                            if (GetPrintYN("EmptyLine", 0))
                                                appControlText += Environment.NewLine;
                                        }

                                        // Colors are packed ARGB integers from the settings. For
                                        // break blocks, a Seq containing -1 takes the lunch color
                                        // and -2 the dinner color, checked in that order; next
                                        // comes a set EtcAppType color, else EtcColor13.
                                        if (mBackColorPrint)
                                        {
                                            if (AppType.Equals("11") && !String.IsNullOrEmpty(appControlText))
                                            {
                                                if (DetailRow[0]["Seq"].ToStr("", false).Contains("-1"))
                                                    cells[j].BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.LunchColor);
                                                else if (DetailRow[0]["Seq"].ToStr("", false).Contains("-2"))
                                                    cells[j].BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.DinnerColor);
                                                else if (!DetailRow[0]["EtcAppType"].ToStr("0", false).Equals("0"))
                                                    cells[j].BackColor = Color.FromArgb(mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(DetailRow[0]["EtcAppType"])).FirstOrDefault().Color);
                                                else
                                                    cells[j].BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor13); 
                                            }
                                            else
                                            {
                                                // Other appointments use a background entry (Gubun
                                                // B) for AppColor, else EtcColor12 for unregistered
                                                // AppType 9, else the special type color when one
                                                // matches.
                                                if (!DetailRow[0]["AppColor"].ToStr("", false).Equals("0"))
                                                {
                                                    string AppColor = DetailRow[0]["AppColor"].ToStr("", false);

                                                    int intColor = mRXDataTables.AppColorInfo.Where(r => r.Code.Equals(AppColor) && r.Gubun.Equals("B")).Count();

                                                    if (intColor > 0)
                                                    {
                                                        int ibkColor = mRXDataTables.AppColorInfo.Where(r => r.Code.Equals(AppColor) && r.Gubun.Equals("B")).FirstOrDefault().Color;

                                                        cells[j].BackColor = Color.FromArgb(ibkColor);
                                                    }
                                                }
                                                else if (AppType.Equals("9"))
                                                {
                                                    cells[j].BackColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor12);
                                                }
                                                else if ((!String.IsNullOrEmpty(DetailRow[0]["SpecialType1"].ToStr("", false))) && !DetailRow[0]["SpecialType1"].ToStr("", false).Equals("0"))
                                                {
                                                    if (mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(DetailRow[0]["SpecialType1"].ToStr("", false))).Count() > 0)
                                                        cells[j].BackColor = Color.FromArgb(mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(DetailRow[0]["SpecialType1"].ToStr("", false))).FirstOrDefault().Color);
                                                }

                                            }

                                            //글꼴 색
                                            Boolean isNormalApp = true; // 정상예약여부
                                            // A ChangeType that is a substring of "92", or an
                                            // ExecuteFlag other than N, greys the text. Otherwise
                                            // a font color entry (Gubun F) is used when AppColorF
                                            // is set.
                                            if ("92".Contains(DetailRow[0]["ChangeType"].ToStr("", false)) || !DetailRow[0]["ExecuteFlag"].ToStr("N", false).Equals("N"))
                                            {
                                                cells[j].ForeColor = System.Drawing.Color.LightGray;
                                            }
                                            else
                                            {
                                                if (!DetailRow[0]["AppColorF"].ToStr("", false).Equals("0"))
                                                {
                                                    cells[j].ForeColor = Color.FromArgb(mRXDataTables.AppColorInfo.Where( r => r.Code.Equals(DetailRow[0]["AppColorF"].ToString().ToStr("", false)) && r.Gubun.Equals("F")).FirstOrDefault().Color);
                                                }
                                            }
                                        }

                                        // Built text replaces the grid text only for cells that
                                        // got an appointment.
                                        appControlText1 = appControlText;
                                    }
                                }
                            }
                        }
                        catch (Exception ext)
                        {
                            iProMessageBox.Show(ext.Message);
                        }
                    }

                    if (string.IsNullOrEmpty(appControlText1) && !string.IsNullOrEmpty(Text))
                        appControlText1 = Text;

                    cells[j].Text = appControlText1;

                    // The time column is 60 wide and centred, and its text becomes btmText for the
                    // border merge of the data cells after it.
                    if (j == 0)
                    {
                        cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        // Rows step down by the 18-unit row height per index.
                        cells[j].Location = new Point(0, i * Height);
                        cells[j].Size = new Size(60, mCellHeight);
                        cells[j].Borders = DevExpress.XtraPrinting.BorderSide.All;
                        btmText = appControlText1;
                    }
                    else
                    {
                        // Header rows are centred: rows 0 and 1 in chair mode, row 0 otherwise.
                        if (mPrintMode.Equals("QC"))
                        {
                            if (i == 0 || i == 1)
                                cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        }
                        else
                        {
                            if (i == 0)
                                cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        }


                        if (i == 0 || (mPrintMode.Equals("QC") && i == 1))
                        {
                            cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        }


                        // XOR toggles a side; this clears the left border set by All so adjacent
                        // cells do not draw a double line.
                        cells[j].Borders = cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Left;
                        cells[j].Location = new Point(Width * j + 60, i * Height);

                        if (mPrintMode.Equals("QC") && i == 0)
                        {
                            // A chair-mode doctor header spans that doctor's chairs and has no
                            // bottom border. With chairs {2, 5}, the first header is 2 widths and
                            // the second 5 - 2 = 3.
                            cells[j].Size = new Size(Width * ((j == 1) ? chairs[j - 1] : chairs[j - 1] - chairs[j - 2]), mCellHeight);
                            cells[j].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        }
                        else
                        {
                            cells[j].Size = new Size(Width, mCellHeight);

                            // btmText was set by this row's time cell, so this compares this row's
                            // time with the previous row's. On a match, the top of this cell and
                            // the bottom of the cell above are toggled off to join them.
                            if (!String.IsNullOrEmpty(midText) && (btmText.Equals(midText)))
                            {
                                cells[j].Borders = cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;

                                rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Bottom;

                                if (!String.IsNullOrEmpty(topText) && midText.Equals(topText))
                                    rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;
                            }

                        }

                    }

                    // Lunch and dinner texts lose X, dashes, empty parentheses, slashes and spaces
                    // and are centred, so -점심시간() shows as 점심시간.
                    if (appControlText1.Contains("점심시간") || appControlText1.Contains("저녁시간"))
                    {
                        cells[j].Text = appControlText1.Replace("X", "").Replace("-", "").Replace("()", "").Replace("/", "").Replace(" ", "");
                        cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }


                    if (i == ((mPrintMode.Equals("QC")) ? dst.Tables[0].Rows.Count + 1 : dst.Tables[0].Rows.Count))
                    {
                        if (j == 0)
                            cells[j].Borders = DevExpress.XtraPrinting.BorderSide.All;
                        else
                        {
                            if (!String.IsNullOrEmpty(midText) && btmText.Equals(midText))
                            {
                                cells[j].Borders = cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;

                                rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Bottom;

                                if (!String.IsNullOrEmpty(topText) && midText.Equals(topText))
                                    rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;
                            }
                            else
                                cells[j].Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
                        }

                        for (int jj = 0; jj <= chairs.Length - 1; jj++)
                        {
                            if (j == 1 || j - 1 == chairs[jj])
                            {
                                if (!String.IsNullOrEmpty(midText) && btmText.Equals(midText))
                                {

                                    cells[j].Borders = cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;

                                    rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Bottom;

                                    if (!String.IsNullOrEmpty(topText) && midText.Equals(topText))
                                        rows[i - 1].Cells[j].Borders = rows[i - 1].Cells[j].Borders ^ DevExpress.XtraPrinting.BorderSide.Top;
                                }
                                else
                                    cells[j].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
                            }
                        }
                    }
                }

                // Replaces any existing cells with this row's generated array.
                rows[i].Cells.Clear();

                rows[i].Cells.AddRange(cells);
            }

            // Rows are added only after all borders are final, including those changed on earlier
            // rows through rows[i - 1].
            p_xrTable.Rows.AddRange(rows);

            ((System.ComponentModel.ISupportInitialize)(p_xrTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Left-pads with spaces to p_alingnSize, measured in Encoding.Default bytes, so a
        /// character that encodes to two bytes counts twice. "AB" padded to 5 gives three spaces
        /// then AB; text already that long is returned as is.
        /// </summary>
        private string mfnTextRightAlignment(string p_str, int p_alingnSize)
        {
            byte[] str = Encoding.Default.GetBytes(p_str);
            string pad_str = "";

            if (p_alingnSize <= str.Length)
                return p_str;

            for (int i = p_alingnSize - str.Length; i > 0; i--)
                pad_str += " ";

            pad_str += p_str;

            return pad_str;
        }

        /// <summary>
        /// Returns everything after the first entry. Each character of the separator splits, empty
        /// entries are dropped, and the rest is rejoined with the full separator, so "a\r\nb\r\nc"
        /// with "\r\n" gives "b\r\nc". No separator gives an empty string.
        /// </summary>
        private string mfnDropFirstLine(string p_str, string p_splitstr)
        {
            if (!p_str.Contains(p_splitstr))
                return "";

            char[] splitSep = p_splitstr.ToCharArray();
            string[] tempArray = p_str.Split(splitSep, StringSplitOptions.RemoveEmptyEntries);
            string pad_str = "";

            for (int i = 1; i < tempArray.Length; i++)
            {
                if (i < tempArray.Length - 1)
                {
                    pad_str += tempArray[i] + p_splitstr;
                    continue;
                }

                pad_str += tempArray[i];
            }

            return pad_str;
        }

        /// <summary>
        /// Fits text to a width p with a limit of (int)(p / 5.7) - 3 bytes, so p = 100 gives 17 - 3
        /// = 14. Text of at most 17 bytes is kept. Longer text loses trailing characters until it
        /// is 14 bytes or less, then gets "...", or " ..." when a multi-byte character left it
        /// shorter.
        /// </summary>
        private string mfnTextCut(string p_str, int p)
        {
            int strShowLength = (int)(p / 5.7) - 3;

            if (!(Encoding.Default.GetBytes(p_str).Length > strShowLength + 3))
                return p_str;

            StringBuilder Result = new StringBuilder(p_str);

            while (Encoding.Default.GetBytes(Result.ToString()).Length > strShowLength)
                Result = Result.Remove(Result.Length - 1, 1);

            if (Encoding.Default.GetBytes(Result.ToString()).Length < strShowLength)
                return Result.ToString() + " ...";

            return Result.ToString() + "...";
        }

        /// <summary>
        /// Looks up the option named p_str in mPrintList; p_gubun 0 tests Etc1 and 1 tests Etc2 for
        /// Y. An empty name, another p_gubun or a failed lookup gives false, and a failed lookup
        /// also shows the exception message.
        /// </summary>
        private Boolean GetPrintYN(string p_str, int p_gubun = 0)
        {
            if (String.IsNullOrEmpty(p_str))
                return false;

            try
            {
                if (p_gubun.Equals(0))
                    return mPrintList.Where(r => r.CodeName.Equals(p_str)).FirstOrDefault().Etc1.Equals("Y");
                
                if (p_gubun.Equals(1))
                    return mPrintList.Where(r => r.CodeName.Equals(p_str)).FirstOrDefault().Etc2.Equals("Y");
            }
            catch (Exception e)
            {
                iProMessageBox.Show(e.Message);
            }

            return false;
        }

        /// <summary>
        /// Appends "name : value" and a CRLF from the first row when the option of that name is on;
        /// DetailRow must hold at least one row with that column.
        /// </summary>
        private string GetPrint(string TestText, DataRow[] DetailRow, String ColumnName)
        {

            if (GetPrintYN(ColumnName, 0))
                TestText += ColumnName + " : " + DetailRow[0][ColumnName].ToStr("", false) + "\r\n";

            return TestText;
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTable xrDetailTable;
        private DevExpress.XtraReports.UI.XRTableRow xrDetailRow;
        private DevExpress.XtraReports.UI.XRTableCell tblDetail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrlblCount;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, when there is one, before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: A4 at 827 by 1169 with 20-unit margins, a header band with the 34-high
        /// title and the count label below it, and a Detail band whose placeholder table
        /// mfnTableDraw clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlblCount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrDetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDetailTable});
            this.Detail.Font = new DevExpress.Drawing.DXFont("GulimChe", 9.75F);
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDetailTable
            // 
            this.xrDetailTable.BorderWidth = 1F;
            this.xrDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrDetailTable.Name = "xrDetailTable";
            this.xrDetailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrDetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrDetailRow});
            this.xrDetailTable.SizeF = new System.Drawing.SizeF(633F, 20F);
            this.xrDetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDetailRow
            // 
            this.xrDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tblDetail});
            this.xrDetailRow.Name = "xrDetailRow";
            this.xrDetailRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrDetailRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrDetailRow.Weight = 1D;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Black;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("GulimChe", 9.75F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tblDetail.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblCount,
            this.lblTitle});
            this.ReportHeader.Font = new DevExpress.Drawing.DXFont("GulimChe", 9.75F);
            this.ReportHeader.HeightF = 58.00001F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblCount
            // 
            this.xrlblCount.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Both;
            this.xrlblCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlblCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.xrlblCount.Name = "xrlblCount";
            this.xrlblCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCount.SizeF = new System.Drawing.SizeF(787F, 24.00001F);
            this.xrlblCount.StylePriority.UseBorders = false;
            this.xrlblCount.StylePriority.UseTextAlignment = false;
            this.xrlblCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("GulimChe", 20.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(787F, 34F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "예 약 현 황";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.Transparent;
            this.xrControlStyle1.BorderColor = System.Drawing.Color.Black;
            this.xrControlStyle1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.Transparent;
            this.xrControlStyle2.BorderColor = System.Drawing.Color.Black;
            this.xrControlStyle2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle2.BorderWidth = 1F;
            this.xrControlStyle2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.xrControlStyle2.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Font = new DevExpress.Drawing.DXFont("GulimChe", 9.75F);
            this.GroupFooter1.HeightF = 3F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 20F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 20F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PrintAppointment
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.GroupFooter1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.BorderColor = System.Drawing.Color.Transparent;
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrDetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
