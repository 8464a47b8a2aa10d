/*
 * Lets the user pick a date range: the 일, 주, 월 and 년 radio buttons set a range around today, and
 * the arrow buttons move that range one unit. Arrow clicks go through mfnAddDate, which reads the
 * checked radio button and lets mfnCalcDate rebuild both editors from DteStart. mfnChanged then
 * raises DTDateChanged with the new range. Property setters, SetToday and radio changes only
 * update the editors and raise no event.
 */
using ixriZo.Util;
using System;
using System.Windows.Forms;

namespace ixriZo.Control
{
    public partial class ucSearchDate3 : UserControl
    {
        /// <summary>
        /// Signature of DTDateChanged; the range arrives as a struct copied when the event is
        /// raised.
        /// </summary>
        public delegate void KEventHandleChangedDate(Object Sender, SearchDateEventAgrs e);

        public event KEventHandleChangedDate DTDateChanged;

        /// <summary>
        /// Last start string sent by DTDateChanged; null until the first event, so the first arrow
        /// click always raises it.
        /// </summary>
        private string m_TempFrom = null;

        private string m_TempTo = null;

        public struct SearchDateEventAgrs
        {
            /// <summary>
            /// Taken from DTFrom and DTTo, so these strings follow the same culture-dependent
            /// format.
            /// </summary>
            public string DateFromString;
            public string DateToString;
            public DateTime DateFrom;
            public DateTime DateTo;
        }

        /// <summary>
        /// 시작 날짜
        /// </summary>
        public string DTFrom
        {
            // The string follows the current culture's short date pattern with dashes removed;
            // under the pattern yyyy-MM-dd, 2024-12-12 becomes "20241212".
            get { return DteStart.DateTime.ToShortDateString().Replace("-", ""); }
            set
            {
                if (string.IsNullOrWhiteSpace(value)) return;
                // An 8-character value is reformatted by Common.getDateFormat first. Values of any
                // other length go straight to Convert.ToDateTime, which throws on text it cannot
                // parse.
                if (value.Length == 8) value = Common.getDateFormat(value, true);

                DteStart.DateTime = Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// 끝 날짜
        /// </summary>
        public string DTTo
        {
            get { return DteEnd.DateTime.ToShortDateString().Replace("-", ""); }
            set
            {
                if (string.IsNullOrWhiteSpace(value)) return;
                if (value.Length == 8) value = Common.getDateFormat(value, true);
                DteEnd.DateTime = Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// Write-only. Any text other than 일, 월 or 주 selects the year button. Checking a button
        /// runs rdoDate_CheckedChanged and resets the range, but only if that button was not
        /// already checked.
        /// </summary>
        public string DateMode
        {
            set
            {
                if (string.IsNullOrWhiteSpace(value)) return;
                if (value == "일") rdoD.Checked = true;
                else if (value == "월") rdoM.Checked = true;
                else if (value == "주") rdoW.Checked = true;
                else rdoY.Checked = true;
            }
        }

        /// <summary>
        /// 라디오 버튼 보여줄지 설정하는 프로퍼티
        /// <para>기본값 : true</para>
        /// </summary>
        public bool ShowRadio { get; set; } = true;

        /// <summary>
        /// While true, mfnChanged raises nothing. mfnAddDate sets it only during its calculation
        /// and then restores the previous value.
        /// </summary>
        bool mIsLocked = false;

        public ucSearchDate3()
        {
            InitializeComponent();
            // When Common.Ratio is above 1, the editors stop auto-sizing and take btnLeft's
            // height, so the row stays aligned.
            if (Common.Ratio > 1)
            {
                DteEnd.Properties.AutoHeight = DteStart.Properties.AutoHeight = false;
                DteEnd.Height = DteStart.Height = btnLeft.Height;
            }

            // Read once here. The initializer has already made it true, and nothing re-applies it
            // after construction. rdoY is checked in InitializeComponent before its handler is
            // attached, so the editors keep their designer dates until a button changes or a
            // setter runs.
            rdoD.Visible = rdoM.Visible = rdoW.Visible = rdoY.Visible = ShowRadio;
        }

        /// <summary>
        /// 왼쪽 화살표 버튼 클릭 <br />
        /// - 시작날짜의 주에 따라 값이 다름. <br />
        /// - 계산은 시작날짜를 기점으로 계산됨.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            mfnAddDate(-1);
            mfnChanged();
        }

        /// <summary>
        /// 오른쪽 화살표 버튼 클릭 <br />
        /// - 시작날짜의 주에 따라 값이 다름. <br />
        /// - 계산은 시작날짜를 기점으로 계산됨.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            mfnAddDate(1);
            mfnChanged();
        }

        /// <summary>
        /// 조회할 날짜를 오늘 날짜로 세팅함.
        /// </summary>
        public void SetToday()
        {
            // Neither the radio selection nor DTDateChanged is affected.
            DteStart.DateTime = DteEnd.DateTime = DateTime.Now;
        }


        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both the button being cleared and the button being checked fire this event, so only
            // the checked one acts.
            if (!((RadioButton)sender).Checked) return;
            switch (((RadioButton)sender).Text)
            {
                case "전체":
                    break;
                case "년":
                    DteStart.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
                    break;
                case "월":
                    DteStart.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    // For 2024-02-15, the start is 2024-02-01 and the end is 2024-03-01 minus one
                    // day, which is 2024-02-29.
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case "주":
                    // These results keep the current time of day, because AddDays preserves it.
                    DteStart.DateTime = mfnGetWeekStartDay(DateTime.Now);
                    DteEnd.DateTime = mfnGetWeekEndDay(DateTime.Now);
                    break;
                case "일":
                    DteEnd.DateTime = DteStart.DateTime = DateTime.Now;
                    break;
                default:
                    // Any button text other than the four handled cases throws.
                    throw new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다");
            }
        }

        /// <summary>
        /// 버튼 클릭했을때 날짜 조정해주는 메소드
        /// </summary>
        private void mfnAddDate(int p_tick)
        {
            bool t_orgLock = mIsLocked;
            mIsLocked = true;

            string t_dateType = String.Empty;

            // If no button is checked, the type stays empty and mfnCalcDate throws.
            if (rdoD.Checked) t_dateType = "일";
            else if (rdoM.Checked) t_dateType = "월";
            else if (rdoW.Checked) t_dateType = "주";
            else if (rdoY.Checked) t_dateType = "년";

            mfnCalcDate(t_dateType, p_tick);
            mIsLocked = t_orgLock;
        }

        private void mfnChanged()
        {
            if (mIsLocked) return;

            SearchDateEventAgrs t_agrs;
            t_agrs.DateFrom = DteStart.DateTime;
            t_agrs.DateTo = DteEnd.DateTime;
            t_agrs.DateFromString = DTFrom;
            t_agrs.DateToString = DTTo;

            // If the strings match the last raised pair, nothing is raised, so stepping back to an
            // identical string range sends no event.
            if (m_TempFrom == t_agrs.DateFromString && m_TempTo == t_agrs.DateToString) return;
            m_TempFrom = t_agrs.DateFromString;
            m_TempTo = t_agrs.DateToString;

            DTDateChanged?.Invoke(this, t_agrs);
        }

        /// <param name="selectedDateType">년,월,주,일</param>
        private void mfnCalcDate(string selectedDateType, int p_tick)
        {
            // Every case starts from DteStart and overwrites DteEnd, so any range the user typed
            // is replaced.
            switch (selectedDateType)
            {
                case "년":
                    DteStart.DateTime = DteStart.DateTime.AddYears(p_tick);
                    // A shifted date is snapped to 1 January. For example, 2024-05-10 with a tick
                    // of -1 becomes 2023-01-01 to 2023-12-31.
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DteStart.DateTime.Year, 12, 31);
                    break;
                case "월":
                    // AddMonths clamps the day, so 2024-01-31 plus one month is 2024-02-29, which
                    // then becomes 2024-02-01 to 2024-02-29.
                    DteStart.DateTime = DteStart.DateTime.AddMonths(p_tick);
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, DteStart.DateTime.Month, 1);
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case "주":
                    // A start that is not a Sunday only snaps back to its week's Sunday, whichever
                    // arrow is pressed. For example, Wed 2024-12-11 becomes 2024-12-08 to
                    // 2024-12-14. From Sunday 2024-12-08, the right arrow gives 2024-12-15 to
                    // 2024-12-21.
                    if (DteStart.DateTime.DayOfWeek != DayOfWeek.Sunday)
                        DteStart.DateTime = mfnGetWeekStartDay(DteStart.DateTime);
                    else
                        DteStart.DateTime = DteStart.DateTime.AddDays(p_tick * 7);

                    DteEnd.DateTime = DteStart.DateTime.AddDays(6);
                    break;
                case "일":
                    // The end is set to the start, so a wider range collapses to one day.
                    DteStart.DateTime = DteStart.DateTime.AddDays(p_tick);
                    DteEnd.DateTime = DteStart.DateTime;
                    break;
                default:
                    throw new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다");
            }
        }

