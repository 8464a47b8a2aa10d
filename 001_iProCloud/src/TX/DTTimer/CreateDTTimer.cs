/*
 * A countdown timer window. The user picks a duration with preset buttons (applied as set, add or
 * subtract according to btnEPM), favourites or a keypad dialog, and txtTimeboxSet clamps it to
 * 0–3599 seconds and derives three counters from it. Start runs three timers off those counters:
 * whole seconds for the digits, eighths of a second for the progress ring, and half seconds for
 * the overtime blink and beep. After zero the count keeps running as overtime, shown with a minus
 * sign. Settings and favourites come from the TimerSetting and TimerSet tables via mfnSettingOpen,
 * which must run before txtTimeboxSet and runs again after cancel or the settings dialog. bolFlag
 * blocks edits while the timers run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using iProCloud;
using iProCloud.Util;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.XtraPivotGrid;

using System.Drawing.Drawing2D;

namespace iProCloud.TX.DTTimer
{
    public partial class CreateDTTimer : XtraForm
    {
        #region "선언부"
        /// <summary>
        /// True while the three timers are running; Start and resume set it, and pause, stop and
        /// cancel clear it.
        /// </summary>
        bool bolFlag = false;

        /// <summary>
        /// Receives the int array the keypad dialog returns through its Tag; element 0 is the new
        /// total in seconds.
        /// </summary>
        int[] mintTag = new int[1];
        /// <summary>
        /// Default duration in seconds from TimerSetting.DefaultTime, restored by RESET and by
        /// cancel.
        /// </summary>
        int mintDefaultTime = 0;
        /// <summary>
        /// Seconds of overtime that blinking and beeping last under the "T" after-timer option.
        /// </summary>
        int mintSetTimerTime = 0;
        /// <summary>
        /// Seconds of overtime that beeping lasts under the "A" after-timer option.
        /// </summary>
        int mintSetAlarmTime = 0;
        /// <summary>
        /// Configured duration in seconds; 300 applies only if the settings table has no row.
        /// </summary>
        int mintSetTime = 300;
        /// <summary>
        /// Seconds remaining; it goes negative in overtime.
        /// </summary>
        int mintTime = 300;
        /// <summary>
        /// Remaining 125 ms progress-ring ticks, eight per second (300 × 8 = 2400).
        /// </summary>
        int mintTime1 = 2400;
        /// <summary>
        /// Remaining 500 ms alarm ticks, two per second (300 × 2 = 600).
        /// </summary>
        int mintTime2 = 600;
        #endregion

        #region "생성자 & 초기이벤트"
        /// <summary>
        /// Loads the settings, which set mintSetTime to the stored default, then shows that time;
        /// focus moves to the ring so neither digit box starts selected.
        /// </summary>
        public CreateDTTimer()
        {
            // 폼 초기 생성
            InitializeComponent();

            // 설정 값 가져오기
            mfnSettingOpen();
            txtTimeboxSet(null, null);

            circularProgressBar1.Focus();
        }
        #endregion

        #region "Method"
        /// <summary>
        /// Converts null to an empty string; a DBNull cell already yields an empty string through
        /// ToString.
        /// </summary>
        string isnull(Object obj)
        {
            if (obj == null) return "";
            else return obj.ToString();
        }

        /// <summary>
        /// Reloads every setting-driven control from the database. It sets mintSetTime to the
        /// stored default but leaves the displayed digits for the caller to refresh with
        /// txtTimeboxSet.
        /// </summary>
        void mfnSettingOpen()
        {
            // Batch one returns the single settings row, then the after-timer options. "C" means
            // continue; "T" and "A" embed the stored seconds in their labels.
            String sqlT = @"SELECT *
  FROM TimerSetting;

SELECT '계속' CodeName, 'C' Code
 UNION ALL 
SELECT concat(lpad(TimerTime,2, '0'),'초 후, [깜박임, 경고음] 종료'), 'T' FROM TimerSetting
 UNION ALL
SELECT concat(lpad(AlarmTime,2, '0'),'초 후, [경고음]만 종료'), 'A' FROM TimerSetting   ;";

            DataSet ds1 = Sql.ExecuteDataSet(sqlT, null);
            DataTable dt1 = ds1.Tables[0];
            DataTable dt2 = ds1.Tables[1];

            // Batch two returns all valid favourites with a formatted time clamped to 00분 00초–59분
            // 59초, then the favourites after the first four plus one blank row. The blank row lets
            // the combo return to an empty choice.
            sqlT = @"
SELECT Seq, Title, TimerTime, OrderBy   
     , CASE WHEN TimerTime <= 0 THEN '00분 00초'
            WHEN TimerTime >= 3599 THEN '59분 59초' 
            WHEN TimerTime >= 60 THEN concat(concat(LPAD(TRUNCATE(TImerTime/60, 0), 2, '0')  , '분 '), concat(lpad(TImerTime%60, 2, '0'), '초 ')) 
            else concat('00분 ', concat(lpad(TImerTime%60, 2, '0'), '초 ')) end TimerTimeD
  FROM TimerSet 
 WHERE Valid ='Y'
 ORDER BY OrderBy ; 

         SELECT*
           FROM(
                 SELECT ROW_NUMBER() OVER(ORDER BY OrderBy) rum
                      , Seq, TimerTime, OrderBy
                      , concat('[' , Title , '] ' ,
                         CASE WHEN TimerTime <= 0 THEN '00분 00초'
                               WHEN TimerTime >= 3599 THEN '59분 59초'
                               WHEN TimerTime >= 60 THEN concat(concat(LPAD(TRUNCATE(TImerTime/60, 0), 2, '0')  , '분 '),  concat(lpad(TImerTime%60, 2, '0'), '초 ')) 
                               ELSE  concat('00분 ', lpad(concat(TImerTime % 60, '초 '), 2, '0')) END) Title
                   FROM TimerSet
                  WHERE Valid = 'Y'
       		         ) x
          WHERE rum > 4
             UNION ALL
            SELECT 0,0,0,0,''
             ORDER BY OrderBy; ""; ";

            DataSet ds2 = Sql.ExecuteDataSet(sqlT, null);
            DataTable dt3 = ds2.Tables[0];
            DataTable dt4 = ds2.Tables[1];
            ds1.Dispose();
            ds2.Dispose();

            // With no settings row, nothing below runs, so the previous defaults and favourite
            // buttons stay as they were.
            if (dt1.Rows.Count == 0) return;

            mintDefaultTime = Convert.ToInt16(dt1.Rows[0]["DefaultTime"].ToString());
            mintSetTime = mintDefaultTime;
            mintSetTimerTime = Convert.ToInt16(dt1.Rows[0]["TimerTime"].ToString());
            mintSetAlarmTime = Convert.ToInt16(dt1.Rows[0]["AlarmTime"].ToString());

            // DefaultTimeButton chooses the starting preset mode: E is "=", P is "+", M is "-".
            // Any other value leaves the button unchanged.
            if (dt1.Rows[0]["DefaultTimeButton"].ToString() == "E")
            {
                btnEPM.Text = "=";
                btnEPM.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            else if (dt1.Rows[0]["DefaultTimeButton"].ToString() == "P")
            {
                btnEPM.Text = "+";
                btnEPM.ForeColor = System.Drawing.Color.FromArgb(43, 114, 178);
            }
            else if (dt1.Rows[0]["DefaultTimeButton"].ToString() == "M")
            {
                btnEPM.Text = "-";
                btnEPM.ForeColor = System.Drawing.Color.FromArgb(152, 62, 119);
            }

            chkBlink.Checked = isnull(dt1.Rows[0]["Blink"]).Equals("Y");
            chkAlarm.Checked = isnull(dt1.Rows[0]["Alarm"]).Equals("Y");
            chkTopMost.Checked = isnull(dt1.Rows[0]["TopMost"]).Equals("Y");
            // DataColumn.ToString gives the column name, so these set the display and value
            // members to CodeName and Code.
            cboAfterTimer.DataSource = dt2;
            cboAfterTimer.DisplayMember = isnull(dt2.Columns["CodeName"]);
            cboAfterTimer.ValueMember = isnull(dt2.Columns["Code"]);
            cboAfterTimer.SelectedValue = dt1.Rows[0]["AfterTimer"].ToString();

            // Hides every favourite control first, so a reload after rows were removed leaves no
            // stale buttons.
            btnFav1.Visible = false;
            btnFav2.Visible = false;
            btnFav3.Visible = false;
            btnFav4.Visible = false;
            cboFav.Visible = false;

            // The first four favourites fill the buttons in order. Each button's Tag holds that
            // row's seconds as text, which btnFavClick converts.
            if (dt3.Rows.Count > 0)
            {
                btnFav1.Visible = true;
                btnFav1.Text = dt3.Rows[0]["Title"].ToString() + "\n" + dt3.Rows[0]["TimerTimeD"].ToString();
                btnFav1.Tag = dt3.Rows[0]["TimerTime"].ToString();

                if (dt3.Rows.Count > 1)
                {
                    btnFav2.Visible = true;
                    btnFav2.Text = dt3.Rows[1]["Title"].ToString() + "\n" + dt3.Rows[1]["TimerTimeD"].ToString();
                    btnFav2.Tag = dt3.Rows[1]["TimerTime"].ToString();
                }
                if (dt3.Rows.Count > 2)
                {
                    btnFav3.Visible = true;
                    btnFav3.Text = dt3.Rows[2]["Title"].ToString() + "\n" + dt3.Rows[2]["TimerTimeD"].ToString();
                    btnFav3.Tag = dt3.Rows[2]["TimerTime"].ToString();
                }
                if (dt3.Rows.Count > 3)
                {
                    btnFav4.Visible = true;
                    btnFav4.Text = dt3.Rows[3]["Title"].ToString() + "\n" + dt3.Rows[3]["TimerTimeD"].ToString();
                    btnFav4.Tag = dt3.Rows[3]["TimerTime"].ToString();
                }
                // The combo appears only when a fifth favourite exists, because dt4 holds only
                // rows numbered above four.
                if (dt3.Rows.Count >= 5)
                {
                    cboFav.Visible = true;
                    cboFav.DataSource = dt4;
                    cboFav.DisplayMember = dt4.Columns["Title"].ToString();
                    cboFav.ValueMember = dt4.Columns["TimerTime"].ToString();
                    cboFav.BackColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// Runs every second. The minus sign is stripped so overtime shows as a positive value
        /// beside txtMinus. For example, mintTime -65 gives -1 and -5, displayed as 01:05.
        /// </summary>
        private void timer_Time_Tick(object sender, EventArgs e)
        {
            mintTime--;
            txtmm.Text = ("0" + (mintTime / 60).ToString().Replace("-", "")).Substring(("0" + (mintTime / 60).ToString().Replace("-", "")).Length - 2, 2);
            txtss.Text = ("0" + (mintTime % 60).ToString().Replace("-", "")).Substring(("0" + (mintTime % 60).ToString().Replace("-", "")).Length - 2, 2);

            // Three seconds before zero, the after-timer settings are locked so they cannot change
            // while the ending plays.
            if (mintTime == 3)
            {
                TimerAlarmEnabledChange("false");

            }
            else if (mintTime <= 0)
            {
                txtMinus.Visible = true;
                btnPause.Text = "정지";

                // Switching TopMost off and on again brings the window back to the front on each
                // overtime tick when the box is checked.
                if (chkTopMost.Checked)
                {
                    TopMost = false;
                    TopMost = true;
                }
                else
                {
                    TopMost = false;
                }

                chkTopMost.Enabled = true;

            }
        }

        /// <summary>
        /// Runs every 125 ms. Maximum is the whole duration in ring ticks, so mintSetTime × 1000 /
        /// 125 = mintSetTime × 8, for example 300 s → 2400. Value receives the remaining ticks
        /// negated, for example -2399 after the first tick, and is set to Maximum exactly when the
        /// count reaches zero.
        /// </summary>
        private void timer_Circle_Tick(object sender, EventArgs e)
        {
            mintTime1--;

            circularProgressBar1.Maximum = mintSetTime * 1000 / 125;

            if (mintTime1 > 0)
            {
                circularProgressBar1.Value = mintTime1 * -1;
            }
            else if(mintTime1 == 0)
            {
                circularProgressBar1.Value = mintSetTime * 1000 / 125;
            }
        }

        /// <summary>
        /// Runs every 500 ms. mintTime2 reaches zero at the same moment the countdown ends; the
        /// ring then turns the pause colour, and negative values count half seconds of overtime.
        /// </summary>
        private void timer_Alarm_Tick(object sender, EventArgs e)
        {
            mintTime2--;
            

            if (mintTime2 == 0)
            {
                circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(152, 62, 119);
                circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(152, 62, 119);
            }
            else if (mintTime2 < 0)
            {
                int intAf = 0;

                // With no selection the "T" rule applies; any other unknown code leaves intAf at
                // 0.
                String strAf = cboAfterTimer.SelectedValue == null ? "T" : cboAfterTimer.SelectedValue.ToString();

                if (strAf == "C")
                {
                    intAf = -99999;
                }
                else if (strAf == "T")
                {
                    // Converts seconds into negative half-second ticks. For example, TimerTime 10
                    // gives -20, so effects last while mintTime2 ≥ -20, which is ten seconds of
                    // overtime. "C" uses -99999 instead.
                    intAf = mintSetTimerTime * -2;
                }
                else if (strAf == "A")
                {
                    intAf = mintSetAlarmTime * -2;
                }

                //▶깜빡임▶경고음
                if ((mintTime2 * -1 % 2).ToString() == "0")
                {
                    circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(152, 62, 119);
                    circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(152, 62, 119);
                }
                else
                {
                    // Only "T" stops the blinking at intAf; "C" and "A" keep blinking for as long
                    // as overtime runs.
                    if (chkBlink.Checked)
                    {
                        if (strAf == "T")
                        {
                            if (mintTime2 >= intAf)
                            {
                                circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(255, 62, 119);
                                circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(255, 62, 119);
                            }
                        }
                        else
                        {
                            circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(255, 62, 119);
                            circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(255, 62, 119);
                        }
                    }

                    // "T" and "A" stop the beeps at intAf, while "C" keeps beeping. Each flash
                    // tick plays two 80 ms tones at 768 Hz.
                    if (chkAlarm.Checked)
                    {
                        if (strAf != "C")
                        {
                            if (mintTime2 >= intAf)
                            {
                                Console.Beep(768, 80);
                                Console.Beep(768, 80);
                            }
                        }
                        else
                        {
                            Console.Beep(768, 80);
                            Console.Beep(768, 80);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clamps mintSetTime to 0–3599 and writes it to the digits, resetting the counters the
        /// timers count down. For example, 125 gives "02" and "05", with ring and alarm counts of
        /// 1000 and 250.
        /// </summary>
        private void txtTimeboxSet(Object sender, EventArgs e)
        {
            String tmp_mm = "00";
            String tmp_ss = "00";

            if (mintSetTime < 0)
            {
                tmp_mm = "00";
                tmp_ss = "00";
                mintSetTime = 0;
                mintTime = 0;
                mintTime1 = 0;
                mintTime2 = 0;
            }
            else if (mintSetTime >= 3599)
            {
                tmp_mm = "59";
                tmp_ss = "59";
                mintSetTime = 3599;
                mintTime = 3599;
            }
            else
            {
                // Prefixing "0" and keeping the last two characters pads to two digits, so 5
                // becomes "05" and 12 stays "12".
                tmp_mm = ("0" + (mintSetTime / 60).ToString()).Substring(("0" + (mintSetTime / 60).ToString()).Length - 2, 2);
                tmp_ss = ("0" + (mintSetTime % 60).ToString()).Substring(("0" + (mintSetTime % 60).ToString()).Length - 2, 2);
                mintTime = mintSetTime;
                mintTime1 = mintSetTime * 8;
                mintTime2 = mintSetTime * 2;
            }
            txtmm.Text = tmp_mm;
            txtss.Text = tmp_ss;


            if (mintTime < 0)
            {
                txtMinus.Visible = true;
            }
            else
            {
                txtMinus.Visible = false;
            }

            // A "Fav" sender keeps the title that a favourite or the start path already set.
            // Otherwise the title follows the time: 300 → "05분 타이머", 30 → "30초 타이머", 90 → "01분 30초
            // 타이머".
            if (isnull(sender) != "Fav")
            {
                if (tmp_ss == "00")
                {
                    lblTitle.Text = tmp_mm + "분 타이머";
                }
                else if (tmp_mm == "00")
                {
                    lblTitle.Text = tmp_ss + "초 타이머";
                }
                else
                {
                    lblTitle.Text = tmp_mm + "분 " + tmp_ss + "초 타이머";
                }
            }
        }

        /// <summary>
        /// Rebuilds mintSetTime from the displayed digits, treating an empty box as 00, so the
        /// start path resets every counter from what is on screen.
        /// </summary>
        private void intSetTime_Set(object sender, EventArgs e)
        {
            if (txtmm.Text == "") { txtmm.Text = "00"; }
            if (txtss.Text == "") { txtss.Text = "00"; }

            mintSetTime = Convert.ToInt16(txtmm.Text) * 60 + Convert.ToInt16(txtss.Text);
            txtTimeboxSet("Fav", null);
        }
        #endregion

        #region "Click Event"
        /// <summary>
        /// The counters are always rebuilt from the display before running. The timers start only
        /// if none are already running.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            intSetTime_Set(null, null);
            btnStart.Visible = false;
            btnPause.Visible = true;
            btnCancel.Visible = true;

            circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(43, 114, 178);
            circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(43, 114, 178);

            btnEnabledChange("false");

            if(bolFlag == false)
            {
                timer_Time.Start();
                timer_Circle.Start();
                timer_Alarm.Start();

                // Docks and shows the after-timer settings panel over the favourites for as long
                // as the run lasts.
                pnlSetting.Dock = DockStyle.Fill;
                pnlSetting.Visible = true;
                circularProgressBar1.Focus();
                bolFlag = true;
            }
        }

        /// <summary>
        /// The button text is the state. "일시정지" means running, so pause. "정지" means overtime, so
        /// stop and keep that text, which makes the next preset press cancel first. Any other text,
        /// "다시시작", means paused, so resume.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (btnPause.Text == "일시정지")
            {
                btnPause.Text = "다시시작";
                btnPause.BackColor = System.Drawing.Color.FromArgb(152, 62, 119);
                circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(152, 62, 119);
                circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(152, 62, 119);
                timer_Time.Stop();
                timer_Circle.Stop();
                timer_Alarm.Stop();
                bolFlag = false;
                // The "pause" mode unlocks the presets and RESET but keeps the settings button
                // disabled.
                btnEnabledChange("pause");
            }
            else if (btnPause.Text == "정지")
            {
                circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(152, 62, 119);
                timer_Time.Stop();
                timer_Circle.Stop();
                timer_Alarm.Stop();
                bolFlag = false;
                btnEnabledChange("pause");
            }
            else
            {
                btnPause.Text = "일시정지";
                btnPause.BackColor = System.Drawing.Color.FromArgb(43, 114, 178);
                circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(43, 114, 178);
                circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(43, 114, 178);

                if (bolFlag == false)
                {
                    timer_Time.Start();
                    timer_Circle.Start();
                    timer_Alarm.Start();
                    bolFlag = true;
                }
                btnEnabledChange("false");
            }
        }

        /// <summary>
        /// Returns the form to its idle state. mfnSettingOpen restores the stored default duration
        /// and mode before txtTimeboxSet redraws it, and the ring returns to a single-step maximum
        /// in its idle colour.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnStart.Visible = true;
            btnPause.Visible = false;
            btnCancel.Visible = false;

            btnPause.Text = "일시정지";
            btnPause.BackColor = System.Drawing.Color.FromArgb(43, 114, 178);

            txtMinus.Visible = false;
            timer_Time.Stop();
            timer_Circle.Stop();
            timer_Alarm.Stop();
            cboFav.Text = "";
            cboFav.Enabled = true;
            chkBlink.Enabled = true;
            chkAlarm.Enabled = true;
            pnlSetting.Dock = DockStyle.None;
            pnlSetting.Visible = false;
            bolFlag = false;
            mfnSettingOpen();
            txtTimeboxSet(null, null);
            btnEnabledChange("true");
            TopMost = false;

            circularProgressBar1.Maximum = 1;
            circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(103, 184, 240);
            circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(103, 184, 240);
        }

        /// <summary>
        /// "false" locks the after-timer settings and "true" unlocks them; any other string changes
        /// nothing.
        /// </summary>
        private void TimerAlarmEnabledChange(string strFlag)
        {
            if (strFlag == "false")
            {
                cboAfterTimer.Enabled = false;
                chkBlink.Enabled = false;
                chkAlarm.Enabled = false;
                chkTopMost.Enabled = false;
            }
            else if (strFlag == "true")
            {
                cboAfterTimer.Enabled = true;
                chkBlink.Enabled = true;
                chkAlarm.Enabled = true;
                chkTopMost.Enabled = true;
            }
        }

        /// <summary>
        /// Takes "true", "false" or "pause"; any other string leaves the buttons alone. In "pause"
        /// the later assignment wins, so the settings button ends disabled.
        /// </summary>
        private void btnEnabledChange(string strFlag)
        {
            if (strFlag == "true")
            {
                btn10s.Enabled = true;
                btn30s.Enabled = true;
                btn1m.Enabled = true;
                btn5m.Enabled = true;
                btn10m.Enabled = true;
                btnReset.Enabled = true;
                btnSetting.Enabled = true;
                btnSetting.Enabled = true;
            }
            else if (strFlag == "false")
            {
                btn10s.Enabled = false;
                btn30s.Enabled = false;
                btn1m.Enabled = false;
                btn5m.Enabled = false;
                btn10m.Enabled = false;
                btnReset.Enabled = false;
                btnSetting.Enabled = false;
                btnSetting.Enabled = false;
            }
            else if (strFlag == "pause")
            {
                btn10s.Enabled = true;
                btn30s.Enabled = true;
                btn1m.Enabled = true;
                btn5m.Enabled = true;
                btn10m.Enabled = true;
                btnReset.Enabled = true;
                btnSetting.Enabled = true;
                btnSetting.Enabled = false;
            }
        }

        /// <summary>
        /// Marks every non-digit key as handled, so only digits reach the minute and second boxes.
        /// </summary>
        private void txtmmss_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) || Convert.ToChar(Keys.Back) == e.KeyChar)
            { e.Handled = true; }
        }

        /// <summary>
        /// Caps either box at 59 whenever its text changes.
        /// </summary>
        private void txtmmss_TextChanged(object sender, EventArgs e)
        {
            if(txtmm.Text != "" && Convert.ToInt16(txtmm.Text) > 59)
            {
                txtmm.Text = "59";
            }

            if (txtss.Text != "" && Convert.ToInt16(txtss.Text) > 59)
            {
                txtss.Text = "59";
            }
        }

        private void txtmm_Enter(object sender, EventArgs e)
        {
            txtmm.SelectAll();
        }

        private void txtss_Enter(object sender, EventArgs e)
        {
            txtss.SelectAll();
        }
        #endregion
        /// <summary>
        /// Only while stopped, each click cycles the preset mode = → + → - → =. The context-menu
        /// items set the mode directly.
        /// </summary>
        private void btnEPM_Click(object sender, EventArgs e)
        {
            if(bolFlag == false)
            {
                if (btnEPM.Text == "+")
                {
                    btnEPM.Text = "-";
                    btnEPM.ForeColor = System.Drawing.Color.FromArgb(152, 62, 119);
                }
                else if (btnEPM.Text == "=")
                {                    
                    btnEPM.Text = "+";
                    btnEPM.ForeColor = System.Drawing.Color.FromArgb(43, 114, 178);
                }
                else if (btnEPM.Text == "-")
                {                        
                    btnEPM.Text = "=";
                    btnEPM.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
        }

        private void toolStripEqual_Click(object sender, EventArgs e)
        {
            btnEPM.Text = "=";
            btnEPM.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }

        private void toolStripPlus_Click(object sender, EventArgs e)
        {
            btnEPM.Text = "+";
            btnEPM.ForeColor = System.Drawing.Color.FromArgb(43, 114, 178);
        }

        private void toolStripMinus_Click(object sender, EventArgs e)
        {
            btnEPM.Text = "-";
            btnEPM.ForeColor = System.Drawing.Color.FromArgb(152, 62, 119);
        }

        private void btn10s_Click(object sender, EventArgs e)
        {
            ButtonClick(10);
        }

        private void btn30s_Click(object sender, EventArgs e)
        {
            ButtonClick(30);
        }

        private void btn1m_Click(object sender, EventArgs e)
        {
            ButtonClick(60);
        }

        private void btn5m_Click(object sender, EventArgs e)
        {
            ButtonClick(300);
        }

        private void btn10m_Click(object sender, EventArgs e)
        {
            ButtonClick(600);
        }

        /// <summary>
        /// Applies a preset in seconds according to the mode. For example, "+" at 300 with 10분
        /// gives 900, and "-" at 60 with 5분 gives -240, which txtTimeboxSet clamps to 0. After an
        /// overtime stop, the cancel call first restores the default, and the preset then applies
        /// to that.
        /// </summary>
        private void ButtonClick(int settime)
        {
            //정지 상태일 때 타이머시간 초기화
            if (btnPause.Text == "정지") btnCancel_Click(null, null);


            if (bolFlag == false)
            {
                if (btnEPM.Text == "+")
                {
                    mintSetTime = mintSetTime + settime;
                }

                else if (btnEPM.Text == "=")
                {
                    mintSetTime = settime;
                }

                else if (btnEPM.Text == "-")
                {                    
                    mintSetTime = mintSetTime - settime;
                }

                txtTimeboxSet(null, null);
                // A new duration unlocks the after-timer settings locked in the last three seconds
                // of a run.
                TimerAlarmEnabledChange("true");
            }
        }


        private void btnReset_Click(object sender, EventArgs e)
        {
            if (bolFlag == false)
            {
                mintSetTime = mintDefaultTime;
                txtTimeboxSet(null, null);
            }
        }

        /// <summary>
        /// The settings dialog is modal; once it closes, the settings are reloaded so changes apply
        /// right away.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (bolFlag == false)
            {
                CreateDTTimerSetting f = new CreateDTTimerSetting();
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                f.ShowDialog();

                mfnSettingOpen();
                txtTimeboxSet(null, null);
                circularProgressBar1.Focus();
            }

        }

        private void btnFav1_Click(object sender, EventArgs e)
        {
            btnFavClick(btnFav1);
        }

        private void btnFav2_Click(object sender, EventArgs e)
        {
            btnFavClick(btnFav2);
        }

        private void btnFav3_Click(object sender, EventArgs e)
        {
            btnFavClick(btnFav3);
        }

        private void btnFav4_Click(object sender, EventArgs e)
        {
            btnFavClick(btnFav4);
        }

        /// <summary>
        /// Clearing the combo first means any reset its TextChanged handler performs happens before
        /// this favourite's values are written. The "Fav" sender keeps the button-based title.
        /// </summary>
        private void btnFavClick(Button btn)
        {
            cboFav.Text = "";
            lblTitle.Text = btn.Text + " 타이머";
            mintSetTime = Convert.ToInt16(btn.Tag);
            txtTimeboxSet("Fav", null);
        }


        /// <summary>
        /// The title turns "[name] 05분 00초" into the name, a line break, then the time. An empty
        /// text, such as the blank row, cancels back to the defaults.
        /// </summary>
        private void cboFav_TextChanged(object sender, EventArgs e)
        {
            if(cboFav.Text != "")
            {
                lblTitle.Text = cboFav.Text.Replace("[", "").Replace("]", Environment.NewLine) + " 타이머";
                String strChkObj = cboFav.SelectedValue.ToString();

                // During data binding SelectedValue can still be a whole row, whose text is the
                // type name; that case keeps the current duration.
                if(strChkObj != "System.Data.DataRowView")
                {
                    mintSetTime = Convert.ToInt16(strChkObj);
                }

                txtTimeboxSet("Fav", null);
            }
            else
            {
                btnCancel_Click(null, null);
            }
        }


        /// <summary>
        /// When checked, the window stays on top only during overtime, which is when txtMinus is
        /// visible; otherwise it is never topmost.
        /// </summary>
        private void chkTopMost_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTopMost.Checked == false)
            {
                TopMost = false;
            }
            else
            {
                if(txtMinus.Visible == true)
                {
                    TopMost = true;
                }
                else
                {
                    TopMost = false;
                }
            }
        }

        /// <summary>
        /// Also handles double-clicks on the colon label. While stopped, it opens the keypad
        /// modally and applies element 0 of the int array it returns in Tag; a null Tag means no
        /// change.
        /// </summary>
        private void txtmm_DoubleClick(object sender, EventArgs e)
        {
            if (bolFlag == false)
            {
                CreateDTTimerKeyPad f = new CreateDTTimerKeyPad(1, txtmm.Text, txtss.Text);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                f.ShowDialog();

                if (f.Tag != null)
                {
                    mintTag = (int[])f.Tag;
                    mintSetTime = mintTag[0];
                    txtTimeboxSet(null, null);
                }
            }
        }


        /// <summary>
        /// Same as the minute handler, but it passes 3 as the keypad's first argument.
        /// </summary>
        private void txtss_DoubleClick(object sender, EventArgs e)
        {
            if (bolFlag == false)
            {
                CreateDTTimerKeyPad f = new CreateDTTimerKeyPad(3, txtmm.Text, txtss.Text);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                f.ShowDialog();

                if (f.Tag != null)
                {
                    mintTag = (int[])f.Tag;
                    mintSetTime = mintTag[0];
                    txtTimeboxSet(null, null);
                }
            }
        }
    }
}
