/*
 * A year picker that shows twelve consecutive years on the btnYear buttons and keeps one selected
 * year as a four-digit string in mstrYYYY. Each button's Tag (1 to 12) is its offset in the
 * window, so mfnInitYearReDraw can relabel every button from one year. Every way of choosing a
 * year ends in mfnButtonSelect, which restyles the buttons and raises DTYearChanged: a click, the
 * YYYY setter, paging by twelve, or the current-year button. Paging keeps the selection on the
 * same button position.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace iProCloud.iProControl
{
    public partial class ucCalendarYear : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// A value only takes effect if it matches a visible button's text. Otherwise the selection
        /// and mstrYYYY stay unchanged and no event is raised.
        /// </summary>
        public string YYYY
        {
            get { return mstrYYYY; }
            set { mfnYearSetting(value); }
        }

        public class YearEventArgs : System.EventArgs
        {
            public string SelectedYYYY;
            public YearEventArgs(string p_YYYY)
            {
                SelectedYYYY = p_YYYY;
            }
        }

        public delegate void EventHandleChangeYear(object Sender, YearEventArgs e);

        public event EventHandleChangeYear DTYearChanged;

        /// <summary>
        /// The argument is built from mstrYYYY, so that field must be updated before a button is
        /// selected.
        /// </summary>
        private void mfnSendDTYearChangedEvent()
        {
            if (DTYearChanged != null)
            {
                YearEventArgs args = new YearEventArgs(mstrYYYY);
                DTYearChanged(this, args);
            }
        }

        private string mstrYYYY = "";

        public ucCalendarYear()
        {
            InitializeComponent();
            // The labels are redrawn to include the current year before mfnInitData selects it.
            // btnfind only matches existing button text.
            mfnInitYearReDraw(DateTime.Today.Year.ToString());
            mfnInitData();
        }

        private void mfnInitData()
        {
            // The Tag stores the current year for BtnToMonth_Click to redraw and select from.
            this.BtnToYear.Text = "올해 : " + DateTime.Today.Year.ToString() + "년";
            this.BtnToYear.Tag = DateTime.Today.Year.ToString();

            YYYY = DateTime.Today.Year.ToString();
        }

        //버튼년 다시 뿌려주기
        private void mfnInitYearReDraw(string astrYYYY)
        {
            string mstrYear = astrYYYY;

            foreach (System.Windows.Forms.Control aControl in this.Controls)
            {
                DevExpress.XtraEditors.SimpleButton TmpButton = aControl as DevExpress.XtraEditors.SimpleButton;

                if (TmpButton == null)
                    continue;

                if (TmpButton.Name.ToString().Contains("btnYear") == false)
                    continue;

                // The given year lands on Tag 11. For 2024, btnYear1 reads 2014, btnYear11 reads
                // 2024 and btnYear12 reads 2025.
                TmpButton.Text = Convert.ToString(Convert.ToInt16(mstrYear) - 11 + Convert.ToInt16(TmpButton.Tag));
            }
        }

        private void mfnYearSetting(string astrYYYY)
        {
            btnfind(astrYYYY.ToString());
        }

        private void btnMon1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton TmpBtn = sender as DevExpress.XtraEditors.SimpleButton;
            mstrYYYY = TmpBtn.Text.ToString();

            mfnButtonSelect(TmpBtn);
        }

        private void mfnButtonSelect(DevExpress.XtraEditors.SimpleButton aButton)
        {
            foreach (Control aControl in this.Controls)
            {
                SimpleButton TmpButton = aControl as SimpleButton;

                if (TmpButton == null)
                    continue;

                if (TmpButton.Name.ToString().Contains("btnYear") == false)
                    continue;

                // Today's year stays blue and other unselected years turn dim gray. The chosen
                // button is styled after the loop, so it shows as selected even when it is today's
                // year.
                if (TmpButton.Text.ToString() == DateTime.Today.Year.ToString())
                {
                    TmpButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    TmpButton.Appearance.BackColor = Color.White;
                    TmpButton.Appearance.BackColor2 = new Color();
                    TmpButton.ForeColor = Color.Blue;
                }
                else if (TmpButton.Text.ToString() != aButton.Text.ToString())
                {
                    TmpButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    TmpButton.Appearance.BackColor = Color.White;
                    TmpButton.Appearance.BackColor2 = new Color();
                    TmpButton.ForeColor = Color.DimGray;
                }
            }
            aButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            aButton.Appearance.BackColor = Color.LightGray;
            aButton.Appearance.BackColor2 = Color.White;
            aButton.ForeColor = Color.Red;

            mfnSendDTYearChangedEvent();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // btnYear11 holds the year the window was drawn from, so subtracting 12 moves the
            // whole window back twelve years. The selected year moves by 12 too, so it stays on
            // the same button.
            string mstrYear = Convert.ToString(Convert.ToInt16(btnYear11.Text) - 12);
            string mstrFind = Convert.ToString(Convert.ToInt16(mstrYYYY) - 12);
            
            mfnInitYearReDraw(mstrYear);

            btnfind(mstrFind);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            string mstrYear = Convert.ToString(Convert.ToInt16(btnYear11.Text.ToString()) + 12);
            // This mirrors btnLeft_Click, moving the window and the selection forward twelve
            // years.
            string mstrFind = Convert.ToString(Convert.ToInt16(mstrYYYY) + 12);

            mfnInitYearReDraw(mstrYear);

            btnfind(mstrFind);
        }

        private void btnfind(string astrYYYY)
        {
            // Each matching year button stores its text and is selected, which raises
            // DTYearChanged. No match leaves the state unchanged.
            foreach (Control aControl in this.Controls)
            {
                SimpleButton TmpButton = aControl as SimpleButton;

                if (TmpButton == null)
                    continue;

                if (TmpButton.Name.ToString().Contains("btnYear") == false)
                    continue;

                if (TmpButton.Text.ToString() == astrYYYY)
                {
                    mstrYYYY = TmpButton.Text;
                    mfnButtonSelect(TmpButton);
                }
            }
        }

        private void BtnToMonth_Click(object sender, EventArgs e)
        {
            // Redrawing from the stored current year puts it on btnYear11, so the setter finds and
            // selects it.
            mfnInitYearReDraw(this.BtnToYear.Tag.ToString());
            YYYY = this.BtnToYear.Tag.ToString(); 
        }
    }
}
