/*
 * A pop-up picker that lets the user choose a year, or a year and month, from list boxes and
 * reports the result through the DTOk event, or reports cancellation through DTCancel, hiding
 * itself in both cases. Assigning SetDate shows the control and preselects the matching list
 * entries. IsOnlyYear hides or shows the month list and resizes the control from sizes recorded
 * once in the constructor. A choice is confirmed by the OK button or by clicking whichever list is
 * the last one in the current mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl
{
    public partial class ucDateSelector : System.Windows.Forms.UserControl
    {
        public class DateEventArgs : EventArgs
        {
            public DateTime Changed;

            public DateEventArgs(DateTime p_changed)
            {
                this.Changed = p_changed;
            }
        }

        public delegate void KEventHandleOK(object Sender, DateEventArgs e);
        public event KEventHandleOK DTOk;

        public delegate void KEventHandleCancel(object Sender, DateEventArgs e);
        public event KEventHandleCancel DTCancel;

        /// <summary>
        /// Only the day part matters later: mfnOk keeps this day, limited to the length of the
        /// chosen month.
        /// </summary>
        private DateTime mSelectedDate;
        public DateTime SetDate
        {
            set
            {
                mSelectedDate = value;
                this.Visible = true;
                LstYear.SelectedValue = value.Year.ToString() + "년";
                LstMonth.SelectedValue = value.Month.ToString() + "월";
            }
        }

        private struct _ControlSize
        {
            public Size YearMonthMode;
            public Size OnlyYearMode;
            public Point YMModeButtonLocation;
            public Point OYModeButtonLocation;
        }
        private _ControlSize mControlSize;

        public bool IsOnlyYear
        {
            get
            {
                return !LstMonth.Visible;
            }
            set
            {
                LstMonth.Visible = !value;
                this.mfnArrangeControl();
            }
        }

        /// <summary>
        /// mfnCalcControlSize must run after InitializeComponent so it records the designer layout,
        /// and before mfnArrangeControl, which applies those recorded sizes.
        /// </summary>
        public ucDateSelector()
        {
            InitializeComponent();
            this.mfnInitControl();
            this.mfnCalcControlSize();
            this.mfnArrangeControl();
        }

        private void mfnInitControl()
        {
            // Replaces the designer items with entries for 1900 through 2349, each written in the
            // same number-plus-suffix form that mfnMyTrim strips back to a number.
            LstYear.Items.Clear();
            for (int i = 1900; i < 2350; i++)
                LstYear.Items.Add(i.ToString() + "년");
        }

        private void mfnCalcControlSize()
        {
            mControlSize.YearMonthMode = new Size(this.Width, this.Height);
            mControlSize.OnlyYearMode = new Size(this.Width - LstMonth.Width, this.Height);
            mControlSize.YMModeButtonLocation = new Point(BtnOk.Location.X, 0);
            // Only the X values are used; mfnArrangeControl keeps each button's current Y. In
            // year-only mode the buttons move left by the month list's width plus one pixel.
            mControlSize.OYModeButtonLocation = new Point(BtnOk.Location.X - LstMonth.Width - 1, 0);
        }

        private void mfnArrangeControl()
        {
            if (LstMonth.Visible)
            {
                this.Size = mControlSize.YearMonthMode;
                BtnOk.Location = new Point(mControlSize.YMModeButtonLocation.X, BtnOk.Location.Y);
                BtnCancel.Location = new Point(mControlSize.YMModeButtonLocation.X, BtnCancel.Location.Y);
            }
            else
            {
                this.Size = mControlSize.OnlyYearMode;
                BtnOk.Location = new Point(mControlSize.OYModeButtonLocation.X, BtnOk.Location.Y);
                BtnCancel.Location = new Point(mControlSize.OYModeButtonLocation.X, BtnCancel.Location.Y);
            }
        }

        /// <summary>
        /// Keeps only the digit characters and parses them, so "12월" gives 12; a string with no
        /// digits leaves nothing to parse and Convert.ToInt32 throws.
        /// </summary>
        private int mfnMyTrim(string p_data)
        {
            string ret = "";
            string target = p_data;

            for (int i = 0; i < target.Length; i++)
            {
                char temp = target[i];

                ret += (Char.IsDigit(temp) == true)
                    ? temp.ToString() : "";
            }
            return Convert.ToInt32(ret);
        }

        private void mfnOk()
        {
            if (DTOk != null)
            {
                int year = mfnMyTrim(LstYear.SelectedValue.ToString());
                int month = mfnMyTrim(LstMonth.SelectedValue.ToString());
                // Example: if SetDate was given the 31st and the user picks month 2 of 2013,
                // Math.Min(31, 28) gives day 28.
                int day = Math.Min(mSelectedDate.Day, DateTime.DaysInMonth(year, month));
                DTOk(this, new DateEventArgs(new DateTime(year, month, day)));
            }

            this.Visible = false;
        }

        private void mfnCancel()
        {
            // Handlers get DateTime's default value rather than a selection.
            if (DTCancel != null)
                DTCancel(this, new DateEventArgs(new DateTime()));

            this.Visible = false;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            mfnCancel();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            mfnOk();
        }

        private void LstYear_MouseClick(object sender, MouseEventArgs e)
        {
            // In year-and-month mode a year click only changes the selection, and the click on the
            // month list confirms.
            if (LstMonth.Visible) return;
            mfnOk();
        }

        private void LstMonth_MouseClick(object sender, MouseEventArgs e)
        {
            if (!LstMonth.Visible) return;
            mfnOk();
        }
    }
}
