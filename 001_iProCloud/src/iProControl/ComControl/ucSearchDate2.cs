/*
 * Lets the user pick a search date range in one of the modes listed in CboType ("일", "주", "월",
 * "년", "전체", "기간"). Each mode lays out two ucDateTimePicker instances, a separator and two arrow
 * buttons differently. The constructor records the designer layout into two position tables, one
 * for when the combo is shown and one shifted left for when it is hidden, and then selects "일".
 * Each combo selection runs mfnSearchTypeChange, which picks a table, positions and enables the
 * parts, sets default dates and raises SearchTypeChanged. The arrow buttons step From by the
 * mode's unit and raise BtnClick, while the picker handlers keep From no later than To and raise
 * DateChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;

namespace iProCloud.iProControl.ComControl
{
    public partial class ucSearchDate2 : UserControl
    {
        /// <summary>
        /// Read only when the "기간" mode is laid out, where From becomes today minus this many days;
        /// for example, 7 gives a week back and To stays today. Setting it does not relayout, so it
        /// takes effect on the next mode change or Init.
        /// </summary>
        public int SearchTermDay
        {
            get { return mSearchTermDay; }
            set { this.mSearchTermDay = value; }
        }

        public string SearchType
        {
            get
            {
                // Joins the combo items in order with "/", so items "일" and "월" give "일/월". The
                // Substring drops the trailing slash, and at least one item was appended before it
                // runs.
                if (CboType.Items.Count > 0)
                {
                    string lvsResult = string.Empty;

                    foreach (object o in CboType.Items)
                        lvsResult += o?.ToString() + "/";

                    return lvsResult.Substring(0, lvsResult.Length - 1);
                }
                else
                    return string.Empty;
            }
            set
            {
                string[] lvsSplit = { "일", "주", "월", "년", "전체", "기간" }; //본 컨트롤의 SeachType 배열
                // A null value throws here, outside the try. An empty or blank value resets the
                // list to "일" and then falls into the else branch below, which matches no name and
                // leaves that single item.
                if (value.Trim().Equals(string.Empty))
                {
                    CboType.Items.Clear(); //우선 모든 SearchType 삭제한 후
                    CboType.Items.Add("일"); //'일'만 콤보박스에 추가함
                }
                try
                {
                    // A slash-separated list replaces all items with the tokens that exactly equal
                    // one of the six names, in the given order. Unknown tokens are dropped and
                    // repeated ones are added again, so "일/x/월" yields "일" and "월".
                    if (value.Contains("/"))
                    {
                        CboType.Items.Clear();
                        string[] lvsValue = value.Split('/');

                        foreach (string t_stringValue in lvsValue)
                        {
                            foreach (string t_stringCboMatch in lvsSplit)
                            {
                                if (t_stringValue.Equals(t_stringCboMatch))
                                {
                                    CboType.Items.Add(t_stringCboMatch);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A single name replaces the list only if it matches; an unknown name
                        // leaves the existing items and selection untouched.
                        foreach (string t_stringType in lvsSplit)
                        {
                            if (t_stringType.Equals(value))
                            {
                                CboType.Items.Clear();
                                CboType.Items.Add(value);
                                break;
                            }
                        }
                    }

                    // After Clear the selection is -1, so the else branch selects the first item,
                    // which fires CboType_SelectedValueChanged and so relayouts and raises
                    // SearchTypeChanged. The event is raised directly, without relayout, only when
                    // index 0 is still selected because the list was not cleared. If no item
                    // survived, setting index 0 throws and the empty catch swallows it, leaving an
                    // empty combo.
                    if (CboType.SelectedIndex == 0 && SearchTypeChanged != null)
                        SearchTypeChanged(this, new SearchTypeChangedEventArgs(CboType.SelectedItem.ToString()));
                    else
                        CboType.SelectedIndex = 0;
                }
                catch { }
            }
        }

        /// <summary>
        /// When true, each mode change first resets both pickers to today. "월" and "년" then snap
        /// that date to the first of the month or year, while "주", "전체" and "기간" overwrite From
        /// anyway.
        /// </summary>
        public bool AutoSetToday
        {
            get { return this.mIsAutoToday; }
            set { this.mIsAutoToday = value; }
        }

        public DateTime FromDate
        {
            get { return this.ucDTPFrom.Date; }
            set { this.ucDTPFrom.Date = value; }
        }

        /// <summary>
        /// In the single-picker modes the end is derived from From and the hidden To picker is
        /// ignored. A selected item is required, or SelectedItem.ToString() throws.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                switch (CboType.SelectedItem.ToString())  //일/주/월/년
                {
                   // "일" spans one day, so To equals From.
                   case "일":
                       return this.ucDTPFrom.Date;
                   // One month on, minus a day: a From on the 1st of a 30-day month gives the
                   // 30th.
                   case "월":
                       DateTime lxToDate = this.ucDTPFrom.Date.AddMonths(1);
                       return lxToDate.AddDays(-1);
                   // A From on the first day of a year gives the last day of that year.
                   case "년":
                       lxToDate = this.ucDTPFrom.Date.AddYears(1);
                       return lxToDate.AddDays(-1);
                }
                // "주", "전체" and "기간" use the To picker itself.
                return this.ucDTPTo.Date;
            }
            set
            {
                // Only the picker is set; in "일", "월" and "년" the getter ignores it.
                this.ucDTPTo.Date = value;
            }
        }

        /// <summary>
        /// Raised through mfnSendEvent with both picker dates after any From change, and after a To
        /// change only in "기간".
        /// </summary>
        public event EventHandleDateChanged DateChanged;
        /// <summary>
        /// Raised at the end of every layout change, or directly by the SearchType setter when
        /// index 0 was already selected.
        /// </summary>
        public event EventHandleSearchTypeChanged SearchTypeChanged;
        /// <summary>
        /// Raised after every arrow-button step with no arguments; handlers read FromDate and
        /// ToDate for the new range.
        /// </summary>
        public event EventhandleBtnClick BtnClick;

        #region 사용자변수 및 이벤트

        private bool mIsAutoToday = false;
        /// <summary>
        /// Zero makes "기간" start with From equal to today.
        /// </summary>
        private int mSearchTermDay = 0;

        #endregion

        /// <summary>
        /// Holds one layout per mode: the location of each arrow button, the separator and both
        /// pickers, plus the size of the whole control. "일", "월" and "년" share the 일월년 set, and
        /// every 전체 entry equals its 기간 entry.
        /// </summary>
        private struct _ControlSize
        {
            //버튼 List
            public Point BtnRightLoc_일월년;
            public Point BtnRigthLoc_주;
            public Point BtnRightLoc_기간;
            public Point BtnRigthLoc_전체;

            public Point BtnLeftLoc_일월년;
            public Point BtnLeftLoc_주;
            public Point BtnLeftLoc_기간;
            public Point BtnLeftLoc_전체;

            //Lable List
            public Point LblSepLoc_일월년;
            public Point LblSepLocc_주;
            public Point LblSepLoc_기간;
            public Point LblSepLoc_전체;

            //UCDateTime List
            public Point DTPRightLoc_일월년;
            public Point DTPRightLoc_주;
            public Point DTPRightLoc_기간;
            public Point DTPRightLoc_전체;

            public Point DTPLeftLoc_일월년;
            public Point DTPLeftLoc_주;
            public Point DTPLeftLoc_기간;
            public Point DTPLeftLoc_전체;

            //컨트롤 전체 크기
            public Size ThisSize_일월년;
            public Size ThisSize_주;
            public Size ThisSize_기간;
            public Size ThisSize_전체;
        }

        /// <summary>
        /// Layout used when the combo holds more than one mode and stays visible.
        /// </summary>
        private _ControlSize mOneSize;
        /// <summary>
        /// The same layout shifted left by the combo width minus 2, used when only one mode exists
        /// and the combo is hidden.
        /// </summary>
        private _ControlSize mManySize;

        /// <summary>
        /// Order matters here. mfnCalcConrtolSize must read the designer positions before any
        /// layout change moves the controls, and SearchType = "일" runs last, selecting the first
        /// item and so laying out the "일" mode.
        /// </summary>
        public ucSearchDate2()
        {
            InitializeComponent();
            mfnCalcConrtolSize();
            mfnInitControl();
            SearchType = "일";
        }

        /// <summary>
        /// Reapplies the current mode's layout and default dates with both picker handlers
        /// detached, so the resets skip the From/To sync and the picker-driven DateChanged.
        /// SearchTypeChanged is still raised.
        /// </summary>
        public void Init()
        {
            ucDTPTo.DateChanged -= ucDTPTo_DateChanged;
            ucDTPFrom.DateChanged -= ucDTPFrom_DateChanged;

            mfnSearchTypeChange();

            ucDTPTo.DateChanged += ucDTPTo_DateChanged;
            ucDTPFrom.DateChanged += ucDTPFrom_DateChanged;
        }

        #region 사용자 함수

        /// <summary>
        /// Sets both pickers to today without letting their handlers run the sync or raise
        /// DateChanged.
        /// </summary>
        private void mfnInitControl()
        {
            ucDTPTo.DateChanged -= ucDTPTo_DateChanged;
            ucDTPFrom.DateChanged -= ucDTPFrom_DateChanged;

            ucDTPFrom.Date = DateTime.Today;
            ucDTPTo.Date = DateTime.Today;

            ucDTPTo.DateChanged += ucDTPTo_DateChanged;
            ucDTPFrom.DateChanged += ucDTPFrom_DateChanged;
        }

        private void mfnSearchTypeChange()
        {
            _ControlSize mComponentsSize;

            // With one mode there is nothing to choose, so the combo hides and the mOneSize layout
            // closes the gap it leaves.
            if (CboType.Items.Count == 1)
            {
                CboType.Visible = false;
                mComponentsSize = mOneSize;
            }
            else
            {
                CboType.Visible = true;
                mComponentsSize = mManySize;
            }

            // Without a selection, for example after the items are cleared, only the combo
            // visibility is updated.
            if (CboType.SelectedItem != null)
            {
                // Applied before the switch, so the mode cases below start from today.
                if(mIsAutoToday)
                {
                    ucDTPFrom.Date = DateTime.Today;
                    ucDTPTo.Date = DateTime.Today;
                }

                switch (CboType.SelectedItem.ToString())
                {
                    // Uses one Day picker and both arrows. The To picker and separator are hidden
                    // because ToDate derives the end from From.
                    case "일":
                        Size = mComponentsSize.ThisSize_일월년;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_일월년;
                        BtnRight.Location = mComponentsSize.BtnRightLoc_일월년;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_일월년;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Day;
                        ucDTPFrom.Enabled = true;
                        ucDTPFrom.VisbleTodayButton = true;
                        ucDTPFrom.VisibleComboButton = true;

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_일월년;
                        ucDTPTo.Visible = false;
                        ucDTPTo.VisibleComboButton = true;

                        LblSep.Location = mComponentsSize.LblSepLoc_일월년;
                        LblSep.Visible = false;

                        BtnLeft.Enabled = true;
                        BtnRight.Enabled = true;
                        break;

                    // Uses a Week picker starting seven days back. To is shown but disabled
                    // because mfnCalDateTime sets it to From plus 7, which here lands on today.
                    case "주":
                        Size = mComponentsSize.ThisSize_주;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_주;
                        BtnRight.Location = mComponentsSize.BtnRigthLoc_주;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_주;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Week;
                        ucDTPFrom.Enabled = true;
                        ucDTPFrom.VisbleTodayButton = true;
                        ucDTPFrom.VisibleComboButton = true;
                        ucDTPFrom.Date = DateTime.Today.AddDays(-7);

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_주;
                        ucDTPTo.VisbleTodayButton = false;
                        ucDTPTo.VisibleComboButton = true;
                        ucDTPTo.Enabled = false;
                        ucDTPTo.Visible = true;

                        LblSep.Location = mComponentsSize.LblSepLocc_주;
                        LblSep.Visible = true;

                        BtnLeft.Enabled = true;
                        BtnRight.Enabled = true;
                        break;

                    // From snaps to the 1st of its month, so the 15th becomes the 1st and ToDate
                    // yields the whole month.
                    case "월":
                        Size = mComponentsSize.ThisSize_일월년;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_일월년;
                        BtnRight.Location = mComponentsSize.BtnRightLoc_일월년;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_일월년;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Month;
                        ucDTPFrom.Enabled = true;
                        ucDTPFrom.VisbleTodayButton = true;
                        ucDTPFrom.VisibleComboButton = true;
                        ucDTPFrom.Date = new DateTime(ucDTPFrom.Date.Year, ucDTPFrom.Date.Month, 1);

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_일월년;
                        ucDTPTo.VisbleTodayButton = true;
                        ucDTPTo.VisibleComboButton = true;
                        ucDTPTo.Visible = false;

                        LblSep.Location = mComponentsSize.LblSepLoc_일월년;
                        LblSep.Visible = false;

                        BtnLeft.Enabled = true;
                        BtnRight.Enabled = true;
                        break;

                    // From snaps to January 1 of its year, so ToDate yields the whole year.
                    case "년":
                        Size = mComponentsSize.ThisSize_일월년;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_일월년;
                        BtnRight.Location = mComponentsSize.BtnRightLoc_일월년;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_일월년;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Year;
                        ucDTPFrom.Enabled = true;
                        ucDTPFrom.VisbleTodayButton = true;
                        ucDTPFrom.VisibleComboButton = true;
                        ucDTPFrom.Date = new DateTime(ucDTPFrom.Date.Year, 1, 1);

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_일월년;
                        ucDTPTo.VisbleTodayButton = true;
                        ucDTPTo.VisibleComboButton = true;
                        ucDTPTo.Visible = false;

                        LblSep.Location = mComponentsSize.LblSepLoc_일월년;
                        LblSep.Visible = false;

                        BtnLeft.Enabled = true;
                        BtnRight.Enabled = true;
                        break;

                    // Both pickers and both arrows are disabled, and the range opens to
                    // DateTime.MinValue through DateTime.MaxValue.
                    case "전체":
                        Size = mComponentsSize.ThisSize_전체;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_전체;
                        BtnRight.Location = mComponentsSize.BtnRigthLoc_전체;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_전체;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Day;
                        ucDTPFrom.Enabled = false;
                        ucDTPFrom.VisbleTodayButton = false;
                        ucDTPFrom.VisibleComboButton = false;
                        ucDTPFrom.Date = DateTime.MinValue;

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_전체;
                        ucDTPTo.Enabled = false;
                        ucDTPTo.Visible = true;
                        ucDTPTo.VisbleTodayButton = false;
                        ucDTPTo.VisibleComboButton = false;
                        ucDTPTo.Date = DateTime.MaxValue;

                        LblSep.Location = mComponentsSize.LblSepLoc_전체;
                        LblSep.Visible = true;

                        BtnLeft.Enabled = false;
                        BtnRight.Enabled = false;
                        break;

                    // Both pickers are editable; From starts mSearchTermDay days before today and
                    // To starts at today.
                    case "기간":
                        Size = mComponentsSize.ThisSize_기간;

                        BtnLeft.Location = mComponentsSize.BtnLeftLoc_기간;
                        BtnRight.Location = mComponentsSize.BtnRightLoc_기간;

                        ucDTPFrom.Location = mComponentsSize.DTPLeftLoc_기간;
                        ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Day;
                        ucDTPFrom.Enabled = true;
                        ucDTPFrom.VisbleTodayButton = true;
                        ucDTPFrom.VisibleComboButton = true;
                        ucDTPFrom.Date = DateTime.Today.AddDays(mSearchTermDay*-1);

                        ucDTPTo.Location = mComponentsSize.DTPRightLoc_기간;
                        ucDTPTo.Enabled = true;
                        ucDTPTo.Visible = true;
                        ucDTPTo.VisbleTodayButton = true;
                        ucDTPTo.Date = DateTime.Today;

                        LblSep.Location = mComponentsSize.LblSepLoc_기간;
                        LblSep.Visible = true;

                        BtnLeft.Enabled = true;
                        BtnRight.Enabled = true;
                        break;
                }

                // Recomputes To for "주"; other modes are left unchanged.
                mfnCalDateTime();

                if (SearchTypeChanged != null) SearchTypeChanged(this, new SearchTypeChangedEventArgs(CboType.SelectedItem.ToString()));

            }
        }

        /// <summary>
        /// Builds both layout tables from the positions the designer gave. With the designer values
        /// (combo 62 wide, BtnLeft at 64, From at 86 and 124 wide, BtnRight 21 wide, control 374
        /// wide), "기간" keeps them as they are.
        /// </summary>
        private void mfnCalcConrtolSize()
        {

            mManySize.BtnRightLoc_기간 = BtnRight.Location;
            // "주" pulls BtnRight 20 px left, from 352 to 332.
            mManySize.BtnRigthLoc_주 = new Point(BtnRight.Location.X - 20, BtnRight.Location.Y);
            // For 일월년 the right arrow sits just after From: 86 + 124 + 1 = 211.
            mManySize.BtnRightLoc_일월년 = new Point(ucDTPFrom.Location.X + ucDTPFrom.Width + 1, BtnRight.Location.Y);
            mManySize.BtnRigthLoc_전체 = mManySize.BtnRightLoc_기간;

            mManySize.BtnLeftLoc_기간 = BtnLeft.Location;
            mManySize.BtnLeftLoc_주 = BtnLeft.Location;
            mManySize.BtnLeftLoc_일월년 = BtnLeft.Location;
            mManySize.BtnLeftLoc_전체 = BtnLeft.Location;

            mManySize.LblSepLoc_기간 = LblSep.Location;
            mManySize.LblSepLocc_주 = LblSep.Location;
            mManySize.LblSepLoc_일월년 = LblSep.Location;
            mManySize.LblSepLoc_전체 = LblSep.Location;

            mManySize.DTPRightLoc_기간 = ucDTPTo.Location;
            mManySize.DTPRightLoc_주 = ucDTPTo.Location;
            mManySize.DTPRightLoc_일월년 = ucDTPTo.Location;
            mManySize.DTPRightLoc_전체 = ucDTPTo.Location;

            mManySize.DTPLeftLoc_기간 = ucDTPFrom.Location;
            mManySize.DTPLeftLoc_주 = ucDTPFrom.Location;
            mManySize.DTPLeftLoc_일월년 = ucDTPFrom.Location;
            mManySize.DTPLeftLoc_전체 = ucDTPFrom.Location;

            mManySize.ThisSize_기간 = Size;
            // The 20 px trim of the "주" width is scaled by Common.Ratio when it exceeds 1, giving
            // 374 - 20 = 354 at ratio 1.
            if (Common.Ratio > 1) 
                mManySize.ThisSize_주 = new Size(Size.Width - (int)(20 *Common.Ratio), Size.Height);
            else
                mManySize.ThisSize_주 = new Size(Size.Width - 20, Size.Height);

            // The control ends just past the right arrow: 86 + 124 + 21 + 1 = 232.
            mManySize.ThisSize_일월년 = new Size(ucDTPFrom.Location.X + ucDTPFrom.Width + BtnRight.Size.Width + 1, Size.Height);
            mManySize.ThisSize_전체 = mManySize.ThisSize_기간;

            //---------------------

            mOneSize.BtnRightLoc_기간 = new Point(mManySize.BtnRightLoc_기간.X - CboType.Width + 2, mManySize.BtnRightLoc_기간.Y);
            // Each mOneSize entry is the mManySize one moved left by CboType.Width - 2, which is
            // 60 with the designer width, so BtnLeft goes from 64 to 4 and the 일월년 width from 232
            // to 172.
            mOneSize.BtnRigthLoc_주 = new Point(mManySize.BtnRigthLoc_주.X - CboType.Width + 2, mManySize.BtnRigthLoc_주.Y);
            mOneSize.BtnRightLoc_일월년 = new Point(mManySize.BtnRightLoc_일월년.X - CboType.Width + 2, mManySize.BtnRightLoc_일월년.Y);
            mOneSize.BtnRigthLoc_전체 = mOneSize.BtnRightLoc_기간;

            mOneSize.BtnLeftLoc_기간 = new Point(mManySize.BtnLeftLoc_기간.X - CboType.Width + 2, mManySize.BtnLeftLoc_기간.Y);
            mOneSize.BtnLeftLoc_주 = new Point(mManySize.BtnLeftLoc_주.X - CboType.Width + 2, mManySize.BtnLeftLoc_주.Y);
            mOneSize.BtnLeftLoc_일월년 = new Point(mManySize.BtnLeftLoc_일월년.X - CboType.Width + 2, mManySize.BtnLeftLoc_일월년.Y);
            mOneSize.BtnLeftLoc_전체 = mOneSize.BtnLeftLoc_기간;

            mOneSize.LblSepLoc_기간 = new Point(mManySize.LblSepLoc_기간.X - CboType.Width + 2, mManySize.LblSepLoc_기간.Y);
            mOneSize.LblSepLocc_주 = new Point(mManySize.LblSepLocc_주.X - CboType.Width + 2, mManySize.LblSepLocc_주.Y);
            mOneSize.LblSepLoc_일월년 = new Point(mManySize.LblSepLoc_일월년.X - CboType.Width + 2, mManySize.LblSepLoc_일월년.Y);
            mOneSize.LblSepLoc_전체 = mOneSize.LblSepLoc_기간;

            mOneSize.DTPRightLoc_기간 = new Point(mManySize.DTPRightLoc_기간.X - CboType.Width + 2, mManySize.DTPRightLoc_기간.Y);
            mOneSize.DTPRightLoc_주 = new Point(mManySize.DTPRightLoc_주.X - CboType.Width + 2, mManySize.DTPRightLoc_주.Y);
            mOneSize.DTPRightLoc_일월년 = new Point(mManySize.DTPRightLoc_일월년.X - CboType.Width + 2, mManySize.DTPRightLoc_일월년.Y);
            mOneSize.DTPRightLoc_전체 = mOneSize.DTPRightLoc_기간;

            mOneSize.DTPLeftLoc_기간 = new Point(mManySize.DTPLeftLoc_기간.X - CboType.Width + 2, mManySize.DTPLeftLoc_기간.Y);
            mOneSize.DTPLeftLoc_주 = new Point(mManySize.DTPLeftLoc_주.X - CboType.Width + 2, mManySize.DTPLeftLoc_주.Y);
            mOneSize.DTPLeftLoc_일월년 = new Point(mManySize.DTPLeftLoc_일월년.X - CboType.Width + 2, mManySize.DTPLeftLoc_일월년.Y);
            mOneSize.DTPLeftLoc_전체 = mOneSize.DTPLeftLoc_기간;

            mOneSize.ThisSize_기간 = new Size(mManySize.ThisSize_기간.Width - CboType.Width + 2, mManySize.ThisSize_기간.Height);
            mOneSize.ThisSize_주 = new Size(mManySize.ThisSize_주.Width - CboType.Width + 2, mManySize.ThisSize_주.Height);
            mOneSize.ThisSize_일월년 = new Size(mManySize.ThisSize_일월년.Width - CboType.Width + 2, mManySize.ThisSize_일월년.Height);
            mOneSize.ThisSize_전체 = mOneSize.ThisSize_기간;
        }

        /// <summary>
        /// Only "주" has a derived To, which is From plus seven days. A selected item is required.
        /// </summary>
        private void mfnCalDateTime()
        {
            if (CboType.SelectedItem.ToString().Equals("주")) 
            {
                ucDTPTo.Date = ucDTPFrom.Date.AddDays(7);
            }
        }

        /// <summary>
        /// Steps From by the mode's unit, with p_isLeft choosing the sign. BtnClick is raised in
        /// every case, including modes the switch does not handle.
        /// </summary>
        private void mfnMove(bool p_isLeft)
        {
            int lnPalsu = p_isLeft ? -1 : 1;
            DateTime lxDate;

            switch (CboType.SelectedItem.ToString())
            {
                case "일":
                    ucDTPFrom.Date = ucDTPFrom.Date.AddDays(lnPalsu);
                    break;

                case "주":
                    ucDTPFrom.Date = ucDTPFrom.Date.AddDays(lnPalsu * 7);
                    break;

                case "월":
                    // Lands on the 1st of the next or previous month by subtracting Day - 1 days;
                    // a From on the 15th moved right becomes the 15th of next month minus 14 days.
                    lxDate = ucDTPFrom.Date.AddMonths(lnPalsu);
                    ucDTPFrom.Date = lxDate.AddDays((ucDTPFrom.Date.Day - 1) * -1);
                    break;

                case "년":
                    // Lands on January 1 the same way: a From with DayOfYear 40 goes a year on and
                    // then back 39 days.
                    lxDate = ucDTPFrom.Date.AddYears(lnPalsu);
                    ucDTPFrom.Date = lxDate.AddDays((ucDTPFrom.Date.DayOfYear - 1) * -1);
                    break;

                // Moves From by a day and collapses the range onto it, so To equals From.
                case "기간":
                    ucDTPFrom.Date = ucDTPFrom.Date.AddDays(lnPalsu);
                    ucDTPTo.Date = ucDTPFrom.Date;
                    break;
            }
        
            if(BtnClick != null)
            {
                BtnClick();
            }
        }

        /// <summary>
        /// Sends the raw picker dates rather than the ToDate property, so in "월" and "년" the To in
        /// the event is the hidden picker's value.
        /// </summary>
        private void mfnSendEvent()
        {
            if (DateChanged != null) DateChanged(this, new DateChangedEventArgs(ucDTPFrom.Date, ucDTPTo.Date)); 
        }
        #endregion

        #region Event
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            mfnSearchTypeChange();
        }

        /// <summary>
        /// Both handlers are detached while To is pushed up to From, so that assignment cannot
        /// re-enter ucDTPTo_DateChanged. From is no later than To afterwards.
        /// </summary>
        private void ucDTPFrom_DateChanged(object Sender, ucDateTimePicker.DateChangedEventArgs e)
        {
            this.ucDTPFrom.DateChanged -= ucDTPFrom_DateChanged;
            this.ucDTPTo.DateChanged -= ucDTPTo_DateChanged;

            if (ucDTPFrom.Date > ucDTPTo.Date)
                 ucDTPTo.Date = ucDTPFrom.Date;

            this.ucDTPTo.DateChanged += ucDTPTo_DateChanged;
            this.ucDTPFrom.DateChanged += ucDTPFrom_DateChanged;
            // Runs after reattaching, so any event the To picker raises for the "주" assignment
            // reaches ucDTPTo_DateChanged, which raises nothing outside "기간". DateChanged is then
            // raised once here.
            mfnCalDateTime();
            mfnSendEvent();
        }

        /// <summary>
        /// Mirrors the From handler by pulling From down to To, so From is no later than To
        /// afterwards.
        /// </summary>
        private void ucDTPTo_DateChanged(object Sender, ucDateTimePicker.DateChangedEventArgs e)
        {
            this.ucDTPFrom.DateChanged -= ucDTPFrom_DateChanged;
            this.ucDTPTo.DateChanged -= ucDTPTo_DateChanged;

            if (ucDTPFrom.Date > ucDTPTo.Date)
                 ucDTPFrom.Date = ucDTPTo.Date;

            this.ucDTPTo.DateChanged += ucDTPTo_DateChanged;
            this.ucDTPFrom.DateChanged += ucDTPFrom_DateChanged;

            // "기간" is the only mode in which To is visible and enabled, so only then does a To
            // change raise DateChanged.
            if (CboType.SelectedItem.ToString().Equals("기간"))
                mfnSendEvent();
        }

        private void BtnLeft_Click(object sender, EventArgs e)
        {
            mfnMove(true);
        }

        private void BtnRight_Click(object sender, EventArgs e)
        {
            mfnMove(false);
        }
        #endregion

        #region 인터페이스,Event 선언

        /// <summary>
        /// Snapshot of both picker dates at the moment DateChanged is raised.
        /// </summary>
        public class DateChangedEventArgs : EventArgs
        {
            public DateTime From;
            public DateTime To;

            public DateChangedEventArgs(DateTime p_from, DateTime p_to)
            {
                this.From = p_from;
                this.To = p_to;
            }
        }

        /// <summary>
        /// Carries the selected mode text exactly as shown in the combo.
        /// </summary>
        public class SearchTypeChangedEventArgs : EventArgs
        {
            public string SearchType;
            public SearchTypeChangedEventArgs(string pSearchType)
            {
                SearchType = pSearchType;
            }
        }

        public delegate void EventHandleDateChanged(object Sender, DateChangedEventArgs e);
        public delegate void EventHandleSearchTypeChanged(object sender, SearchTypeChangedEventArgs e);
        /// <summary>
        /// Takes no arguments; handlers read the control's properties after a step.
        /// </summary>
        public delegate void EventhandleBtnClick();
        #endregion

    }
}
