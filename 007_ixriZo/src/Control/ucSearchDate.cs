/*
 * Provides a DevExpress WinForms date-range picker. Five period buttons (전체, 년, 월, 주, 일) choose a
 * period type, two DateEdit fields hold the range, arrow buttons step the range back or forward,
 * and a today button resets it. A period click sets the button highlight colour, resets both dates
 * through mfnInitDate or the DTCustomInitDate handler, then raises DTDateChanged through
 * mfnChanged. The mIsLocked flag is shared by these paths: while it is set, the DateEdit change
 * handlers, mfnChanged and mfnBadChange return at once, so code that changes dates saves the flag,
 * sets it, and restores it. Properties that affect layout call mfnAutoControlAlignment, which
 * sizes and places the child controls with fixed pixel arithmetic.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixriZo.Control
{
    public class ucSearchDate : UserControl
    {
        /// <summary>
        /// Period type in effect. DTFrom, DTTo, DTGetDateFrom, DTGetDateTo and mfnChanged treat All
        /// specially and return fixed bounds instead of the editor values.
        /// </summary>
        private enum SearchType : byte { All = 0, Year = 1, Month = 2, Week = 3, Day = 4 }
        private SearchType mSearchType = SearchType.All;

        private bool m_isDoubleLayer = false;
        private bool m_isVisibleTodayButton = false;
        /// <summary>
        /// Controls only the MessageBox in mfnBadChange. DTBadDateChanged is raised whether or not
        /// this is set.
        /// </summary>
        private bool m_isErrorMessage = false;
        private bool m_isErrorCheck = true;
        /// <summary>
        /// Read by mfnCheckBadDate. When false, a start date after the end date is left as it is
        /// and nothing is reported.
        /// </summary>
        private bool m_AutoValidChange = true;
        private bool m_isLRButtonVisible = true;
        private bool m_isSimpleMode = false;
        private DevExpress.Utils.HorzAlignment m_ButtonAlign = DevExpress.Utils.HorzAlignment.Near;

        /// <summary>
        /// Per-button enable flags, read by mfnSelectNextDateType, mfnIsLastDisable and
        /// SelectedType. btnDate_Click goes by the Gainsboro back colour that the Enable* setters
        /// apply alongside these flags.
        /// </summary>
        private bool m_isEnableAllButton = true;
        private bool m_isEnableYearButton = true;
        private bool m_isEnableMonthButton = true;
        private bool m_isEnableWeekButton = true;
        private bool m_isEnableDayButton = true;

        /// <summary>
        /// Extra vertical gap used in the double-layer layout. LayerPadding keeps it within 0–10.
        /// </summary>
        private int m_DoubleLayerPadding = 7;
        /// <summary>
        /// Width of each DateEdit in the single-row and SimpleMode layouts. DateControlWidth keeps
        /// it within 87–111, or at exactly 117.
        /// </summary>
        private int m_DateTimeControlWidth = 111;
        /// <summary>
        /// Starts true so that the values set during construction raise no events. Every method
        /// that changes both editors restores whatever value it found here.
        /// </summary>
        private bool mIsLocked = true;
        /// <summary>
        /// Last From/To strings sent with DTDateChanged. mfnChanged skips raising the event when
        /// both match. Because both start as null, the first unlocked mfnChanged call raises the
        /// event.
        /// </summary>
        private string m_TempFrom = null;
        private string m_TempTo = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlBase;
        private DevExpress.XtraEditors.PanelControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.SimpleButton btnYear;
        private DevExpress.XtraEditors.SimpleButton btnMonth;
        private DevExpress.XtraEditors.SimpleButton btnWeek;
        private DevExpress.XtraEditors.SimpleButton btnDay;
        private DevExpress.XtraEditors.SimpleButton btnToday;
        private DevExpress.XtraEditors.LabelControl LblDateText;
        private DevExpress.XtraEditors.LabelControl LblSeperator;
        private DevExpress.XtraEditors.SimpleButton BtnNextT;
        private DevExpress.XtraEditors.SimpleButton BtnPreF;
        private DevExpress.XtraEditors.DateEdit DteEnd;
        private DevExpress.XtraEditors.DateEdit DteStart;

        /// <summary>
        /// Runs locked from start to end. InitializeComponent sets the designer dates,
        /// btnDate_Click(btnDay) selects day mode, mfnInitDate then fills both editors with today
        /// through btnToday_Click, and the layout is computed. DTDateChanged can fire only after
        /// the final unlock.
        /// </summary>
        public ucSearchDate()
        {
            this.mIsLocked = true; //InitializeComponent() -> DteStart_valueChanged 로봇대비
            InitializeComponent();
            DteStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            DteEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            btnToday.PerformClick();
            btnDate_Click(btnDay, null);
            mfnAutoControlAlignment();
            this.mIsLocked = false;
        }

        #region 프로퍼티

        public bool DoubleLayer
        {
            get { return m_isDoubleLayer; }
            // Switches between the single-row layout and the two-row layout, which puts the period
            // buttons above the date editors.
            set { if (m_isDoubleLayer == value) return; m_isDoubleLayer = value; mfnAutoControlAlignment(); }
        }
        public bool TodayButtonVisible
        {
            get { return m_isVisibleTodayButton; }
            // A hidden today button takes 41 pixels off the computed control width in
            // mfnAutoControlAlignment.
            set { if (m_isVisibleTodayButton == value) return; m_isVisibleTodayButton = value; btnToday.Visible = value; mfnAutoControlAlignment(); }
        }
        /// <summary>
        /// The Btn*Visible getters read the button's own Visible, which WinForms reports as false
        /// while any parent is hidden. The setters go through mfnSetOptionBtnVisible, which also
        /// records the requested value in the button's Tag.
        /// </summary>
        public bool BtnAllVisible
        {
            get { return btnAll.Visible; }
            set { mfnSetOptionBtnVisible(btnAll, value); }
        }
        public bool BtnYearVisible
        {
            get { return btnYear.Visible; }
            set { mfnSetOptionBtnVisible(btnYear, value); }
        }
        public bool BtnMonthVisible
        {
            get { return btnMonth.Visible; }
            set { mfnSetOptionBtnVisible(btnMonth, value); }
        }
        public bool BtnWeekVisible
        {
            get { return btnWeek.Visible; }
            set { mfnSetOptionBtnVisible(btnWeek, value); }
        }
        public bool BtnDayVisible
        {
            get { return btnDay.Visible; }
            set { mfnSetOptionBtnVisible(btnDay, value); }
        }

        /// <summary>
        /// The mfnIsLastDisable check refuses any change once four of the five buttons are off, and
        /// it runs when enabling as well as disabling. The flag is cleared before
        /// mfnSelectNextDateType, so the button being switched off cannot be picked again. The
        /// Gainsboro back colour is what btnDate_Click and the hover handlers use to ignore the
        /// button.
        /// </summary>
        public bool EnableAllButton
        {
            get { return m_isEnableAllButton; }
            set
            {
                if (m_isEnableAllButton == value) return;
                if (mfnIsLastDisable()) return;
                m_isEnableAllButton = value;
                if (value == false && mSearchType == SearchType.All) mfnSelectNextDateType(); //선택된거가 있으면 다음선택가능한 컨트롤 선택
                if (value) btnAll.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); else btnAll.BackColor = System.Drawing.Color.Gainsboro;
            }
        }
        /// <summary>
        /// Same pattern as EnableAllButton, applied to the 년 button and SearchType.Year.
        /// </summary>
        public bool EnableYearButton
        {
            get { return m_isEnableYearButton; }
            set
            {
                if (m_isEnableYearButton == value) return;
                if (mfnIsLastDisable()) return;
                m_isEnableYearButton = value;
                if (value == false && mSearchType == SearchType.Year) mfnSelectNextDateType(); //선택된거가 있으면 다음선택가능한 컨트롤 선택
                if (value) btnYear.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); else btnYear.BackColor = System.Drawing.Color.Gainsboro;
            }
        }
        public bool EnableMonthButton
        {
            get { return m_isEnableMonthButton; }
            set
            {
                if (m_isEnableMonthButton == value) return;
                if (mfnIsLastDisable()) return;
                m_isEnableMonthButton = value;
                if (value == false && mSearchType == SearchType.Month) mfnSelectNextDateType(); //선택된거가 있으면 다음선택가능한 컨트롤 선택
                if (value) btnMonth.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); else btnMonth.BackColor = System.Drawing.Color.Gainsboro;
            }
        }
        public bool EnableWeekButton
        {
            get { return m_isEnableWeekButton; }
            set
            {
                if (m_isEnableWeekButton == value) return;
                if (mfnIsLastDisable()) return;
                m_isEnableWeekButton = value;
                if (value == false && mSearchType == SearchType.Week) mfnSelectNextDateType(); //선택된거가 있으면 다음선택가능한 컨트롤 선택
                if (value) btnWeek.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); else btnWeek.BackColor = System.Drawing.Color.Gainsboro;
            }
        }
        public bool EnableDayButton
        {
            get { return m_isEnableDayButton; }
            set
            {
                if (m_isEnableDayButton == value) return;
                if (mfnIsLastDisable()) return;
                m_isEnableDayButton = value;
                if (value == false && mSearchType == SearchType.Day) mfnSelectNextDateType(); //선택된거가 있으면 다음선택가능한 컨트롤 선택
                if (value) btnDay.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); else btnDay.BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        /// <summary>
        /// An empty title hides the label. A non-empty title only replaces the text. The layout is
        /// then recomputed.
        /// </summary>
        public string Title
        {
            get { return LblDateText.Text; }
            set
            {
                if (LblDateText.Text == value) return;
                LblDateText.Text = value;
                if (value.Length == 0) LblDateText.Visible = false;
                mfnAutoControlAlignment();
            }
        }
        /// <summary>
        /// Font objects are immutable, so a new Font with the same family and size and the
        /// requested style replaces the old one.
        /// </summary>
        public bool TitleBold
        {
            get { return LblDateText.Font.Bold; }
            set
            {
                if (value == LblDateText.Font.Bold) return;
                LblDateText.Font = new System.Drawing.Font(LblDateText.Font.FontFamily, LblDateText.Font.Size, value ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            }
        }
        public System.Drawing.Color BaseBackColor
        {
            get { return pnlBase.BackColor; }
            set { pnlBase.BackColor = value; }
        }
        public System.Drawing.Color TitleFontColor
        {
            get { return LblDateText.ForeColor; }
            set { if (LblDateText.ForeColor == value) return; LblDateText.ForeColor = value; }
        }

        /// <summary>
        /// UseBorderColor is switched on so the panel's appearance actually draws the assigned
        /// colour.
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            get { return pnlBase.Appearance.BorderColor; }
            set
            {
                if (pnlBase.Appearance.BorderColor == value) return;
                pnlBase.Appearance.BorderColor = value;
                pnlBase.Appearance.Options.UseBorderColor = true;
            }
        }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return this.pnlBase.BorderStyle; }
            set { if (this.pnlBase.BorderStyle == value) return; this.pnlBase.BorderStyle = value; mfnAutoControlAlignment(); }
        }
        /// <summary>
        /// Values below 0 become 0 and values above 10 become 10. The result is added to the
        /// second-row Y positions and to the control height in double-layer mode.
        /// </summary>
        public int LayerPadding
        {
            get { return m_DoubleLayerPadding; }
            set
            {
                if (value == m_DoubleLayerPadding) return;
                if (value < 0) m_DoubleLayerPadding = 0;
                else if (value > 10) m_DoubleLayerPadding = 10;
                else m_DoubleLayerPadding = value;
                mfnAutoControlAlignment();
            }
        }
        /// <summary>
        /// Decides whether pnlBase follows the application-wide default DevExpress look and feel.
        /// </summary>
        public bool UseDevSkin
        {
            get { return pnlBase.LookAndFeel.UseDefaultLookAndFeel; }
            set { if (pnlBase.LookAndFeel.UseDefaultLookAndFeel == value) return; pnlBase.LookAndFeel.UseDefaultLookAndFeel = value; }
        }

        /// <summary>
        /// Takes effect only in the double-layer layout. Near, Center and Far move the button panel
        /// right by none, half, or all of the width freed by hidden period buttons.
        /// </summary>
        public DevExpress.Utils.HorzAlignment ButtonAlign
        {
            get { return m_ButtonAlign; }
            set
            {
                if (m_ButtonAlign == value) return;
                m_ButtonAlign = value;
                mfnAutoControlAlignment();
            }
        }

        /// <summary>
        /// The Korean strings are the period button captions. The same strings drive
        /// mfnSetDateType, mfnInitDate and mfnCalcDate.
        /// </summary>
        public string SelectedType
        {
            get
            {
                switch (mSearchType)
                {
                    case SearchType.All: return "전체";
                    case SearchType.Year: return "년";
                    case SearchType.Month: return "월";
                    case SearchType.Week: return "주";
                    case SearchType.Day: return "일";
                    default: return "";
                }
            }
            // If the requested label's button is disabled, or the label is unknown, the code falls
            // through to mfnSelectNextDateType. That method clicks the first enabled button in the
            // order 전체, 년, 월, 주, 일. Example: setting "월" while 월 and 전체 are disabled selects 년,
            // provided 년 is enabled.
            set
            {
                switch (value.Trim())
                {
                    case "전체":
                        if (m_isEnableAllButton == false) break;
                        mSearchType = SearchType.All;
                        btnDate_Click(btnAll, null);
                        return;
                    case "년":
                        if (m_isEnableYearButton == false) break;
                        mSearchType = SearchType.Year;
                        btnDate_Click(btnYear, null);
                        return;
                    case "월":
                        if (m_isEnableMonthButton == false) break;
                        mSearchType = SearchType.Month;
                        btnDate_Click(btnMonth, null);
                        return;
                    case "주":
                        if (m_isEnableWeekButton == false) break;
                        mSearchType = SearchType.Week;
                        btnDate_Click(btnWeek, null);
                        return;
                    case "일":
                        if (m_isEnableDayButton == false) break;
                        mSearchType = SearchType.Day;
                        btnDate_Click(btnDay, null);
                        return;
                    default:
                        mSearchType = SearchType.All;
                        break;
                }
                mfnSelectNextDateType();
            }
        }

        /// <summary>
        /// For 전체, returns the fixed lower bound "00000000". Otherwise returns the start date's
        /// short date string with dashes removed, so the result depends on the current culture's
        /// short date pattern. Under yyyy-MM-dd, 2024-03-15 becomes "20240315".
        /// </summary>
        public string DTFrom
        {
            get
            {
                if (mSearchType == SearchType.All)
                {
                    return "00000000";
                }
                else
                {
                    return DteStart.DateTime.ToShortDateString().Replace("-", "");
                }
            }
        }
        /// <summary>
        /// Upper-bound counterpart of DTFrom. Returns "99999999" for 전체, otherwise the end date in
        /// the same culture-dependent form.
        /// </summary>
        public string DTTo
        {
            get
            {
                if (mSearchType == SearchType.All)
                {
                    return "99999999";
                }
                else
                {
                    return DteEnd.DateTime.ToShortDateString().Replace("-", "");
                }
            }
        }

        public bool EnableMessageBox
        {
            get { return m_isErrorMessage; }
            set { m_isErrorMessage = value; }
        }
        public bool EnableErrorCheck
        {
            get { return m_isErrorCheck; }
            set
            {
                m_isErrorCheck = value;
            }
        }
        public bool AutoValidModified
        {
            get { return m_AutoValidChange; }
            set { m_AutoValidChange = value; }
        }

        /// <summary>
        /// Shows or hides the previous/next arrows. Hiding them also takes 48 pixels off the
        /// single-row width.
        /// </summary>
        public bool LRButtonVisible
        {
            get { return m_isLRButtonVisible; }
            set
            {
                if (value == m_isLRButtonVisible)
                    return;
                m_isLRButtonVisible = value;
                mfnAutoControlAlignment();
            }
        }
        /// <summary>
        /// Out-of-range values are clamped, and the order of the checks matters. Example: 80
        /// becomes 87, 115 becomes 111, and 120 becomes 117, because the check for values above 117
        /// runs before the check for values above 111.
        /// </summary>
        public int DateControlWidth
        {
            get { return m_DateTimeControlWidth; }
            set
            {
                if (value == m_DateTimeControlWidth) return;
                if (value < 87) m_DateTimeControlWidth = 87;
                else if (value > 117) m_DateTimeControlWidth = 117;
                else if (value > 111) m_DateTimeControlWidth = 111;
                else m_DateTimeControlWidth = value;
                mfnAutoControlAlignment();
            }
        }

        /// <summary>
        /// SimpleMode keeps only the two editors and the separator. The non-simple branch of
        /// mfnAutoControlAlignment resets only the arrow buttons' visibility; the label, period
        /// buttons, button panel and today button keep whatever visibility SimpleMode gave them.
        /// </summary>
        public bool SimpleMode
        {
            get { return m_isSimpleMode; }
            set
            {
                if (m_isSimpleMode == value) 
                    return;

                m_isSimpleMode = value;
                mfnAutoControlAlignment();
            }
        }
        #endregion

        #region 함수

        /// <summary>
        /// For 전체, returns 0001-01-01, and DTGetDateTo returns 9999-12-31: the first and last days
        /// DateTime can hold. They stand in for editors that mfnInitDate has emptied.
        /// </summary>
        public DateTime DTGetDateFrom()
        {
            if (mSearchType == SearchType.All)
            {
                return new DateTime(1, 1, 1);
            }
            else
            {
                return DteStart.DateTime;
            }
        }
        public DateTime DTGetDateTo()
        {
            if (mSearchType == SearchType.All)
            {
                return new DateTime(9999, 12, 31);
            }
            else
            {
                return DteEnd.DateTime;
            }
        }

        /// <summary>
        /// Assigns the start date under the lock. DteStart_DateTimeChanged therefore neither
        /// corrects an inverted range nor raises DTDateChanged. Returns false if the editor
        /// assignment throws.
        /// </summary>
        public bool DTSetDateFrom(DateTime p_date)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;
            try { DteStart.DateTime = p_date; }
            catch { return false; }
            this.mIsLocked = isLocked;

            return true;
        }
        /// <summary>
        /// End-editor counterpart of DTSetDateFrom, with the same lock behaviour and no change
        /// event.
        /// </summary>
        public bool DTSetDateTo(DateTime p_date)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;
            try { DteEnd.DateTime = p_date; }
            catch { return false; }
            this.mIsLocked = isLocked;

            return true;
        }

        /// <summary>
        /// Accepts yyyyMMdd with or without dashes. Dashes are dropped, exactly eight characters
        /// are required, and the pieces are rejoined as yyyy-MM-dd for Convert.ToDateTime under the
        /// current culture. "2024-03-15" passes through "20240315" and parses. "2024-3-5" shrinks
        /// to six characters and returns false. "20241399" fails to parse and returns false. No
        /// change event is raised.
        /// </summary>
        public bool DTSetFrom(string p_dateString)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;

            //문자열체크
            string temp = p_dateString.Replace("-", "");
            if (temp.Length != 8)
            {
                this.mIsLocked = isLocked;
                return false;
            }
            string yy = temp.Substring(0, 4);
            string mm = temp.Substring(4, 2);
            string dd = temp.Substring(6, 2);
            temp = yy + "-" + mm + "-" + dd;

            // Holds the current value only so tempDate is assigned before the try block. It is
            // overwritten on success and unused on failure.
            DateTime tempDate = DteStart.DateTime;
            try
            {
                tempDate = Convert.ToDateTime(temp);
            }
            catch { this.mIsLocked = isLocked; return false; }

            DteStart.DateTime = tempDate;
            this.mIsLocked = isLocked;
            return true;
        }
        /// <summary>
        /// End-editor counterpart of DTSetFrom, with the same format rules and no change event.
        /// </summary>
        public bool DTSetTo(string p_dateString)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;

            //문자열체크
            string temp = p_dateString.Replace("-", "");
            if (temp.Length != 8)
            {
                this.mIsLocked = isLocked;
                return false;
            }
            string yy = temp.Substring(0, 4);
            string mm = temp.Substring(4, 2);
            string dd = temp.Substring(6, 2);
            temp = yy + "-" + mm + "-" + dd;

            DateTime tempDate = DteEnd.DateTime;
            try
            {
                tempDate = Convert.ToDateTime(temp);
            }
            catch { this.mIsLocked = isLocked; return false; }

            DteEnd.DateTime = tempDate;
            this.mIsLocked = isLocked;
            return true;
        }

        #endregion

        #region 이벤트

        /// <summary>
        /// Payload of DTDateChanged: the range both as DateTime values and as compact strings. For
        /// 전체 these are fixed bounds.
        /// </summary>
        public struct SearchDateEventAgrs
        {
            public string DateFromString;
            public string DateToString;
            public DateTime DateFrom;
            public DateTime DateTo;
        }

        public delegate void KEventHandleChangedDate(object Sender, SearchDateEventAgrs e);
        public delegate void KEventHandleChangedBadDate(bool isFromDate);
        public delegate void KEventHandleCustomInitData(string p_dateType);
        public delegate void KEventHandleCustomCalc(string p_dateType, int p_tick);

        public event KEventHandleChangedDate DTDateChanged;
        public event KEventHandleChangedBadDate DTBadDateChanged;
        /// <summary>
        /// DTCustomInitDate replaces mfnInitDate when a period button is chosen, and DTCustomCalc
        /// replaces mfnCalcDate for the arrow buttons. Both receive the button caption;
        /// DTCustomCalc also receives the step of -1 or 1.
        /// </summary>
        public event KEventHandleCustomInitData DTCustomInitDate;
        public event KEventHandleCustomCalc DTCustomCalc;

        /// <summary>
        /// Returns at once while locked. For 전체, the strings are "00000000" and "99991231" with the
        /// DateTime range limits. Otherwise they come from the editors through DTFrom and DTTo.
        /// Since only the strings are compared with the last raised pair, a change that yields the
        /// same short date strings, such as a time-of-day change, raises nothing.
        /// </summary>
        private void mfnChanged()
        {
            if (mIsLocked) return;
            SearchDateEventAgrs myEvent = new SearchDateEventAgrs();
            if (mSearchType == SearchType.All)
            {
                myEvent.DateFrom = new DateTime(1, 1, 1);
                myEvent.DateTo = new DateTime(9999, 12, 31);
                myEvent.DateFromString = "00000000";
                myEvent.DateToString = "99991231";
            }
            else
            {
                myEvent.DateFrom = DteStart.DateTime;
                myEvent.DateTo = DteEnd.DateTime;
                myEvent.DateFromString = DTFrom;
                myEvent.DateToString = DTTo;
            }

            if (this.m_TempFrom == myEvent.DateFromString && this.m_TempTo == myEvent.DateToString)
            {
                return;
            }
            else
            {
                this.m_TempFrom = myEvent.DateFromString;
                this.m_TempTo = myEvent.DateToString;
            }
            //--이벤트 호출
            if (DTDateChanged != null)
            {
                DTDateChanged(this, myEvent);
            }
        }

        /// <summary>
        /// Returns at once while locked. Otherwise it shows a message when EnableMessageBox is on,
        /// then raises DTBadDateChanged.
        /// </summary>
        private void mfnBadChange(bool isFromDate)
        {
            if (mIsLocked) return;
            if (m_isErrorMessage)
            {
                if (isFromDate)
                    MessageBox.Show("검색 시작 날짜가 더 작아야 합니다.");
                else
                    MessageBox.Show("검색 끝 날짜가 더 커야 합니다.");
            }
            //--이벤트 호출
            if (DTBadDateChanged != null)
            {
                DTBadDateChanged(isFromDate);
            }
        }

        #endregion

        #region 로직함수

        /// <summary>
        /// Resets the range for a newly chosen period under the lock, so the many editor
        /// assignments inside raise nothing; btnDate_Click sends the single notification
        /// afterwards. When a DTCustomInitDate handler is attached, that handler must set the
        /// dates. Here only mSearchType is updated, and the editors' and arrows' enabled states are
        /// left as they were.
        /// </summary>
        private void mfnDateType_SelectedChanged(string p_dateType)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;
            if (DTCustomInitDate == null)
            {
                //자동초기화
                mfnInitDate(p_dateType);
            }
            else
            {
                //수동초기화 - 이벤트 전달
                DTCustomInitDate(p_dateType);
                mfnSetDateType(p_dateType);
            }
            this.mIsLocked = isLocked;
        }
        /// <summary>
        /// Maps a caption to mSearchType. Any other string throws, so callers must pass one of the
        /// five captions.
        /// </summary>
        private void mfnSetDateType(string p_dateType)
        {
            switch (p_dateType)
            {
                case "전체":
                    mSearchType = SearchType.All;
                    break;
                case "년":
                    mSearchType = SearchType.Year;
                    break;
                case "월":
                    mSearchType = SearchType.Month;
                    break;
                case "주":
                    mSearchType = SearchType.Week;
                    break;
                case "일":
                    mSearchType = SearchType.Day;
                    break;
                default:
                    throw (new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다"));
            }
        }
        /// <summary>
        /// For 전체, empties and disables both editors and the arrows, which keeps the arrows from
        /// reaching mfnCalcDate (it has no 전체 case). For any other period, both editors start from
        /// DateTime.Now and are then widened. On Wednesday 2024-03-13: 년 gives
        /// 2024-01-01~2024-12-31, 월 gives 2024-03-01~2024-03-31, 주 gives 2024-03-10~2024-03-16, and
        /// 일 keeps both on that day.
        /// </summary>
        private void mfnInitDate(string p_dateType)
        {
            //전체가 아니면 활성화
            if (p_dateType.Equals("전체"))
            {
                DteStart.Text = "";
                DteEnd.Text = "";
                DteStart.Enabled = false;
                DteEnd.Enabled = false;
                BtnPreF.Enabled = false;
                BtnNextT.Enabled = false;
            }
            else
            {
                DteStart.Enabled = true;
                DteEnd.Enabled = true;
                BtnPreF.Enabled = true;
                BtnNextT.Enabled = true;
                // btnToday_Click calls mfnChanged, but the lock taken by
                // mfnDateType_SelectedChanged is still held, so nothing is raised here.
                btnToday_Click(null, null);
            }
            //초기화
            switch (p_dateType)
            {
                case "전체":
                    break;
                case "년":
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DteStart.DateTime.Year, 12, 31);
                    break;
                case "월":
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, DteStart.DateTime.Month, 1);
                    // The first of the next month minus one day is the last day of this month.
                    // Example: 2024-02-01 goes to 2024-03-01, then back to 2024-02-29.
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case "주":
                    DteStart.DateTime = mfnGetWeekStartDay(DteStart.DateTime);
                    DteEnd.DateTime = mfnGetWeekEndDay(DteStart.DateTime);
                    break;
                case "일":
                    DteEnd.DateTime = DteStart.DateTime;
                    break;
                default:
                    throw (new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다"));
            }
            mfnSetDateType(p_dateType);
        }
        /// <summary>
        /// The selected period is read from the highlight colour (255, 253, 213) that btnDate_Click
        /// sets, not from mSearchType, so the two methods must use the same colour. If no button
        /// carries it, the type is empty and mfnCalcDate throws. Runs under the lock; the arrow
        /// handlers call mfnChanged afterwards to send one notification.
        /// </summary>
        private void mfnAddDate(int p_tick)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;
            //선택되어진 버튼 검색
            string selectedDateType = string.Empty;
            DevExpress.XtraEditors.SimpleButton[] btnTarget = new DevExpress.XtraEditors.SimpleButton[5];
            btnTarget[0] = btnAll; btnTarget[1] = btnYear; btnTarget[2] = btnMonth; btnTarget[3] = btnWeek; btnTarget[4] = btnDay;
            for (int i = 0; i < btnTarget.Length; i++)
            {
                btnTarget[i].AllowFocus = false;
                if (btnTarget[i].Appearance.BackColor == System.Drawing.Color.FromArgb(255, 253, 213))
                {
                    selectedDateType = btnTarget[i].Text;
                }
            }
            if (DTCustomCalc == null)
            {
                mfnCalcDate(selectedDateType, p_tick);
            }
            else
            {
                DTCustomCalc(selectedDateType, p_tick);
            }
            this.mIsLocked = isLocked;
        }
        /// <summary>
        /// 년 and 월 step the start by p_tick units and then snap to the first day of that year or
        /// month. Example: from 2024-01-31, one month forward gives 2024-02-29, which snaps to
        /// 2024-02-01, with the end at 2024-02-29.
        /// </summary>
        private void mfnCalcDate(string selectedDateType, int p_tick)
        {
            switch (selectedDateType)
            {
                case "년":
                    DteStart.DateTime = DteStart.DateTime.AddYears(p_tick);
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DteStart.DateTime.Year, 12, 31);
                    break;
                case "월":
                    DteStart.DateTime = DteStart.DateTime.AddMonths(p_tick);
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, DteStart.DateTime.Month, 1);
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                // A start that is not a Sunday is only pulled back to its own Sunday, whatever
                // p_tick is. Only a start already on a Sunday moves seven days per tick. From
                // Sunday 2024-03-10 with p_tick 1, the range becomes 2024-03-17~2024-03-23. From
                // Wednesday 2024-03-13, either arrow gives 2024-03-10~2024-03-16.
                case "주":
                    if (DteStart.DateTime.DayOfWeek != DayOfWeek.Sunday)
                    {
                        DteStart.DateTime = mfnGetWeekStartDay(DteStart.DateTime);
                    }
                    else
                    {
                        DteStart.DateTime = DteStart.DateTime.AddDays(p_tick * 7);
                    }
                    DteEnd.DateTime = DteStart.DateTime.AddDays(6);
                    break;
                case "일":
                    DteStart.DateTime = DteStart.DateTime.AddDays(p_tick);
                    DteEnd.DateTime = DteStart.DateTime;
                    break;
                default:
                    throw (new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다"));
            }
        }
        /// <summary>
        /// Acts only when unlocked and AutoValidModified is on. If the start is after the end, the
        /// side not just edited is moved onto the edited date; this runs under the lock so the
        /// assignment does not re-enter the handlers. Example: setting the start to 2024-03-20
        /// while the end is 2024-03-15 moves the end to 2024-03-20. The lock is restored before
        /// mfnBadChange so the report is not suppressed.
        /// </summary>
        private void mfnCheckBadDate(bool isFromDate)
        {
            bool isLock = mIsLocked;
            if (mIsLocked == false && m_AutoValidChange == true) //수동갱신 중일 경우와 검사없음일 때 error없다.
            {
                if (DteStart.DateTime > DteEnd.DateTime)
                {//from이 to보다 큰 경우
                    mIsLocked = true;
                    if (isFromDate)
                        DteEnd.DateTime = DteStart.DateTime;
                    else
                        DteStart.DateTime = DteEnd.DateTime;
                    mIsLocked = isLock;
                    mfnBadChange(true);
                }
            }
        }
        /// <summary>
        /// Weeks run Sunday to Saturday. Each case adds the days left until Saturday, so Wednesday
        /// 2024-03-13 gives 2024-03-16, and a Saturday comes back unchanged. Time of day is kept.
        /// </summary>
        private DateTime mfnGetWeekEndDay(DateTime p_date)
        {
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday: return p_date.AddDays(6);
                case DayOfWeek.Monday: return p_date.AddDays(5);
                case DayOfWeek.Tuesday: return p_date.AddDays(4);
                case DayOfWeek.Wednesday: return p_date.AddDays(3);
                case DayOfWeek.Thursday: return p_date.AddDays(2);
                case DayOfWeek.Friday: return p_date.AddDays(1);
                case DayOfWeek.Saturday: return p_date.AddDays(0);
                default: return p_date;
            }
        }
        /// <summary>
        /// Subtracts the days since Sunday. Example: Wednesday 2024-03-13 gives Sunday 2024-03-10;
        /// a Sunday comes back unchanged.
        /// </summary>
        private DateTime mfnGetWeekStartDay(DateTime p_date)
        {
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday: return p_date.AddDays(0);
                case DayOfWeek.Monday: return p_date.AddDays(-1);
                case DayOfWeek.Tuesday: return p_date.AddDays(-2);
                case DayOfWeek.Wednesday: return p_date.AddDays(-3);
                case DayOfWeek.Thursday: return p_date.AddDays(-4);
                case DayOfWeek.Friday: return p_date.AddDays(-5);
                case DayOfWeek.Saturday: return p_date.AddDays(-6);
                default: return p_date;
            }
        }
        /// <summary>
        /// Clicks the first enabled period through btnDate_Click, checking in the fixed order 전체,
        /// 년, 월, 주, 일. If no flag is set, nothing is selected.
        /// </summary>
        private void mfnSelectNextDateType()
        {
            DevExpress.XtraEditors.SimpleButton[] btnTarget = new DevExpress.XtraEditors.SimpleButton[5];
            btnTarget[0] = btnAll; btnTarget[1] = btnYear; btnTarget[2] = btnMonth; btnTarget[3] = btnWeek; btnTarget[4] = btnDay;
            if (m_isEnableAllButton == true) btnDate_Click(btnTarget[0], null);
            else if (m_isEnableYearButton == true) btnDate_Click(btnTarget[1], null);
            else if (m_isEnableMonthButton == true) btnDate_Click(btnTarget[2], null);
            else if (m_isEnableWeekButton == true) btnDate_Click(btnTarget[3], null);
            else if (m_isEnableDayButton == true) btnDate_Click(btnTarget[4], null);
        }
        /// <summary>
        /// Returns true once four or more of the five enable flags are false. Example: with 전체, 년
        /// and 월 disabled the count is 3 and the result is false. After 주 is also disabled, the
        /// count is 4 and every Enable* setter returns early.
        /// </summary>
        private bool mfnIsLastDisable()
        {
            int counting = 0;
            if (!m_isEnableAllButton) counting++;
            if (!m_isEnableYearButton) counting++;
            if (!m_isEnableMonthButton) counting++;
            if (!m_isEnableWeekButton) counting++;
            if (!m_isEnableDayButton) counting++;
            if (counting < 4)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Recomputes the size of the whole control and the positions of its children from the
        /// current option fields. Every layout property calls it after changing its field, so it
        /// must not depend on which property triggered it.
        /// </summary>
        private void mfnAutoControlAlignment()
        {
            //간이형 UI에 대한 처리
            if (m_isSimpleMode)
            {
                LblDateText.Visible = false;
                btnDay.Visible = false;
                btnWeek.Visible = false;
                btnMonth.Visible = false;
                btnYear.Visible = false;
                btnAll.Visible = false;
                BtnPreF.Visible = false;
                BtnNextT.Visible = false;
                btnToday.Visible = false;
                pnlBtns.Visible = false;

                // Both editors take DateControlWidth and sit side by side at y 0. With width 111
                // and the 11-pixel separator, DteStart spans 0–111, the separator sits at 115,
                // DteEnd at 130, and the control becomes 241 wide.
                this.DteStart.Width = this.m_DateTimeControlWidth;
                this.DteEnd.Width = this.m_DateTimeControlWidth;

                this.DteStart.Location = new System.Drawing.Point(0, 0);
                this.LblSeperator.Location = new System.Drawing.Point(this.DteStart.Width + 4, 10);
                this.DteEnd.Location = new System.Drawing.Point(this.LblSeperator.Location.X + this.LblSeperator.Width + 4, 0);

                this.Width = this.DteEnd.Location.X + this.DteEnd.Width;
                this.Height = this.DteStart.Height;
            }
            //일반형 UI에 대한 처리
            else
            {
                // Counts hidden period buttons. The panel starts from the full 195 pixels (five
                // buttons of 39) and loses one button width per hidden button. Example: two hidden
                // buttons give 195 - 78 = 117.
                System.Drawing.Size newSize;
                int counting = 0;
                if (!btnAll.Visible) counting++;
                if (!btnYear.Visible) counting++;
                if (!btnMonth.Visible) counting++;
                if (!btnWeek.Visible) counting++;
                if (!btnDay.Visible) counting++;

                pnlBtns.Size = new System.Drawing.Size(195 - btnAll.Width * counting, pnlBtns.Size.Height);
                // The buttons are docked left, and WinForms docks them by z-order. Re-stacking
                // them this way keeps the row ordered from the left as 일, 주, 월, 년, 전체.
                btnDay.BringToFront(); btnWeek.BringToFront(); btnMonth.BringToFront(); btnYear.BringToFront(); btnAll.BringToFront();
                if (m_isDoubleLayer)
                {
                    // Fixed 348-pixel-wide two-row layout. The padding pushes the editor row and
                    // the height down, and the today button spans both rows.
                    newSize = new System.Drawing.Size(348, 56 + this.m_DoubleLayerPadding);
                    BtnPreF.Location = new System.Drawing.Point(3, 24 + this.m_DoubleLayerPadding);
                    DteStart.Location = new System.Drawing.Point(30, 24 + this.m_DoubleLayerPadding);
                    LblSeperator.Location = new System.Drawing.Point(134, 28 + this.m_DoubleLayerPadding);
                    DteEnd.Location = new System.Drawing.Point(147, 24 + this.m_DoubleLayerPadding);
                    BtnNextT.Location = new System.Drawing.Point(265, 24 + this.m_DoubleLayerPadding);
                    btnToday.Location = new System.Drawing.Point(291, 4);
                    DteStart.Width = 116;
                    DteEnd.Width = 116;
                    btnToday.Size = new System.Drawing.Size(36, 44 + this.m_DoubleLayerPadding);
                    // Example with two hidden 39-pixel buttons: Near places the panel at x 80,
                    // Center at 80 + 39 = 119, and Far at 80 + 78 = 158. Alignment values without
                    // a case leave the panel where it is.
                    switch (m_ButtonAlign)
                    {
                        case DevExpress.Utils.HorzAlignment.Center:
                            if (counting != 0)
                                pnlBtns.Location = new System.Drawing.Point(80 + (btnAll.Size.Width * counting) / 2, pnlBtns.Location.Y);
                            else
                                pnlBtns.Location = new System.Drawing.Point(80, 2);
                            break;
                        case DevExpress.Utils.HorzAlignment.Near:
                            pnlBtns.Location = new System.Drawing.Point(80, 2);
                            break;
                        case DevExpress.Utils.HorzAlignment.Far:
                            if (counting != 0)
                                pnlBtns.Location = new System.Drawing.Point(80 + btnAll.Size.Width * counting, pnlBtns.Location.Y);
                            else
                                pnlBtns.Location = new System.Drawing.Point(80, 2);
                            break;
                    }
                }
                else
                {
                    // The single-row width starts at 610 and loses 39 per hidden period button,
                    // plus 48 if the arrows are hidden.
                    newSize = new System.Drawing.Size(610, 30);
                    newSize.Width -= counting * btnAll.Width;
                    if (m_isLRButtonVisible == false)
                    {
                        newSize.Width -= 48;
                    }
                    pnlBtns.Location = new System.Drawing.Point(74, 3);
                    DteStart.Width = this.m_DateTimeControlWidth;
                    DteEnd.Width = this.m_DateTimeControlWidth;
                    // Each editor's difference from a 100-pixel base is applied twice. Width 111
                    // adds 22 pixels and width 87 removes 26.
                    newSize.Width -= (100 - m_DateTimeControlWidth) * 2;

                    // Controls are chained left to right with 2-pixel gaps. With defaults: arrow
                    // at 274, DteStart at 300, separator at 413, DteEnd at 426, next arrow at 539.
                    // The width is 610 + 22 - 41 = 591 while the today button is hidden.
                    int startX = pnlBtns.Location.X + pnlBtns.Width + 5;
                    BtnPreF.Location = new System.Drawing.Point(startX, 3);
                    DteStart.Location = new System.Drawing.Point(BtnPreF.Location.X + BtnPreF.Width + 2, 3);
                    LblSeperator.Location = new System.Drawing.Point(DteStart.Location.X + DteStart.Width + 2, 7);
                    DteEnd.Location = new System.Drawing.Point(LblSeperator.Location.X + LblSeperator.Width + 2, 3);
                    BtnNextT.Location = new System.Drawing.Point(DteEnd.Location.X + DteEnd.Width + 2, 3);
                    if (m_isLRButtonVisible) btnToday.Location = new System.Drawing.Point(BtnNextT.Location.X + BtnNextT.Width + 4, 3);
                    else btnToday.Location = new System.Drawing.Point(DteEnd.Location.X + DteEnd.Width + 4, 3);
                    btnToday.Size = new System.Drawing.Size(36, 20);
                }
                if (btnToday.Visible == false)
                {
                    newSize.Width -= 41;
                }
                if (!m_isLRButtonVisible)
                {
                    BtnNextT.Visible = false;
                    BtnPreF.Visible = false;
                }
                else
                {
                    BtnNextT.Visible = true;
                    BtnPreF.Visible = true;
                }
                this.Size = newSize;
            }
        }
        /// <summary>
        /// Making a button visible also re-shows pnlBtns, which SimpleMode may have hidden. The
        /// value is stored in Tag so pnlBase_VisibleChanged can re-apply it, and the layout is
        /// recomputed.
        /// </summary>
        private void mfnSetOptionBtnVisible(SimpleButton pButton, bool pVisible)
        {
            if (pVisible)
            {
                pnlBtns.Width = 10;
                pnlBtns.Visible = true;
            }
            pButton.Visible = pVisible;
            pButton.Tag = pVisible;
            this.mfnAutoControlAlignment();
        }
        #endregion
        #region 이벤트 처리

        private void btnDate_Click(object sender, EventArgs e)
        {
            // A disabled period (Gainsboro BackColor) ignores clicks, including programmatic calls
            // from SelectedType and mfnSelectNextDateType.
            if (((SimpleButton)sender).BackColor == System.Drawing.Color.Gainsboro) return;
            else
            {
                DevExpress.XtraEditors.SimpleButton[] btnTarget = new DevExpress.XtraEditors.SimpleButton[5];
                btnTarget[0] = btnAll; btnTarget[1] = btnYear; btnTarget[2] = btnMonth; btnTarget[3] = btnWeek; btnTarget[4] = btnDay;
                // Disabled buttons are skipped so they keep their grey. Buttons are matched by
                // caption: the clicked one gets the highlight colour that mfnAddDate looks for,
                // and every other enabled button turns white.
                for (int i = 0; i < btnTarget.Length; i++)
                {
                    if (btnTarget[i].Appearance.BackColor == System.Drawing.Color.Gainsboro)
                        continue;// 선택 불가능
                    if (btnTarget[i].Text == ((SimpleButton)sender).Text)
                    {
                        btnTarget[i].Appearance.BackColor = System.Drawing.Color.FromArgb(255, 253, 213);
                    }
                    else
                    {
                        btnTarget[i].Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    }
                }
                ((SimpleButton)sender).Focus();
                // The caption is the period key passed to mfnDateType_SelectedChanged. The
                // following mfnChanged runs only when the caller was not locked.
                mfnDateType_SelectedChanged(((SimpleButton)sender).Text);
                if (!mIsLocked)
                    mfnChanged();
            }
        }
        /// <summary>
        /// Only a white button gets the hover tint, so the selected (yellow) and disabled (grey)
        /// buttons keep their colours. MouseLeave undoes only that tint.
        /// </summary>
        private void btnDate_MouseEnter(object sender, EventArgs e)
        {
            if (((SimpleButton)sender).Appearance.BackColor == System.Drawing.Color.Gainsboro) return;
            if (((SimpleButton)sender).Appearance.BackColor == System.Drawing.Color.FromArgb(255, 255, 255))
                ((SimpleButton)sender).Appearance.BackColor = System.Drawing.Color.FromArgb(253, 213, 255);
        }
        private void btnDate_MouseLeave(object sender, EventArgs e)
        {
            if (((SimpleButton)sender).Appearance.BackColor == System.Drawing.Color.Gainsboro) return;
            if (((SimpleButton)sender).Appearance.BackColor == System.Drawing.Color.FromArgb(253, 213, 255))
                ((SimpleButton)sender).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }
        /// <summary>
        /// Sets both editors to the current moment under the lock, restores the caller's lock
        /// state, then calls mfnChanged. From a user click this can raise DTDateChanged. Called
        /// from mfnInitDate, the outer lock is still held and nothing is raised. The selected
        /// period is not changed here.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            bool isLocked = this.mIsLocked;
            this.mIsLocked = true;
            DteStart.DateTime = DateTime.Now;
            DteEnd.DateTime = DateTime.Now;
            this.mIsLocked = isLocked;
            mfnChanged();
        }
        /// <summary>
        /// Both arrow handlers step the range through mfnAddDate, then notify once through
        /// mfnChanged.
        /// </summary>
        private void BtnPreF_Click(object sender, EventArgs e)
        {
            mfnAddDate(-1);
            mfnChanged();
        }
        private void BtnNextT_Click(object sender, EventArgs e)
        {
            mfnAddDate(1);
            mfnChanged();
        }
        /// <summary>
        /// Unlocked user edits land here. The range is corrected first so the notification carries
        /// the corrected pair.
        /// </summary>
        private void DteStart_DateTimeChanged(object sender, EventArgs e)
        {
            if (!mIsLocked)
            {
                mfnCheckBadDate(true);
                mfnChanged();
            }
        }
        private void DteEnd_DateTimeChanged(object sender, EventArgs e)
        {
            if (!mIsLocked)
            {
                mfnCheckBadDate(false);
                mfnChanged();
            }
        }

        /// <summary>
        /// Enter moves focus to the other editor. Any other key sets the lock, so the change events
        /// fired while typing are ignored until the editor's Leave handler replays them.
        /// </summary>
        private void DteStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DteEnd.Focus();
            }
            else
            {
                this.mIsLocked = true;
            }
        }
        private void DteEnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DteStart.Focus();
            }
            else
            {
                this.mIsLocked = true;
            }
        }

        /// <summary>
        /// Acts only when the lock is set, as it is after typing. It unlocks and calls the change
        /// handler directly, so validation and DTDateChanged happen once, for the finished value,
        /// when focus leaves.
        /// </summary>
        private void DteStart_Leave(object sender, EventArgs e)
        {
            if (!mIsLocked) return;
            mIsLocked = false;
            DteStart_DateTimeChanged(null, null);
        }
        private void DteEnd_Leave(object sender, EventArgs e)
        {
            if (!mIsLocked) return;
            mIsLocked = false;
            DteEnd_DateTimeChanged(null, null);
        }
        /// <summary>
        /// When the panel becomes visible, each period button's visibility is re-applied from its
        /// Tag, and the layout is recomputed on each call. The Visible getters cannot serve here,
        /// because WinForms reports children of a hidden parent as not visible.
        /// </summary>
        private void pnlBase_VisibleChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PanelControl pnlBase = sender as DevExpress.XtraEditors.PanelControl;
            if (pnlBase == null || pnlBase.Visible == false) return;
            foreach (DevExpress.XtraEditors.SimpleButton subButton in this.pnlBtns.Controls)
            {
                this.mfnSetOptionBtnVisible(subButton, Convert.ToBoolean(subButton.Tag));
            }
        }
        private void ucSearchDate_EnabledChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container before the base control's own disposal.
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
        /// Designer construction. The five period buttons share btnDate_Click and the hover
        /// handlers, and their captions are the period keys used throughout the class. They are
        /// docked left in pnlBtns at 39 pixels each, which is the 195 that mfnAutoControlAlignment
        /// starts from. The editors' DateTimeChanged and Leave events go to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearchDate));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlBase = new DevExpress.XtraEditors.PanelControl();
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnDay = new DevExpress.XtraEditors.SimpleButton();
            this.btnToday = new DevExpress.XtraEditors.SimpleButton();
            this.LblDateText = new DevExpress.XtraEditors.LabelControl();
            this.LblSeperator = new DevExpress.XtraEditors.LabelControl();
            this.BtnNextT = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPreF = new DevExpress.XtraEditors.SimpleButton();
            this.DteEnd = new DevExpress.XtraEditors.DateEdit();
            this.DteStart = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBase.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.pnlBase.Appearance.Options.UseBackColor = true;
            this.pnlBase.Appearance.Options.UseBorderColor = true;
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBase.Controls.Add(this.DteEnd);
            this.pnlBase.Controls.Add(this.DteStart);
            this.pnlBase.Controls.Add(this.BtnNextT);
            this.pnlBase.Controls.Add(this.BtnPreF);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Controls.Add(this.btnToday);
            this.pnlBase.Controls.Add(this.LblDateText);
            this.pnlBase.Controls.Add(this.LblSeperator);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(570, 30);
            this.pnlBase.TabIndex = 0;
            this.pnlBase.VisibleChanged += new System.EventHandler(this.pnlBase_VisibleChanged);
            // 
            // pnlBtns
            // 
            this.pnlBtns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBtns.Appearance.BackColor = System.Drawing.Color.Gray;
            this.pnlBtns.Appearance.Options.UseBackColor = true;
            this.pnlBtns.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBtns.Controls.Add(this.btnAll);
            this.pnlBtns.Controls.Add(this.btnYear);
            this.pnlBtns.Controls.Add(this.btnMonth);
            this.pnlBtns.Controls.Add(this.btnWeek);
            this.pnlBtns.Controls.Add(this.btnDay);
            this.pnlBtns.Location = new System.Drawing.Point(74, 2);
            this.pnlBtns.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlBtns.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(195, 26);
            this.pnlBtns.TabIndex = 1;
            // 
            // btnAll
            // 
            this.btnAll.AllowFocus = false;
            this.btnAll.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAll.Appearance.Options.UseBackColor = true;
            this.btnAll.Appearance.Options.UseFont = true;
            this.btnAll.Appearance.Options.UseTextOptions = true;
            this.btnAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAll.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAll.Location = new System.Drawing.Point(156, 0);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(39, 26);
            this.btnAll.TabIndex = 4;
            this.btnAll.Tag = "";
            this.btnAll.Text = "전체";
            this.btnAll.Click += new System.EventHandler(this.btnDate_Click);
            this.btnAll.MouseEnter += new System.EventHandler(this.btnDate_MouseEnter);
            this.btnAll.MouseLeave += new System.EventHandler(this.btnDate_MouseLeave);
            // 
            // btnYear
            // 
            this.btnYear.AllowFocus = false;
            this.btnYear.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear.Appearance.Options.UseBackColor = true;
            this.btnYear.Appearance.Options.UseFont = true;
            this.btnYear.Appearance.Options.UseTextOptions = true;
            this.btnYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnYear.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnYear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnYear.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnYear.Location = new System.Drawing.Point(117, 0);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(39, 26);
            this.btnYear.TabIndex = 3;
            this.btnYear.Text = "년";
            this.btnYear.Click += new System.EventHandler(this.btnDate_Click);
            this.btnYear.MouseEnter += new System.EventHandler(this.btnDate_MouseEnter);
            this.btnYear.MouseLeave += new System.EventHandler(this.btnDate_MouseLeave);
            // 
            // btnMonth
            // 
            this.btnMonth.AllowFocus = false;
            this.btnMonth.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMonth.Appearance.Options.UseBackColor = true;
            this.btnMonth.Appearance.Options.UseFont = true;
            this.btnMonth.Appearance.Options.UseTextOptions = true;
            this.btnMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnMonth.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnMonth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMonth.Location = new System.Drawing.Point(78, 0);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(39, 26);
            this.btnMonth.TabIndex = 2;
            this.btnMonth.Text = "월";
            this.btnMonth.Click += new System.EventHandler(this.btnDate_Click);
            this.btnMonth.MouseEnter += new System.EventHandler(this.btnDate_MouseEnter);
            this.btnMonth.MouseLeave += new System.EventHandler(this.btnDate_MouseLeave);
            // 
            // btnWeek
            // 
            this.btnWeek.AllowFocus = false;
            this.btnWeek.Appearance.BackColor = System.Drawing.Color.White;
            this.btnWeek.Appearance.Options.UseBackColor = true;
            this.btnWeek.Appearance.Options.UseFont = true;
            this.btnWeek.Appearance.Options.UseTextOptions = true;
            this.btnWeek.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnWeek.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnWeek.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnWeek.Location = new System.Drawing.Point(39, 0);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Size = new System.Drawing.Size(39, 26);
            this.btnWeek.TabIndex = 1;
            this.btnWeek.Text = "주";
            this.btnWeek.Click += new System.EventHandler(this.btnDate_Click);
            this.btnWeek.MouseEnter += new System.EventHandler(this.btnDate_MouseEnter);
            this.btnWeek.MouseLeave += new System.EventHandler(this.btnDate_MouseLeave);
            // 
            // btnDay
            // 
            this.btnDay.AllowFocus = false;
            this.btnDay.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDay.Appearance.Options.UseBackColor = true;
            this.btnDay.Appearance.Options.UseFont = true;
            this.btnDay.Appearance.Options.UseTextOptions = true;
            this.btnDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDay.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDay.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDay.Location = new System.Drawing.Point(0, 0);
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(39, 26);
            this.btnDay.TabIndex = 0;
            this.btnDay.Text = "일";
            this.btnDay.Click += new System.EventHandler(this.btnDate_Click);
            this.btnDay.MouseEnter += new System.EventHandler(this.btnDate_MouseEnter);
            this.btnDay.MouseLeave += new System.EventHandler(this.btnDate_MouseLeave);
            // 
            // btnToday
            // 
            this.btnToday.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnToday.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 75, 149);
            this.btnToday.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnToday.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnToday.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnToday.Appearance.Options.UseBackColor = true;
            this.btnToday.Appearance.Options.UseBorderColor = true;
            this.btnToday.Appearance.Options.UseFont = true;
            this.btnToday.Appearance.Options.UseForeColor = true;
            this.btnToday.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnToday.Location = new System.Drawing.Point(576, 3);
            this.btnToday.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnToday.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(36, 24);
            this.btnToday.TabIndex = 7;
            this.btnToday.Text = "오늘";
            this.btnToday.Visible = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // LblDateText
            // 
            this.LblDateText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblDateText.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblDateText.Appearance.Options.UseBackColor = true;
            this.LblDateText.Appearance.Options.UseFont = true;
            this.LblDateText.Appearance.Options.UseForeColor = true;
            this.LblDateText.Appearance.Options.UseTextOptions = true;
            this.LblDateText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblDateText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblDateText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblDateText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblDateText.Location = new System.Drawing.Point(0, 0);
            this.LblDateText.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.LblDateText.Name = "LblDateText";
            this.LblDateText.Size = new System.Drawing.Size(69, 30);
            this.LblDateText.TabIndex = 0;
            this.LblDateText.Text = "조회기간";
            // 
            // LblSeperator
            // 
            this.LblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LblSeperator.Appearance.Options.UseFont = true;
            this.LblSeperator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblSeperator.Location = new System.Drawing.Point(414, 5);
            this.LblSeperator.Name = "LblSeperator";
            this.LblSeperator.Size = new System.Drawing.Size(11, 20);
            this.LblSeperator.TabIndex = 4;
            this.LblSeperator.Text = "~";
            // 
            // BtnNextT
            // 
            this.BtnNextT.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.BtnNextT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.ImageOptions.Image")));
            this.BtnNextT.Location = new System.Drawing.Point(541, 2);
            this.BtnNextT.Name = "BtnNextT";
            this.BtnNextT.Size = new System.Drawing.Size(24, 26);
            this.BtnNextT.TabIndex = 125;
            this.BtnNextT.Click += new System.EventHandler(this.BtnNextT_Click);
            // 
            // BtnPreF
            // 
            this.BtnPreF.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.BtnPreF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.ImageOptions.Image")));
            this.BtnPreF.Location = new System.Drawing.Point(274, 2);
            this.BtnPreF.Name = "BtnPreF";
            this.BtnPreF.Size = new System.Drawing.Size(24, 26);
            this.BtnPreF.TabIndex = 124;
            this.BtnPreF.Click += new System.EventHandler(this.BtnPreF_Click);
            // 
            // DteEnd
            // 
            this.DteEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DteEnd.EditValue = new System.DateTime(2024, 12, 12, 0, 0, 0, 0);
            this.DteEnd.Location = new System.Drawing.Point(429, 2);
            this.DteEnd.Name = "DteEnd";
            this.DteEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DteEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.DteEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteEnd.Properties.Appearance.Options.UseBackColor = true;
            this.DteEnd.Properties.Appearance.Options.UseFont = true;
            this.DteEnd.Properties.Appearance.Options.UseForeColor = true;
            this.DteEnd.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.DteEnd.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DteEnd.Properties.AutoHeight = false;
            this.DteEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DteEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteEnd.Size = new System.Drawing.Size(111, 26);
            this.DteEnd.TabIndex = 127;
            this.DteEnd.DateTimeChanged += new System.EventHandler(this.DteEnd_DateTimeChanged);
            this.DteEnd.Leave += new System.EventHandler(this.DteEnd_Leave);
            // 
            // DteStart
            // 
            this.DteStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DteStart.EditValue = new System.DateTime(2024, 12, 12, 0, 0, 0, 0);
            this.DteStart.Location = new System.Drawing.Point(299, 2);
            this.DteStart.Name = "DteStart";
            this.DteStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DteStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DteStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteStart.Properties.Appearance.Options.UseBackColor = true;
            this.DteStart.Properties.Appearance.Options.UseFont = true;
            this.DteStart.Properties.Appearance.Options.UseForeColor = true;
            this.DteStart.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.DteStart.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DteStart.Properties.AutoHeight = false;
            this.DteStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DteStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteStart.Size = new System.Drawing.Size(111, 26);
            this.DteStart.TabIndex = 126;
            this.DteStart.DateTimeChanged += new System.EventHandler(this.DteStart_DateTimeChanged);
            this.DteStart.Leave += new System.EventHandler(this.DteStart_Leave);
            // 
            // ucSearchDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.MinimumSize = new System.Drawing.Size(0, 30);
            this.Name = "ucSearchDate";
            this.Size = new System.Drawing.Size(570, 30);
            this.Tag = "570, 30";
            this.EnabledChanged += new System.EventHandler(this.ucSearchDate_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
