/*
 * Hosts the desk settings dialog: a side menu of eleven pages, each an embedded child form that is
 * created the first time its item is chosen and afterwards only raised with BringToFront. Load
 * builds the menu and shows the chart number page. Each menu selection raises or creates a page
 * and sets which of the host's Save and SaveClose buttons are visible. The save handlers act on
 * whichever page sits at index 0 of Controls. On closing, the opened pages' mDialogResult values
 * become four refresh flags, which callers read through the read-only properties once the dialog
 * has closed.
 */
using iProCloud.Model;
using welroRen;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.RX.RXSetting
{
    public partial class CreateRXSetting : iProCloud.iProControl.ComControl.iProSetting
    {
        /// <summary>
        /// Chart number page; unlike the others it is created in initMenu at load, so the menu and
        /// save handlers use it without a null check.
        /// </summary>
        iProCloud.JX.CreateSetChartId createSetChartId;
        /// <summary>
        /// These pages stay null until their menu item is first chosen; FormClosing skips null
        /// pages, so a page that was never opened can never set a refresh flag.
        /// </summary>
        iProCloud.JX.CreateCertificateAuthSetting createCertificateAuth;
        iProCloud.CRM.CRMSetting.CreateCrmPoint Crm;

        CreateSogaeType createSogaeType;
        CreateSpecialTypeList SpecialType;
        CreateCrmGubun CrmGubun;
        CreateTendency Tendency;
        CreateCounsel Counsel;
        CreateRst Rst;
        iProCloud.JX.CreateManagerChoice AssignedNurse;
        CreateChartPrint ChartPrint;

        /// <summary>
        /// Read-only views of the flags computed in FormClosing; they start false and are only ever
        /// set to true, so their values are meaningful only after the dialog has closed.
        /// </summary>
        public bool mPatientRefresh
        {
            get => _ucPatientRefresh;
        }
        public bool mVisitRefresh
        {
            get => _ucVisitRefresh;
        }
        public bool mAppRefresh
        {
            get => _ucAppRefresh;
        }
        public bool mEtcinfoRefresh
        {
            get => _etcinfoRefresh;
        }

        private bool _ucPatientRefresh = false;
        private bool _ucVisitRefresh = false;
        private bool _ucAppRefresh = false;
        private bool _etcinfoRefresh = false;

        public CreateRXSetting()
        {
            InitializeComponent();

            // Menu selection is wired here rather than in the designer; it decides which page is
            // raised and which host save buttons show.
            base.DTMenuItemSelect += new iProControl.ComControl.iProSetting.MunuItemEventHandler(CreateRXSetting_DTMenuItemSelect);
        }

        /// <summary>
        /// Builds the menu and then embeds the chart number page as the first page shown. Each
        /// PageID must match a case label in CreateRXSetting_DTMenuItemSelect exactly, including
        /// the spelling "AssigendNurse", or choosing that item raises nothing. List order is menu
        /// order.
        /// </summary>
        void initMenu()
        {
            this.Title = "데스크설정";

            List<PageInfo> plist = new List<PageInfo>();

            PageInfo page1 = new PageInfo();
            page1.PageName = "차트번호";
            page1.PageID = "ChartID";

            PageInfo page2 = new PageInfo();
            page2.PageName = "CRM등급";
            page2.PageID = "Crm";

            PageInfo page3 = new PageInfo();
            page3.PageName = "공동인증서설정";
            page3.PageID = "Certification";

            PageInfo page4 = new PageInfo();
            page4.PageName = "내원유형";
            page4.PageID = "SogaeType";

            PageInfo page5 = new PageInfo();
            page5.PageName = "고객분류";
            page5.PageID = "CrmGubun";

            PageInfo page6 = new PageInfo();
            page6.PageName = "성향";
            page6.PageID = "Tendency";

            PageInfo page7 = new PageInfo();
            page7.PageName = "상담구분";
            page7.PageID = "Counsel";

            PageInfo page8 = new PageInfo();
            page8.PageName = "고객구분";
            page8.PageID = "SpecialType";

            PageInfo page9 = new PageInfo();
            page9.PageName = "가족/소개자 관계";
            page9.PageID = "Rst";

            PageInfo page10 = new PageInfo();
            page10.PageName = "차트출력설정";
            page10.PageID = "ChartPrint";

            PageInfo page11 = new PageInfo();
            page11.PageName = "담당치과위생사";
            page11.PageID = "AssigendNurse";

            plist.Add(page1);
            plist.Add(page2);
            plist.Add(page3);
            plist.Add(page4);
            plist.Add(page5);
            plist.Add(page6);
            plist.Add(page7);
            plist.Add(page8);
            plist.Add(page9);
            plist.Add(page10);
            plist.Add(page11);

            this.MenuInfo = plist;

            this.LoadMenu();

            createSetChartId = new JX.CreateSetChartId();
            createSetChartId.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls, or WinForms throws. No border plus Fill docking makes the page look like
            // part of the host.
            createSetChartId.TopLevel = false;
            createSetChartId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(createSetChartId);
            createSetChartId.BtnVisibleSetting(false);

            // Save and SaveClose start visible because the chart number page, which both of them
            // save, is the first page shown.
            this.ShowSave = true;
            this.ShowSaveClose = true;
            // BringToFront moves the page to index 0 of Controls, and index 0 is what the save
            // handlers read to decide what to save.
            createSetChartId.Show();
            createSetChartId.BringToFront();
        }

        private void CreateRXSetting_Load(object sender, EventArgs e)
        {
            // initMenu runs on Load, so createSetChartId exists before any menu event can reach
            // the ChartID case.
            this.initMenu();
        }

        /// <summary>
        /// Raises the page named by e.eventValue, creating and embedding it on first use, then sets
        /// the host buttons. The chart number and certificate pages show both Save and SaveClose,
        /// the hygienist page shows only Save, and every other page shows neither.
        /// </summary>
        void CreateRXSetting_DTMenuItemSelect(object sender, iProControl.ComControl.iProSetting.MunuItemEventArgs e)
        {
            if (e.eventValue == null) return;
            // Sort changes on the visit type page are saved before switching. Nothing in this
            // class hides a page once it is shown, so after that page has been opened this runs on
            // every selection, not only when leaving it.
            if (createSogaeType != null && createSogaeType.Visible) createSogaeType.SaveChangeSort();

            switch (e.eventValue)
            {
                case "ChartID":
                    createSetChartId.BringToFront();
                    ShowSave = true;
                    ShowSaveClose = true;
                    break;
                case "Certification":
                    // Pages are created once and reused; later selections only bring the existing
                    // instance to the front, so edits made in it are kept.
                    if (createCertificateAuth == null)
                    {
                        createCertificateAuth = new iProCloud.JX.CreateCertificateAuthSetting();
                        createCertificateAuth.FormBorderStyle = FormBorderStyle.None;
                        createCertificateAuth.TopLevel = false;
                        createCertificateAuth.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(createCertificateAuth);
                        createCertificateAuth.Show();
                    }
                    createCertificateAuth.BringToFront();
                    // Unlike the chart number page, this page gets BtnVisibleSetting(false) again
                    // on every selection, not only when it is created.
                    createCertificateAuth.BtnVisibleSetting(false);
                    ShowSave = true;
                    ShowSaveClose = true;
                    break;
                case "Crm":
                    if (Crm == null)
                    {
                        Crm = new CRM.CRMSetting.CreateCrmPoint();
                        Crm.FormBorderStyle = FormBorderStyle.None;
                        Crm.TopLevel = false;
                        Crm.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(Crm);
                        Crm.Show();
                    }
                    Crm.BringToFront();
                    // The host save buttons are hidden here; neither save handler has a case for
                    // this page.
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "SogaeType":
                    if (createSogaeType == null)
                    {
                        createSogaeType = new CreateSogaeType();
                        createSogaeType.FormBorderStyle = FormBorderStyle.None;
                        createSogaeType.TopLevel = false;
                        createSogaeType.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(createSogaeType);
                        createSogaeType.Show();
                    }
                    createSogaeType.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "SpecialType":
                    if (SpecialType == null)
                    {
                        SpecialType = new CreateSpecialTypeList();
                        SpecialType.FormBorderStyle = FormBorderStyle.None;
                        SpecialType.TopLevel = false;
                        SpecialType.Dock = System.Windows.Forms.DockStyle.Fill;
                        SpecialType.visibleCloseBtn(false);
                        this.Controls.Add(SpecialType);
                        SpecialType.Show();
                    }
                    SpecialType.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "CrmGubun":
                    if (CrmGubun == null)
                    {
                        CrmGubun = new CreateCrmGubun();
                        CrmGubun.FormBorderStyle = FormBorderStyle.None;
                        CrmGubun.TopLevel = false;
                        CrmGubun.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(CrmGubun);
                        CrmGubun.Show();
                    }
                    CrmGubun.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "Tendency":
                    if (Tendency == null)
                    {
                        Tendency = new CreateTendency();
                        Tendency.FormBorderStyle = FormBorderStyle.None;
                        Tendency.TopLevel = false;
                        Tendency.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(Tendency);
                        Tendency.Show();
                    }
                    Tendency.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "Counsel":
                    if (Counsel == null)
                    {
                        Counsel = new CreateCounsel();
                        Counsel.FormBorderStyle = FormBorderStyle.None;
                        Counsel.TopLevel = false;
                        Counsel.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(Counsel);
                        Counsel.Show();
                    }
                    Counsel.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "Rst":
                    if (Rst == null)
                    {
                        Rst = new CreateRst();
                        Rst.FormBorderStyle = FormBorderStyle.None;
                        Rst.TopLevel = false;
                        Rst.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(Rst);
                        Rst.Show();
                    }
                    Rst.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "ChartPrint":
                    if (ChartPrint == null)
                    {
                        ChartPrint = new CreateChartPrint();
                        ChartPrint.FormBorderStyle = FormBorderStyle.None;
                        ChartPrint.TopLevel = false;
                        ChartPrint.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Controls.Add(ChartPrint);
                        ChartPrint.Show();
                    }
                    ChartPrint.BringToFront();
                    ShowSave = false;
                    ShowSaveClose = false;
                    break;
                case "AssigendNurse":
                    if (AssignedNurse == null)
                    {
                        // The "P" argument is passed as given, and HiddeenSave is called before
                        // the page is added. The host then shows only Save, which
                        // CreateRXSetting_DTSaveClick routes to AssignedNurse.Save.
                        AssignedNurse = new JX.CreateManagerChoice("P");
                        AssignedNurse.FormBorderStyle = FormBorderStyle.None;
                        AssignedNurse.TopLevel = false;
                        AssignedNurse.Dock = System.Windows.Forms.DockStyle.Fill;
                        AssignedNurse.HiddeenSave();
                        this.Controls.Add(AssignedNurse);
                        AssignedNurse.Show();
                    }
                    AssignedNurse.BringToFront();
                    ShowSave = true;
                    ShowSaveClose = false;
                    break;
            }
        }

        private void CreateRXSetting_DTCloseClick(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves pending sort changes and computes the
            // refresh flags.
            this.Close();
        }

        /// <summary>
        /// Turns what happened in each opened page into refresh flags. An OK result from ChartID,
        /// SogaeType, SpecialType, CrmGubun, Tendency or Counsel sets the patient, visit and app
        /// flags. Crm and Rst set _etcinfoRefresh, and AssignedNurse sets only _ucPatientRefresh.
        /// The certificate and chart print pages set no flag.
        /// </summary>
        private void CreateRXSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before the flags are computed, so unsaved sort changes on that page are kept
            // when the dialog closes.
            if (createSogaeType != null && createSogaeType.Visible) createSogaeType.SaveChangeSort();

            if (createSetChartId != null && createSetChartId.mDialogResult == DialogResult.OK)
            {
                // A chained assignment sets all three flags at once; since no flag is ever
                // cleared, one OK page is enough to keep them set.
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (Crm != null && Crm.mDialogResult == DialogResult.OK) _etcinfoRefresh = true;

            if (createSogaeType != null && createSogaeType.mDialogResult == DialogResult.OK)
            {
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (SpecialType != null && SpecialType.mDialogResult == DialogResult.OK)
            {
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (CrmGubun != null && CrmGubun.mDialogResult == DialogResult.OK)
            {
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (Tendency != null && Tendency.mDialogResult == DialogResult.OK)
            {
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (Counsel != null && Counsel.mDialogResult == DialogResult.OK)
            {
                _ucAppRefresh = _ucVisitRefresh = _ucPatientRefresh = true;
            }

            if (Rst != null && Rst.mDialogResult == DialogResult.OK) _etcinfoRefresh = true;

            if (AssignedNurse != null && AssignedNurse.mDialogResult == DialogResult.OK) _ucPatientRefresh = true;
        }

        /// <summary>
        /// Saves the page at index 0 of Controls, the one last raised by BringToFront, chosen by
        /// its control Name. Any other page, or any other control at index 0, falls through with no
        /// action.
        /// </summary>
        private void CreateRXSetting_DTSaveClick(object sender, EventArgs e)
        {
            switch (this.Controls[0].Name)
            {
                case "CreateSetChartId":
                    createSetChartId.SaveData();
                    break;
                case "CreateCertificateAuthSetting":
                    createCertificateAuth.SaveData();
                    break;
                case "CreateManagerChoice":
                    AssignedNurse.Save();
                    break;
            }
        }

        /// <summary>
        /// Uses the same dispatch as Save but closes afterwards. Only the chart number and
        /// certificate pages are handled; on any other front page the click neither saves nor
        /// closes.
        /// </summary>
        private void CreateRXSetting_DTSaveCloseClick(object sender, EventArgs e)
        {
            switch (this.Controls[0].Name)
            {
                case "CreateSetChartId":
                    createSetChartId.SaveData();
                    this.Close();
                    break;
                case "CreateCertificateAuthSetting":
                    createCertificateAuth.SaveData();
                    this.Close();
                    break;
            }
        }
    }
}
