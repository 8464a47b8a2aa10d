/*
 * Runs the insurance treatment-entry form. The left column holds treatment info, the detail grid,
 * the prescription and the price controls. The right area holds the tooth chart, the bundle
 * buttons and a history or chart tab. mfninitControl recreates one MakeGalreriaTreatment and
 * shares it with TreatInfo, TreatDetail and Prescription; it carries the patient, date, teeth and
 * item rows that saves and deletes act on. A patient change or a calendar change reinitialises
 * that object, pushes the patient and the yyyyMMdd date to each child control, then calls
 * mfnDataLoad to reopen them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.iProControl.GalreriaControl;
using iProCloud.DBService;
using iProCloud.GALRERIAPopUp;
using iProCloud.Receipt;
using iProCloud.Util;
using velbeVex;
using welroRen;
using welroRen.Control;
using DevExpress.XtraPrinting;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaTreatment : DevExpress.XtraEditors.XtraForm ,GALRERIAPrice, GALRERIATreatDate, GALRERIATooth, GALRERIABundle
                                                                               ,GALRERIABundleRefresh, GALRERIARefresh, GALRERIANoteBind, GALRERIAHistoryClick, ITXRefreshTeethStatus,ISelectSubMenu
    {
        /// <summary>
        /// Per-clinic entry options read by mfnTreatOptionSet. While null they are loaded from the
        /// database on the next option set; once assigned, even as an empty list, they are reused.
        /// </summary>
        public List<GalreriaTreatSetting> GalreriaSettingItems { get; set; }
        private PatientInfo _selectPatient;
        private dbGALRERIAMain _dbGALRERIA;
        private MakeGalreriaTreatment makeGalreriaTreatment;
        /// <summary>
        /// True only while CreateGalreriaTreatment_Load runs. Activated, Shown, the bundle resize
        /// handler and the tooth handlers all return early while it is set.
        /// </summary>
        private bool mbolLoadFlag = false;
        /// <summary>
        /// Set while Shown rebuilds the bundle tabs, so resize events raised by that rebuild do not
        /// start the debounce timer in galreRia_Bundle1_Resize.
        /// </summary>
        private bool mbolShowFlag = false;
        /// <summary>
        /// Set while Activated re-syncs the tooth chart, so the tooth-selection, implant and
        /// calendar handlers ignore the events that re-sync raises.
        /// </summary>
        private bool mbolActivateFlag = false;
        /// <summary>
        /// mfninitControl and mfnChangePatient raise this around their bulk updates; the calendar
        /// and tooth handlers check it.
        /// </summary>
        private bool mbolOpenFlag = false; // 처음 로드 시 필요 없는 기능을 실행 하지 않도록 하기위함
        private bool mbolDockDisplayFlag = false; // 처음 로드시 필요 없는 기능을 실행 하지 않도록 하기 위함
        private bool mbolResizeFlag = false; // 처음 로드시 필요 없는 기능을 실행 하지 않도록 하기 위함
        /// <summary>
        /// mfnSetDisplay reads "ShowMode" from the registry into this; only "V" on a screen at
        /// least 1920 wide gives a vertical split.
        /// </summary>
        private string mstrDockFlag = "B"; // B:상하, V:좌우
        private string mstrBundleFixFlag = "A"; // B:분류형, A:자모형
        /// <summary>
        /// Starts from the registry value "M1" in mfnSetDisplay, after first being set from the
        /// demo flag.
        /// </summary>
        private bool mbolAutoSujinja = true;
        /// <summary>
        /// The treatment date as yyyyMMdd with no dashes, pushed to every child control and to
        /// makeGalreriaTreatment whenever the date changes.
        /// </summary>
        private string mstrTreatDate = "";
        /// <summary>
        /// Union type code; "C" makes Load append a suffix to the title. Load, the UnionGubun
        /// setter and the delete call pass it on.
        /// </summary>
        private string mstrUnionGubun = "G";
        private string mstrDoctor = "";
        private string mstrID = "";
        /// <summary>
        /// The date to open on, either "yyyy-MM-dd" or "yyyyMMdd". Load and mfninitControl accept
        /// both forms; an empty value means today.
        /// </summary>
        private string mstrLoadDate = "";
        private bool mbolBundleDoctor = false; // 단축코드 담당의사를 현재 의사만클릭 하면 보이게
        private bool mbolPresBundleDoctor = false; // 처방전 단축코드 담당의사를 현재 의사만 클릭 하면 보이게 
        private string mstrDefaultDoctor = ""; // 처방전 단축코드 담당의사를 현재 의사만 클릭 하면 보이게
        private bool mbolBundleDefault = false; // 처방전 단축코드 담당의사를 현재 의사만 클릭 하면 보이게
        /// <summary>
        /// Debounce timer for bundle-panel resizes; non-null only while a refresh is pending, and
        /// ReTimer_Tick disposes it and sets it back to null.
        /// </summary>
        private Timer reTimer;
        private Timer timer;

        /// <summary>
        /// Write-only. A null value is stored in the field but is not pushed to TreatDetail,
        /// TreatInfo or DisplaySumPrice, which keep their previous setting.
        /// </summary>
        public string UnionGubun
        {
            set
            {
                mstrUnionGubun = value;
                if (mstrUnionGubun != null)
                {
                    TreatDetail.UnionGubun = mstrUnionGubun;
                    TreatInfo.UnionGubun = mstrUnionGubun;
                    DisplaySumPrice.UnionGubun = mstrUnionGubun;
                }
            }
        }

        public string DoctorID
        {
            set { mstrDoctor = value; }
        }

        /// <summary>
        /// Null assignments are ignored, so the current patient stays; any other value goes through
        /// mfnChangePatient, which does nothing heavy if the ID is unchanged.
        /// </summary>
        public PatientInfo SelectPatient
        {
            get { return _selectPatient; }
            set
            {
                if (value == null) return;
                mfnChangePatient(value);
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the bundle, price and chart controls it
        /// creates are wired here. mfninitControl then creates the shared MakeGalreriaTreatment, so
        /// makeGalreriaTreatment is non-null before Load runs.
        /// </summary>
        public CreateGalreriaTreatment()
        {
            try
            {
                InitializeComponent();

                _dbGALRERIA = new dbGALRERIAMain();
                galreRia_Bundle1.GalreriaBundleClick_Event += new GALRERIA_Bundle.GALRERIABundleClick_Delegate(GalreRia_Bundle1_GalreriaBundleClick_Event);
                galreRia_Bundle1.GalreriaBundlePresClick_Event += new GALRERIA_Bundle.GALRERIABundlePresClick_Delegate(GalreRia_Bundle1_GalreriaBundlePresClick_Event);
                galreRia_Bundle1.GalreriaBundleCnlClick_Event += new GALRERIA_Bundle.GALRERIABundleCnlClick_Delegate(GalreRia_Bundle1_GalreriaBundleCnlClick_Event);
                DisplaySumPrice.ReceiptClick += DisplaySumPrice_ReceiptClick;

                ucChart1.txSettingItems = Main.TxSettingItems;

                ucMiniTeeth1.ImpChkVisible = true;
                
                mfninitControl();
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message.ToString() + ": " + ae.GetType().Name);
            }
        }

        /// <summary>
        /// The union code is stored after this() has already run mfninitControl, so the child
        /// controls receive it in Load rather than here.
        /// </summary>
        public CreateGalreriaTreatment(string strUnionGubun)
            : this()
        {
            mstrUnionGubun = strUnionGubun;
        }

        /// <summary>
        /// this() ran mfninitControl before mstrLoadDate was set, so the calendar starts at today;
        /// Load later moves it to mstrLoadDate. Example: strDate "2024-12-30" gives mstrTreatDate
        /// "20241230".
        /// </summary>
        public CreateGalreriaTreatment(string strID, string strDate)
            : this()
        {
            mstrID = strID;
            mstrLoadDate = strDate;
            mstrTreatDate = strDate.Replace("-", "");
            _selectPatient = new PatientInfo(strID);

            // A caution message is shown at once when the patient record has non-blank ShowTreat
            // text, before the form itself is displayed.
            if (!string.IsNullOrWhiteSpace(_selectPatient.ShowTreat))
            {
                if (_selectPatient != null && !string.IsNullOrEmpty(_selectPatient.ID))
                {
                    using (Alert alert = new Alert())
                    {
                        alert.Title = _selectPatient.Name + "님 진료시 유의하시기 바랍니다.";
                        alert.Message = _selectPatient.ShowTreat;
                        alert.StartPosition = FormStartPosition.CenterParent;
                        alert.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Reruns the whole Load sequence and then reloads the data for the current patient and
        /// date.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            CreateGalreriaTreatment_Load(sender, e);
            mfnDataLoad();
        }

        /// <summary>
        /// aPatient must be non-null; the SelectPatient setter filters null. The heavy reset
        /// (alert, tooth chart, calendar to today, new MakeGalreriaTreatment) runs only when the ID
        /// differs from the previous patient or there was none. Binding and mfnDataLoad always run,
        /// so re-selecting the same patient refreshes data without losing the chosen date.
        /// </summary>
        public void mfnChangePatient(PatientInfo aPatient)
        {
            // 불필요한 처리 최소화
            string lastPatientId = _selectPatient == null ? "" : _selectPatient.ID;

            _selectPatient = aPatient;
            
            // The caution alert appears only when the form is the main-menu-hosted "GalreriaMain"
            // with ucMainMenu1 active, or is hosted inside a parent named
            // "CreateGalreriaTreatment". This avoids a second alert when the standalone
            // constructor has already shown one.
            if (string.IsNullOrEmpty(lastPatientId) || lastPatientId != _selectPatient.ID)
            {
                //주의환자 알람메시지가 보여지는지 여부를 체크하여 인식하도록 .. 메인에서 왔으면 띄우지 말고 .. 인스에서 넘어왓으면 타이머에서 인식하도록
                if (!string.IsNullOrWhiteSpace(_selectPatient.ShowTreat) && _selectPatient != null && !string.IsNullOrEmpty(_selectPatient.ID) &&
                    ((Program.MainForm.Name == "Main" && Program.MainForm.ActiveControl.Name == "ucMainMenu1" && this.Name == "GalreriaMain") ||
                    (this.ParentForm != null && this.ParentForm.Name == "CreateGalreriaTreatment")))
                {
                    using (Alert alert = new Alert())
                    {
                        alert.Title = _selectPatient.Name + "님 진료시 유의하시기 바랍니다.";
                        alert.Message = _selectPatient.ShowTreat;
                        alert.StartPosition = FormStartPosition.CenterParent;
                        alert.ShowDialog();
                    }
                }

                ucMiniTeeth1.PatientID = _selectPatient.ID;
                ucMiniTeeth1.ReloadTeethState();
                ucMiniTeeth1.getTreatHistory("");
               
                // The calendar is reset to today only if it shows another day, so a new patient
                // always starts on today's date.
                if (ucCalendar1.Date.ToShortDateString() != DateTime.Today.ToShortDateString())
                    ucCalendar1.Date = DateTime.Today;

                mfninitControl();
            }

            ucmemoAlert.PatientInfo = _selectPatient;
            ucmemoAlert.getMedicalAlert();

            ucCalendar1.PatientID = _selectPatient.ID;
            makeGalreriaTreatment.PatientID = _selectPatient.ID;
            TreatInfo.PatientInfo = _selectPatient;
            TreatDetail.PatientInfo = _selectPatient;
            Prescription.PatientInfo = _selectPatient;
            DisplaySumPrice.PatientInfo = _selectPatient;                      
            // TreatHistory is bound only when its page is the selected one;
            // tabRight_SelectedPageChanged binds it when the page is shown later.
            if (tabRight.SelectedTabPage.Text.Equals("보험내역"))
                TreatHistory.PatientInfo = _selectPatient;
            
            // Clearing both button tables before mfninitBundleBtn drops bundle highlights left
            // from the previous patient or date.
            galreRia_Bundle1.dtUseGroupbtn = null;
            galreRia_Bundle1.dtGroupbtn = null;
            galreRia_Bundle1.mfninitBundleBtn();

            TreatDetail.Num = "1";
            // Held true across mfnDataLoad so that calendar or tooth events raised while controls
            // reload are ignored by their handlers.
            mbolOpenFlag = true;

            mfnDataLoad();

            // The chart page is refreshed by calling the page-changed handler directly, since the
            // page did not change and no event would fire.
            if(tabRight.SelectedTabPage.Text.Equals("진료내역"))
            {
                ucChart1.PatientInfo = _selectPatient;

                if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID))
                    ucChart1.Clear();
                else
                    tabRight_SelectedPageChanged(null, null);
            }

            mbolOpenFlag = false;
        }

        /// <summary>
        /// Resets per-date entry state. ucCalendar1_DTDateChanged copies the picked date into
        /// mstrLoadDate before calling here, so the calendar is set back to that same day rather
        /// than to now.
        /// </summary>
        private void mfninitControl()
        {
            mbolOpenFlag = true;

            // A fresh MakeGalreriaTreatment is created on every initialisation, so any teeth or items
            // held by the previous one are dropped.
            makeGalreriaTreatment = new MakeGalreriaTreatment();
            makeGalreriaTreatment.UserID = LoginInfo.UserID;
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID))
            {
                mstrID = "";
                //선택된 환자가 없습니다. 의료진이 불편해하므로 메시지 박스 출력하진 않기로 하자.
            }
            else
            {
                mstrID = _selectPatient.ID;
                // The doctor is the visit doctor if set, else the patient's doctor, else the login
                // default. With no patient, mstrDoctor keeps its previous value.
                mstrDoctor = string.IsNullOrEmpty(_selectPatient.VisitDoctorID) ? (string.IsNullOrEmpty(_selectPatient.DoctorID) ? LoginInfo.DefaultID : _selectPatient.DoctorID) : _selectPatient.VisitDoctorID;
            }

            // A date with dashes goes through Convert.ToDateTime, one without through an exact
            // yyyyMMdd parse; a value in another form throws FormatException.
            if (!mstrLoadDate.Equals(""))
                ucCalendar1.Date = mstrLoadDate.Contains("-")
                ? Convert.ToDateTime(mstrLoadDate)
                : DateTime.ParseExact(mstrLoadDate, "yyyyMMdd", null);
            else
                ucCalendar1.Date = System.DateTime.Now;
            ucMiniTeeth1.Clear();
            ucmemoAlert.Clear();
            txtImage.Clear();
            // Gives "20241230" when the short date pattern is yyyy-MM-dd; the Replace only removes
            // dashes.
            mstrTreatDate = ucCalendar1.Date.ToShortDateString().Replace("-", "");
            makeGalreriaTreatment.TreatDate = mstrTreatDate;
            mfnTreatOptionSet();
            // Each of these controls gets the new instance, so they all read and write the same
            // teeth and item rows. This must follow every recreation of makeGalreriaTreatment.
            TreatInfo.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);
            TreatDetail.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);
            Prescription.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);

            // An empty table with the four group columns is given to the bundle control, so no
            // bundle button is marked as used for this date until data loads.
            System.Data.DataTable dtGroupbtn = new System.Data.DataTable();
            dtGroupbtn.Columns.Add("GalreriaTreatId");
            dtGroupbtn.Columns.Add("GroudID");
            dtGroupbtn.Columns.Add("Num");
            dtGroupbtn.Columns.Add("AUD");

            galreRia_Bundle1.DoctorID = mstrDoctor;
            galreRia_Bundle1.dtGroupbtn = dtGroupbtn;
            galreRia_Bundle1.mfnBundleButtonDisplay();
            galreRia_Bundle1.dtUsePresBtn = null;
            galreRia_Bundle1.mfnFinPresdButton();
            TreatDetail.mfnGridSizeChange();

            mbolOpenFlag = false;
        }

        /// <summary>
        /// Pushes mstrTreatDate to each child control before opening them, so each queries the same
        /// day. abolBundleClick is passed only to TreatDetail.
        /// </summary>
        public void mfnDataLoad(bool abolBundleClick = false)
        {
            TreatDetail.TreatDate = mstrTreatDate;
            TreatInfo.TreatDate = mstrTreatDate;
            DisplaySumPrice.TreatDate = mstrTreatDate;
            Prescription.TreatDate = mstrTreatDate;
            TreatHistory.mfnCommonOpen();
            TreatInfo.mfnCommonOpen();
            TreatDetail.mfnCommonOpen(abolBundleClick);
            galreRia_Bundle1.mfnInitPresButton();  // 처방전이 있는 환자 처방전버튼 색상 파란색
            Prescription.mfnCommonOpen();
            DisplaySumPrice.mfnCommonOpen();

            // With no patient or an empty ID the image summary query is skipped and txtImage keeps
            // its current text.
            if (SelectPatient != null && SelectPatient.ID != "")
            {
                // Returns one row per image type and tooth pair for the patient on that day,
                // formatted as the type label plus a count in brackets. Every label is an empty
                // string when GalreriaSetting.ImgxShowYn is not 'Y'.
                DataTable dt = Sql.ExecuteData(@"SELECT CASE WHEN  (SELECT ImgxShowYn FROM GalreriaSetting) = 'Y' 
			                                                                    THEN CONCAT(CASE WHEN Image_Type_ID = 'PA' THEN '파노라마'
							                                                                    WHEN Image_Type_ID = 'CE' THEN '세팔로'
							                                                                    WHEN Image_Type_ID = 'IO' THEN CONCAT('페리아피컬' , '[' , Tooth_No , ']' )
							                                                                    WHEN Image_Type_ID = 'VI' THEN CONCAT('구강카메라' , '[' , Tooth_No , ']' )
							                                                                    WHEN Image_Type_ID = 'CA' THEN '디지털카메라'
							                                                                    WHEN Image_Type_ID = 'IM' THEN 'CT캡쳐이미지'
							                                                                    ELSE '' END , '(' , CAST(COUNT(Tooth_No) as unsigned) , ')' )
			                                                                    ELSE '' END ImageType
                                                                      FROM Images
                                                                     WHERE Patient_ID = @PatientID
                                                                       AND Image_Date = DATE_FORMAT(@TreatDate, '%Y-%m-%d') 
                                                                       AND Valid = 'Y'
                                                                    GROUP BY Image_Type_ID, Tooth_No;",
                                                new List<MySqlParameter>
                                                {
                                                    new MySqlParameter("@PatientID", SelectPatient.ID),
                                                    new MySqlParameter("@TreatDate", mstrTreatDate)
                                                });
                // Only the first row is displayed. With no rows the text is left as is;
                // mfninitControl is what clears it.
                if (dt.Rows.Count > 0)
                    txtImage.Text = dt.Rows[0][0].ToString();
            }

        }
        //보험에서 셋팅 값
        public void mfnSetDisplay()
        {
            Rectangle resolution = Screen.GetBounds(Screen.GetBounds(Point.Empty));

            if (resolution.Width < 1920)
            {
                this.Width = resolution.Width - 100;
            }
            else
            {
                this.Width = resolution.Width - 200;
            }
            this.Height = resolution.Height - 100;

            mstrDockFlag = "B"; //상하
            mstrBundleFixFlag = "A"; //자모
            mbolAutoSujinja = !VariableMgr.ClinicInfo.gDemo; // 데모버전인 경우 자동 수진자 체크 해제
            // Both flags are forced on here, so mfnRefreshBundle shows tab groups and prescription
            // bundles for the given doctor.
            mbolBundleDoctor = true;
            mbolPresBundleDoctor = true;
            try
            {

                (Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\GalreriaMain", false) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\GalreriaMain")).Dispose();

                var reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\GalreriaMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\GalreriaMain");

                // Every switch defaults to "Y", so a missing value shows the item.
                mbolAutoSujinja = reg.GetValue("M1", "Y").Equals("Y");
                ucmemoAlert.Visible = reg.GetValue("ShowMA", "Y").Equals("Y");
                pnlImg.Visible = reg.GetValue("ShowImage", "Y").Equals("Y");
                Prescription.Visible = reg.GetValue("ShowPres", "Y").Equals("Y");
                xtrTabGalreria.PageVisible = reg.GetValue("ShowGalreria", "Y").Equals("Y");
                xtrTabTxChart.PageVisible = reg.GetValue("ShowTx", "Y").Equals("Y");                

                // With both history pages hidden, the whole tab control and both page buttons go,
                // and the split becomes horizontal.
                if (!xtrTabGalreria.PageVisible && !xtrTabTxChart.PageVisible)
                {
                    tabRight.Visible = false;
                    btnGalreriaHistory.Visible = false;
                    btnTxHistory.Visible = false;
                    splitContainer1.Orientation = Orientation.Horizontal;
                }
                else
                {                    
                    btnGalreriaHistory.Visible = xtrTabGalreria.PageVisible;
                    btnTxHistory.Visible = xtrTabTxChart.PageVisible;

                    // The click handlers are detached, one page is selected by a direct call, and
                    // then they are reattached. Calling this method again therefore still leaves
                    // exactly one subscription each. The chart page wins when both pages are
                    // visible.
                    btnGalreriaHistory.Click -= btnGalreriaHistory_Click;
                    btnTxHistory.Click -= btnTxHistory_Click;

                    if (btnTxHistory.Visible)
                        btnTxHistory_Click(null, null);
                    else if (!btnTxHistory.Visible && btnGalreriaHistory.Visible)
                        btnGalreriaHistory_Click(null, null);

                    btnGalreriaHistory.Click += btnGalreriaHistory_Click;
                    btnTxHistory.Click += btnTxHistory_Click;


                    // The vertical split is used only when ShowMode is "V" and the screen is at
                    // least 1920 wide; narrower screens always get a horizontal split.
                    mstrDockFlag = reg.GetValue("ShowMode", "V").ToString();

                    if (mstrDockFlag.Equals("V") && !(resolution.Width < 1920))
                    {
                        splitContainer1.Orientation = Orientation.Vertical;
                    }
                    else
                    {
                        splitContainer1.Orientation = Orientation.Horizontal;
                    }
                    
                    reg.Dispose();
                }

            }
            catch (Exception)
            {

                // Any registry failure falls back to a visible, vertical split.
                mstrDockFlag = "V";
                splitContainer1.Visible = true;
                splitContainer1.Orientation = Orientation.Vertical;
            }
            
            
            // Rebuilds the bundle buttons for the current doctor; skipped when no doctor is known
            // yet.
            if (!string.IsNullOrEmpty(mstrDoctor))
                mfnRefreshBundle(mstrDoctor);
        }

        /// <summary>
        /// Writes p_ValueName under HKCU "iPro\{p_Name}.GalreriaDisplaySetting". Both branches
        /// create the subkey when missing; the first is taken when the "iPro" key already exists.
        /// </summary>
        private void SetRegistry(string p_Name, string p_ValueName, string p_Value)
        {
            // Values are stored per name under the current user's iPro key, in a subkey ending
            // ".GalreriaDisplaySetting".
            string RegPath = string.Format("iPro\\{0}.GalreriaDisplaySetting", p_Name);
            RegistryKey regMain = Registry.CurrentUser.OpenSubKey("iPro", true);
            if (regMain != null)
            {
                RegistryKey regSub = Registry.CurrentUser.CreateSubKey(RegPath);
                if (regSub != null)
                    regSub.SetValue(p_ValueName, p_Value);
                if(regSub !=null)
                    regSub.Close();
            }
            else
            {
                RegistryKey regSub = Registry.CurrentUser.OpenSubKey(RegPath, true);
                if (regSub == null)
                    regSub = Registry.CurrentUser.CreateSubKey(RegPath);

                regSub.SetValue(p_ValueName, p_Value);
                if (regSub != null)
                    regSub.Close();
            }

            if (regMain != null)
                regMain.Close();
        }

        /// <summary>
        /// Returns the stored text, or an empty string when the key is missing or the value is
        /// absent. GetValue returns null for an absent value, and the exception from ToString is
        /// caught.
        /// </summary>
        private string getRegistryValue(string p_Name, string p_ValueName)
        {
            string RegPath = string.Format("iPro\\{0}.GalreriaDisplaySetting", p_Name);
            
            using (RegistryKey reg = Registry.CurrentUser.OpenSubKey(RegPath))
            {
                try
                {
                    if (reg != null)
                        return reg.GetValue(p_ValueName).ToString();
                    else
                        return string.Empty;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Checks the ".AutoWebSetting" subkey. It returns true only when that key has at least one
        /// value; a missing key makes reg null, and the exception is caught as false.
        /// </summary>
        private bool ExistsRegistry(string p_Name)
        {
            string RegPath = string.Format("iPro\\{0}.AutoWebSetting", p_Name);

            RegistryKey reg = Registry.CurrentUser.OpenSubKey(RegPath);
            try
            {
                if (reg.ValueCount < 1)
                    return false;
                else
                    return true;
            }
            catch
            {
                return false;

            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// Fixed defaults are set first, then every loaded setting row overwrites them in turn, so
        /// the last row decides. With no rows the defaults stand: silk, burr and medicine on,
        /// implant off, AddTreat off.
        /// </summary>
        public void mfnTreatOptionSet()
        {
            makeGalreriaTreatment.SilkUseChk = true;
            makeGalreriaTreatment.BurrUseChk = true;
            makeGalreriaTreatment.DentImpChk = false; //임플란트 정보 자동입력 고정
            makeGalreriaTreatment.MedicineChk = true;

            TreatDetail.AddTreat = false;

            // Settings are loaded from the database once and then reused on every later call while
            // GalreriaSettingItems stays non-null.
            if (GalreriaSettingItems == null)
            {
                LoadGalreriaTreatSetting();
            }

            if (GalreriaSettingItems != null)
            {
                foreach (GalreriaTreatSetting item in GalreriaSettingItems)
                {
                    TreatDetail.AddTreat = item.AddTreat;
                    makeGalreriaTreatment.SilkUseChk = item.SilkUseChk;
                    makeGalreriaTreatment.BurrUseChk = item.BurrUseChk;
                    makeGalreriaTreatment.DentImpChk = item.DentImpChk;
                    makeGalreriaTreatment.MedicineChk = item.MedicineChk;
                }
            }
        }

        /// <summary>
        /// The batch returns two result sets and the second is used only when the first has no
        /// rows. Each ShowAlert value must have at least four characters. Positions 1 to 4 map to
        /// silk, burr, implant and medicine; the default "YYNY" gives true, true, false, true.
        /// </summary>
        private void LoadGalreriaTreatSetting()
        {
            string sqlSetting = "SELECT IFNULL(AddTreat, 'N') AddTreat, IFNULL(ShowAlert, 'YYNY') as ShowAlert  FROM GalreriaSetting; ";
            sqlSetting += "SELECT 'N' AddTreat, 'YYNY' ShowAlert FROM GalreriaSetting; ";

            DataSet treatSetting = Sql.ExecuteDataSet(sqlSetting);
            DataTable dtSet = null;
            if (treatSetting.Tables[0].Rows.Count > 0)
                dtSet = treatSetting.Tables[0];
            else
                dtSet = treatSetting.Tables[1];

            GalreriaSettingItems = dtSet.Rows.Cast<DataRow>().Select(dr => new GalreriaTreatSetting
            {
                AddTreat = dr["AddTreat"].ToString().Equals("Y"),
                SilkUseChk = dr["ShowAlert"].ToString().Substring(0, 1).Equals("Y"),
                BurrUseChk = dr["ShowAlert"].ToString().Substring(1, 1).Equals("Y"),
                DentImpChk = dr["ShowAlert"].ToString().Substring(2, 1).Equals("Y"),
                MedicineChk = dr["ShowAlert"].ToString().Substring(3, 1).Equals("Y")
            }).ToList();

            dtSet.Dispose();

        }

        /// <summary>
        /// Reads all bundle tables in one call and hands them to the bundle control; the table
        /// order follows the comment below.
        /// </summary>
        private void mfnLoadBundleDataSet()
        {
            //(0 PatInfo,1 DoctorId,2 Group,3 BundleCnt,4 PresBundle,5 PreCnt,6 UseMidiGroup,7 UseButton)
            System.Data.DataSet dsBundle = _dbGALRERIA.ExecuteDataSet("CreateGalreriaTreatment", "BundleAll");

            galreRia_Bundle1.BundleDocUse = "Y";
            galreRia_Bundle1.PrsDocUse = "Y";
            // 디폴트의 진료그룹이 존재 할시 DefalutDoctorID = "Default"
            if (dsBundle.Tables[2].AsEnumerable().Where(b => b.Field<string>("DoctorID") == "Default").Any())
                mstrDefaultDoctor = "Default";
            else // "Default" 가 처방전그룹에 없을시 자모형 첫번즤 의사 bind
                mstrDefaultDoctor = dsBundle.Tables[1].Rows[0][0].ToString();
            galreRia_Bundle1.DefalutDoctorID = mstrDefaultDoctor;
            galreRia_Bundle1.dtTabGroup = dsBundle.Tables[2];
            galreRia_Bundle1.dtBundleCnt = dsBundle.Tables[3];
            galreRia_Bundle1.dtPrescriptionbtn = dsBundle.Tables[4];
            galreRia_Bundle1.dtPresToolTip = dsBundle.Tables[5];
            galreRia_Bundle1.dtMidiGroup = dsBundle.Tables[6];
            galreRia_Bundle1.dtButtonGroup = dsBundle.Tables[7];
        }

        public System.DateTime DisplayBundle { get; set; }

        /// <summary>
        /// An empty or null tooth string clears the chart and the implant box. Otherwise the teeth
        /// are selected and the implant box copies NonImpFlag from the shared treatment object.
        /// </summary>
        private void mfnTeethNumberSet(string strTooth) // 부분틀니및 웹에 넘기기 위한 Tooth인선택된 치아 체크
        {
            if (strTooth == null || strTooth == "")
            {
                ucMiniTeeth1.Clear();
                ucMiniTeeth1.ImpChk = false;
            }
            else
            {
                ucMiniTeeth1.SetSelectedTeeth(strTooth);


                // 처치 플래그가 없는 행위(감염)에서 조회시 신규인경우는 임플 체크 풀어줌
                if (_selectPatient != null && makeGalreriaTreatment != null)
                {
                    ucMiniTeeth1.ImpChk = makeGalreriaTreatment.NonImpFlag;
                }
            }
        }

        /// <summary>
        /// With both doctor flags on, as mfnSetDisplay leaves them, a known doctor gets tab groups
        /// and prescription bundles. An empty doctor gets only prescription bundles for "".
        /// </summary>
        private void mfnRefreshBundle(string strDoctor)
        {
            galreRia_Bundle1.DoctorID = strDoctor;
            galreRia_Bundle1.FixFlag = mstrBundleFixFlag;
            galreRia_Bundle1.dtUsePresBtn = Prescription.PrescriptionBtn;
            if (mbolBundleDoctor && !string.IsNullOrEmpty(strDoctor))
            {
                galreRia_Bundle1.CreateBundleTabGroupForDisplay(strDoctor);
                galreRia_Bundle1.PresBundleForDisplay(strDoctor);
            }
            else
            {
                if (mbolPresBundleDoctor || string.IsNullOrEmpty(strDoctor))
                    galreRia_Bundle1.PresBundleForDisplay(mbolPresBundleDoctor ? strDoctor : "");
            }
        }
        //보험에서 셋팅 값 끝

        private void mfnPopupSize()
        {
            Rectangle workingArea = Screen.FromControl(this).WorkingArea;
            int width = this.Size.Width;
            int height = this.Size.Height;

            if (height > workingArea.Height)
            {
                this.Height = (int)(workingArea.Height * 0.9);
            }
            else
            {
                this.Height = height;
            }

            if (width > workingArea.Width)
            {
                this.Width = (int)(workingArea.Width * 0.9);
            }
            else
            {
                this.Width = width;
            }

            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Left = workingArea.Left + (workingArea.Width - this.Width) / 2;
            this.Top = workingArea.Top + (workingArea.Height - this.Height) / 2;
        }

        /// <summary>
        /// 폼 초기설정
        /// </summary>
        private void CreateGalreriaTreatment_Load(object sender, EventArgs e)
        {
            mbolLoadFlag = true;

            // Dashes are removed before the exact parse, so both "2024-12-30" and "20241230" are
            // accepted here.
            if (!mstrLoadDate.Equals(""))
                ucCalendar1.Date = Convert.ToDateTime(DateTime.ParseExact(mstrLoadDate.Replace("-", ""), "yyyyMMdd", null));
            else
                ucCalendar1.Date = System.DateTime.Now;
            ucMiniTeeth1.UseTeethStateChangeMenu = true;
            if (mstrUnionGubun.Equals("C"))
            {
                this.Text = this.Text + "(자동차/산재보험)";
            }
            if (_selectPatient != null)
            {
                if (!string.IsNullOrEmpty(_selectPatient.ID))
                {
                    ucCalendar1.PatientID = _selectPatient.ID;
                    ucMiniTeeth1.PatientID = _selectPatient.ID;
                    // makeGalreriaTreatment was created by the constructor's mfninitControl, so it
                    // is already non-null at this point.
                    makeGalreriaTreatment.PatientID = _selectPatient.ID;
                    this.Text = this.Text + string.Format("  ※ 환자정보 {0}({1}) / {2} , {3}  ", _selectPatient.Name, _selectPatient.ChartID, _selectPatient.SAge, _selectPatient.Gender);
                }
            }

            TreatDetail.UnionGubun = mstrUnionGubun;
            TreatInfo.UnionGubun = mstrUnionGubun;
            DisplaySumPrice.UnionGubun = mstrUnionGubun;

            mbolDockDisplayFlag = true;
            mfnSetDisplay();

            // Popup sizing and the extra TreatInfo open apply only to the stand-alone form, named
            // "CreateGalreriaTreatment".
            if (this.Name == "CreateGalreriaTreatment")
            {
                mfnPopupSize();
                TreatInfo.mfnCommonOpen();
            }

            mbolDockDisplayFlag = false;

            mbolLoadFlag = false;
            // The chart print button is shown only when the clinic version string ends with "S".
            btnChartPrint.Visible = VariableMgr.ClinicInfo.gVersion.EndsWith("S");
        }

        /// <summary>
        /// Ignored during Load. When TreatDetail has no tooth number, the chart is cleared and the
        /// selection re-read; the flag keeps that from reaching the tooth handlers.
        /// </summary>
        private void CreateGalreriaTreatment_Activated(object sender, EventArgs e)
        {
            if (mbolLoadFlag) return;

            mbolActivateFlag = true;
            
            if (string.IsNullOrEmpty(TreatDetail.ToothNum))
            {
                mfnTeethNumberSet(TreatDetail.ToothNum);
                
                ucMiniTeeth1.GetSelectTeeth();
            }

            mbolActivateFlag = false;
        }

        private void CreateGalreriaTreatment_Shown(object sender, EventArgs e)
        {
            // Ignored during Load. mbolShowFlag stops the bundle resize handler from scheduling a
            // refresh while the tabs are rebuilt here.
            if (mbolLoadFlag) return;

            mbolShowFlag = true;
            
            //단축버튼 리사이즈일때 창생길 시 포커스 형태소 버튼이 없을시 Default 버튼을 클릭하도록
            galreRia_Bundle1.DoctorID = mbolBundleDefault ? "Default" : mstrDoctor;
            //단축코드 담당의사를 현재 의사만 클릭 하면 보이게 mstrDoctor == "Default" mbolBundleDoctor == false 이면 내가진료하는건만이 아니라 전체
            galreRia_Bundle1.CreateBundleTabGroupForDisplay(mbolBundleDefault ? "Default" : mstrDoctor);           
            //단축버튼 리사이즈일때 창생길 시 포커스 형태소 버튼이 없을시 Default 버튼을 클릭하도록 galreria_Bundle.cs
            galreRia_Bundle1.mfnFinPresdButton();
            mbolShowFlag = false;
            ucChart1.NoShowGalreria = true;

            // On screens wider than 1920 with a vertical split, the right panel is sized to about
            // 790 pixels times the display ratio; for example, width 2500 at ratio 1 gives
            // distance 1710. A horizontal split whose lower panel is under 230 high is reset to
            // put the splitter 230 pixels above the bottom.
            if (Screen.GetBounds(Screen.GetBounds(Point.Empty)).Width > 1920 && splitContainer1.Orientation == Orientation.Vertical)
                splitContainer1.SplitterDistance = splitContainer1.Width - Convert.ToInt32(790f * Util.Common.Ratio);
            else if(splitContainer1.Orientation == Orientation.Horizontal && splitContainer1.Panel2.Size.Height < 230)
                splitContainer1.SplitterDistance = splitContainer1.Height - 230;
        }

        /// <summary>
        /// Only the visible standalone form recentres itself, on the screen of its owner or of
        /// itself. Example: a 1720x980 form on a 1920x1040 area goes to (100, 30).
        /// </summary>
        private void CreateGalreriaTreatment_Resize(object sender, EventArgs e)//mfnPopupSize 에/Oprn에 있는게 리사이즈 될때 화면중심으로 오게함
        {
            if(this.Visible)
                if (this.Name == "CreateGalreriaTreatment")
                {
                    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;

                    Screen scr = Screen.FromControl(this.Owner ?? this);
                    Rectangle workingArea = scr.WorkingArea;

                    int left = workingArea.Left + (workingArea.Width - this.Width) / 2;
                    int top = workingArea.Top + (workingArea.Height - this.Height) / 2;
                    this.Location = new System.Drawing.Point(left, top);
                }
        }

        /// <summary>
        /// Debounces bundle-panel resizes: the first resize starts a 300 ms timer and later resizes
        /// are ignored until it fires. The delay counts from the first resize, not the last.
        /// </summary>
        private void galreRia_Bundle1_Resize(object sender, EventArgs e)
        {
            if (mbolLoadFlag) return;
            if (mbolShowFlag) return;
            if (this.WindowState == FormWindowState.Minimized) return;
            
            if (reTimer == null)
            {
                reTimer = new Timer();
                reTimer.Interval = 300;
                reTimer.Tick += ReTimer_Tick;
                reTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The timer runs once. The doctor falls back to mstrDefaultDoctor when none is set, and
        /// the field is reset to null so the next resize can schedule again.
        /// </summary>
        private void ReTimer_Tick(object sender, EventArgs e)
        {
            reTimer.Enabled = false;

            galreRia_Bundle1.DoctorID = string.IsNullOrEmpty(mstrDoctor) ? mstrDefaultDoctor : mstrDoctor;
            galreRia_Bundle1.CurentBundleTabGroupForDisplay();

            reTimer.Dispose();
            reTimer = null;
        }

        /// <summary>
        /// 달력변경
        /// </summary>
        private void ucCalendar1_DTDateChanged(object sender, iProCloud.iProControl.ucCalendar.CalendarEventArgs e)
        {
            //마우스 오버시는 자동 바인딩 리턴
            if (mbolActivateFlag) return;
            // Both guards matter: mfninitControl and mfnChangePatient set the calendar themselves,
            // and reacting here would reinitialise in the middle of their work.
            if (mbolOpenFlag) return;
            if (mbolResizeFlag) return;
            bool bolYearChanged = false;
            // Compares the first four characters of the previous load date with the new year.
            // Example: "2024-12-30" then a pick in 2025 sets bolYearChanged.
            if (!string.IsNullOrEmpty(mstrLoadDate) && mstrLoadDate.Substring(0, 4) != ucCalendar1.Date.Year.ToString()) bolYearChanged = true;
            // Stored before mfninitControl runs, because that method sets the calendar from
            // mstrLoadDate.
            mstrLoadDate = ucCalendar1.Date.ToShortDateString();

            //달력 바꿀때 변수값 초기화
            ucCalendar1.DTDateChanged -= new ucCalendar.EventHandleChangedDate(ucCalendar1_DTDateChanged);
            mfninitControl();
            ucCalendar1.DTDateChanged += new ucCalendar.EventHandleChangedDate(ucCalendar1_DTDateChanged);

            mstrTreatDate = ucCalendar1.Date.ToShortDateString().Replace("-", "");
            TreatInfo.TreatDate = mstrTreatDate;
            TreatDetail.TreatDate = mstrTreatDate;
            Prescription.TreatDate = mstrTreatDate;
            DisplaySumPrice.TreatDate = mstrTreatDate;
            makeGalreriaTreatment.TreatDate = mstrTreatDate;

            galreRia_Bundle1.dtUseGroupbtn = null;
            galreRia_Bundle1.dtGroupbtn = null;
            galreRia_Bundle1.mfninitBundleBtn();

            TreatDetail.Num = "1";

            // Without a patient, the date and bundle resets above still apply but nothing is bound
            // or loaded.
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID)) return;

            mstrID = _selectPatient.ID;
            ucMiniTeeth1.Clear();
            ucMiniTeeth1.PatientID = _selectPatient.ID;
            makeGalreriaTreatment.PatientID = _selectPatient.ID;
            TreatInfo.PatientInfo = _selectPatient;
            TreatDetail.PatientInfo = _selectPatient;
            Prescription.PatientInfo = _selectPatient;
            DisplaySumPrice.PatientInfo = _selectPatient;
            TreatHistory.PatientInfo = _selectPatient;
            ucmemoAlert.PatientInfo = _selectPatient;
            ucmemoAlert.getMedicalAlert();
           
            mfnDataLoad();

            // On a year change the treatment object also reloads its base data set after the
            // normal reload.
            if (bolYearChanged)
                makeGalreriaTreatment.mfnLoadDataSet();

        }

        /// <summary>
        /// A button with GroupID 0 that is marked as a prescription goes to the prescription
        /// handler. A left click applies the bundle. A right click reloads all bundle tables from
        /// the database and redraws the buttons first.
        /// </summary>
        private void GalreRia_Bundle1_GalreriaBundleClick_Event(GalreriaButton galreriaButton, bool rightClick)
        {
            if (galreriaButton.GroupID == 0 && galreriaButton.Prescription)
                GalreRia_Bundle1_GalreriaBundlePresClick_Event(galreriaButton, rightClick);
            else
            {
                TreatDetail.BundleButtonID = galreriaButton.GroupID.ToString();
                if (!rightClick)
                {
                    TreatDetail.mfnBundleButtonClick();
                }
                else
                {
                    mfnLoadBundleDataSet();
                    mfnRefreshBundle(mstrDoctor);
                    TreatDetail.mfnBundleButtonDisplay();
                }
            }

        }
        //처방전
        private void GalreRia_Bundle1_GalreriaBundlePresClick_Event(GalreriaButton galreriaButton, bool rightClick)
        {
            if (!rightClick)
            {
                TreatDetail.mfnBundlePresButtonClick(Convert.ToInt32(galreriaButton.TXKey));
            }
            else
            {
                TreatDetail.mfnBundlePresButtonClick(Convert.ToInt32(galreriaButton.TXKey), false);
            }
        }

        /// <summary>
        /// 단축코드 해지
        /// GALRERIA_Bundle User Control에서 팜업 후
        /// 행위단축코드데이터셋 다시 로딩 하기 위해서 
        /// </summary>
        private void GalreRia_Bundle1_GalreriaBundleCnlClick_Event(GalreriaButton galreriaButton, bool cnlGubun)
        {
            TreatDetail.mfnCnlButtonClick(cnlGubun);
        }

        /// <summary>
        /// 폼 닫힐 때 진료상세 비고 저장
        /// </summary>
        private void CreateGalreriaTreatment_FormClosing(object sender, FormClosingEventArgs e)
        {
            galreRia_Bundle1.Resize -= new EventHandler(galreRia_Bundle1_Resize);
            TreatDetail.mfnTreatNoteSaveChk();
        }

        /// <summary>
        /// Blocked while the form sets teeth itself. Clearing all teeth is refused when rows
        /// already exist for the current treatment number. A real change from a non-empty selection
        /// rewrites those rows' tooth fields and saves at once.
        /// </summary>
        private void ucMiniTeeth1_TeethSelected(object sender, TeethEventArgs e)
        {
            if (mbolResizeFlag) return;


            if (!mbolLoadFlag && !mbolActivateFlag && !mbolOpenFlag)
            {
                if (makeGalreriaTreatment != null)
                {
                    if (e.SelectedTeethNumber == "" && makeGalreriaTreatment.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Rows.Count > 0 && makeGalreriaTreatment.TreatItemsList.Select("Num = '" + makeGalreriaTreatment.Num + "'").Length > 0)
                    {
                        iProMessageBox.Show("진료 입력할 치아를 먼저 선택 해주세요.", "치식변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                        return;
                    }

                    // The previous tooth string is kept to tell a real change from re-selecting
                    // the same teeth.
                    string oriToothData = makeGalreriaTreatment.ToothData;
                    ucMiniTeeth1.GetSelectTeeth();
                    string selectTeeth = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    string impToothData = ucMiniTeeth1.GetSelectedTeetImp();
                    makeGalreriaTreatment.ToothData = selectTeeth;
                    makeGalreriaTreatment.Tooth1 = ucMiniTeeth1.Tooth1;
                    makeGalreriaTreatment.Tooth2 = ucMiniTeeth1.Tooth2;
                    makeGalreriaTreatment.Tooth3 = ucMiniTeeth1.Tooth3;
                    makeGalreriaTreatment.Tooth4 = ucMiniTeeth1.Tooth4;
                    makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
                    makeGalreriaTreatment.NonImpFlag = ucMiniTeeth1.ImpChk;
                    makeGalreriaTreatment.ImpToothData = impToothData;

                    // The tooth state is copied into makeGalreriaTreatment even with no patient, but
                    // nothing is saved without a patient ID.
                    if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID)) return;

                    // Saving needs a non-empty original selection that differs from the new one,
                    // plus at least one item row whose Num equals the current number.
                    if (!string.IsNullOrEmpty(oriToothData) && selectTeeth != oriToothData && makeGalreriaTreatment.TreatItemsList.Rows.Count > 0 && makeGalreriaTreatment.TreatItemsList.Select("Num = '" + makeGalreriaTreatment.Num + "'").Length > 0)
                    {
                        iProMessageBox.Show("치식이 변경됩니다. 현재 입력된 행위의 횟수를 확인해 주세요.", "치식변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);


                        System.Data.DataTable dtItem = makeGalreriaTreatment.TreatItemsList;


                        foreach (System.Data.DataRow item in dtItem.Select("Num = '" + makeGalreriaTreatment.Num + "'"))
                        {
                            item["ToothNumber"] = selectTeeth;
                            item["Tooth1"] = ucMiniTeeth1.Tooth1;
                            item["Tooth2"] = ucMiniTeeth1.Tooth2;
                            item["Tooth3"] = ucMiniTeeth1.Tooth3;
                            item["Tooth4"] = ucMiniTeeth1.Tooth4;
                            // NonImpFlag holds the selected tooth string when the implant box is
                            // checked, otherwise an empty string.
                            item["NonImpFlag"] = ucMiniTeeth1.ImpChk ? selectTeeth : "";
                            item["ImpTooth"] = impToothData;

                            // Rows with no AUD mark are flagged "U" so the save treats them as
                            // updates; rows that already carry a mark keep it.
                            if (item["AUD"].ToString() == "")
                                item["AUD"] = "U";
                        }

                        makeGalreriaTreatment.TreatItemsList = dtItem;
                        makeGalreriaTreatment.mfnCommonSave();

                        dtItem.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current selection into the shared object before mfnChangeToothStatus, so the
        /// status change applies to the teeth now shown. Each returned message is shown, then the
        /// table is cleared so it is not shown again.
        /// </summary>
        private void ucMiniTeeth1_TeethStatusChanged(object sender, TeethStatusEventArgs e)
        {
            if (mbolResizeFlag) return;


            if (!mbolLoadFlag && !mbolActivateFlag && !mbolOpenFlag)
            {
                if (makeGalreriaTreatment != null)
                {
                    if (_selectPatient != null)
                    {
                        ucMiniTeeth1.GetSelectTeeth();
                        string selectTeeth = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                        makeGalreriaTreatment.ToothData = selectTeeth;
                        makeGalreriaTreatment.Tooth1 = ucMiniTeeth1.Tooth1;
                        makeGalreriaTreatment.Tooth2 = ucMiniTeeth1.Tooth2;
                        makeGalreriaTreatment.Tooth3 = ucMiniTeeth1.Tooth3;
                        makeGalreriaTreatment.Tooth4 = ucMiniTeeth1.Tooth4;
                        makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
                        makeGalreriaTreatment.NonImpFlag = ucMiniTeeth1.ImpChk;

                        makeGalreriaTreatment.mfnChangeToothStatus(e.SelectedTeethNumber, e.ChangedStatus, ucMiniTeeth1.GetSelectedTeetImp());
                        if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
                        {
                            foreach (System.Data.DataRow dr in makeGalreriaTreatment.ChkReturnMsg.Rows)
                            {
                                iProMessageBox.Show(dr["Msg"].ToString(),"보험입력", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }
                            makeGalreriaTreatment.ChkReturnMsg.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only with a patient ID and at least one selected tooth. Checking the box shows a
        /// notice, then the flag is passed on and any returned messages are shown and cleared.
        /// </summary>
        private void ucMiniTeeth1_ImpChkChanged(object sender, NonImpChkEventArgs e)
        {
            if (!mbolLoadFlag && !mbolActivateFlag && !mbolOpenFlag)
            {
                if (_selectPatient != null && _selectPatient.ID != "" && ucMiniTeeth1.GetSelectedTeethGALRERIA() != "")
                {
                    if (e.ImpChk) iProMessageBox.Show("현재 처치의 치아가 모두 임플란트 치아로 청구됩니다.");
                    if (makeGalreriaTreatment != null)
                    {
                        makeGalreriaTreatment.NonImpFlag = e.ImpChk;
                        makeGalreriaTreatment.mfnImpChkChanged(e.ImpChk);

                        if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
                        {
                            foreach (System.Data.DataRow dr in makeGalreriaTreatment.ChkReturnMsg.Rows)
                            {
                                iProMessageBox.Show(dr["Msg"].ToString(), "보험입력", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }
                            makeGalreriaTreatment.ChkReturnMsg.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The menu opens only when there are item rows or a prescription. The first item's text
        /// decides the branch in toolStripMenuItem1_Click; date change is hidden when only a
        /// prescription exists.
        /// </summary>
        private void contCal_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (makeGalreriaTreatment != null && makeGalreriaTreatment.TreatItemsList != null && (makeGalreriaTreatment.TreatItemsList.Rows.Count > 0 || makeGalreriaTreatment.PrescriptionYN))
            {
                if(makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)
                {
                    contCal.Items[0].Text = "진료삭제";
                    contCal.Items[1].Visible = true;
                }                    
                else
                {
                    contCal.Items[0].Text = "처방전삭제";
                    contCal.Items[1].Visible = false;
                }            
            }
            else
                e.Cancel = true;

        }

        /// <summary>
        /// With "진료삭제" the whole day is deleted after a confirm, optionally with its prescription;
        /// any other text deletes only the prescription. A failed prescription delete stops before
        /// the treatment delete.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ucCalendar1.Date.ToShortDateString().Equals("")) return;
            if (toolStripMenuItem1.Text.Equals("진료삭제"))
            {
                if (iProMessageBox.Show(ucCalendar1.Date.ToShortDateString() + "일자 진료를 삭제 하시 겠습니까?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    return;

                if (makeGalreriaTreatment != null)
                {
                    if (makeGalreriaTreatment.PrescriptionYN)
                    {
                        if (iProMessageBox.Show("처방전도 함께 삭제 하시 겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            if (!Prescription.mfnDeletePrescription()) return;
                        }
                    }
                }
                // The date is passed as the calendar's short date with dashes removed, matching
                // the yyyyMMdd form used elsewhere.
                makeGalreriaTreatment.mfnCommonDelete(ucCalendar1.Date.ToShortDateString().Replace("-", ""), _selectPatient.ID, mstrUnionGubun); 

                // On success the day is reloaded and the bundle buttons reset to treatment number
                // 1 with nothing marked used. On failure each returned message is shown.
                if (makeGalreriaTreatment.Save)
                {
                    mfnDataLoad();
                    ucCalendar1.PatientID = _selectPatient.ID;
                    galreRia_Bundle1.dtUseGroupbtn = null;
                    galreRia_Bundle1.dtGroupbtn = null;
                    galreRia_Bundle1.TreatNum = "1";
                    galreRia_Bundle1.mfnBundleButtonDisplay();
                    makeGalreriaTreatment.PrescriptionYN = false;
                    Prescription.mfnCommonOpen();
                }
                else
                {
                    if (makeGalreriaTreatment.ReturnMsg.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in makeGalreriaTreatment.ReturnMsg.Rows)
                        {
                            iProMessageBox.Show(dr["Msg"].ToString(), "삭제중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                    }
                }
            }
            else
            {
                //처방전만 삭제
                if (makeGalreriaTreatment != null)
                {
                    if (makeGalreriaTreatment.PrescriptionYN && Prescription.mfnDeletePrescription())
                    {
                        ucCalendar1.PatientID = _selectPatient.ID;
                        galreRia_Bundle1.dtUseGroupbtn = null;
                        galreRia_Bundle1.dtGroupbtn = null;
                        galreRia_Bundle1.TreatNum = "1";
                        galreRia_Bundle1.mfnBundleButtonDisplay();
                        makeGalreriaTreatment.PrescriptionYN = false;
                        Prescription.mfnCommonOpen();
                    }
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // String comparison, so a single-digit UnionType of "4" to "7" runs the extra check;
            // for example "5" is checked and "3" is not. A true result from mfnPreMT019Check
            // cancels the change.
            if (makeGalreriaTreatment.UnionType.CompareTo("4") >= 0 && makeGalreriaTreatment.UnionType.CompareTo("7") <= 0)
            {
                if (makeGalreriaTreatment.mfnPreMT019Check()) return;
            }
            string strOrgDate = ucCalendar1.Date.ToShortDateString();
            using (CreateExamDate fedit = new CreateExamDate("ChangeDate", strOrgDate))
            {
                fedit.StartPosition = FormStartPosition.CenterParent;
                fedit.ShowDialog(this);
                
                // A null Tag means the date dialog was cancelled; otherwise Tag holds the new date
                // text.
                if (fedit.Tag != null)
                {
                    // Only a DutyInjuryDiv of "0" may move its date.
                    if (!makeGalreriaTreatment.DutyInjuryDiv.Equals("0"))
                    {
                        iProMessageBox.Show("차상위 환자의 경우 변경 할 수 없습니다.");
                        return;
                    }

                    makeGalreriaTreatment.ChangeDate = fedit.Tag.ToString();
                    makeGalreriaTreatment.mfnChangeDate();

                    System.Data.DataTable dtChk = makeGalreriaTreatment.ReturnMsg;
                    foreach (System.Data.DataRow dr in dtChk.Rows)
                    {
                        if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                        {
                            iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                        else iProMessageBox.Show(dr["Msg"].ToString());
                    }

                    // When the save reports the record was changed elsewhere, messages are cleared
                    // and the day reloads from the database.
                    if (dtChk.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
                    {
                        makeGalreriaTreatment.ReturnMsg.Clear();
                        mfnDataLoad();
                    }

                    dtChk.Dispose();

                    // On success the calendar moves to the new date and every child control is
                    // reopened for it.
                    if (makeGalreriaTreatment.Save)
                    {
                        ucCalendar1.Date = Convert.ToDateTime(fedit.Tag.ToString());

                        ucCalendar1.PatientID = _selectPatient.ID;
                        mstrTreatDate = ucCalendar1.Date.ToShortDateString().Replace("-", "");
                        TreatDetail.TreatDate = mstrTreatDate;
                        TreatInfo.TreatDate = mstrTreatDate;
                        DisplaySumPrice.TreatDate = mstrTreatDate;
                        Prescription.TreatDate = mstrTreatDate;
                        TreatHistory.mfnCommonOpen();
                        TreatInfo.mfnCommonOpen();
                        TreatDetail.mfnCommonOpen();
                        Prescription.mfnCommonOpen();
                        DisplaySumPrice.mfnCommonOpen();
                    }
                    
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the approval step runs for UnionType 4 to 8 with
        /// the item check, or for UnionType above 10 with PatientUnionType 4 or more. Example: "12"
        /// with "5" passes. Both codes must be numeric strings.
        /// </summary>
        private void DisplaySumPrice_ReceiptClick(object sender, EventArgs e)
        {
            if ((makeGalreriaTreatment.TreatItemsList != null || makeGalreriaTreatment.TreatItemsList.Rows.Count > 0) &&
                (Convert.ToInt32(makeGalreriaTreatment.UnionType) >= 4 && Convert.ToInt32(makeGalreriaTreatment.UnionType) <= 8) ||
                (Convert.ToInt32(makeGalreriaTreatment.UnionType) > 10 && Convert.ToInt32(makeGalreriaTreatment.PatientUnionType) >= 4))
            {
                Prescription.mfnCommonOpen();

                string strPreNo = Prescription.PresNo;
                // Self fee excludes the non-insured amount; for example, 15000 minus 5000 gives
                // 10000. An "A..." or "G" approval type recomputes the price and takes the fee
                // from CalcSelfFee instead.
                int intSelfFee = Convert.ToInt32(makeGalreriaTreatment.SelfFee) - Convert.ToInt32(makeGalreriaTreatment.NonInsuranceAmount);
                string strType = "";
                strType = makeGalreriaTreatment.mfnApproval();
                if (strType.StartsWith("A") || strType == "G")
                {
                    makeGalreriaTreatment.PrescriptionNo = strPreNo;
                    makeGalreriaTreatment.PrescriptionYN = !string.IsNullOrEmpty(strPreNo);
                    makeGalreriaTreatment.mfnDisplayPrice(false);
                    intSelfFee = CalcSelfFee.mfnReturnMediApp();
                }

                if (!string.IsNullOrWhiteSpace(strType))
                {
                    using (CreateGalreriaApproval fEdit1 = new CreateGalreriaApproval(intSelfFee, makeGalreriaTreatment.InsuranceAmount.Replace(",", ""),
                                                                mstrTreatDate, makeGalreriaTreatment.DCode, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId),
                                                                strType, strPreNo, mstrDoctor))
                    {
                        fEdit1.PatientInfo = _selectPatient;
                        fEdit1.StartPosition = FormStartPosition.CenterParent;
                        fEdit1.ShowDialog();
                    }
                }
            }

            // If the receipt dialog already has DialogResult Cancel after construction, it is not
            // shown. Otherwise the price and day data refresh after it closes.
            using (CreateDetailReceipt fEdit = new CreateDetailReceipt(_selectPatient.ID, mstrTreatDate))
            {
                if (fEdit.DialogResult == DialogResult.Cancel) return;

                fEdit.StartPosition = FormStartPosition.CenterParent;
                fEdit.ShowDialog();
                DisplaySumPrice.mfnCommonOpen();
                ((GALRERIARefresh)this).RefreshGalreriaTreatment();
            }
        }

        void GALRERIARefresh.RefreshGalreriaTreatment(bool bundleClick)
        {
            mfnDataLoad(bundleClick);
        }



        void GALRERIAPrice.DisplayPrice()
        {
            DisplaySumPrice.TreatDate = mstrTreatDate;
            DisplaySumPrice.UnionGubun = mstrUnionGubun;
            DisplaySumPrice.mfnCommonOpen();
        }

        /// <summary>
        /// Refreshes the calendar using the current patient's ID rather than strPatientID, then
        /// reloads the history list.
        /// </summary>
        void GALRERIATreatDate.RefreshGalreriaCalendar(string strPatientID)
        {
            ucCalendar1.PatientID = _selectPatient.ID;
            TreatHistory.mfnCommonOpen();
        }

        /// <summary>
        /// Called by child controls after a tooth change; it syncs the chart and copies its
        /// quadrant values into the shared object. Canal data falls back to an empty string on any
        /// exception.
        /// </summary>
        void GALRERIATooth.RefreshGalreriaTooth(string strToothNum, bool bolImpChk)
        {
            mfnTeethNumberSet(strToothNum);
            ucMiniTeeth1.GetSelectTeeth();
            
            makeGalreriaTreatment.Tooth1 = ucMiniTeeth1.Tooth1;
            makeGalreriaTreatment.Tooth2 = ucMiniTeeth1.Tooth2;
            makeGalreriaTreatment.Tooth3 = ucMiniTeeth1.Tooth3;
            makeGalreriaTreatment.Tooth4 = ucMiniTeeth1.Tooth4;

            try
            {
                makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
            }
            catch
            {
                makeGalreriaTreatment.CNLToothData = "";
            }
            makeGalreriaTreatment.NonImpFlag = bolImpChk;
        }


        /// <summary>
        /// An empty treatment number is shown as "1".
        /// </summary>
        void GALRERIABundle.DisplayBundle(string strNum, System.Data.DataTable dtBundle, System.Data.DataTable dtNumBundle)
        {
            galreRia_Bundle1.dtUseGroupbtn = dtNumBundle;
            galreRia_Bundle1.dtGroupbtn = dtBundle;
            galreRia_Bundle1.TreatNum = strNum.Equals("") ? "1" : strNum;
            galreRia_Bundle1.mfnBundleButtonDisplay();
        }

        /// <summary>
        /// Stores the doctor for later refreshes; the bundle tables are reloaded from the database
        /// only when bolReload is true.
        /// </summary>
        void GALRERIABundleRefresh.RefreshBundle(string strDoctor, bool bolReload)
        {
            mstrDoctor = strDoctor;
            if (bolReload)
                mfnLoadBundleDataSet();
            mfnRefreshBundle(strDoctor);
        }

        void GALRERIANoteBind.NoteBinding(string strNote)
        {
        }

        /// <summary>
        /// Accepts a date with or without dashes and only moves the calendar; any reload follows
        /// from the calendar's own change handling.
        /// </summary>
        void GALRERIAHistoryClick.HistoryClick(string strTreatDate)
        {
            ucCalendar1.Date = strTreatDate.Contains("-") ? Convert.ToDateTime(strTreatDate)
                                                          : DateTime.ParseExact(strTreatDate, "yyyyMMdd", null); ;
        }

        void ITXRefreshTeethStatus.RefreshTeethStatus()
        {
            ucMiniTeeth1.ReloadTeethState();
            ucMiniTeeth1.getTreatHistory("");
        }

        /// <summary>
        /// Pages are told apart by their Text. The chart opens only with a patient ID and is
        /// cleared otherwise; mfnChangePatient calls this directly with null arguments.
        /// </summary>
        private void tabRight_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabRight.SelectedTabPage.Text.Equals("진료내역"))
            {
                if (_selectPatient != null && !string.IsNullOrEmpty(_selectPatient.ID))
                {
                    ucChart1.PatientInfo = _selectPatient;
                    ucChart1.DoctorID = mstrDoctor;
                    ucChart1.ShowWating = false;
                    ucChart1.Open();
                }
                else
                    ucChart1.Clear();
            }
            else if (tabRight.SelectedTabPage.Text.Equals("보험내역"))
            {
                TreatHistory.PatientInfo = _selectPatient;
                TreatHistory.mfnCommonOpen();
            }
        }
        #region 영수증 발급
        private void btnIssueReceipt_Click(object sender, EventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                // The menu opens at the button's lower-left corner in screen coordinates.
                var pos = btn.PointToScreen(new Point(0, btn.Height));
                CmsIssueReceipt.Show(pos);
            }
        }
        /// <summary>
        /// 영수증 신규 내용기록
        /// </summary>
        private void TsmiIssueReceipt_Click(object sender, EventArgs e)
        {
            // The receipt dialogs take the patient ID and the calendar's short date, so a patient
            // must be selected.
            using (var frm = new ReadIssueReceiptNew(_selectPatient.ID, ucCalendar1.Date.ToShortDateString()))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// 영수증증 일별 기록
        /// </summary>
        private void TsmiIssueReceiptDay_Click(object sender, EventArgs e)
        {
            using (var frm = new ReadIssueReceiptDay(_selectPatient.ID, ucCalendar1.Date.ToShortDateString()))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 영수증 세부산정내역 기록
        /// </summary>
        private void TsmiIssueReceiptDetail_Click(object sender, EventArgs e)
        {
            using (var frm = new ReadIssueReceiptDetail(_selectPatient.ID, ucCalendar1.Date.ToShortDateString()))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 진료비납입확인서 기록
        /// </summary>
        private void TsmiReadAdjust_Click(object sender, EventArgs e)
        {
            using (var frm = new ReadAdjust())
            {
                frm.PatientInfo = _selectPatient;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }
        #endregion

        private void btnReadGalreria_Click(object sender, EventArgs e)
        {
            using(var frm = new ReadGalreriaTreatment())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            using (PrintDetailBill popupForm = new PrintDetailBill(ucCalendar1.Date.ToShortDateString(), _selectPatient))
            {
                popupForm.StartPosition = FormStartPosition.CenterParent;
                popupForm.ShowDialog();
            }
        }
        #region 보험내역 진료내역
        private void btnGalreriaHistory_Click(object sender, EventArgs e)
        {
            // The active button gets the blue-grey background and bold font. Selecting the page
            // raises SelectedPageChanged, which loads its data.
            btnGalreriaHistory.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            btnTxHistory.Appearance.BackColor = Color.White;
            btnGalreriaHistory.Font = new Font(btnGalreriaHistory.Appearance.Font, FontStyle.Bold);
            btnTxHistory.Font = new Font(btnGalreriaHistory.Appearance.Font, FontStyle.Regular);
            tabRight.SelectedTabPage = xtrTabGalreria;
        }

        private void btnTxHistory_Click(object sender, EventArgs e)
        {
            btnGalreriaHistory.Appearance.BackColor = Color.White;
            btnTxHistory.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            btnGalreriaHistory.Font = new Font(btnGalreriaHistory.Appearance.Font, FontStyle.Regular);
            btnTxHistory.Font = new Font(btnGalreriaHistory.Appearance.Font, FontStyle.Bold);
            tabRight.SelectedTabPage = xtrTabTxChart;
        }
        #endregion

        private void btnChartPrint_Click(object sender, EventArgs e)
        {
            // Chart printing needs a patient ID; otherwise the click does nothing.
            if (_selectPatient != null && !string.IsNullOrEmpty(_selectPatient.ID))
                ucChart1.Print();
        }

        /// <summary>
        /// "CreateGalreriaTreatment" opens a second modal form for the same patient with union code
        /// "C". UnionGubun is set before SelectPatient so the children get the code before data
        /// loads. After the "Setting" dialog, display switches are re-read and the main form is
        /// told to refresh.
        /// </summary>
        public void SelectSubMenu(string menu)
        {
            switch (menu)
            {
                case "CreateGalreriaTreatment":
                    using (CreateGalreriaTreatment cit = new CreateGalreriaTreatment())
                    {
                        cit.UnionGubun = "C";
                        cit.SelectPatient = _selectPatient;
                        cit.StartPosition = FormStartPosition.CenterParent;
                        cit.ShowDialog();
                    }
                    break;
                case "ReadPrescription":
                    using (ReadPrescription rp = new ReadPrescription())
                    {
                        rp.StartPosition = FormStartPosition.CenterParent;
                        rp.ShowDialog();
                    }
                    break;
                case "Setting":
                    using (CreateGalreriaMainSetting setting = new CreateGalreriaMainSetting())
                    {
                        setting.StartPosition = FormStartPosition.CenterParent;
                        setting.ShowDialog();
                    }
                    mfnSetDisplay();
                    ((IRefreshSetting)Program.MainForm).RefreshSetting("Galreria");
                    break;
                case "CreatePrescription": // 처방입력
                    mfnPrescriptionPopup();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs the prescription check, shows its messages and stops on a concurrent edit or a
        /// failed check. Otherwise it opens the prescription editor, reloads the prescription, and
        /// for union types above "3" or a non-empty DutyInjuryDiv recomputes and saves the price.
        /// </summary>
        private void mfnPrescriptionPopup()
        {
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID))
            {
                iProMessageBox.Show("선택된 환자가 없습니다. 환자를 먼저 선택해 주세요.");
                return;
            }

            bool bolPre = true;

            // A day with a prescription number runs the default check; a day without one checks
            // with "A".
            if (Prescription.PresNo != "")
            {
                bolPre = makeGalreriaTreatment.PrescriptionCheck();
            }
            else
            {
                bolPre = makeGalreriaTreatment.PrescriptionCheck("A"); // 처방급여
            }

            DataTable dt = makeGalreriaTreatment.ReturnMsg;
            foreach (DataRow dr in dt.Rows)
            {
                iProMessageBox.Show(dr["Msg"].ToString());
            }

            if (dt.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                Prescription.mfnCommonOpen();
                return;
            }
            makeGalreriaTreatment.ReturnMsg.Clear();

            if (!bolPre)
            {
                return;
            }

            using (CreatePrescription fEdit = new CreatePrescription(mstrTreatDate.Replace("-", ""), "U", makeGalreriaTreatment.TreatDoctor, makeGalreriaTreatment.DCode))
            {
                fEdit.SelectPatient = _selectPatient;
                fEdit.StartPosition = FormStartPosition.CenterParent;
                fEdit.ShowDialog();
            }

            Prescription.mfnCommonOpen(); // 차트색을 바꿔주기 위함
            // PrescriptionYN follows whether a prescription number exists after the editor closes.
            makeGalreriaTreatment.PrescriptionYN = Prescription.PresNo != "" ? true : false;

            // The price recompute and save run for UnionType above "3" by string comparison or any
            // non-empty DutyInjuryDiv; save messages are shown, cleared, and the day is reloaded.
            if (makeGalreriaTreatment.UnionType.CompareTo("3") > 0 || !makeGalreriaTreatment.DutyInjuryDiv.Equals("")) // 산재, 자동차보험인경우
            {
                makeGalreriaTreatment.mfnDisplayPrice(false);
                makeGalreriaTreatment.mfnCommonSave();

                dt = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in dt.Rows)
                {
                    switch (dr["Gubun"].ToString())
                    {
                        case "SaveChk":
                        case "DB":
                            MessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        default:
                            MessageBox.Show(dr["Msg"].ToString());
                            break;
                    }
                }

                if (dt.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    Prescription.mfnCommonOpen();
                }
                makeGalreriaTreatment.ReturnMsg.Clear();

                if (this != null)
                {
                    ((GALRERIARefresh)this).RefreshGalreriaTreatment();
                }
            }
            if (this != null)
            {
                ((GALRERIATreatDate)this).RefreshGalreriaCalendar(_selectPatient.ID);
            }
            // The prescription buttons are rebuilt from the reloaded prescription, so they reflect
            // what the editor saved.
            galreRia_Bundle1.dtUsePresBtn = Prescription.PrescriptionBtn;
            galreRia_Bundle1.mfnFinPresdButton();
        }
    }
}
