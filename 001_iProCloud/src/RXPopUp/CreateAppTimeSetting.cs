/*
 * Loads and saves a popup of appointment time settings. These are three radio-group values, a
 * default start and end time with optional common lunch and dinner ranges, per-weekday start, end,
 * lunch and dinner ranges each switched on by a checkbox, and a holiday flag per weekday.
 * setAppTImeData reads one row through DBAppoint using the form's Name and "Q", and pushes each
 * column into its controls. saveAppTImeData reads the same controls back into MySqlParameter
 * values and writes them using the form's Name and "S". Nothing is loaded by the constructor, so
 * setAppTImeData must run before the controls show stored values. mfnCommonSave puts CheckSaveTime
 * in front of the save.
 */
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.RXPopUp
{
    public partial class CreateAppTimeSetting : iProCloud.RXPopUp.PopupForm
    {
        /// <summary>
        /// Created in the constructor and shared by the load and save methods; both pass this.Name
        /// as the first argument, so renaming the form changes what is sent to it.
        /// </summary>
        iProCloud.DBService.DBAppoint _dbAppoint = null;

        private DevExpress.XtraEditors.PanelControl plBase;
        private DevExpress.XtraEditors.PanelControl plApp;
        private DevExpress.XtraEditors.PanelControl plDayAppSetting;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl plTreat;
        private DevExpress.XtraEditors.PanelControl plAppSetting;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Each radio group has six buttons whose names end in 5, 10, 15, 20, 30 and 60 after the
        /// prefix given to rdoSetting. A stored value outside these suffixes matches no button
        /// name.
        /// </summary>
        private IRadioButton rdoB_5;
        private IRadioButton rdoB_60;
        private IRadioButton rdoB_30;
        private IRadioButton rdoB_20;
        private IRadioButton rdoB_15;
        private IRadioButton rdoB_10;
        /// <summary>
        /// The rdoA_ group, restored from AppTerm; its suffixes must stay in step with the values
        /// the database holds for that column.
        /// </summary>
        private IRadioButton rdoA_60;
        private IRadioButton rdoA_30;
        private IRadioButton rdoA_15;
        private IRadioButton rdoA_20;
        private IRadioButton rdoA_5;
        private IRadioButton rdoA_10;
        /// <summary>
        /// The rdoT_ group, restored from TreatTerm, with the same six suffixes as the other two
        /// groups.
        /// </summary>
        private IRadioButton rdoT_60;
        private IRadioButton rdoT_15;
        private IRadioButton rdoT_30;
        private IRadioButton rdoT_10;
        private IRadioButton rdoT_5;
        private IRadioButton rdoT_20;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Default start time; unlike the per-day times it has no enabling checkbox, so both load
        /// and save always convert it and it must always hold a time.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Common dinner and lunch F/T editor pairs; chkLunch and chkDinner decide whether their
        /// values are saved as "HH:mm" text or replaced with empty strings.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteDinnerT;
        private DevExpress.XtraEditors.DateEdit dteLunchT;
        private DevExpress.XtraEditors.DateEdit dteDinnerF;
        private DevExpress.XtraEditors.DateEdit dteLunchF;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dteMonEnd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Monday's start editor; with dteMonEnd it forms the pair switched by chkMonApp, mirroring
        /// the Tuesday to Sunday start and end editors declared further down.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteMonStart;
        private DevExpress.XtraEditors.DateEdit dteMonDinnerT;
        private DevExpress.XtraEditors.DateEdit dteMonLunchT;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dteMonDinnerF;
        private DevExpress.XtraEditors.DateEdit dteMonLunchF;
        private ICheckBox chkDinnerMon;
        private ICheckBox chkLunchMon;
        private ICheckBox chkMonApp;
        /// <summary>
        /// Dinner switches for Tuesday to Sunday, each gating its day's DinnerF/DinnerT editors the
        /// same way chkDinnerMon does.
        /// </summary>
        private ICheckBox chkDinnerSun;
        private ICheckBox chkDinnerSat;
        private ICheckBox chkDinnerFri;
        private ICheckBox chkDinnerThur;
        private ICheckBox chkDinnerWed;
        private ICheckBox chkDinnerTue;
        /// <summary>
        /// Lunch switches for Tuesday to Sunday, each gating its day's LunchF/LunchT editors.
        /// </summary>
        private ICheckBox chkLunchSun;
        private ICheckBox chkLunchSat;
        private ICheckBox chkLunchFri;
        private ICheckBox chkLunchThur;
        private ICheckBox chkLunchWed;
        private ICheckBox chkLunchTue;
        private ICheckBox chkSun;
        private ICheckBox chkSat;
        private ICheckBox chkFri;
        private ICheckBox chkThur;
        private ICheckBox chkWed;
        private ICheckBox chkTue;
        private ICheckBox chkMon;
        /// <summary>
        /// Day-specific range switches for Tuesday to Sunday, gating each day's Start/End editor
        /// pair.
        /// </summary>
        private ICheckBox chkSunApp;
        private ICheckBox chkSatApp;
        private ICheckBox chkFriApp;
        private ICheckBox chkThurApp;
        private ICheckBox chkWedApp;
        private ICheckBox chkTueApp;
        /// <summary>
        /// Per-day break editors; only those whose checkbox is ticked are converted and sent, so an
        /// unticked editor may hold any value without affecting the save.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteSunDinnerT;
        private DevExpress.XtraEditors.DateEdit dteSatDinnerT;
        private DevExpress.XtraEditors.DateEdit dteFriDinnerT;
        private DevExpress.XtraEditors.DateEdit dteThurDinnerT;
        private DevExpress.XtraEditors.DateEdit dteWedDinnerT;
        private DevExpress.XtraEditors.DateEdit dteTueDinnerT;
        private DevExpress.XtraEditors.DateEdit dteSunLunchT;
        private DevExpress.XtraEditors.DateEdit dteSatLunchT;
        private DevExpress.XtraEditors.DateEdit dteFriLunchT;
        private DevExpress.XtraEditors.DateEdit dteThurLunchT;
        private DevExpress.XtraEditors.DateEdit dteWedLunchT;
        private DevExpress.XtraEditors.DateEdit dteTueLunchT;
        private DevExpress.XtraEditors.DateEdit dteSunEnd;
        private DevExpress.XtraEditors.DateEdit dteSatEnd;
        private DevExpress.XtraEditors.DateEdit dteFriEnd;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.DateEdit dteThurEnd;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.DateEdit dteWedEnd;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.DateEdit dteTueEnd;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.DateEdit dteSunDinnerF;
        private DevExpress.XtraEditors.DateEdit dteSatDinnerF;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.DateEdit dteFriDinnerF;
        private DevExpress.XtraEditors.DateEdit dteThurDinnerF;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.DateEdit dteWedDinnerF;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.DateEdit dteTueDinnerF;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DateEdit dteSunLunchF;
        private DevExpress.XtraEditors.DateEdit dteSatLunchF;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit dteFriLunchF;
        private DevExpress.XtraEditors.DateEdit dteThurLunchF;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.DateEdit dteWedLunchF;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.DateEdit dteSunStart;
        private DevExpress.XtraEditors.DateEdit dteTueLunchF;
        private DevExpress.XtraEditors.DateEdit dteSatStart;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.DateEdit dteFriStart;
        private DevExpress.XtraEditors.DateEdit dteThurStart;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit dteWedStart;
        private DevExpress.XtraEditors.DateEdit dteTueStart;
        /// <summary>
        /// Common dinner switch for dteDinnerF and dteDinnerT, restored through dteSetting from the
        /// DinnerF and DinnerT columns.
        /// </summary>
        private ICheckBox chkDinner;
        private ICheckBox chkLunch;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.PanelControl plHoli;
        /// <summary>
        /// Panel whose visibility SaveButtonVisible sets.
        /// </summary>
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the controls and the DBAppoint instance but reads nothing from the database.
        /// </summary>
        public CreateAppTimeSetting()
        {
            InitializeComponent();
            _dbAppoint = new DBAppoint();
        }

        /// <summary>
        /// Only toggles pnlButton; mfnCommonSave gives callers the same check-then-save path
        /// without it.
        /// </summary>
        public void SaveButtonVisible(bool p_visible)
        {
            pnlButton.Visible = p_visible;
        }
        /// <summary>
        /// Returns false without touching the database when CheckSaveTime rejects the input.
        /// Otherwise it saves and returns true even if the save affected no rows, since
        /// saveAppTImeData returns nothing.
        /// </summary>
        public bool mfnCommonSave()
        {
            if(this.CheckSaveTime())
            {
                this.saveAppTImeData();
                return true;
            }
            return false;
        }

        #region 시간설정
        /// <summary>
        /// Copies the settings row into the controls. The call must return at least one row,
        /// because every read indexes t.Rows[0], and an empty table makes that indexer throw.
        /// </summary>
        public void setAppTImeData()
        {
            // Runs the "Q" call with no parameters; only the first row of the result is read.
            DataTable t = _dbAppoint.ExecuteData(this.Name, "Q", null);

            // Each radio group is restored by passing its panel, name prefix and stored value as
            // text to rdoSetting; a DBNull column becomes an empty string through ToString.
            this.rdoSetting(this.plBase, "rdoB_", t.Rows[0]["BaseAppTime"].ToString());
            this.rdoSetting(this.plApp, "rdoA_", t.Rows[0]["AppTerm"].ToString());
            this.rdoSetting(this.plTreat, "rdoT_", t.Rows[0]["TreatTerm"].ToString());

            // Convert.ToDateTime parses the stored text, so "09:30" becomes today's date at 09:30;
            // an empty or DBNull column yields an empty string here, and the conversion throws a
            // FormatException.
            this.dteStart.EditValue = Convert.ToDateTime(t.Rows[0]["StartAppTime"].ToString());
            this.dteEnd.EditValue = Convert.ToDateTime(t.Rows[0]["EndAppTime"].ToString());

            // Optional ranges go to dteSetting with their checkbox, the F and T editors, and both
            // stored strings; saveAppTImeData writes these same columns back as empty strings when
            // the checkbox is cleared.
            this.dteSetting(this.chkLunch, this.dteLunchF, this.dteLunchT, t.Rows[0]["LunchF"].ToString(), t.Rows[0]["LunchT"].ToString());
            this.dteSetting(this.chkDinner, this.dteDinnerF, this.dteDinnerT, t.Rows[0]["DinnerF"].ToString(), t.Rows[0]["DinnerT"].ToString());

            // Each weekday restores three ranges in the same order as the save list: the day's own
            // start and end, its lunch, then its dinner from the Night columns.
            this.dteSetting(this.chkMonApp, this.dteMonStart, this.dteMonEnd, t.Rows[0]["MonStartAppTime"].ToString(), t.Rows[0]["MonEndAppTime"].ToString());
            this.dteSetting(this.chkLunchMon, this.dteMonLunchF, this.dteMonLunchT, t.Rows[0]["MonLunchF"].ToString(), t.Rows[0]["MonLunchT"].ToString());
            this.dteSetting(this.chkDinnerMon, this.dteMonDinnerF, this.dteMonDinnerT, t.Rows[0]["MonNightF"].ToString(), t.Rows[0]["MonNightT"].ToString());

            this.dteSetting(this.chkTueApp, this.dteTueStart, this.dteTueEnd, t.Rows[0]["TueStartAppTime"].ToString(), t.Rows[0]["TueEndAppTime"].ToString());
            this.dteSetting(this.chkLunchTue, this.dteTueLunchF, this.dteTueLunchT, t.Rows[0]["TueLunchF"].ToString(), t.Rows[0]["TueLunchT"].ToString());
            this.dteSetting(this.chkDinnerTue, this.dteTueDinnerF, this.dteTueDinnerT, t.Rows[0]["TueNightF"].ToString(), t.Rows[0]["TueNightT"].ToString());

            this.dteSetting(this.chkWedApp, this.dteWedStart, this.dteWedEnd, t.Rows[0]["WedStartAppTime"].ToString(), t.Rows[0]["WedEndAppTime"].ToString());
            this.dteSetting(this.chkLunchWed, this.dteWedLunchF, this.dteWedLunchT, t.Rows[0]["WedLunchF"].ToString(), t.Rows[0]["WedLunchT"].ToString());
            this.dteSetting(this.chkDinnerWed, this.dteWedDinnerF, this.dteWedDinnerT, t.Rows[0]["WedNightF"].ToString(), t.Rows[0]["WedNightT"].ToString());

            this.dteSetting(this.chkThurApp, this.dteThurStart, this.dteThurEnd, t.Rows[0]["ThurStartAppTime"].ToString(), t.Rows[0]["ThurEndAppTime"].ToString());
            this.dteSetting(this.chkLunchThur, this.dteThurLunchF, this.dteThurLunchT, t.Rows[0]["ThurLunchF"].ToString(), t.Rows[0]["ThurLunchT"].ToString());
            this.dteSetting(this.chkDinnerThur, this.dteThurDinnerF, this.dteThurDinnerT, t.Rows[0]["ThurNightF"].ToString(), t.Rows[0]["ThurNightT"].ToString());

            this.dteSetting(this.chkFriApp, this.dteFriStart, this.dteFriEnd, t.Rows[0]["FriStartAppTime"].ToString(), t.Rows[0]["FriEndAppTime"].ToString());
            this.dteSetting(this.chkLunchFri, this.dteFriLunchF, this.dteFriLunchT, t.Rows[0]["FriLunchF"].ToString(), t.Rows[0]["FriLunchT"].ToString());
            this.dteSetting(this.chkDinnerFri, this.dteFriDinnerF, this.dteFriDinnerT, t.Rows[0]["FriNightF"].ToString(), t.Rows[0]["FriNightT"].ToString());

            this.dteSetting(this.chkSatApp, this.dteSatStart, this.dteSatEnd, t.Rows[0]["SatStartAppTime"].ToString(), t.Rows[0]["SatEndAppTime"].ToString());
            this.dteSetting(this.chkLunchSat, this.dteSatLunchF, this.dteSatLunchT, t.Rows[0]["SatLunchF"].ToString(), t.Rows[0]["SatLunchT"].ToString());
            this.dteSetting(this.chkDinnerSat, this.dteSatDinnerF, this.dteSatDinnerT, t.Rows[0]["SatNightF"].ToString(), t.Rows[0]["SatNightT"].ToString());

            // Sunday is last both here and in the parameter list; a new day or range needs a
            // control field, a load call here and a parameter in saveAppTImeData together.
            this.dteSetting(this.chkSunApp, this.dteSunStart, this.dteSunEnd, t.Rows[0]["SunStartAppTime"].ToString(), t.Rows[0]["SunEndAppTime"].ToString());
            this.dteSetting(this.chkLunchSun, this.dteSunLunchF, this.dteSunLunchT, t.Rows[0]["SunLunchF"].ToString(), t.Rows[0]["SunLunchT"].ToString());
            this.dteSetting(this.chkDinnerSun, this.dteSunDinnerF, this.dteSunDinnerT, t.Rows[0]["SunNightF"].ToString(), t.Rows[0]["SunNightT"].ToString());

            // The comparison is exact and case-sensitive, so "y", "N", an empty string or DBNull
            // all leave the box unchecked.
            this.chkMon.Checked = t.Rows[0]["MonHoliday"].ToString() == "Y" ? true : false;
            this.chkTue.Checked = t.Rows[0]["TueHoliday"].ToString() == "Y" ? true : false;
            this.chkWed.Checked = t.Rows[0]["WedHoliday"].ToString() == "Y" ? true : false;
            this.chkThur.Checked = t.Rows[0]["ThurHoliday"].ToString() == "Y" ? true : false;
            this.chkFri.Checked = t.Rows[0]["FriHoliday"].ToString() == "Y" ? true : false;
            this.chkSat.Checked = t.Rows[0]["SatHoliday"].ToString() == "Y" ? true : false;
            this.chkSun.Checked = t.Rows[0]["SunHoliday"].ToString() == "Y" ? true : false;
        }

        /// <summary>
        /// Writes every setting in one call and runs no CheckSaveTime itself; mfnCommonSave is the
        /// path that does.
        /// </summary>
        public void saveAppTImeData()
        {
            // Builds 59 parameters: three radio values from rdoTime, the default start and end,
            // the common lunch and dinner pairs, six times for each weekday from Monday to Sunday,
            // seven holiday flags and LoginInfo.UserID. Each gated time is formatted with "HH:mm"
            // only when its checkbox is ticked, so 2:05 PM is sent as "14:05", and an unticked
            // range is sent as two empty strings. A ticked editor holding null converts to
            // DateTime.MinValue and is sent as "00:00".
            List<MySqlParameter> paras = new List<MySqlParameter>
                {
                    new MySqlParameter("@iBaseTime",this.rdoTime(this.plBase))
                    , new MySqlParameter("@iAppTime",this.rdoTime(this.plApp))
                    , new MySqlParameter("@iTreatTime",this.rdoTime(this.plTreat))
                    , new MySqlParameter("@iStart",Convert.ToDateTime(this.dteStart.EditValue).ToString("HH:mm"))
                    , new MySqlParameter("@iEnd",Convert.ToDateTime(this.dteEnd.EditValue).ToString("HH:mm"))
                    , new MySqlParameter("@iLunchF",this.chkLunch.Checked ? Convert.ToDateTime(this.dteLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iLunchT",this.chkLunch.Checked ? Convert.ToDateTime(this.dteLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iDinnerF",this.chkDinner.Checked ? Convert.ToDateTime(this.dteDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iDinnerT",this.chkDinner.Checked ? Convert.ToDateTime(this.dteDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonAppF",this.chkMonApp.Checked ? Convert.ToDateTime(this.dteMonStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonAppT",this.chkMonApp.Checked ? Convert.ToDateTime(this.dteMonEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonLunF",this.chkLunchMon.Checked ? Convert.ToDateTime(this.dteMonLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonLunT",this.chkLunchMon.Checked ? Convert.ToDateTime(this.dteMonLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonDinF",this.chkDinnerMon.Checked ? Convert.ToDateTime(this.dteMonDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMonDinT",this.chkDinnerMon.Checked ? Convert.ToDateTime(this.dteMonDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueAppF",this.chkTueApp.Checked ? Convert.ToDateTime(this.dteTueStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueAppT",this.chkTueApp.Checked ? Convert.ToDateTime(this.dteTueEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueLunF",this.chkLunchTue.Checked ? Convert.ToDateTime(this.dteTueLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueLunT",this.chkLunchTue.Checked ? Convert.ToDateTime(this.dteTueLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueDinF",this.chkDinnerTue.Checked ? Convert.ToDateTime(this.dteTueDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iTueDinT",this.chkDinnerTue.Checked ? Convert.ToDateTime(this.dteTueDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedAppF",this.chkWedApp.Checked ? Convert.ToDateTime(this.dteWedStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedAppT",this.chkWedApp.Checked ? Convert.ToDateTime(this.dteWedEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedLunF",this.chkLunchWed.Checked ? Convert.ToDateTime(this.dteWedLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedLunT",this.chkLunchWed.Checked ? Convert.ToDateTime(this.dteWedLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedDinF",this.chkDinnerWed.Checked ? Convert.ToDateTime(this.dteWedDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iWedDinT",this.chkDinnerWed.Checked ? Convert.ToDateTime(this.dteWedDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurAppF",this.chkThurApp.Checked ? Convert.ToDateTime(this.dteThurStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurAppT",this.chkThurApp.Checked ? Convert.ToDateTime(this.dteThurEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurLunF",this.chkLunchThur.Checked ? Convert.ToDateTime(this.dteThurLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurLunT",this.chkLunchThur.Checked ? Convert.ToDateTime(this.dteThurLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurDinF",this.chkDinnerThur.Checked ? Convert.ToDateTime(this.dteThurDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iThurDinT",this.chkDinnerThur.Checked ? Convert.ToDateTime(this.dteThurDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriAppF",this.chkFriApp.Checked ? Convert.ToDateTime(this.dteFriStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriAppT",this.chkFriApp.Checked ? Convert.ToDateTime(this.dteFriEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriLunF",this.chkLunchFri.Checked ? Convert.ToDateTime(this.dteFriLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriLunT",this.chkLunchFri.Checked ? Convert.ToDateTime(this.dteFriLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriDinF",this.chkDinnerFri.Checked ? Convert.ToDateTime(this.dteFriDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iFriDinT",this.chkDinnerFri.Checked ? Convert.ToDateTime(this.dteFriDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatAppF",this.chkSatApp.Checked ? Convert.ToDateTime(this.dteSatStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatAppT",this.chkSatApp.Checked ? Convert.ToDateTime(this.dteSatEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatLunF",this.chkLunchSat.Checked ? Convert.ToDateTime(this.dteSatLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatLunT",this.chkLunchSat.Checked ? Convert.ToDateTime(this.dteSatLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatDinF",this.chkDinnerSat.Checked ? Convert.ToDateTime(this.dteSatDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSatDinT",this.chkDinnerSat.Checked ? Convert.ToDateTime(this.dteSatDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunAppF",this.chkSunApp.Checked ? Convert.ToDateTime(this.dteSunStart.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunAppT",this.chkSunApp.Checked ? Convert.ToDateTime(this.dteSunEnd.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunLunF",this.chkLunchSun.Checked ? Convert.ToDateTime(this.dteSunLunchF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunLunT",this.chkLunchSun.Checked ? Convert.ToDateTime(this.dteSunLunchT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunDinF",this.chkDinnerSun.Checked ? Convert.ToDateTime(this.dteSunDinnerF.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iSunDinT",this.chkDinnerSun.Checked ? Convert.ToDateTime(this.dteSunDinnerT.EditValue).ToString("HH:mm"): "")
                    , new MySqlParameter("@iMon",this.chkMon.Checked ? "Y":"N")
                    , new MySqlParameter("@iTue",this.chkTue.Checked ? "Y":"N")
                    , new MySqlParameter("@iWed",this.chkWed.Checked ? "Y":"N")
                    , new MySqlParameter("@iThur",this.chkThur.Checked ? "Y":"N")
                    , new MySqlParameter("@iFri",this.chkFri.Checked ? "Y":"N")
                    , new MySqlParameter("@iSat",this.chkSat.Checked ? "Y":"N")
                    , new MySqlParameter("@iSun",this.chkSun.Checked ? "Y":"N")
                    , new MySqlParameter("@iUpdID",LoginInfo.UserID)
                };

            // The "S" call receives the whole list at once; result holds the count it returns.
            int result = _dbAppoint.ExecuteNonQuery(this.Name, "S", paras);

            // The message appears only for a positive result; zero or a negative value passes
            // silently, and mfnCommonSave still reports success.
            if (result > 0)
            {
                // Shows the fixed Korean save-complete text through
                // welroRen.Control.iProMessageBox.
                welroRen.Control.iProMessageBox.Show("저장완료");
            }
        }
        #endregion
    }
}
