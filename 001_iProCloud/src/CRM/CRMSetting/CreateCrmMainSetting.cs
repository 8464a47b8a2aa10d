/*
 * Hosts the CRM settings pages inside one iProSetting window. A fixed list of page IDs feeds the
 * side menu, and choosing an item shows the matching child form docked over the window. Child
 * forms are embedded as borderless, non-top-level forms: four are built up front and the rest on
 * first selection, after which they stay in Controls and are reused. activeMemu records the
 * selected page ID, and Save passes the save to that page's own routine. The host's save buttons
 * are shown or hidden per page, and two children can also toggle them through VisibleBtnEvent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmMainSetting : iProSetting
    {
        public CreateCrmMainSetting()
        {
            InitializeComponent();
            InitMenu();
        }
        /// <summary>
        /// Builds the menu, wires the host's button events, creates the up-front child forms and
        /// opens on the auto-query page.
        /// </summary>
        void InitMenu()
        {
            // Each PageID here is a literal that the selection handler and Save compare against,
            // so adding a page needs matching branches in both.
            List<PageInfo> menuInfo = new List<PageInfo>();
            menuInfo.Add(new PageInfo() { PageName = "자동조회", PageID = "CreateCrmSetting" });
            // The three CreateCrmManagerChoice IDs share one child form, and their final digit
            // picks its ManagerType.
            menuInfo.Add(new PageInfo() { PageName = "CRM 담당자", PageID = "CreateCrmManagerChoice1" });
            menuInfo.Add(new PageInfo() { PageName = "CID 작성자", PageID = "CreateCrmManagerChoice2" });
            menuInfo.Add(new PageInfo() { PageName = "CID 사용", PageID = "CreateCIDSetting" });
            menuInfo.Add(new PageInfo() { PageName = "SMS", PageID = "CreateSMSSetting" });
            menuInfo.Add(new PageInfo() { PageName = "리콜", PageID = "CreateRecallSetting" });
            menuInfo.Add(new PageInfo() { PageName = "해피콜", PageID = "CreateHappyCallSetting" });
            menuInfo.Add(new PageInfo() { PageName = "고객신문고", PageID = "CreateCustomerOPSetting" });
            menuInfo.Add(new PageInfo() { PageName = "고객신문고 대상", PageID = "CreateCrmManagerChoice3" });
            menuInfo.Add(new PageInfo() { PageName = "CRM등급", PageID = "CreateCrmPoint" });
            this.MenuInfo = menuInfo;
            LoadMenu();
            this.DTMenuItemSelect += new iProSetting.MunuItemEventHandler(CreateCrmSetting_DTMenuItemSelect);
            this.DTSaveClick += new SaveButtonEventHandler(CreateCrmMainSetting_DTSaveClick);
            this.DTCloseClick += new CloseButtonEventHandler(CreateCrmMainSetting_DTCloseClick);
            this.DTSaveCloseClick += new SaveButtonEventHandler(CreateCrmMainSetting_DTSaveCloseClick);
        

            // settingControl must run before the next two subscriptions, since cr and
            // createSMSSetting are null until it creates them.
            settingControl();

            this.cr.VisibleBtnEvent += new CreateCrmSetting.VisibleBtnHandler(Cr_VisibleBtnEvent);
            this.createSMSSetting.VisibleBtnEvent += new SMS.CreateSMSMainSetting.VisibleBtnHandler(Cr_VisibleBtnEvent);

            // Starting activeMemu on the auto-query ID matches the page shown first, so Save
            // reaches cr.mfnCrmSave before any menu click.
            activeMemu = "CreateCrmSetting";
            cr.Visible = true;
            cr.BringToFront();

            this.ShowSave = true;
            this.ShowSaveClose = true;
        }
        /// <summary>
        /// Creates the four children that live as long as the window; each is made borderless and
        /// non-top-level so it can sit inside this form and fill it.
        /// </summary>
        private void settingControl()
        {
            createSMSSetting = new SMS.CreateSMSMainSetting();
            createSMSSetting.FormBorderStyle = FormBorderStyle.None;
            createSMSSetting.TopLevel = false;
            createSMSSetting.Dock = DockStyle.Fill;
            this.Controls.Add(createSMSSetting);

            happyCallSetting = new CreateHappyCallSetting();
            happyCallSetting.FormBorderStyle = FormBorderStyle.None;
            happyCallSetting.TopLevel = false;
            happyCallSetting.Dock = DockStyle.Fill;
            this.Controls.Add(happyCallSetting);

            cr = new CreateCrmSetting();
            cr.FormBorderStyle = FormBorderStyle.None;
            cr.TopLevel = false;
            cr.Dock = DockStyle.Fill;
            this.Controls.Add(cr);

            recall = new CreateRecallSetting();
            recall.FormBorderStyle = FormBorderStyle.None;
            recall.TopLevel = false;
            recall.Dock = DockStyle.Fill;
            this.Controls.Add(recall);
        }
        private void CreateCrmMainSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Picks the save routine from activeMemu. The happy call, recall and customer OP pages
        /// have no branch here, so saving does nothing for them; those are also the pages whose
        /// selection hides the save buttons.
        /// </summary>
        void Save()
        {
            // Contains matches all three manager choice IDs. activeMemu only takes one of those
            // values through selection, which also creates crmManagerChoice.
            if (activeMemu.Contains("CreateCrmManagerChoice"))
            {
                crmManagerChoice.Save();
            }
            else if (activeMemu.Contains("CreateCrmSetting"))
            {
                cr.mfnCrmSave();
            }
            else if (activeMemu.Contains("CreateSMSSetting"))
            {
                createSMSSetting.Save();
            }
            else if (activeMemu.Equals("CreateCIDSetting")) createCIDSetting.Save();
            else if (activeMemu.Equals("CreateCrmPoint")) createCrmPoint.Save();
        }
        /// <summary>
        /// Close runs once Save returns; an exception thrown from Save would skip it.
        /// </summary>
        private void CreateCrmMainSetting_DTSaveCloseClick(object sender, EventArgs e)
        {
            this.Save();
            this.Close();
        }

        private void CreateCrmMainSetting_DTSaveClick(object sender, EventArgs e)
        {
            this.Save();
        }
        /// <summary>
        /// Switches the visible page: it sets activeMemu, brings the matching child to the front
        /// and sets the host's save buttons for that page. Pages shown earlier stay visible
        /// underneath, because nothing here hides them.
        /// </summary>
        private void CreateCrmSetting_DTMenuItemSelect(object sender, MunuItemEventArgs e)
        {
            // A null value leaves activeMemu and the current page unchanged.
            if(e.eventValue==null)return;
            activeMemu = e.eventValue;
            if (e.eventValue == "CreateHappyCallSetting")
            {
                happyCallSetting.Show();
                happyCallSetting.BringToFront();
                ShowSaveClose = false;
                ShowSave = false;
                return;
            }
            else if (e.eventValue == "CreateCrmSetting")
            {
                cr.Show();
                cr.BringToFront();
                this.ShowSave = true;
                this.ShowSaveClose = true;
                return;
            }
            else if (e.eventValue.StartsWith("CreateCrmManagerChoice"))
            {
                // Created once and then reused for all three manager pages.
                if (crmManagerChoice == null)
                {
                    crmManagerChoice = new CreateCrmManagerChoice();
                    crmManagerChoice.FormBorderStyle = FormBorderStyle.None;
                    crmManagerChoice.TopLevel = false;
                    crmManagerChoice.Dock = DockStyle.Fill;
                    this.Controls.Add(crmManagerChoice);
                }
                // For example "CreateCrmManagerChoice3" ends in "3" and selects
                // ManagerType.DocTarget. ManagerType is set before DisplayTitle and refreshData so
                // that both use the new type.
                if (e.eventValue.EndsWith("1")) crmManagerChoice.ManagerType = ManagerType.CRM;
                if (e.eventValue.EndsWith("2")) crmManagerChoice.ManagerType = ManagerType.CID;
                if (e.eventValue.EndsWith("3")) crmManagerChoice.ManagerType = ManagerType.DocTarget;
                this.ShowSave = true;
                this.ShowSaveClose = true;
                crmManagerChoice.DisplayTitle();
                crmManagerChoice.refreshData();
                crmManagerChoice.Show();
                crmManagerChoice.BringToFront();
                return;
            }
            else if (e.eventValue == "CreateRecallSetting")
            {
                recall.Show();
                recall.BringToFront();
                this.ShowSave = false;
                this.ShowSaveClose = false;
                return;
            }
            else if (e.eventValue == "CreateSMSSetting")
            {
                createSMSSetting.Show();
                createSMSSetting.BringToFront();
                this.ShowSave = true;
                this.ShowSaveClose = true;
                return;
            }
            else if (e.eventValue == "CreateCIDSetting")
            {
                // Created on first selection. Its own save button is turned off so that saving
                // goes through the host's Save.
                if (createCIDSetting == null)
                {
                    createCIDSetting = new CID.CreateCIDSetting();
                    createCIDSetting.FormBorderStyle = FormBorderStyle.None;
                    createCIDSetting.TopLevel = false;
                    createCIDSetting.Dock = DockStyle.Fill;
                    createCIDSetting.ShowSave = false;
                    this.Controls.Add(createCIDSetting);
                }
                createCIDSetting.Show();
                createCIDSetting.BringToFront();
                this.ShowSave = true;
                this.ShowSaveClose = true;
                return;
            }
            else if (e.eventValue == "CreateCrmPoint")
            {
                if (createCrmPoint == null)
                {
                    createCrmPoint = new CreateCrmPoint();

                    createCrmPoint.FormBorderStyle = FormBorderStyle.None;
                    createCrmPoint.TopLevel = false;
                    createCrmPoint.Dock = DockStyle.Fill;
                    this.Controls.Add(createCrmPoint);
                }
                createCrmPoint.Show();
                createCrmPoint.BringToFront();
                this.ShowSave = true;
                this.ShowSaveClose = true;
                return;
            }
            else if (e.eventValue == "CreateCustomerOPSetting")
            {
                if (createCustomerOPSetting == null)
                {
                    createCustomerOPSetting = new CreateCustomerOPSetting();
                    createCustomerOPSetting.FormBorderStyle = FormBorderStyle.None;
                    createCustomerOPSetting.TopLevel = false;
                    createCustomerOPSetting.Dock = DockStyle.Fill;
                    this.Controls.Add(createCustomerOPSetting);
                }
                createCustomerOPSetting.Show();
                createCustomerOPSetting.BringToFront();
                this.ShowSave = false;
                this.ShowSaveClose = false;
                return;
            }
            // Reached only for an ID not handled above; such an ID gets visible save buttons and
            // no page change.
            this.ShowSave = true;
            this.ShowSaveClose = true;
        }

        /// <summary>
        /// Shared by cr and createSMSSetting. The save buttons show only when the reporting child
        /// passes the tab page name "xtraTabPage16", and they hide for any other name.
        /// </summary>
        private void Cr_VisibleBtnEvent(string pageName)
        {

            if (pageName=="xtraTabPage16")
            {
                this.ShowSave = true;
                this.ShowSaveClose = true;
            }
            else
            {
                this.ShowSave = false;
                this.ShowSaveClose = false;

            }
        }
        string activeMemu="";
        CreateHappyCallSetting happyCallSetting;
        CreateCrmSetting cr;
        CreateCrmManagerChoice crmManagerChoice;
        SMS.CreateSMSMainSetting createSMSSetting;
        CreateRecallSetting recall;
        CID.CreateCIDSetting createCIDSetting;
        CreateCrmPoint createCrmPoint;
        CreateCustomerOPSetting createCustomerOPSetting;
        /// <summary>
        /// Runs the close-time sort calls only for pages that have been shown.
        /// </summary>
        private void CreateCrmMainSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // recall always exists because settingControl creates it. Its Visible becomes true
            // once its page is selected and then stays true.
            if (recall.Visible)
            {
                recall.sortCheck();
            }

            // createCustomerOPSetting exists only after its first selection, hence the null check
            // before reading Visible.
            if (createCustomerOPSetting!=null&&createCustomerOPSetting.Visible)
                createCustomerOPSetting.changeSort();
        }
    }
}
