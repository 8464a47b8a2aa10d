/*
 * A scheduler user control that loads one day of appointments from the database and shows them by
 * doctor or by chair, and that also drives a print-setting form and a day-summary window. Most
 * shared state lives in mFv: settings, view mode, type and treatment filters, and the loaded rows.
 * RefreshSetting creates or refreshes mFv, and FunctionOpen then clears the storage, computes the
 * day's time range and reloads the scheduler. The constructor sets isLoad so that FunctionOpen
 * does nothing until the Load handler has built the database service, the controls and the
 * settings. Printing goes through a lazily created CreateAppPrintSetting form, whose callbacks
 * reload print data under temporary filters, swap the shared print fonts and refresh the
 * scheduler.
 */
namespace iProCloud.iProControl.RxControl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using iProCloud.DBService;
    using iProCloud.iProControl.ComControl;
    using iProCloud.Interface;
    using iProCloud.Model;
    using iProCloud.RX.RXApi;
    using iProCloud.RXPopUp;
    using iProCloud.Util;
    using iProCloud.Util.RXCommon;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;
    using DevExpress.Utils.Paint;
    using DevExpress.Utils.VisualEffects;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using MySql.Data.MySqlClient;

    public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        private AppCopy mAppCopy;
        private string[] mstrPopMsgData;
        private ReadAppSum frm;
        private Point MouseLoc;
        private Point MouseOver;
        /// <summary>
        /// Shared state read by nearly every method here; it stays null until RefreshSetting
        /// creates it or a caller assigns it, so AppViewMode and FunctionOpen need it set first.
        /// </summary>
        public AppVariables mFv;
        /// <summary>
        /// Filled only by FrmAppPrint_PrintDataAppTypeChanged with the print form's own type
        /// filters, then handed to SetPrintOption on the next print.
        /// </summary>
        private DataTable AppointmentDataPrint;
        private DataTable GridInfo;
        private DataTable AppGridBind;
        private DataTable AppShadowSeq;
        /// <summary>
        /// AppShadowSeq is added to the print DataSet as a copy, because a DataTable may belong to
        /// only one DataSet and this field is reused on every print.
        /// </summary>
        private DataTable AppShadowDur;
        /// <summary>
        /// Read by mfnPrint in doctor view for its DoctorName column; chair view builds its own
        /// distinct table from dsChoiceDoctor instead.
        /// </summary>
        private DataTable distinctValues;
        private DataTable mDtAppointmentBinding;
        private List<CustomField> mAppCustomField;

        /// <summary>
        /// Follows whichever view is active, so the options read here change when the scheduler
        /// switches views.
        /// </summary>
        protected DevExpress.XtraScheduler.AppointmentDisplayOptions DisplayOptions { get { return schedulerControl1.ActiveView.AppointmentDisplayOptions; } }

        public event SelectAppDataComplate SelectedAppDataComplate;
        public event ActionComplate ActionAppDateEvent;
        public event ActionBindPatientData BindPatientDataEvent;
        public event ActionCellClick ActionCellClickEvent;
        public event ActionReserveSel ReserveSelEvent;
        public event ActionVisitPopup VisitPopupEvent;
        public event LeftCoordChanged OnLeftCoordChanged;

        /// <summary>
        /// 차트와 외부 시간 연동 이벤트
        /// </summary>
        public event NextAppDateChange OnNextAppDateChange;

        public ViewMode AppViewMode
        {
            get { return mFv.SettingValue.AppViewMode; }
            set
            {
                // Any mode other than Doctor or Chair is stored as Doctor, so the settings only
                // ever hold one of these two values.
                if (!value.Equals(ViewMode.Doctor) && !value.Equals(ViewMode.Chair))
                {
                    mFv.SettingValue.AppViewMode = ViewMode.Doctor;
                }
                else
                {
                    mFv.SettingValue.AppViewMode = value;
                }

                PanelunVisible();
                // Doctor view hides the resource header row with height 0, and Chair view gives it
                // 40 pixels so each chair gets a header.
                schedulerControl1.OptionsView.ResourceHeaders.Height = (this.mFv.SettingValue.AppViewMode == ViewMode.Doctor ? 0 : 40);
            }
        }
        public string AppViewModeToStr
        {
            get { return mFv.SettingValue.AppViewMode.ToString(); }
        }

        public DateTime Date
        {
            get { return dteAppDate.DateTime; }
            set
            {
                bool pChanged = dteAppDate.DateTime == value;
                dteAppDate.DateTime = value;
                // The scheduler's visible start follows the date editor, so both show the same
                // day.
                schedulerControl1.Start = value;
                if (pChanged) FunctionOpen();
            }
        }

        [Category("TopMenu")]
        [Description("AppDate, week,doc,chair,nur")]
        public bool TopMenu
        {
            get { return pnlTopMenu.Visible; }
            set
            {
                pnlTopMenu.Visible = value;
                // Repaints so the layout reflects the panel being shown or hidden.
                Invalidate();
            }
        }

        public Appointment GetSelectedApp
        {
            // Resolved from the scheduler's current selection at each read, not cached.
            get { return mfnGetCurrentAppointment(schedulerControl1); }
        }

        public SchedulerControl GetschedulerControl
        {
            get { return schedulerControl1; }
        }

        private string mstrCurDate = "";
        private string mstrBaseAppTime = "";
        private string mstrStartAppTime = "";
        private string mstrEndAppTime = "";
        private string mstrAppDuplicateFlag = "";
        private string mstrSameTimeAppCnt = "";
        private string mstrDisplayDocCnt = "";
        private string mstrAppHeight = "";
        private string mstrOldPatientID = "";
        private string mstrOldPatientName = "";
        private bool DoubleClickAppSetPopupOpen = false;
        private string mstrMsgFlag = "";
        private bool mblnHoldFlag = false;
        private bool mblnVisitFlag = false;
        public bool isLoad = false;
        private bool mbolCopy = false;
        private bool mbolRelCopy = false;
        private bool mbolDeleteFlag = false;
        private bool mbolisSelectedNextPlan = false;
        private Hashtable mhashChair = new Hashtable();
        private string mstrPreDate = "";
        private bool mbolAppRemoval = false;
        private bool mbolCardPrint = false;
        public string mNonPatientName = ""; // ucTextHelpPatient에서 비환자 이름정보 가져오기
        private bool mbolFindApp = false;
        public bool NextAppDate = false;

        /// <summary>
        /// Load 시 팝업 여부
        /// </summary>
        public bool mPopup
        {
            get { return _popup; }
            set
            {
                _popup = value;
            }
        }
        /// <summary>
        /// Defaults to true, so FunctionOpen calls MakeUserHoliday and PanelunVisible leaves
        /// plnPrintOption2 hidden unless a caller turns this off.
        /// </summary>
        private bool _popup = true;

        private bool isSave = false;
        private bool mPrinting = false;
        private int mbolisSelectedNextPlanmbolisSelectedNextPlan = 0;

        BackgroundWorker backgroundQuestionAlertWorker;

        // 20200825 - mApiConn을 Test 받아오거나, 한번만 열끼 위해 사용
        RX.RXApi.ApiConnection mApiConn;

        public ucAppointment_echart()
        {
            InitializeComponent();
            // The worker's DoWork queries alerts and RunWorkerCompleted stores them into mFv; the
            // handlers are attached once here.
            backgroundQuestionAlertWorker = new BackgroundWorker();
            backgroundQuestionAlertWorker.DoWork += new DoWorkEventHandler(BackgroundQuestionAlertWorker_DoWork);
            backgroundQuestionAlertWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundQuestionAlertWorker_RunWorkerCompleted);

            // Blocks FunctionOpen until the Load handler below has finished its setup.
            isLoad = true;

            // The API connection is created once per control, and only when API info is enabled.
            if (Util.Common.isApiInfo)
                mApiConn = new RX.RXApi.ApiConnection();

            // Setup runs on Load rather than in the constructor, so the database service and the
            // settings exist only once the control is loaded.
            this.Load += (s, e) =>
            {
                mDBService = new DBService_RX();

                mfnInitControls();
                mfnFillComboData();

                // Settings are read before SetChairDatas and before FunctionOpen, which build on
                // them.
                mfnGetAppointmentSetting();

                SetChairDatas();

                // Clearing isLoad here is what lets the FunctionOpen call below, and every later
                // one, run.
                isLoad = false;

                ChkToDayFlag.Checked = false; // 2019.02.08                
                // The initial load only happens when the top menu panel is visible; otherwise the
                // host has to call FunctionOpen.
                if (TopMenu)
                    FunctionOpen();
            };
        }

        // 2016.01.11 문진표 미리읽기 알림 아이콘(별) 로직 추가
        private void BackgroundQuestionAlertWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list is replaced at the start of each run, so alerts from an earlier day do not
            // carry over; rows are appended later in RunWorkerCompleted.
            mFv.PatientQuestionAlertData = new List<PatientQuestionAlert>();

            if (mFv.AppointmentData == null || !(mFv.AppointmentData.Rows.Count > 0))
                return;

            string strIds = "";
            DataTable dtAlert;
            List<MySqlParameter> pParams = new List<MySqlParameter>();

            foreach (DataRow row in mFv.AppointmentData.Rows)
            {
                // Only rows with AppType "0" take part; their IDs become numbered parameters.
                if (row["AppType"].ToString().Equals("0"))
                {
                    // Parameter names come from the list's count, so two matching rows give
                    // "@id0,@id1" and the values are bound, not pasted into the SQL.
                    string pName = "@id" + pParams.Count;
                    strIds += (string.IsNullOrEmpty(strIds) ? "" : ",") + pName;
                    pParams.Add(new MySqlParameter(pName, row["ID"].ToString()));
                }
            }

            dtAlert = Sql.ExecuteData($@"
SELECT a.ID, b.ImgIndex
  FROM AlertResult a
  JOIN QuestionAlert b on a.AlertId = b.AlertID AND ImgIndex <> -1 AND b.Valid = 'Y'
 WHERE a.ID in ({strIds})
   AND a.Valid = 'Y';", pParams);

            e.Result = dtAlert;
        }

        // 2016.01.11 문진표 미리읽기 알림 아이콘(별) 로직 추가
        private void BackgroundQuestionAlertWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A missing, non-table or empty result leaves the list that DoWork created empty.
            if (!(e.Result is DataTable) || !((e.Result as DataTable).Rows.Count > 0))
                return;

            // BackgroundWorker raises this handler on the thread that started the worker, so the
            // list is filled there, after the query has finished.
            foreach (DataRow row in (e.Result as DataTable).Rows)
                mFv.PatientQuestionAlertData.Add(new PatientQuestionAlert
                {
                    ID = row["ID"].ToString(),
                    ImgIndex = row["ImgIndex"].ToString().ToInt(),
                });
        }

        /// <summary>
        /// 환자 검색 완료 후 해당 내용 컨트롤로 전달해 주는곳
        /// </summary>
        /// <param name="id"></param>
        void ICommon.SendSearchedPatientInfo(string id)
        {
            // An empty ID resets the date to today at midnight and hides the panels; any other ID
            // reloads the current day.
            if (string.IsNullOrEmpty(id))
            {
                Date = DateTime.Parse(DateTime.Now.ToShortDateString());
                PanelunVisible();
            }
            else 
                FunctionOpen();
        }

        public void FunctionOpen(bool p_save = false)
        {
            // Ignored while isLoad is set, that is from construction until the Load handler
            // finishes.
            if (isLoad)
                return;

            // isSave stays true only for the length of this reload, so code that runs during it
            // can tell a save-triggered refresh apart; it is cleared again below.
            if (p_save)
                isSave = true;

            if (AppViewMode != ViewMode.Doctor && AppViewMode != ViewMode.Chair)
                AppViewMode = ViewMode.Doctor;

            // Existing appointments are removed before the reload so none from the previous day
            // remain.
            schedulerStorage1.Appointments.Clear();

            // The day's start and end times are computed before mfnInitSchedulerControl runs, so
            // they are already set when it does.
            GetStartEndAppTime(dteAppDate.DateTime.Date, out mstrStartAppTime, out mstrEndAppTime);

            mfnInitSchedulerControl();

            string pstrDate = GetStrDate(true);
            // The first ten characters of the full date string go to the date label, and the
            // weekday is shown next to it.
            lblDate.Text = pstrDate.Substring(0, 10);
            lblDate2.Text = " " + mfnGetWeekDay(pstrDate);

            mfnFillDoctorAppointData("DOCTOR", "", "", "", "");
            // The same date with its dashes removed is passed to mfnSetAppoint.
            mfnSetAppoint(pstrDate.Replace("-", ""));

            if (p_save)
                isSave = false;

            // Holiday marking uses the treatment interval's hour and minute and runs only in popup
            // mode.
            if (mPopup)
                MakeUserHoliday(mFv.SettingValue.TreatmentTime.TreatmentInterval.Hour, mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute);
        }

        private void PanelunVisible()
        {
            pnlLeft.Visible = 
            pnlTopMenu1.Visible =
            pnlTopMenu3.Visible =
            plnPrintOption.Visible =
            btnPrint.Visible = false;

            // plnPrintOption2 is the only panel that can come back: it reappears when not in popup
            // mode and the view is Doctor.
            plnPrintOption2.Visible = pnlLeft.Visible = false;

            if (!mPopup)
                plnPrintOption2.Visible = mFv.SettingValue.AppViewMode == ViewMode.Doctor;
        }
        public void RefreshSetting(RXDataTables p_table)
        {
            // mFv is created here on first use, which is what FunctionOpen and AppViewMode rely
            // on.
            if (null == mFv)
                mFv = new AppVariables();

            // Without a table argument the control's own RXDataTables is created on first use or
            // refreshed on later calls.
            if (p_table == null)
            {
                if (mRXDataTables == null)
                    mRXDataTables = new RXDataTables();
                else
                    mRXDataTables.Refresh();

                mFv.RefreshSetting(mRXDataTables);
            }
            else
                mFv.RefreshSetting(p_table);

            mfnGetAppointmentSetting();

            // History and next-appointment lists are emptied and TreatFilter is cleared, so none
            // of the old selections survive a settings refresh.
            mFv.AppHistoryList.Clear();
            mFv.AppNextList.Clear();

            TreatFilter = null;
        }

        public void RefreshData()
        {
            schedulerControl1.RefreshData();
        }

        public void FunctionPrint(bool p_optionShow = false)
        {
            // The scheduler is refreshed and focused before the print form reads it.
            schedulerControl1.RefreshData();
            schedulerControl1.Focus();
            mfnPrint(p_optionShow);
        }

        /// <summary>
        /// 진료종류2 SUMMARY of the day shown: in doctor view for the doctors the book shows, in chair view for the doctor
        /// chosen. One window at a time: while it is open it is brought up again.
        /// </summary>
        public void FunctionAppSum()
        {
            if (frm != null && frm.PopUp) { frm.Activate(); return; }
            // Both date arguments are the same day string, and the doctor code comes from
            // cboDoctorID.
            frm = new ReadAppSum(AppViewModeToStr, GetStrDate(false), GetStrDate(false), cboDoctorID.SearchCode, "");
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Show(FindForm());
        }

        private void mfnPrint(bool p_optionShow)
        {
            string pstrDoctors = "";

            // Doctor view sends doctor names to the print form, while chair view sends the
            // DoctorID2 values of the distinct name/ID pairs, joined by commas.
            if (AppViewMode == ViewMode.Doctor)
            {
                foreach (DataRow drRows in distinctValues.Rows)
                {
                    pstrDoctors += (string.IsNullOrEmpty(pstrDoctors) ? "" : ",") + drRows["DoctorName"].ToString();
                }
            }
            else
            {
                // This local distinctValues hides the field of the same name within this branch
                // only.
                DataView distinctValues = new DataView(dsChoiceDoctor.Tables[0]);
                DataTable dtbl1 = new DataTable();
                dtbl1 = distinctValues.ToTable(true, new string[] { "DoctorName", "DoctorID2" });
                foreach (DataRow drRows in dtbl1.Rows)
                {
                    pstrDoctors += (string.IsNullOrEmpty(pstrDoctors) ? "" : ",") + drRows["DoctorID2"].ToString();
                }
            }

            // The print form is built once and reused, so its event handlers are attached only at
            // creation and never twice.
            if (null == frmAppPrint)
            {
                frmAppPrint = new CreateAppPrintSetting();
                frmAppPrint.mAppGrid = false;
                frmAppPrint.StartPosition = FormStartPosition.Manual;
                frmAppPrint.TopMost = true;
                frmAppPrint.PrintDataAppTypeChanged += FrmAppPrint_PrintDataAppTypeChanged;
                frmAppPrint.EventGetPrintSettingData += FrmAppPrint_EventGetPrintSettingData;
                frmAppPrint.SchedulerPreviewFont += FrmAppPrint_SchedulerPreviewFont;
                frmAppPrint.EventPreviewAfter += FrmAppPrint_EventPreviewAfter;
            }
            // The drawing callbacks are assigned only while empty, so the print form draws
            // appointments with this control's own scheduler handlers.
            if (null == frmAppPrint.mDMothodImages) frmAppPrint.mDMothodImages = schedulerControl1_InitAppointmentImages;
            if (null == frmAppPrint.mDMothodDraw) frmAppPrint.mDMothodDraw = schedulerControl1_CustomDrawAppointment;
            if (null == frmAppPrint.mDMothodInfo) frmAppPrint.mDMothodInfo = schedulerControl1_AppointmentViewInfoCustomizing;

            frmAppPrint.mSchedulerStorage = schedulerStorage1;

            frmAppPrint.SetPrintOption(GetStrDate(), AppViewModeToStr, pstrDoctors, schedulerControl1, 
                AppointmentDataPrint, AppShadowSeq, GridInfo, TreatFilter);
            // With options shown, the form opens at the scheduler's top-left screen corner;
            // otherwise it prints directly without opening.
            if (p_optionShow)
            {
                frmAppPrint.VisiblePrint = p_optionShow;
                frmAppPrint.Location = schedulerControl1.PointToScreen(new Point(0, 0));
                frmAppPrint.Show();
            }
            else
            {
                frmAppPrint.Print();
            }
        }

        private DataSet FrmAppPrint_PrintDataAppTypeChanged(bool p_v, bool p_n, bool p_e, bool p_d, bool p_r, bool p_p, string p_treatmentkind)
        {
            // The shared treatment-kind string is swapped for the print form's value during the
            // loads and then restored, so the on-screen filter is kept.
            string pstrTempTreatmentKindQueryString = mFv.AppType.TreatmentKindQueryString;
            mFv.AppType.TreatmentKindQueryString = p_treatmentkind;

            // With an explicit _AppType, mfnDBLoadAppointment wraps the string in parentheses, so
            // a value of "1,3" is sent as "(1,3) ".
            AppointmentDataPrint = mfnDBLoadAppointment(new _AppType(p_v, p_n, p_e, p_d, p_r, p_p));
            GridInfo = mfnDBLoadColumn();
            MakeAppColumn();
            DataSet data = new DataSet();
            // AppointmentDataPrint and GridInfo are fresh tables from the queries above, so they
            // can join this DataSet without being copied.
            data.Tables.Add(AppointmentDataPrint);
            data.Tables.Add(AppShadowSeq.Copy());
            data.Tables.Add(GridInfo);

            mFv.AppType.TreatmentKindQueryString = pstrTempTreatmentKindQueryString;

            return data;
        }

        private AppointmentSetting FrmAppPrint_EventGetPrintSettingData(bool p_save, ref List<AppointmentPrintSetting> p_printsetting)
        {
            // On save, the print settings and appointment settings are reloaded into new objects
            // before being returned to the form.
            if (p_save)
            {
                mRXDataTables.AppointmentPrintSettingInfo = new AppointmentPrintSetting().Data;
                mRXDataTables.SelectAppointmentSetting = new AppointmentSetting(true);
            }
            p_printsetting = mRXDataTables.AppointmentPrintSettingInfo;
            return mRXDataTables.SelectAppointmentSetting;
        }

        private void FrmAppPrint_SchedulerPreviewFont(bool p_use, string p_name, float p_size)
        {
            // Print fonts take effect only when the Print button was pressed or the form is
            // visible; otherwise mPrinting is cleared.
            if (frmAppPrint.ButtonClick != CreateAppPrintSetting.ButtonState.Print && !frmAppPrint.Visible)
            {
                mPrinting = false;
            }
            else
            {
                mPrinting = p_use;
                if (p_use)
                {
                    // These fonts are shared through RXCommon, so every drawing that reads them
                    // switches to the chosen face and size.
                    Util.RXCommon.RXCommon.mPrintFont = new Font(p_name, p_size, FontStyle.Regular);
                    Util.RXCommon.RXCommon.mPrintFontB = new Font(p_name, p_size, FontStyle.Bold);
                    Util.RXCommon.RXCommon.mPrintFontS = new Font(p_name, p_size, FontStyle.Strikeout);
                    Util.RXCommon.RXCommon.mPrintFontBS = new Font(p_name, p_size, FontStyle.Bold | FontStyle.Strikeout);
                }
            }
            // The scheduler is refreshed after each change so it redraws with the current
            // mPrinting state.
            schedulerControl1.RefreshData();
        }

        private void FrmAppPrint_EventPreviewAfter()
        {
            // After the preview, the scheduler is redrawn once and only if print fonts were
            // active.
            if (mPrinting)
            {
                mPrinting = false;
                schedulerControl1.RefreshData();
            }
        }

        private DataTable mfnDBLoadAppointment(_AppType p_apptype = null)
        {
            List<MySqlParameter> pMSQL = new List<MySqlParameter>();
            pMSQL.Add(new MySqlParameter("@iDate", GetStrDate(false)));
            pMSQL.Add(new MySqlParameter("@iDateTo", GetStrDate(false)));
            pMSQL.Add(new MySqlParameter("@iUserid", RX_AppTime.MachineName));

            string treatmentKind = "";
            // Without an explicit _AppType the treatment kinds come from TreatFilter: the codes of
            // rows chosen with Choice = '1', or every code when none are chosen.
            if (null == p_apptype)
            {
                if (TreatFilter.Select("Choice = '1'").Count().Equals(0))
                {
                    foreach (DataRow row in TreatFilter.Select())
                        treatmentKind += row["Code"].ToString() + ",";
                }
                else
                {
                    foreach (DataRow row in TreatFilter.Select("Choice = '1'"))
                        treatmentKind += row["Code"].ToString() + ",";
                }

                // Codes are joined and the trailing comma dropped, so codes "1" and "3" become
                // "(1,3) "; if there are no codes, the earlier string is kept.
                if (!string.IsNullOrEmpty(treatmentKind))
                    mFv.AppType.TreatmentKindQueryString = "(" + treatmentKind.Substring(0, treatmentKind.Length - 1) + ") ";

                pMSQL.Add(new MySqlParameter("@iTreatmentKindMake", mFv.AppType.TreatmentKindQueryString));
                // In screen mode both flags are always "Y"; the print path takes them from the P
                // and R flags of the _AppType passed in.
                pMSQL.Add(new MySqlParameter("@iPrint3", "Y"));
                pMSQL.Add(new MySqlParameter("@iRecall", "Y"));
            }
            else
            {
                pMSQL.Add(new MySqlParameter("@iTreatmentKindMake", "(" + mFv.AppType.TreatmentKindQueryString + ") "));
                pMSQL.Add(new MySqlParameter("@iPrint3", p_apptype.P ? "Y" : "N"));
                pMSQL.Add(new MySqlParameter("@iRecall", p_apptype.R ? "Y" : "N"));
            }

            // Only the first character of the settings' view-mode string is sent as the mode code.
            pMSQL.Add(new MySqlParameter("@iGubun", mFv.SettingValue.AppViewModeToStr[0]));
            pMSQL.Add(new MySqlParameter("@iDoctorID", mFv.ClickedDoctorID));
            pMSQL.Add(new MySqlParameter("@iAppTypeMake", null == p_apptype ? mFv.AppType.QueryString : p_apptype.QueryString));

            // The Q1 mode of the same stored procedure that mfnDBLoadColumn calls with Q2, for a
            // single day, since the from and to dates are equal.
            DataTable dtRtn = mDBService.ExecuteData("str_AppTimeTest", "Q1", pMSQL);

            return dtRtn;
        }

        private DataTable mfnDBLoadColumn()
        {
            List<MySqlParameter> pMSQL = new List<MySqlParameter>();
            pMSQL.Add(new MySqlParameter("@iUserid", RX_AppTime.MachineName));
            // Enum ToString gives "Doctor" or "Chair", so the code sent is 'D' or 'C'.
            pMSQL.Add(new MySqlParameter("@iGubun", mFv.SettingValue.AppViewMode.ToString()[0]));
            pMSQL.Add(new MySqlParameter("@iIncludeSunday", mRXDataTables.SelectAppointmentSetting.WeekSundayFlag.Equals("Y")));
            pMSQL.Add(new MySqlParameter("@iDoctorID", ""));
            pMSQL.Add(new MySqlParameter("@iDate", GetStrDate(false)));
            // The list of flags is passed as one string parameter.
            pMSQL.Add(new MySqlParameter("@iExcuteFlag", @"('', 'N', 'C', 'B')"));
            // "Y" only when TreatFilter has code '2' chosen; otherwise an empty string.
            pMSQL.Add(new MySqlParameter("@iRecall", TreatFilter.Select("Code = '2' AND Choice = '1'").Count() > 0 ? "Y" : ""));
            
            return mDBService.ExecuteData("str_AppTimeTest", "Q2", pMSQL);
        }

        /// <summary>
        /// Appointment 출력을 위한 용도로 사용 되어집니다.
        /// 진료선택에 따른 자료를 제공합니다.
        /// </summary>
        public DataTable AppointmentData { get { return this.mFv.AppointmentData; } }

        /// <summary>
        /// Controls and data components of the view; the fields below are the ones the code above
        /// uses directly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlLeft;
        private GroupControl groupControl1;
        private ImageCollection icSmall;
        private ImageCollection icLarge;
        /// <summary>
        /// Holds the appointments shown; FunctionOpen clears it and mfnPrint hands it to the print
        /// form.
        /// </summary>
        private SchedulerStorage schedulerStorage1;
        private BindingSource strCreateAppDoctorSelBindingSource;
        private iProCloud.RX.UseDataSet.dsChoiceDoctor dsChoiceDoctor;
        private iProCloud.RX.UseDataSet.dsChoiceDoctorTableAdapters.str_CreateApp_DoctorSelTableAdapter str_CreateApp_DoctorSelTableAdapter;
        private PanelControl panelControl6;
        private PanelControl pnlTopMenu;
        private PanelControl pnlTopMenu1;
        /// <summary>
        /// The scheduler that the view mode, date, selection and printing all act on.
        /// </summary>
        private SchedulerControl schedulerControl1;
        private SimpleButton cmdSelDoctor;
        private BindingSource strCreateAppointmentSelBindingSource;
        private iProCloud.RX.UseDataSet.dsAppointment dsAppointment;
        private iProCloud.RX.UseDataSet.dsAppointmentTableAdapters.str_CreateAppointment_SelTableAdapter str_CreateAppointment_SelTableAdapter;
        private PanelControl panelControl2;
        private PanelControl panelControl5;
        private LabelControl lblDate2;
        private LabelControl lblDate;
        private PanelControl panelControl4;
        private PanelControl panelControl3;
        private ToolTipController ttcAppSummary;
        private ImageList imAppointmentIcons;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private GroupControl groupControl3;
        private TextEdit txtLastAppDate;
        private TextEdit txtDoctorName;
        private TextEdit txtName;
        private TextEdit txtChartID;
        private LabelControl labelControl15;
        private LabelControl labelControl19;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnAppRe;
        private DevExpress.XtraBars.BarButtonItem btnAppReDel;
        private DevExpress.XtraBars.BarButtonItem btnAppRollBack;
        private SimpleButton btnAppStatus;
        private DevExpress.XtraBars.BarButtonItem btnReceipt;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private PanelControl plnPrintOption;
        private PanelControl plnPrintOption1;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private RadioButton rdoPrintAll;
        private RadioButton rdoPrintDoctor;
        private PanelControl plnPrintOption3;
        private RadioButton rdoLandscapeFalse;
        private RadioButton rdoLandscapeTrue;
        private PanelControl plnPrintOption2;
        private SimpleButton btnNextApp;
        private PanelControl plnPrintOption4;
        private RadioButton rdoPrintOpitionSimple;
        private RadioButton rdoPrintOpitionDetail;
        private SimpleButton BtnVisit;
        private CheckEdit ChkUnReg;
        private CheckEdit ChkToDayFlag;
        private PanelControl PnlTimeError;
        private LabelControl labelControl18;
        private LabelControl labelControl11;
        private PanelControl pnlTopMenu3;
        /// <summary>
        /// Its SearchCode is the doctor passed to the day summary.
        /// </summary>
        private ucDoctorCombo cboDoctorID;
        private LabelControl labelControl12;
        private LabelControl labelControl10;
        private RadioGroup rdoTabGubun;
        private SimpleButton btnPrint;
        private PanelControl pnlFill;
        private PanelControl panelControl10;
        private TextEdit txtUnRegName;
        private ucTextHelpPatient textHelpPatient1;
        private DevExpress.XtraScheduler.DateNavigator dteNAppointment;
        /// <summary>
        /// Context menu for appointment actions; each item's name stands for its action.
        /// </summary>
        private ContextMenuStrip CmsApp;
        private ToolStripMenuItem TsmiApp_새예약하기;
        private ToolStripMenuItem TsmiApp_예약변경보기;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TsmiApp_접수;
        private ToolStripMenuItem TsmiApp_접수취소;
        private ToolStripMenuItem TsmiApp_예약이행접수X;
        private ToolStripMenuItem TsmiApp_예약미이행;
        private ToolStripMenuItem TsmiApp_예약이행_취소;
        private ToolStripMenuItem TsmiApp_예약이행_어김;
        private ToolStripMenuItem TsmiApp_취소_CABA취소;
        private ToolStripMenuItem TsmiApp_리콜이행접수X;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem TsmiApp_보류함보내기;
        private ToolStripMenuItem TsmiApp_예약삭제;
        private ToolStripMenuItem TsmiApp_예약제거;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem TsmiApp_예약순서올리기;
        private ToolStripMenuItem TsmiApp_예약순서내리기;
        private ToolStripMenuItem TsmiApp_예약순서초기화;
        private ToolStripMenuItem TsmiApp_예약잘라내기;
        private ToolStripMenuItem TsmiApp_예약복사하기;
        private ToolStripMenuItem TsmiApp_예약붙여넣기;
        private ToolStripMenuItem TsmiApp_복사잘라내기취소;
        private ToolStripMenuItem TsmiApp_예약변경취소;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem TsmiApp_선택한환자에게SMS발송;
        private ToolStripMenuItem TsmiApp_문자보내기;
        private ToolStripMenuItem TsmiApp_치과안내;
        private ToolStripMenuItem TsmiApp_약도전송;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem TsmiApp_전체예약현황조회;
        private ToolStripMenuItem TsmiApp_환자등록;
        private ToolStripMenuItem TsmiApp_예약증출력;
        private ToolStripMenuItem TsmiApp_예약환자색상변경;
        private ToolStripMenuItem TsmiApp_예약환자폰트색변경;
        /// <summary>
        /// Backs the Date property and supplies the day that FunctionOpen loads.
        /// </summary>
        private DateEdit dteAppDate;
        private SimpleButton btnNextDate;
        private SimpleButton BtnLeft;
        private ToolStripMenuItem TsmiApp_PatientSelect;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem TsmiReceiptShow;
        private ToolStripMenuItem TsmiTXShow;
        private ToolStripMenuItem TsmiGALRERIAShow;
        private ToolStripSeparator toolStripSeparator7;
    }
}
