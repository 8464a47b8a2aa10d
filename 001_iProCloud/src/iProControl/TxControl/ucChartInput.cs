/*
 * Hosts the chart-entry tabs and, on the treatment tab, shows one sub-view at a time according to
 * the current ChartInputMode. Each button handler or event stores a mode and calls SetInputMode.
 * SetInputMode hides the child views, docks and shows the chosen one, and pushes the selected
 * patient, the doctor combo's SearchCode and, where used, the nurse codes and a fixed treat kind
 * code into it. The doctor combo, fed by SelectPatient, is the shared source of the doctor code.
 * Load starts a 300 ms one-shot timer that switches to the treatment note view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using iProCloud.Model;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucChartInput : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One-shot timer started in Load; T_Tick disables and disposes it on its first tick.
        /// </summary>
        Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// Starts at the enum's first value, Galreria, until a handler assigns a mode.
        /// </summary>
        ChartInputMode chartInputMode;

        /// <summary>
        /// 환자
        /// </summary>
        PatientInfo _selectPatient;

        public PatientInfo SelectPatient
        {
            set
            {
                _selectPatient = value;

                // Prefers the visit doctor: an empty or null VisitDoctorID falls back to DoctorID.
                // For example, VisitDoctorID "" and DoctorID "A" select "A" in the doctor combo.
                ucDoctorCombo1.DTSetComboCode(string.IsNullOrEmpty(_selectPatient.VisitDoctorID) ? _selectPatient.DoctorID : _selectPatient.VisitDoctorID);
            }
            get { return _selectPatient; } 
        }

        
    
        public ucChartInput()
        {
            InitializeComponent();
            // Double buffering with user paint, to reduce flicker while child views are swapped.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            DevExpress.Skins.Skin skin = DevExpress.Skins.TabSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);

            DevExpress.Skins.SkinElement elem = skin[DevExpress.Skins.TabSkins.SkinTabHeader];

            // Widens the tab header content margins on the active look-and-feel's tab skin.
            // LayoutChanged then makes tabGroup recompute its headers with those margins.
            elem.ContentMargins.Left = 20;
            elem.ContentMargins.Right = 20;
            elem.ContentMargins.Top = 7;
            elem.ContentMargins.Bottom = 7;

            tabGroup.LayoutChanged();

            tabGroup.AppearancePage.HeaderActive.ForeColor = Color.FromArgb(62, 73, 151);
        }

        private void T_Tick(object sender, EventArgs e)
        {
            // Disabling and disposing here makes this handler run once, about 300 ms after Load.
            t.Enabled = false;
            t.Dispose();

            chartInputMode = ChartInputMode.TreatNote;
            SetInputMode();
        }

        /// <summary>
        /// Ortho 화면 오픈
        /// </summary>
        private void btnOrtho_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.Ortho;
            SetInputMode();
        }

        /// <summary>
        /// Tablet 화면 오픈
        /// </summary>
        private void btnTablet_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.Tablet;
            SetInputMode();
        }

        /// <summary>
        /// 불필요한 경우 DataBind를 하지 않도록 한다
        /// </summary>
        private void tabGroup_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 1 is xtraTabPage2, the second page added to tabGroup, which holds the doctor
            // and nurse combos and the sub-views. Other pages trigger nothing here.
            if (tabGroup.SelectedTabPageIndex == 1)
            {
                // The combos are bound, and the selection handler attached, only while the doctor
                // combo has no data bindings.
                if (ucDoctorCombo1.DataBindings.Count == 0)
                {
                    ucDoctorCombo1.DTComboBind();
                    ucDoctorCombo1.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;
                    ucNurseCombo1.DTComboBind();
                }
                
                chartInputMode = ChartInputMode.TreatNote;
                SetInputMode();
            }
        }

        /// <summary>
        /// 진료의사 선택시 치료노트 화면의 의사코드 변경
        /// </summary>
        private void UcDoctorCombo1_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            // Rebinds the nurse list, then rebuilds the current view so it receives the new
            // doctor's SearchCode.
            ucNurseCombo1.DTComboBind();
            SetInputMode();
        }
        private void btnPIC_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.PIC;
            SetInputMode();
        }

        /// <summary>
        /// 진료의사 변경
        /// </summary>
        private void ucDoctorCombo1_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (chartInputMode == ChartInputMode.TreatNote)
            {
                ucTreatNote1.DoctorID = ucDoctorCombo1.SearchCode;
                // A hidden nurse combo contributes an empty nurse ID.
                ucTreatNote1.NurseID = this.ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                ucTreatNote1.Open();
            }            
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.Next;
            SetInputMode();
        }

        private void btnTreatNote_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.TreatNote;
            SetInputMode();
        }

        private void btnGalreria_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.Galreria;
            SetInputMode();
        }

        private void btnTxTree_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.TxTree;
            SetInputMode();
        }

        private void btnConsent_Click(object sender, EventArgs e)
        {
            chartInputMode = ChartInputMode.Consent;
            SetInputMode();
        }

        private void SetInputMode()
        {
            // Hides these five views first, so that whichever branch runs below shows only its own
            // view. A mode with no branch leaves all five hidden.
            this.ucTxTree1.Visible = false;
            this.ucTreatNote1.Visible = false;
            this.ucOrtho1.Visible = false;
            this.tablet1.Visible = false;
            this.ucPIC1.Visible = false;

            if (chartInputMode == ChartInputMode.TreatNote)
            {
                ucTreatNote1.Dock = DockStyle.Fill;
                ucTreatNote1.Visible = true;

                // Substitutes an empty PatientInfo when none is selected, so the note view always
                // receives a patient object.
                if (this._selectPatient == null) this._selectPatient = new PatientInfo();
                ucTreatNote1.PatientInfo = this._selectPatient;
                ucTreatNote1.UseGubun = false;

                ucTreatNote1.DoctorID = this.ucDoctorCombo1.SearchCode;
                ucTreatNote1.NurseID = this.ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";

                // The note mode and the Next mode drive the same ucTreatNote1. They differ only in
                // UseGubun and in this fixed treat kind code.
                ucTreatNote1.TreatKind = "0010";
                ucTreatNote1.Open();
            }

            else if (chartInputMode == ChartInputMode.TxTree)
            {
                ucTxTree1.Dock = DockStyle.Fill;
                ucTxTree1.Visible = true;
                ucTxTree1.DoctorID = ucDoctorCombo1.SearchCode;
                // Opened with an empty string argument; only the doctor code is passed in
                // beforehand.
                ucTxTree1.Open("");
            }

            else if (chartInputMode == ChartInputMode.Ortho)
            {
                this.ucOrtho1.Dock = DockStyle.Fill;
                this.ucOrtho1.Visible = true;
                this.ucOrtho1.PatientInfo = this._selectPatient;
                // Unlike the note views, Ortho is configured here but Open is not called.
                ucOrtho1.TreatKind = "3000";
                ucOrtho1.DoctorID = this.ucDoctorCombo1.SearchCode;
            }
            else if (chartInputMode == ChartInputMode.Next)
            {
                this.ucTreatNote1.Dock = DockStyle.Fill;
                this.ucTreatNote1.Visible = true;
                ucTreatNote1.PatientInfo = this._selectPatient;
                ucTreatNote1.UseGubun = true;
                ucTreatNote1.DoctorID = this.ucDoctorCombo1.SearchCode;
                ucTreatNote1.NurseID = this.ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                ucTreatNote1.TreatKind = "0090";
                ucTreatNote1.Open();
            }
            else if (chartInputMode == ChartInputMode.Galreria)
            {
                this.ucGalreriaGroup1.Dock = DockStyle.Fill;
                this.ucGalreriaGroup1.Visible = true;
                ucGalreriaGroup1.DoctorID = this.ucDoctorCombo1.SearchCode;
               
            }
            else if (chartInputMode == ChartInputMode.PIC || chartInputMode == ChartInputMode.Consent)
            {
                this.ucPIC1.Dock = DockStyle.Fill;
                this.ucPIC1.Visible = true;
                this.ucPIC1.PatientInfo = this._selectPatient;
                // PIC and Consent share ucPIC1 and are told apart only by this treat kind code.
                ucPIC1.TreatKind = (chartInputMode == ChartInputMode.PIC) ? "8000" : "8700";
                ucPIC1.TreatDoctor = this.ucDoctorCombo1.SearchCode;
            }
        }

        private void ucChartInput_Load(object sender, EventArgs e)
        {
            // Caps the nurse combo's MaxCount at 5.
            ucNurseCombo1.MaxCount = 5;

            // The delayed switch to TreatNote runs after Load returns, through T_Tick.
            t.Interval = 300;
            t.Tick += new EventHandler(T_Tick);
            t.Enabled = true;
            t.Start();
        }
    }

    /// <summary>
    /// Modes chosen by the button handlers and read by SetInputMode. Values that SetInputMode does
    /// not test leave the treatment tab's views hidden.
    /// </summary>
    public enum ChartInputMode
    {
        Galreria
       , TreatNote
       , Ortho
       , Next
       , Tablet
       , PIC
       , TxTree
       , Consent
       , Document
       , PI
       , None
       , TXPlan
       , GalreriaDiscrimination
    }
}