        /// <summary>
        /// 해당 날짜가 속한 <b>주차</b>의 시작날짜를 반환
        /// </summary>
        private DateTime mfnGetWeekStartDay(DateTime p_date)
        {
            // Weeks run Sunday to Saturday, so each case subtracts the weekday's offset from
            // Sunday.
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return p_date.AddDays(0);
                case DayOfWeek.Monday:
                    return p_date.AddDays(-1);
                case DayOfWeek.Tuesday:
                    return p_date.AddDays(-2);
                case DayOfWeek.Wednesday:
                    return p_date.AddDays(-3);
                case DayOfWeek.Thursday:
                    return p_date.AddDays(-4);
                case DayOfWeek.Friday:
                    return p_date.AddDays(-5);
                case DayOfWeek.Saturday:
                    return p_date.AddDays(-6);
                default:
                    return p_date;
            }
        }

        /// <summary>
        /// 해당 날짜가 속한 <b>주차</b>의 종료날짜를 반환
        /// </summary>
        private DateTime mfnGetWeekEndDay(DateTime p_date)
        {
            // Adds the days left until Saturday; Wednesday gets 3, matching mfnGetWeekStartDay's
            // Sunday plus 6.
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return p_date.AddDays(6);
                case DayOfWeek.Monday:
                    return p_date.AddDays(5);
                case DayOfWeek.Tuesday:
                    return p_date.AddDays(4);
                case DayOfWeek.Wednesday:
                    return p_date.AddDays(3);
                case DayOfWeek.Thursday:
                    return p_date.AddDays(2);
                case DayOfWeek.Friday:
                    return p_date.AddDays(1);
                case DayOfWeek.Saturday:
                    return p_date.AddDays(0);
                default:
                    return p_date;
            }
        }
    }
}
