/*
 * Hosts three treatment-plan settings pages in one settings window, each page a child form
 * embedded without a border and docked to fill it. The constructor builds the three menu entries
 * and loads the menu. Load wires the menu selection and opens the term tree page first. Choosing a
 * menu item creates that page on first use, keeps it for later and brings it to the front, and
 * closing the window reports DialogResult.OK.
 */
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace iProCloud.TX.TXSetting
{
    public partial class CreateTxPlanSetting : iProSetting
    {
        /// <summary>
        /// Each page is created once and then reused; switching pages only changes which one is in
        /// front.
        /// </summary>
        private CreateTxTree createTxTree;
        private CreateTxNote createTxNote;
        private CreateTxPlanGubun createTxPlanGubun;
        private string selectPage;

        public string TreatDoctor { get; set; }

        private void CreateTxPlanSetting_Load(object sender, EventArgs e)
        {
            this.DTMenuItemSelect += new MunuItemEventHandler(CreateTxPlanSetting_DTMenuItemSelect);
            if (createTxTree == null)
            {
                this.createTxTree = new CreateTxTree();
                this.createTxTree.FormBorderStyle = FormBorderStyle.None;
                this.createTxTree.TopLevel = false;
                this.createTxTree.Dock = DockStyle.Fill;
                this.Controls.Add(this.createTxTree);
                // A user whose Gubun is 0 uses their own ID as the treating doctor; any other user
                // gets LoginInfo.DefaultID.
                createTxTree.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                createTxTree.TreatPlanMode = true;
                createTxTree.ShowConfirm = false;
                this.createTxTree.Show();
            }
            // The tree is opened on every Load, whether or not the page already existed.
            this.createTxTree.OpenTree();
            this.createTxTree.BringToFront();
            ShowSave = false;
        }

        private void CreateTxPlanSetting_DTMenuItemSelect(object sender, MunuItemEventArgs e)
        {
            // Events with no value are ignored, and selectPage keeps its previous value.
            if (e.eventValue == null) return;

            selectPage = e.eventValue;
            if (e.eventValue == "CreateTxPlan")
            {
                if (this.createTxTree == null)
                {
                    this.createTxTree = new CreateTxTree();
                    this.createTxTree.FormBorderStyle = FormBorderStyle.None;
                    this.createTxTree.TopLevel = false;
                    this.createTxTree.Dock = DockStyle.Fill;
                    this.Controls.Add(this.createTxTree);
                    createTxTree.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                    createTxTree.TreatPlanMode = true;
                    createTxTree.Show();
                }
                this.createTxTree.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateTxNote")
            {
                if (this.createTxNote == null)
                {
                    // Unlike the tree page, which picks its doctor from the login, the note page
                    // takes the TreatDoctor property set by the caller.
                    this.createTxNote = new CreateTxNote("0810", "치료계획 상세내용", TreatDoctor, null);
                    this.createTxNote.FormBorderStyle = FormBorderStyle.None;
                    this.createTxNote.TopLevel = false;
                    this.createTxNote.Dock = DockStyle.Fill;
                    this.Controls.Add(this.createTxNote);
                    this.createTxNote.Show();
                }
                this.createTxNote.BringToFront();
                ShowSave = false;
            }
            else
            {
                // Any page ID other than the two above, including "CreateTxPlanGubun", opens the
                // plan-type page.
                if (this.createTxPlanGubun == null)
                {
                    this.createTxPlanGubun = new CreateTxPlanGubun();
                    this.createTxPlanGubun.FormBorderStyle = FormBorderStyle.None;
                    this.createTxPlanGubun.TopLevel = false;
                    this.createTxPlanGubun.Dock = DockStyle.Fill;
                    this.Controls.Add(this.createTxPlanGubun);
                    this.createTxPlanGubun.Show();
                }
                this.createTxPlanGubun.BringToFront();
                ShowSave = false;
            }
        }

        private void CreateTxPlanSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        public CreateTxPlanSetting()
        {
            InitializeComponent();
            this.Text = "치료계획 설정";
            List<PageInfo> menuList = new List<PageInfo>();

            PageInfo menu1 = new PageInfo();
            menu1.PageName = "치료계획용어";
            menu1.PageID = "CreateTxPlan";

            PageInfo menu2 = new PageInfo();
            menu2.PageName = "상세내용 상용구";
            menu2.PageID = "CreateTxNote";

            PageInfo menu3 = new PageInfo();
            menu3.PageName = "치료계획구분";
            menu3.PageID = "CreateTxPlanGubun";

            menuList.Add(menu1);
            menuList.Add(menu2);
            menuList.Add(menu3);

            // Each PageID string here matches a value that the menu-select handler tests for, in
            // the order terms, note phrases, plan types.
            this.MenuInfo = menuList;
            this.DTCloseClick += new CloseButtonEventHandler(CreateTxPlanSetting_DTCloseClick);
            LoadMenu();
        }
    }
}
