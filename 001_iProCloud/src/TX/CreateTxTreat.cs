/*
 * Shows a patient chart in a pop-up form and lets the user switch patients by typing in a search
 * box. Typing two or more characters queries the Patient table and lists matches in a
 * SearchPatient drop-down. While that drop-down is visible, ProcessCmdKey sends arrow, Enter and
 * Escape keys to it. A chosen patient goes through DisplayPatientInfo, which loads PatientInfo,
 * updates the caption and search text, and hands the patient and doctor to the chart. The chart is
 * built on Load; its load-end event applies settings and starts a one-shot timer that displays the
 * preset PatientInfo, so PatientInfo must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using iProCloud.TX;
using welroRen;
using welroRen.Control;
using iProCloud.Class;
using System.Drawing;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.iProControl;
using iProCloud.Interface;

namespace iProCloud.TX
{
    public partial class CreateTxTreat : XtraForm
    {
        /// <summary>
        /// Added in the constructor as a message filter on the application's message loop, so it
        /// sees messages for every window on this thread, not only this form.
        /// </summary>
        private MouseHook mouseHook { get; set; }

        /// <summary>
        /// Rows from the latest typed search, rebuilt on each qualifying keystroke; the Enter
        /// lookup in txtSearch_KeyUp searches Main.mSearchPatients instead.
        /// </summary>
        public List<RowSearchPatient> mSearchPatients;
        /// <summary>
        /// Patient currently shown; Timer_Tick reads its ID, and DisplayPatientInfo with an empty
        /// id redisplays it, so both need it non-null.
        /// </summary>
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Copied to the chart on load end; each later DisplayPatientInfo overwrites the chart's
        /// DoctorID from the patient record.
        /// </summary>
        public string DoctorID { get; set; }
        /// <summary>
        /// Created in CreateTxTreat_Load, so DisplayPatientInfo and RefreshChart work only after
        /// Load has run.
        /// </summary>
        private ucChartMain chartMain;
        /// <summary>
        /// One-shot timer that exists only between the chart's load-end event and its first tick.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Handed to the chart before LoadSetting is called, because LoadSetting uses them.
        /// </summary>
        public List<iProCloud.Model.TxSettingItem> TxSettingItems { get; set; }
        /// <summary>
        /// Drop-down list tied to txtSearch; its Visible flag decides whether navigation keys go to
        /// the list or to the text box.
        /// </summary>
        public SearchPatient mSearchPatient;

        public CreateTxTreat()
        {
            this.InitializeComponent();

            // Clears the designer's placeholder text so the box starts empty.
            txtSearch.Text = "";
            // Takes the bounds of the display that contains point (0,0), then makes the form 100
            // px smaller each way: a 1920x1080 screen gives 1820x980. Load later uses this width
            // to decide between a docked and a scrolling chart.
            Rectangle screen = Screen.GetBounds(Screen.GetBounds(Point.Empty));
            this.Width = screen.Width - 100;
            this.Height = screen.Height - 100;


            this.mouseHook = new MouseHook();

            //Add message filter
            Application.AddMessageFilter(this.mouseHook);

            mSearchPatient = new SearchPatient(txtSearch);
            mSearchPatient.DTSelectPatientEvent += new SearchPatient.SelectPatientEventHandler(SearchPatient_DTSelectPatientEvent);
        }

        /// <summary>
        /// SearchPatient DTSelectPatientEvent 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 호출한 object</param>
        /// <param name="e">EventArgs 객체</param>
        private void SearchPatient_DTSelectPatientEvent(object sender, SearchPatient.SelectPatientEventArgs e)
        {
            // A selection event without a patient is ignored.
            if (e.eventValue != null)
            {
                DisplayPatientInfo(e.eventValue.ID);
            }
        }

        private void ChartMain_DTLoadEndEvent(object sender, EventArgs e)
        {
            // Settings must be assigned before LoadSetting reads them.
            chartMain.txSettingItems = TxSettingItems;
            chartMain.LoadSetting();            
            chartMain.DoctorID = DoctorID;

            // The patient display is put off by 200 ms, so it runs on a later UI tick after this
            // load-end handler has returned.
            this.timer = new Timer();
            this.timer.Interval = 200;
            this.timer.Tick += Timer_Tick;
            this.timer.Start();
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped and dropped before any other work, so the display runs exactly
            // once per load-end event.
            this.timer.Stop();
            this.timer.Dispose();
            this.timer = null;

            DisplayPatientInfo(PatientInfo.ID);
        }


        private void CreateTxTreat_Shown(object sender, EventArgs e)
        {            
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // The IME is switched to Hangul every time the box gets focus.
            this.txtSearch.ImeMode = ImeMode.Hangul;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter clears the drop-down's current selection.
            if (e.KeyData != Keys.Enter)
                mSearchPatient.SelectPatient = null;

            if (e.Control && e.KeyCode == Keys.A)
            {
                txtSearch.SelectAll();
            }
            else if (e.KeyData == Keys.Enter)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                // Enter, Down, Up and Escape are suppressed only while the list is visible;
                // otherwise they reach the text box as usual.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Down)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Up)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;

                e.SuppressKeyPress = true;
                // Escape also hides the list.
                mSearchPatient.Visible = false;
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // With the list hidden, Enter does an exact lookup: first by name with spaces
                // removed, then by chart ID if no name matches. A patient is displayed only when
                // exactly one row matches, so two patients with the same name display nothing.
                if (!mSearchPatient.Visible)
                {
                    if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
                    {
                        var search = CommonFunction.RemoveSpace(txtSearch.Text.Trim());
                        var findPatient = Main.mSearchPatients.FindAll(a => a.Name == search);

                        if (findPatient.Count == 0)
                            findPatient = Main.mSearchPatients.FindAll(a => a.ChartID == search);

                        if (findPatient.Count == 1)
                            DisplayPatientInfo(findPatient[0].ID);
                    }
                }
                else
                    e.SuppressKeyPress = true;

                // The list is cleared and hidden after Enter in both branches.
                mSearchPatient.SelectPatient = null;
                mSearchPatient.Visible = false;
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Navigation keys do not start a new search.
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Up)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape || e.KeyData == Keys.Tab || e.KeyData == Keys.Left || e.KeyData == Keys.Right)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else
            {
                string searchWord = txtSearch.Text.Trim();
                // Only trimmed text of two or more characters is searched; typing a single
                // character sends no query.
                if (searchWord.Length >= 2)
                {
                    // Spaces and backslashes are removed before the text is bound as @search.
                    searchWord = CommonFunction.RemoveSpace(searchWord).Replace("\\", "");
                    // Matches names that start with the word, or an exact chart ID, among valid
                    // patients, newest visit first. Age is split from the month difference: 30
                    // months gives years 2, months 6. Gender 'M' in any case maps to '남' and every
                    // other value to '여'.
                    string sql = @"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate,  TRUNCATE( timestampdiff(MONTH,  birthdate, now()) / 12, 0 ) years
			, timestampdiff(MONTH,  birthdate, now()) % 12 months, CASE WHEN  upper(Gender) = 'M' THEN '남' ELSE '여' END Gender, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate
			                                                                   FROM Patient WHERE ( Name LIKE concat(@search, '%') OR ChartID = @search)  AND Valid = 'Y' ORDER BY LastDate DESC;  ";

                    List<MySqlParameter> parameters = new List<MySqlParameter>();
                    parameters.Add(new MySqlParameter("@search", searchWord));

                    mSearchPatients = new List<RowSearchPatient>();
                    mSearchPatients = Sql.ExecuteData(sql, parameters).Rows.Cast<DataRow>().Select(dr => new RowSearchPatient
                    {
                        ID = dr["ID"].ToString(),
                        Name = dr["Name"].ToString(),
                        ChartID = dr["ChartID"].ToString(),
                        BirthDate = dr["BirthDate"].ToString(),
                        Years = dr["years"].ToString(),
                        Months = dr["months"].ToString(),
                        Gender = dr["Gender"].ToString(),
                        LastDate = dr["LastDate"].ToString(),
                        Cellphone = dr["Cellphone"].ToString(),
                        LastDateText = ""
                    }).ToList();

                    // Non-empty results fill and show the list at the search box's top-right
                    // corner. txtSearch's coordinates are relative to panel2, which sits at the
                    // client origin, so they are also client coordinates.
                    if (mSearchPatients != null)
                    {
                        if (mSearchPatients.Count > 0)
                        {
                            mSearchPatient.List(mSearchPatients);
                            mSearchPatient.Visible = true;
                            mSearchPatient.ChangeFormStyle();
                            mSearchPatient.Location = this.PointToScreen(new Point(this.txtSearch.Right, this.txtSearch.Top));
                            return;
                        }
                    }

                    // A query that returns no rows hides the list.
                    mSearchPatient.SelectPatient = null;
                    mSearchPatient.Visible = false;
                }
                else if (mSearchPatient != null && mSearchPatient.Visible)
                {
                    mSearchPatient.SelectPatient = null;
                    mSearchPatient.Visible = false;
                }
            }
        }

        public void DisplayPatientInfo(string id = "")
        {
            this.Text = "";
            // A blank id skips the database load and redisplays the current PatientInfo; a
            // non-blank id builds a new PatientInfo from it.
            if (!string.IsNullOrWhiteSpace(id)) this.PatientInfo = new iProCloud.Model.PatientInfo(id);
            this.Text = string.Format("차트번호 {0}  이름 {1}  생년월일 {2} ({3} {4})", PatientInfo.ChartID, PatientInfo.Name, PatientInfo.BirthDate, PatientInfo.Gender, Common.DisplayAge(PatientInfo.BirthDate));
            this.txtSearch.Text = string.Format("{0}({1}) {2} ", PatientInfo.Name, PatientInfo.Gender, Common.DisplayAge(PatientInfo.BirthDate));
            this.txtSearch.DeselectAll();

            // The visit doctor is used when set; an empty visit doctor falls back to the patient's
            // own doctor.
            this.chartMain.DoctorID = PatientInfo.VisitDoctorID.Equals("") ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID;
            // Assigning SelectPatient is what hands the patient to the chart.
            this.chartMain.SelectPatient = PatientInfo;            
        }


        #region "KeyDown 이벤트"
        /// <summary>
        /// KeyDown 이벤트
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // SearchPatient Form visible이 true가 아니면 return 시킴.
            if (mSearchPatient != null && mSearchPatient.Visible)
            {
                switch (keyData)
                {
                    case Keys.Return:
                        // Return asks the list to raise its selection, which reaches
                        // DisplayPatientInfo through the selection event, and then hides the list.
                        // If ReturnSelectPatient throws, the exception is swallowed and the list
                        // stays visible.
                        if (mSearchPatient.Visible)
                        {
                            try
                            {
                                mSearchPatient.ReturnSelectPatient();
                                mSearchPatient.Visible = false;
                            }
                            catch { }
                        }
                        else
                            break;
                        break;
                    case Keys.Escape:
                        if (mSearchPatient.Visible)
                        {
                            mSearchPatient.Visible = false;
                        }
                        else
                            break;
                        break;
                    case Keys.Up:
                        if (mSearchPatient.Visible)
                        {
                            // Up and Down move the list highlight. Every key still falls through
                            // to base.ProcessCmdKey, so it is not marked handled here and
                            // txtSearch's key events can still fire.
                            mSearchPatient.Up();
                        }
                        else
                            break;
                        break;
                    case Keys.Down:
                        if (mSearchPatient.Visible)
                        {
                            mSearchPatient.Down();
                        }
                        else
                            break;
                        break;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }//ProcessCmdKey(ref Message msg, Keys keyData)
        #endregion

        private void CreateTxTreat_Load(object sender, EventArgs e)
        {
            // The chart is created here, not in the constructor, and its load-end handler is
            // attached before the chart is added to pnlMain.
            this.chartMain = new ucChartMain();
            this.chartMain.PopUp = true;
            this.chartMain.DTLoadEndEvent += new ucChartMain.LoadEndEventHandler(ChartMain_DTLoadEndEvent);
            if (this.PatientInfo != null) this.chartMain.DoctorID = PatientInfo.VisitDoctorID.Equals("") ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID;

            // A form narrower than 1920 px holds a fixed 1900x800 chart inside a scrolling panel;
            // a wider form docks the chart to fill.
            if (this.Width < 1920)
            {
                this.pnlMain.AutoScroll = true;
                this.chartMain.Location = new Point(1, 1);
                this.chartMain.Size = new Size(1900, 800);
            }
            else
                this.chartMain.Dock = DockStyle.Fill;
                

            this.pnlMain.Controls.Add(this.chartMain);
        }

        private void CreateTxTreat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form only hides, so the same instance, chart and mouse
            // hook are kept for later use.
            e.Cancel = true;
            this.Visible = false;                        
        }

        public void RefreshChart(string date = "")
        {           
            ((ITXRefresh)this.chartMain).RefreshChart(date);
        }
    }
}
