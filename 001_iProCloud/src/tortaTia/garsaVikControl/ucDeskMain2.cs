/*
 * Hosts the desk screen: a DevExpress WidgetView that lays out seven panels (patient, CC, memo,
 * receipt, patient info, visit list and appointment) and forwards the selected patient to each
 * open panel. Panel controls are not created up front; OnQueryControl builds each one by
 * reflection from its document's ControlTypeName when the view asks for it. On load the saved
 * layout is restored and a columnchoice row, keyed by this PC's MAC address and the control's
 * Name, decides which optional panels stay open. The five close flags (mCCNextClose, mMemoClose,
 * mReceiptClose, mAppTimeCLose, mVisitCLose) are shared state: Load and DocumentCloseCheck set
 * them, and the forwarding and refresh methods check them. ShowBorders on widgetView1 doubles as
 * the layout-edit-mode switch: btnLayoutChange_Click toggles it and saves, and btnLayoutinit_Click
 * rebuilds the default panel tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.RX;
using iProCloud.RXPopUp;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using iProCloud.iProControl.RxControl;
using welroRen.Control;

namespace iProCloud.iProControl
{
    public partial class ucDeskMain2 : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu, ISearchPatient, INewPatient
    {
        /// <summary>
        /// Panel-selection window, created on the first template-selection menu call and reused
        /// afterwards; stays null until then, which is why the docking and delete handlers check
        /// it.
        /// </summary>
        private ChoiceDeskItem choiceDeskItem;
        /// <summary>
        /// Last patient ID forwarded to the panels; OnQueryControl, RefreshVisit and
        /// RefreshPatientInfo reuse it, and the special "Receipt"/"InsuranceHistory" IDs never
        /// overwrite it.
        /// </summary>
        private string _patientID = string.Empty;
        private PatientInfo _selectPatient;
        private bool mSimpleMode = false;

        /// <summary>
        /// Set by CallSearchedPatient and consumed by the next SelectPatient assignment, which then
        /// opens the appointment panel.
        /// </summary>
        private bool mCallPatient = false;
        private bool mCallPatientVisit = false;
        /// <summary>
        /// ID recorded on the first SelectPatient assignment after CallSearchedPatient; the second
        /// assignment opens the appointment panel again only if it carries this same ID.
        /// </summary>
        private string mNonPatientID = string.Empty;

        /// <summary>
        /// Its UseOldApp value decides, throughout this class, whether the appointment panel is
        /// cast to ucAppointment_garsavik ("G") or ucAppointment_echart (any other value).
        /// </summary>
        private AppointmentSetting mAppointmentSetting = new AppointmentSetting(true);

        /// <summary>
        /// Assigning a patient first pushes its ID to every open panel, then runs a two-step
        /// sequence armed by CallSearchedPatient. Example: after CallSearchedPatient, setting a
        /// patient with ID "A" opens the appointment panel and stores "A"; setting "A" again opens
        /// it once more and clears the state; setting "B" instead only clears it. Without a prior
        /// CallSearchedPatient both flags are false and nothing opens.
        /// </summary>
        public PatientInfo SelectPatient
        {
            get { return _selectPatient; }
            set
            {
                _selectPatient = value;

                // value.ID is read here, so callers assign a non-null patient.
                SendSearchedPatientInfo(value.ID);

                if (mCallPatient)
                {
                    OpenAppTime();
                    mCallPatient = false;
                    mNonPatientID = value.ID;
                }
                else if (mCallPatientVisit)
                {
                    // Reached only on the second assignment after CallSearchedPatient, because the
                    // branch above cleared mCallPatient on the first.
                    if (mNonPatientID.Equals(value.ID)) OpenAppTime();
                    mCallPatientVisit = false;
                    mNonPatientID = string.Empty;
                }
            }
        }

        /// <summary>
        /// Backing fields for LastVisitTime and LastAppTime; only stored and returned, the setters
        /// use them to trigger refreshes.
        /// </summary>
        string _lastVisitTime;
        string _lastAppTime;
        /// <summary>
        /// Each flag is true when its panel is closed or absent; forwarding code skips closed
        /// panels so it never touches a document whose control was disposed or never created. They
        /// start true and stay so until Load or DocumentCloseCheck clears them.
        /// </summary>
        bool mCCNextClose = true;
        bool mMemoClose = true;
        bool mReceiptClose = true;
        bool mAppTimeCLose = true;
        bool mVisitCLose = true;

        /// <summary>
        /// Pending appointment settings handed in through RxAppSettings; OpenAppTime applies them
        /// once to the garsavik control and then sets this back to null.
        /// </summary>
        RXDataTables mAppSettings;

        /// <summary>
        /// Write-only: the value waits here until the next OpenAppTime on the "G" path uses it.
        /// </summary>
        public RXDataTables RxAppSettings
        {
            set { mAppSettings = value; }
        }

        public ucDeskMain2()
        {
            InitializeComponent();

            // documentManager1.View is widgetView1, so OnQueryControl runs alongside the empty
            // widgetView1_QueryControl handler the designer attached; only this one creates
            // controls.
            this.documentManager1.View.QueryControl += new QueryControlEventHandler(OnQueryControl);
            this.documentManager1.View.EndDocking += new DocumentEventHandler(View_EndDocking);

            // The appointment panel's control type is picked here, before the view asks for
            // controls through QueryControl. A UseOldApp value of "G" selects the garsavik
            // appointment control, and any other value selects the echart one. The loop stops at
            // the first document named "AppTime".
            for (int i = 0; i < documentManager1.View.Documents.Count; i++)
            {
                if (documentManager1.View.Documents[i].ControlName.Equals("AppTime"))
                {
                    if (mAppointmentSetting.UseOldApp.Equals("G"))
                        documentManager1.View.Documents[i].ControlTypeName = "iProCloud.iProControl.RxControl.ucAppointment_garsavik";
                    else
                        documentManager1.View.Documents[i].ControlTypeName = "iProCloud.iProControl.RxControl.ucAppointment_echart";
                    break;
                }
            }
        }

        /// <summary>
        /// Runs once on load: restores the saved layout, then prunes the optional panels the stored
        /// column choice does not list.
        /// </summary>
        private void ucDeskMain2_Load(object sender, EventArgs e)
        {
            // ShowBorders is false from the designer, so the reset button starts disabled until
            // edit mode is entered.
            btnLayoutinit.Enabled = widgetView1.DocumentProperties.ShowBorders;
            // Restores the stored layout through GridObjectMgr before the column choice below
            // prunes panels.
            GridObjectMgr.loadLayout(this.Name, widgetView1, "");

            // Values are bound through MySqlParameter instead of string concatenation; the row is
            // looked up by this PC's MAC address and the control's Name.
            var query = "SELECT * FROM columnchoice WHERE PcName = " + "@iPcName AND PageId = " + "@iPageID;";
            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPcName", Util.Common.getMacAddress()));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPageID", this.Name));
            using (DataTable dt = Sql.ExecuteData(query, parameters))
            {
                // Only the first row's Layout text is used. Checks are plain substring tests: a
                // Layout such as "Visit,AppTime" keeps the visit and appointment panels open and
                // disposes the CC, memo and receipt items.
                if (dt != null && dt.Rows.Count > 0)
                {
                    string layout = dt.Rows[0]["Layout"].ToString();
                    // A listed name clears its close flag so forwarding reaches that panel; an
                    // unlisted one removes the panel from the free layout and its flag keeps the
                    // default true.
                    if (layout.Contains("PatientCC")) mCCNextClose = false; else LayoutItemsDispose("PatientCC");
                    if (layout.Contains("PatientMemo")) mMemoClose = false; else LayoutItemsDispose("PatientMemo");
                    if (layout.Contains("Receipt")) mReceiptClose = false; else LayoutItemsDispose("Receipt");
                    if (layout.Contains("AppTime")) mAppTimeCLose = false; else LayoutItemsDispose("AppTime");
                    if (layout.Contains("Visit")) mVisitCLose = false; else LayoutItemsDispose("Visit");
                }
                else
                {
                    // With no stored choice for this PC every optional panel counts as open.
                    mCCNextClose = false;
                    mMemoClose = false;
                    mReceiptClose = false;
                    mAppTimeCLose = false;
                    mVisitCLose = false;
                }
            }
        }

        /// <summary>
        /// Disposes the free-layout document whose ControlName equals the given name, which removes
        /// that panel from the desk.
        /// </summary>
        private void LayoutItemsDispose(string p_controlname)
        {
            for (int i = 0; i < widgetView1.FreeLayoutProperties.FreeLayoutItems.Count; i++)
            {
                if (widgetView1.FreeLayoutProperties.FreeLayoutItems[i].ControlName.Equals(p_controlname))
                {
                    widgetView1.FreeLayoutProperties.FreeLayoutItems[i].Dispose();
                    // Stops at the first match, so at most one document per name is disposed in a
                    // call.
                    break;
                }
            }
        }

        /// <summary>
        /// Designer-wired handler left empty; control creation happens in OnQueryControl.
        /// </summary>
        private void widgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {

        }

        /// <summary>
        /// After a panel is docked it may cover the panel-selection window, so the window is
        /// brought back to the front while it is shown.
        /// </summary>
        private void View_EndDocking(object sender, DocumentEventArgs e)
        {
            if (choiceDeskItem != null)
            {
                if (choiceDeskItem.Visible) choiceDeskItem.BringToFront();
            }
        }

        /// <summary>
        /// Forwards a patient ID to the panels through ICommon. Two IDs are commands rather than
        /// patients: "Receipt" and "InsuranceHistory" go to the patient-info panel only and leave
        /// _patientID unchanged. Any other ID is stored and sent first to the patient panel, then
        /// to each optional panel whose close flag is false; the patient-info panel always receives
        /// it.
        /// </summary>
        public void SendSearchedPatientInfo(string id)
        {
            // Returns early only when the ID is empty and the patient panel has no control yet,
            // i.e. before the view has created it.
            if (string.IsNullOrEmpty(id) && docPatient.Control == null) return;

            if (id.Equals("Receipt") || id.Equals("InsuranceHistory"))
            {
                ((ICommon)docPatientInfo.Control).SendSearchedPatientInfo(id);
            }
            else
            {
                // Stored before forwarding so panels created later by OnQueryControl, and
                // RefreshVisit/RefreshPatientInfo, use the same ID.
                _patientID = id;

                ((ICommon)docPatient.Control).SendSearchedPatientInfo(_patientID);
                // Besides the ID the CC panel gets the globally selected patient object from
                // Main.SelectPatientInfo and takes focus.
                if (!mCCNextClose)
                {
                    ((ICommon)docPatientCC.Control).SendSearchedPatientInfo(_patientID);
                    (docPatientCC.Control as iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_CC).PatientInfo = Main.SelectPatientInfo;
                    (docPatientCC.Control as iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_CC).Focus();
                }
                if (!mMemoClose) ((ICommon)docPatientMemo.Control).SendSearchedPatientInfo(_patientID);
                ((ICommon)docPatientInfo.Control).SendSearchedPatientInfo(_patientID);

                // The appointment panel does not receive the ID; it is given the patient object
                // from Main.SelectPatientInfo, cast to the type chosen by UseOldApp.
                if (!mAppTimeCLose)
                {
                    if (mAppointmentSetting.UseOldApp.Equals("G"))
                        (docAppTime.Control as ucAppointment_garsavik).mSelectPatient = Main.SelectPatientInfo;
                    else
                        (docAppTime.Control as ucAppointment_echart).mSelectPatient = Main.SelectPatientInfo;
                }

                if (!mVisitCLose) ((ICommon)docVisit.Control).SendSearchedPatientInfo(_patientID);
                if (!mReceiptClose) ((ICommon)docReceipt.Control).SendSearchedPatientInfo(_patientID);
            }
        }

        /// <summary>
        /// Arms the SelectPatient sequence before handing the search to the patient panel: both
        /// flags set and the remembered ID cleared, so the next two patient assignments decide
        /// whether the appointment panel opens.
        /// </summary>
        void ISearchPatient.CallSearchedPatient(string p_name, string p_appseq)
        {
            mCallPatient = true;
            mCallPatientVisit = true;
            mNonPatientID = string.Empty;
            ((ISearchPatient)docPatient.Control).CallSearchedPatient(p_name, p_appseq);
        } 

        /// <summary>
        /// Creates each panel's control when the view requests it. An empty ControlTypeName yields
        /// a bare Control placeholder; otherwise the type is resolved by name and instantiated with
        /// its parameterless constructor.
        /// </summary>
        void OnQueryControl(object sender, QueryControlEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Document.ControlTypeName))
                e.Control = new Control();
            else
            {
                // Type.GetType with a name that has no assembly part searches only the calling
                // assembly and mscorlib, so the panel types are expected to live in this assembly.
                e.Control = Activator.CreateInstance(Type.GetType(e.Document.ControlTypeName)) as Control;
                // The visit list is opened immediately and told its document path; the
                // patient-info panel gets its tab visibility from the current CC and memo close
                // flags.
                if (e.Document.ControlName.Equals("Visit"))
                {
                    (e.Control as ucVisitList).VisitOpen();
                    (e.Control as ucVisitList).mDocPath = "DescMain";
                }
                else if (e.Document.ControlName.Equals("PatientInfo"))
                {
                    ((ucPatientInfo)e.Control).TabVisible(mCCNextClose, mMemoClose, false, false);
                }
                else if (widgetView1.DocumentProperties.ShowBorders)
                {
                    // Only in edit mode (ShowBorders) are newly created CC, memo and appointment
                    // panels fed the current patient, since a panel added while editing would
                    // otherwise stay empty until the next patient selection.
                    if (e.Document.ControlName.Equals("PatientCC"))
                    {
                        ((ICommon)e.Control).SendSearchedPatientInfo(_patientID);
                        (e.Control as iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_CC).PatientInfo = Main.SelectPatientInfo;
                    }
                    else if (e.Document.ControlName.Equals("PatientMemo")) ((ICommon)e.Control).SendSearchedPatientInfo(_patientID);
                    else if (e.Document.ControlName.Equals("AppTime"))
                    {
                        if (mAppointmentSetting.UseOldApp.Equals("G"))
                        {
                            // isLoad guards against reloading settings and reopening an
                            // appointment control that is already loaded.
                            if (!(e.Control as ucAppointment_garsavik).isLoad)
                            {
                                (e.Control as ucAppointment_garsavik).RefreshSetting(null);
                                (e.Control as ucAppointment_garsavik).FunctionOpen(false);
                            }
                        }
                        else
                        {
                            if (!(e.Control as ucAppointment_echart).isLoad)
                            {
                                (e.Control as ucAppointment_echart).RefreshSetting(null);
                                (e.Control as ucAppointment_echart).FunctionOpen(false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current widget layout to the registry under HKEY_LOCAL_MACHINE plus
        /// Main.RegistryPath plus "\DeskMain"; any exception is swallowed, so the caller gets no
        /// signal when the write fails.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                widgetView1.SaveLayoutToRegistry("HKEY_LOCAL_MACHINE\\" + Main.RegistryPath + "\\DeskMain");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Dispatches a submenu command by its exact string. Most commands open a modal dialog
        /// centred on the parent and dispose it on return.
        /// </summary>
        public void SelectSubMenu(string menu)
        {
            // Template selection turns on closing and docking of panels and shows the selector
            // beside the desk. Example: with Right 1300 and a selector 300 wide, the point passed
            // to PointToScreen is (1000, Top - 2), and its height matches this control.
            if (menu.Equals("Template선택"))
            {
                if (choiceDeskItem == null)
                {
                    choiceDeskItem = new ChoiceDeskItem();
                    choiceDeskItem.Caller = this;
                }
                widgetView1.DocumentProperties.AllowClose = true;
                widgetView1.DocumentProperties.AllowDock = true;
                choiceDeskItem.Visible = true;
                choiceDeskItem.ChangeFormStyle();
                choiceDeskItem.Height = this.Height;
                choiceDeskItem.Location = this.PointToScreen(new System.Drawing.Point(this.Right - choiceDeskItem.Width, this.Top - 2));
            }
            else if (menu.Equals("ReadConsentForm"))
            {
                using (ReadConsentForm frm = new ReadConsentForm())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
            else if (menu.Equals("ReadReceiptMaterial"))
            {
                using (iProCloud.Receipt.ReadReceiptMaterial frm = new iProCloud.Receipt.ReadReceiptMaterial())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
            else if (menu.Equals("CreateBoard"))
            {
                using (CreateBoard frm = new CreateBoard())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }

            // This second if-chain is separate from the one above, but since all the menu strings
            // differ, one value still matches at most one branch overall.
            if (menu.Equals("ReadMaterialContainer"))
            {
                using (ReadMaterialContainer frm = new ReadMaterialContainer())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
            else if (menu.Equals("CreateWarning"))
            {
                using (CreateWarning frm = new CreateWarning())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
            else if (menu.Equals("Setting"))
            {
                // The settings dialog reports which areas changed; after it closes only those
                // panels are reloaded.
                using (iProCloud.RX.RXSetting.CreateRXSetting frm = new iProCloud.RX.RXSetting.CreateRXSetting())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    if (frm.mPatientRefresh) ((ucPatient)docPatient.Control).loadSettingInfo();
                    if (frm.mVisitRefresh) this.RefreshVisit();
                    if (frm.mAppRefresh) this.RefreshAppTime();
                    if (frm.mEtcinfoRefresh) this.RefreshPatientInfo();
                }
            }
        }

        /// <summary>
        /// Undoes the template-selection mode by disallowing close and hiding the selector;
        /// AllowDock stays as SelectSubMenu set it. choiceDeskItem is only assigned in
        /// SelectSubMenu, so this call is expected after one.
        /// </summary>
        public void CloseSetting()
        {
            widgetView1.DocumentProperties.AllowClose = false;
            choiceDeskItem.Visible = false;
        }

        /// <summary>
        /// The type argument is not used; the method only keeps a visible selector window in front.
        /// </summary>
        public void DeleteDocument(string type)
        {
            if (choiceDeskItem != null)
            {
                if (choiceDeskItem.Visible) choiceDeskItem.BringToFront();
            }
        }

        /// <summary>
        /// Blanks the CC, memo, patient-info and receipt panels by sending an empty ID to each one
        /// whose control exists; the patient, visit and appointment panels are left as they are.
        /// </summary>
        public void NewPatient()
        {
            if ((docPatientCC.Control) != null) ((ICommon)docPatientCC.Control).SendSearchedPatientInfo("");
            if ((docPatientMemo.Control) != null) ((ICommon)docPatientMemo.Control).SendSearchedPatientInfo("");
            if ((docPatientInfo.Control) != null) ((ICommon)docPatientInfo.Control).SendSearchedPatientInfo("");
            if ((docReceipt.Control) != null) ((ICommon)docReceipt.Control).SendSearchedPatientInfo("");
        }

        /// <summary>
        /// Opens the appointment panel's function view. Returns when the control has not been
        /// created yet. On the "G" path, settings waiting in mAppSettings are applied first and
        /// then dropped, so they are used once; the other path ignores them and opens with false.
        /// </summary>
        public void OpenAppTime()
        {
            if (docAppTime.Control == null) return;

            if (mAppointmentSetting.UseOldApp.Equals("G"))
            {
                if (mAppSettings != null)
                {
                    (docAppTime.Control as ucAppointment_garsavik).RefreshSetting(mAppSettings);
                    mAppSettings = null;
                }
                (docAppTime.Control as ucAppointment_garsavik).FunctionOpen(true);
            }
            else (docAppTime.Control as ucAppointment_echart).FunctionOpen(false);
        }

        /// <summary>
        /// Reloads the visit list for the current patient, only when that panel is open.
        /// </summary>
        public void RefreshVisit()
        {
            if (!mVisitCLose) ((ICommon)docVisit.Control).SendSearchedPatientInfo(_patientID);
        }

        /// <summary>
        /// Reloads appointment settings and reopens the panel only when it is open and its control
        /// reports it has not loaded yet; a loaded control is left untouched.
        /// </summary>
        public void RefreshApp()
        {
            if (!mAppTimeCLose)
            {
                if (mAppointmentSetting.UseOldApp.Equals("G"))
                {
                    if (!(docAppTime.Control as ucAppointment_garsavik).isLoad)
                    {
                        (docAppTime.Control as ucAppointment_garsavik).RefreshSetting(null);
                        (docAppTime.Control as ucAppointment_garsavik).FunctionOpen(false);
                    }
                }
                else
                {
                    if (!(docAppTime.Control as ucAppointment_echart).isLoad)
                    {
                        (docAppTime.Control as ucAppointment_echart).RefreshSetting(null);
                        (docAppTime.Control as ucAppointment_echart).FunctionOpen(false);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike RefreshApp, reloads the appointment settings regardless of the close flag or
        /// isLoad, and does not reopen the function view.
        /// </summary>
        public void RefreshAppTime()
        {
            if (mAppointmentSetting.UseOldApp.Equals("G"))
                (docAppTime.Control as ucAppointment_garsavik).RefreshSetting(null);
            else
                (docAppTime.Control as ucAppointment_echart).RefreshSetting(null);
        }

        public void RefreshPatientInfo()
        {
            ((ICommon)docPatientInfo.Control).SendSearchedPatientInfo(_patientID);
        }

        /// <summary>
        /// Storing a new value immediately refreshes the visit panel through RefreshVisit.
        /// </summary>
        public string LastVisitTime
        {
            set
            {
                _lastVisitTime = value;
                RefreshVisit();
            }
            get { return _lastVisitTime; }
        }

        /// <summary>
        /// Storing a new value runs RefreshApp, which only acts on an open, not yet loaded
        /// appointment panel.
        /// </summary>
        public string LastAppTime
        {
            set
            {
                _lastAppTime = value;
                RefreshApp();
            }
            get { return _lastAppTime; }
        }

        /// <summary>
        /// Passes through to the appointment control's flag of the same name, cast by UseOldApp;
        /// there is no local storage.
        /// </summary>
        public bool isPaitnetChanging
        {
            get
            {
                if (mAppointmentSetting.UseOldApp.Equals("G"))
                    return (docAppTime.Control as ucAppointment_garsavik).isPaitnetChanging;
                else
                    return (docAppTime.Control as ucAppointment_echart).isPaitnetChanging;
            }
            internal set
            {
                // The setter ignores the value while the appointment control does not exist yet.
                if (docAppTime.Control == null) return;
                if (mAppointmentSetting.UseOldApp.Equals("G"))
                    (docAppTime.Control as ucAppointment_garsavik).isPaitnetChanging = value;
                else (docAppTime.Control as ucAppointment_echart).isPaitnetChanging = value;
            }
        }

        /// <summary>
        /// Toggles layout edit mode, using ShowBorders as the mode flag. Leaving edit mode saves
        /// the layout and rederives which panels are open; entering it shows borders, highlights
        /// both buttons and enables the reset button.
        /// </summary>
        private void btnLayoutChange_Click(object sender, EventArgs e)
        {
            if (widgetView1.DocumentProperties.ShowBorders)
            {
                // Records the last step reached so an error message shows where it failed: "1"
                // covers the UI reset and layout save, "2" the close-flag check, "3" the tab
                // update. Example: an exception inside TabVisible is reported as the message
                // followed by " (3)".
                string strPoint = "1";
                try
                {
                    widgetView1.DocumentProperties.ShowBorders = false;
                    btnLayoutChange.Appearance.BackColor = System.Drawing.Color.White;
                    btnLayoutChange.Text = "데스크 화면 설정";
                    btnLayoutinit.Enabled = false;
                    btnLayoutinit.Appearance.BackColor = System.Drawing.Color.White;
                    // Saved before DocumentCloseCheck so the stored layout matches the panels the
                    // flags are derived from.
                    GridObjectMgr.saveLayout(this.Name, widgetView1, false, true, "");
                    strPoint = "2";

                    // Panels closed while editing are now missing from the view; recomputing the
                    // flags stops forwarding to them.
                    DocumentCloseCheck();
                    strPoint = "3";
                    (docPatientInfo.Control as ucPatientInfo).TabVisible(mCCNextClose, mMemoClose, false, true);
                    strPoint = "4";
                }
                catch (Exception ex)
                {
                    garsaVikMessageBox.Show(ex.Message + " (" + strPoint + ")");
                    Main.MakeWorkLog("ucDeskMain2", "Dentop", "", ex.Message + " (" + strPoint + ")");
                }
            }
            else
            {
                // Entering edit mode also lets OnQueryControl feed new panels the current patient,
                // because it checks ShowBorders.
                widgetView1.DocumentProperties.ShowBorders = true;
                btnLayoutChange.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
                btnLayoutChange.Text = "데스크 화면 설정 저장";
                btnLayoutinit.Enabled = true;
                btnLayoutinit.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            }
        }

        /// <summary>
        /// Resets the desk to its default arrangement, only while in edit mode. The five closable
        /// documents are recreated as new objects, while the patient and patient-info documents are
        /// reused; all seven are re-added and placed in a freshly built container tree. Their
        /// controls are created afterwards by OnQueryControl.
        /// </summary>
        private void btnLayoutinit_Click(object sender, EventArgs e)
        {
            if (widgetView1.DocumentProperties.ShowBorders)
            {
                // BeginUpdate and the BeginInit calls hold off layout until every document and
                // container is in place; they are paired with the EndInit calls and EndUpdate
                // below.
                this.widgetView1.BeginUpdate();
                ((System.ComponentModel.ISupportInitialize)(this.docPatientCC)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.docPatientMemo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.docReceipt)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.docAppTime)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.docVisit)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
                // Replacing the field makes it point at a document with no control yet, so
                // forwarding reaches the new panel only once the view has created it.
                docPatientCC = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                docPatientCC.Caption = "CC";
                docPatientCC.ControlName = "PatientCC";
                docPatientCC.ControlTypeName = "iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_CC"; 
                docPatientCC.FloatLocation = new Point(-1546, 361);
                docPatientCC.FloatSize = new Size(127, 343);
                docPatientCC.FreeLayoutWidth.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                docPatientCC.FreeLayoutWidth.UnitValue = 395;
                docPatientCC.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                docPatientCC.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                // 
                // docPatientMemo
                // 
                docPatientMemo = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                docPatientMemo.Caption = "메모";
                docPatientMemo.ControlName = "PatientMemo";
                docPatientMemo.ControlTypeName = "iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_Memo";
                docPatientMemo.FloatLocation = new Point(-1413, 395);
                docPatientMemo.FloatSize = new Size(127, 727);
                docPatientMemo.FreeLayoutWidth.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                docPatientMemo.FreeLayoutWidth.UnitValue = 395;
                docPatientMemo.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                docPatientMemo.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                // 
                // docReceipt
                // 
                docReceipt = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                docReceipt.Caption = "수납";
                docReceipt.ControlName = "Receipt";
                docReceipt.ControlTypeName = "iProCloud.iProControl.RxControl.ucReceipt";
                docReceipt.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                docReceipt.Properties.AllowDragging = DevExpress.Utils.DefaultBoolean.True;
                docReceipt.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                // 
                // docAppTime
                // 
                docAppTime = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                docAppTime.Caption = "예약";
                docAppTime.ControlName = "AppTime";
                // Picks the same appointment type as the constructor, so the casts elsewhere in
                // this class keep matching the created control.
                docAppTime.ControlTypeName = "iProCloud.iProControl.RxControl." + (mAppointmentSetting.UseOldApp.Equals("G") ? "ucAppointment_garsavik" : "ucAppointment_echart");
                docAppTime.FloatLocation = new Point(-1222, 140);
                docAppTime.FloatSize = new Size(470, 353);
                docAppTime.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                docAppTime.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                // 
                // docVisit
                // 
                docVisit = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                docVisit.Caption = "접수";
                docVisit.ControlName = "Visit";
                docVisit.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisitList";
                docVisit.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                docVisit.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                // 
                // widgetView1
                // 
                this.widgetView1.Documents.Clear();
                // Documents is cleared first so the recreated documents replace the old ones
                // rather than being added next to them.
                this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.docVisit,
            this.docPatientInfo,
            this.docPatient,
            this.docReceipt,
            this.docAppTime,
            this.docPatientCC,
            this.docPatientMemo});
                // The free layout list is rebuilt the same way, in the same panel order as
                // Documents.
                this.widgetView1.FreeLayoutProperties.FreeLayoutItems.Clear();
                this.widgetView1.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docVisit,
            this.docPatientInfo,
            this.docPatient,
            this.docReceipt,
            this.docAppTime,
            this.docPatientCC,
            this.docPatientMemo});
                // 
                // dockingContainer4
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer4 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                // Default sizes in pixels: the patient panel is 795 wide beside a 300-wide column
                // stacking CC over memo, in a top row 440 high.
                dockingContainer4.Element = this.docPatient;
                dockingContainer4.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer4.Size.Width.UnitValue = 795F;
                // 
                // dockingContainer6
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer6 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer6.Element = this.docPatientCC;
                dockingContainer6.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer6.Size.Width.UnitValue = 350F;
                // 
                // dockingContainer7
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer7 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer7.Element = this.docPatientMemo;
                // 
                // dockingContainer5
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer5 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer5.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer6,
            dockingContainer7});
                dockingContainer5.Orientation = System.Windows.Forms.Orientation.Vertical;
                dockingContainer5.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer5.Size.Width.UnitValue = 300F;
                // 
                // dockingContainer3
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer3.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer4,
            dockingContainer5});
                dockingContainer3.Size.Height.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer3.Size.Height.UnitValue = 440F;
                // 
                // dockingContainer9
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer9 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer9.Element = this.docReceipt;
                dockingContainer9.Size.Height.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                // Under the top row come the receipt panel, 240 high, and the patient-info panel,
                // 235 high, all inside a left column 1060 wide.
                dockingContainer9.Size.Height.UnitValue = 240F;
                // 
                // dockingContainer8
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer8 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer8.Element = this.docPatientInfo;
                dockingContainer8.Size.Height.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer8.Size.Height.UnitValue = 235F;
                // 
                // dockingContainer2
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer2.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer3,
            dockingContainer9,
            dockingContainer8});
                dockingContainer2.Orientation = System.Windows.Forms.Orientation.Vertical;
                dockingContainer2.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
                dockingContainer2.Size.Width.UnitValue = 1060F;
                // 
                // dockingContainer11
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer11 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer11.Element = this.docVisit;
                // 
                // dockingContainer12
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer12 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer12.Element = this.docAppTime;
                // 
                // dockingContainer10
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer10 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                // The visit list above the appointment panel forms the right-hand column, sized by
                // the view because no width is set.
                dockingContainer10.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer11,
            dockingContainer12});
                dockingContainer10.Orientation = System.Windows.Forms.Orientation.Vertical;
                // 
                // dockingContainer1
                // 
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                dockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer2,
            dockingContainer10});
                // The same fractional height as in the designer layout; no unit type is set here.
                dockingContainer1.Size.Height.UnitValue = 1.1573033707865168D;
                // 
                // widgetView1.RootContainer
                // 
                this.widgetView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
                ((System.ComponentModel.ISupportInitialize)(this.docPatientCC)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docPatientMemo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docReceipt)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docAppTime)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docVisit)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
                // DocumentCloseCheck comes after EndUpdate so it sees the rebuilt Documents list,
                // where all five optional panels are present and every flag ends up false.
                this.widgetView1.EndUpdate();

                // The patient-info tabs are then updated with the flags; unlike the save path, the
                // third argument is true here.
                DocumentCloseCheck();
                (docPatientInfo.Control as ucPatientInfo).TabVisible(mCCNextClose, mMemoClose, true, true);
            }
        }

        /// <summary>
        /// Rederives the close flags from the documents currently in the view. Every flag is first
        /// set to closed and then cleared for each name found. Example: if the memo panel was
        /// closed while editing, no document named "PatientMemo" remains, mMemoClose stays true and
        /// SendSearchedPatientInfo skips the memo.
        /// </summary>
        private void DocumentCloseCheck()
        {
            mCCNextClose = true;
            mMemoClose = true;
            mReceiptClose = true;
            mAppTimeCLose = true;
            mVisitCLose = true;

            // Names are compared exactly, unlike the substring tests in Load, so for example
            // "PatientInfo" does not mark any optional panel as open.
            for (int i = 0; i < widgetView1.Documents.Count; i++)
            {
                if (widgetView1.Documents[i].ControlName.Equals("PatientCC")) mCCNextClose = false;
                if (widgetView1.Documents[i].ControlName.Equals("PatientMemo")) mMemoClose = false;
                if (widgetView1.Documents[i].ControlName.Equals("Receipt")) mReceiptClose = false;
                if (widgetView1.Documents[i].ControlName.Equals("AppTime")) mAppTimeCLose = false;
                if (widgetView1.Documents[i].ControlName.Equals("Visit")) mVisitCLose = false;
            }
        
        }
    }
}
