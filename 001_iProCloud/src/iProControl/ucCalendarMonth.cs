/*
 * Shows a year label with twelve month buttons and keeps the selected month as a six-character
 * year-month string. Setting YYYYMM, the arrow buttons and the current-month button all go through
 * btnfind, which finds the month button whose Tag matches, stores label year plus Tag, and calls
 * mfnButtonSelect. That method recolours every month button and then raises DTMonthChanged.
 * Clicking a month button takes the same path without the search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

namespace iProCloud.iProControl
{
    /// <summary>
    /// ucCalendarMonth
    /// </summary>
    public partial class ucCalendarMonth : UserControl
    {
        #region |  Properties  | 
        /// <summary>
        /// Holds year and month as "YYYYMM", for example "202403"; it is only written in
        /// btnMon1_Click and btnfind.
        /// </summary>
        string mstrYYYYMM = "";
        public string YYYYMM
        {
            get { return mstrYYYYMM; }
            // The value must have at least six characters, or Substring throws; if its last two
            // characters match no button's Tag, only the year label changes.
            set { mfnDateSetting(value); } 
        }

        #endregion

        #region | Event Comp.   |

        // Event Handle
        public delegate void EventHandleChangeMonth  (object Sender, YearMonthEventArgs e);
        // Event
        public event EventHandleChangeMonth DTMonthChanged;   
        public class YearMonthEventArgs : EventArgs
        {
            public string SelectedYYYYMM;
            public YearMonthEventArgs(string p_YYYYMM)
            {
                SelectedYYYYMM = p_YYYYMM;
            }

        }  
        /// <summary>
        /// Sends the stored mstrYYYYMM, so callers must update that field before calling.
        /// </summary>
        private void mfnSendDTMonthChangedEvent()
        {
            if (DTMonthChanged != null)
            {
                YearMonthEventArgs e = new YearMonthEventArgs(mstrYYYYMM);
                DTMonthChanged(this, e);
            }
        }  

        #endregion

        #region | initialize  |

        /// <summary>
        /// Selecting the current month here raises no event, because nothing can have subscribed
        /// yet.
        /// </summary>
        public ucCalendarMonth() { InitializeComponent(); mfnInitData();}

        private void mfnInitData()
        {
            BtnToMonth.Text = "이번달 : " + System.DateTime.Today.Year.ToString() + "년 " + System.DateTime.Today.Month.ToString("D2") + "월";
            // The Tag is six characters, unlike the two-digit month Tags, so btnfind never matches
            // this button.
            BtnToMonth.Tag  =  System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString("D2");

            YYYYMM = System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString("D2");
        }
        private void mfnDateSetting(string astrYYYYMM)
        {
            // Characters 0 to 3 are the year and characters 4 and 5 are the month, so "202403"
            // shows 2024 and selects the "03" button.
            lblYYYY.Text = astrYYYYMM.Substring(0, 4).ToString();
            btnfind(     astrYYYYMM.Substring(4, 2).ToString());        
        } 
        #endregion

        #region | Event = btnMon   |
        /// <summary>
        /// Every month button is wired to this handler; its Tag supplies the two-digit month.
        /// </summary>
        private void btnMon1_Click(object sender, EventArgs e)
        {
            SimpleButton chkbtn = sender as SimpleButton;
            // Stored before mfnButtonSelect so that the raised event carries the new value.
            mstrYYYYMM =lblYYYY.Text + chkbtn.Tag.ToString();
            mfnButtonSelect(chkbtn);
        }
        /// <summary>
        /// Skips controls with no Tag, non-SimpleButtons and the current-month button, so only the
        /// twelve month buttons are restyled.
        /// </summary>
        private void mfnButtonSelect(SimpleButton aButton)
        { 
            foreach (Control ctl in this.Controls)
            {
                SimpleButton sbtn = ctl as SimpleButton;        
                if (sbtn  == null ) continue;
                if (sbtn.Tag == null) continue;
                if (sbtn.Name.ToString() == "BtnToMonth") continue;

                // The current month is shown in blue, but only while the label shows the current
                // year.
                if (lblYYYY.Text.ToString() == System.DateTime.Today.Year.ToString()  // 금년
                    &&  sbtn.Tag.ToString() == System.DateTime.Today.Month.ToString("D2") ) // 이번달
                {
                    sbtn.ButtonStyle                    = BorderStyles.UltraFlat;
                    sbtn.Appearance.BackColor           = System.Drawing.Color.White;
                    sbtn.Appearance.BackColor2          = Color.Empty;
                    sbtn.ForeColor                      = System.Drawing.Color.Blue;
                }
                else if (sbtn.Tag.ToString() != aButton.Tag.ToString())
                {
                    sbtn.ButtonStyle                    = BorderStyles.UltraFlat;
                    sbtn.Appearance.BackColor           = System.Drawing.Color.White  ;
                    sbtn.Appearance.BackColor2          = Color.Empty;
                    sbtn.ForeColor                      = System.Drawing.Color.DimGray ;
                }
            }


            // Applied after the loop so the selection's red style overrides the blue, even when
            // the selected month is the current one.
            aButton.ButtonStyle                 = BorderStyles.Simple;
            aButton.Appearance.BackColor        = System.Drawing.Color.LightGray;
            aButton.Appearance.BackColor2       = System.Drawing.Color.White;
            aButton.ForeColor                   = System.Drawing.Color.Red;

            mfnSendDTMonthChangedEvent(); 

        }
        #endregion

        #region | Event = btnLeft  |
        private void btnLeft_Click(object sender, EventArgs e)
        { 
            // Steps the year and reselects the same month, so "202403" becomes "202303" and the
            // event fires again.
            lblYYYY.Text = Convert.ToString(Convert.ToInt16(lblYYYY.Text)-1);

            btnfind(mstrYYYYMM.Substring(4, 2).ToString());
        }
        #endregion

        #region | Event = btnRight |
        private void btnRight_Click(object sender, EventArgs e)
        { 
            lblYYYY.Text = Convert.ToString(Convert.ToInt16(lblYYYY.Text) + 1);

            btnfind(mstrYYYYMM.Substring(4, 2).ToString());
        }
        #endregion

        #region | 기본 함수     | 
        /// <summary>
        ///  현재 YYYY로 해당 월 버튼 찿기  
        /// </summary>
        /// <param name="astrMM"></param>
        private void btnfind(string astrMM)
        {
                 
            foreach (Control ctl in this.Controls)
            {
                SimpleButton sbtn = ctl as SimpleButton; 
                if (sbtn == null) continue;
                if (sbtn.Tag == null) continue;

                // Exactly one month button can match a two-digit Tag, so at most one selection and
                // one event occur.
                if (sbtn.Tag.ToString() == astrMM )
                {    
                    mstrYYYYMM =lblYYYY.Text + sbtn.Tag.ToString();
                    mfnButtonSelect(sbtn);                     
                }
            }        
        }


        #endregion

        #region | Event = 금월    |
        private void BtnToMonth_Click(object sender, EventArgs e)
        {
            // Reuses the YYYYMM setter, so this click selects the current month in the current
            // year and raises the event.
            YYYYMM = BtnToMonth.Tag.ToString();
        }

        #endregion
    } 
} 
