/*
 * Runs a settings window with a side menu of seven pages. Most pages are separate forms, each
 * embedded as a borderless child control that fills the window. Picking a menu item stores its
 * page ID in selectPage and calls ShowMenu. ShowMenu creates the page's form the first time it is
 * chosen, then brings it to the front and shows or hides the save button. The Save button reads
 * selectPage again to choose between the embedded basic-settings form's Save and SaveMain2. The
 * screen-options page is the designer panel pnlMain2. Its checkboxes and layout radio buttons are
 * loaded from and written to a per-computer GalreriaMain registry subkey.
 */
using System;
using System.Windows.Forms;
using iProCloud.Report;
using iProCloud.DBService;
using welroRen;
using welroRen.Control;
using iProCloud.Model;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using iProCloud.iProControl.ComControl;
using Microsoft.Win32;
using DevExpress.XtraPrintingLinks;
using iProCloud.iProControl;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaMainSetting : iProControl.ComControl.iProSetting
    {
        /// <summary>
        /// Embedded page forms stay null until their page is first shown and are then kept for the
        /// life of this window, so switching back to a page shows the same instance with whatever
        /// state it had.
        /// </summary>
        private CreateSugaSetting createSuga;
        private CreateGalreriaBundleConfig createGalreriaBundleConfig;
        private CreateBundlePres createBundlePres;
        private CreateConsignClinic createConsignClinic;
        private CreateGalreriaSetting createGalreriaSetting;
        private GALRERIAPopUp.SearchDiseaseAll searchDiseaseAll;
        private JX.CreateToothSetting createToothSetting;

        

        private DBINXSetting _dbGalreriaSetting;

        /// <summary>
        /// LoadMenuInfo runs after InitializeComponent because it subscribes the menu-select
        /// handler and hands the page list to the base class.
        /// </summary>
        public CreateGalreriaMainSetting()
        {
            InitializeComponent();
            _dbGalreriaSetting = new DBINXSetting();

            LoadMenuInfo();
        }

        /// <summary>
        /// Loads this computer's display options for the insurance entry screen from the GalreriaMain
        /// registry key into the checkboxes and radio buttons. It runs each time that page is
        /// shown, so unsaved edits on the page are replaced by the stored values.
        /// </summary>
        private void LoadGalreriaSetting2()
        {
            try
            {
                // The first open only makes sure the subkey exists. If the read-only open returns
                // null, the subkey is created, and that handle is released at once.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath+"\\GalreriaMain", false) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath+"\\GalreriaMain");
                key.Dispose();

                // Reopened with write access, or created again if it is still missing. An
                // exception from either call, such as lacking rights under LocalMachine, goes to
                // the catch below.
                key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath+"\\GalreriaMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath+"\\GalreriaMain");
                // Every flag defaults to "Y" when the value is missing, so a computer with no
                // saved values shows all five sections. The comparison is on the returned object,
                // so only the string "Y" checks the box; "N" or a non-string value leaves it
                // unchecked.
                chkShowMA.Checked = key.GetValue("ShowMA", "Y").Equals("Y");
                chkShowPres.Checked = key.GetValue("ShowPres", "Y").Equals("Y");
                chkShowImage.Checked = key.GetValue("ShowImage", "Y").Equals("Y");
                chkShowGalreria.Checked = key.GetValue("ShowGalreria", "Y").Equals("Y");
                chkShowTX.Checked = key.GetValue("ShowTx", "Y").Equals("Y");

                // A missing ShowMode reads as "V" and selects the vertical (right-side) layout. A
                // stored "H", or any other text, selects rdoH instead, even though rdoH is the
                // designer default.
                if (key.GetValue("ShowMode", "V").Equals("V"))
                    rdoV.Checked = true;
                else
                    rdoH.Checked = true;

                key.Dispose();
            }
            catch (Exception)
            {
                // On any failure all five checkboxes are cleared, while the radio buttons keep the
                // state they already had.
                chkShowMA.Checked = chkShowPres.Checked = chkShowImage.Checked = chkShowGalreria.Checked = chkShowTX.Checked = false;
            }
        }

        private void LoadMenuInfo()
        {
            // Items are added in the order shown, and each PageID must match a name that ShowMenu
            // compares against. "CreateGalreriaSetting" and "GalreriaSetting2" have no branch of
            // their own, so both reach ShowMenu's final else branch.
            List<PageInfo> menuList = new List<PageInfo>();

            PageInfo mi = new PageInfo();
            mi.PageName = "보험기본설정";
            mi.PageID = "CreateGalreriaSetting";

            PageInfo mi2 = new PageInfo();
            mi2.PageName = "보험화면설정";
            mi2.PageID = "GalreriaSetting2";

            PageInfo mi3 = new PageInfo();
            mi3.PageName = "묶음버튼";
            mi3.PageID = "CreateGalreriaBundleConfig";

            PageInfo mi4 = new PageInfo();
            mi4.PageName = "처방전";
            mi4.PageID = "CreateBundlePres";

            PageInfo mi5 = new PageInfo();
            mi5.PageName = "수가설정";
            mi5.PageID = "CreateSugaSetting";

            PageInfo mi6 = new PageInfo();
            mi6.PageName = "위탁기관정보";
            mi6.PageID = "CreateConsignClinic";

            PageInfo mi7 = new PageInfo();
            mi7.PageName = "치아 보기 설정";
            mi7.PageID = "CreateToothSetting";

            menuList.Add( mi );
            menuList.Add( mi2 );
            menuList.Add( mi3 );
            menuList.Add( mi4 );
            menuList.Add( mi5 );
            menuList.Add( mi6 );
            menuList.Add( mi7 );

            // MenuInfo is assigned before LoadMenu is called, and the select handler is attached
            // last.
            MenuInfo = menuList;
            LoadMenu();

            DTMenuItemSelect += new MunuItemEventHandler( CreateTxSetting_DTMenuItemSelect );
        }

        private String selectPage;

        private void CreateTxSetting_DTMenuItemSelect( object sender, MunuItemEventArgs e )
        {
            // A null selection is ignored, so selectPage and the visible page both stay as they
            // were.
            if (e.eventValue == null ) return;

            // The page ID is stored before switching pages because the Save handler decides what
            // to save from this field, not from the page on top.
            selectPage = e.eventValue;

            ShowMenu( selectPage );
        }

        /// <summary>
        /// pnlMain2 is filled to the window but stays behind createGalreriaSetting until "GalreriaSetting2"
        /// brings it to the front.
        /// </summary>
        private void CreateGalreriaSetting_Load( object sender,EventArgs e )
        {
            // The designer places pnlMain2 at a fixed position and size. Docking it here makes it
            // cover the whole client area once it is brought forward.
            pnlMain2.Dock = DockStyle.Fill;

            // The basic-settings page is built here rather than through ShowMenu, and the null
            // check lets ShowMenu later reuse this same instance.
            if ( createGalreriaSetting == null )
            {
                createGalreriaSetting = new CreateGalreriaSetting();
                createGalreriaSetting.FormBorderStyle = FormBorderStyle.None;
                createGalreriaSetting.TopLevel = false;
                createGalreriaSetting.Dock = DockStyle.Fill;

                Controls.Add( createGalreriaSetting );
                createGalreriaSetting.Show();
                createGalreriaSetting.BringToFront();

                // Open runs after the form is added and shown. ShowMenu repeats this order each
                // time the page is selected.
                createGalreriaSetting.Open();
            }
        }

        private void CreateGalreriaSetting_DTSaveClick( object sender, EventArgs e )
        {
            // A null value means no menu item has been picked yet. The Load handler shows
            // CreateGalreriaSetting first, so that page is assumed.
            if ( selectPage == null ) selectPage = "CreateGalreriaSetting";

            // Only these two page IDs lead to a save. ShowMenu sets ShowSave to false for every
            // other page.
            if ( selectPage.Equals( "CreateGalreriaSetting" ) )
            {
                createGalreriaSetting.Save();
            }else if ( selectPage.Equals( "GalreriaSetting2" ) )
            {
                SaveMain2();
            }
        }

        /// <summary>
        /// Writes the display options to the same key that LoadGalreriaSetting2 reads, as "Y"/"N" and
        /// "H"/"V".
        /// </summary>
        private void SaveMain2()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey( Main.RegistryPath+"\\GalreriaMain", false ) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath+"\\GalreriaMain");
                key.Dispose();

                key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath+"\\GalreriaMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath+"\\GalreriaMain");
                // Each checkbox is written as "Y" or "N", matching the "Y" test used when loading.
                key.SetValue("ShowMA", chkShowMA.Checked ? "Y" : "N");
                key.SetValue("ShowPres", chkShowPres.Checked ? "Y" : "N");
                key.SetValue("ShowImage", chkShowImage.Checked ? "Y" : "N");
                key.SetValue("ShowGalreria", chkShowGalreria.Checked ? "Y" : "N");
                key.SetValue("ShowTx", chkShowTX.Checked ? "Y" : "N");
                // Only rdoH is tested: when rdoH is checked the value is "H", and in every other
                // case it is "V".
                key.SetValue("ShowMode", rdoH.Checked ? "H" : "V");
                key.Dispose();

            }
            catch ( Exception )
            {

            }

            // The confirmation and the work-log entry come after the try/catch, so they run
            // whether or not the registry writes succeeded.
            iProMessageBox.Show( VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false );

            Main.MakeWorkLog(Text,"","","보험화면설정 수정",801,0,null);
        }

        private void CreateGalreriaSetting_DTCloseClick( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Every branch follows the same pattern. The form is created once as a borderless child
        /// with TopLevel false, so it can live inside Controls. BringToFront then decides which
        /// page is visible, because all pages share the same Fill-docked area.
        /// </summary>
        public void ShowMenu( string menuName)
        {
            if ( menuName == "CreateBundlePres" )
            {
                if ( createBundlePres == null )
                {
                    createBundlePres = new CreateBundlePres();
                    createBundlePres.FormBorderStyle = FormBorderStyle.None;
                    createBundlePres.TopLevel = false;
                    createBundlePres.Dock = DockStyle.Fill;

                    Controls.Add( createBundlePres );
                    createBundlePres.Show();
                }

                createBundlePres.BringToFront();

                ShowSave = false;

            }
            else if ( menuName == "CreateSugaSetting" )
            {
                if ( createSuga == null )
                {
                    createSuga = new CreateSugaSetting();
                    createSuga.FormBorderStyle = FormBorderStyle.None;
                    createSuga.TopLevel = false;
                    createSuga.Dock = DockStyle.Fill;

                    Controls.Add( createSuga );
                    createSuga.Show();
                }

                createSuga.BringToFront();

                ShowSave = false;

            }
            else if ( menuName == "CreateGalreriaBundleConfig" )
            {
                if ( createGalreriaBundleConfig == null )
                {
                    createGalreriaBundleConfig = new CreateGalreriaBundleConfig();
                    createGalreriaBundleConfig.FormBorderStyle = FormBorderStyle.None;
                    createGalreriaBundleConfig.TopLevel = false;
                    createGalreriaBundleConfig.Dock = DockStyle.Fill;

                    Controls.Add( createGalreriaBundleConfig );
                    createGalreriaBundleConfig.Show();
                }

                createGalreriaBundleConfig.BringToFront();

                ShowSave = false;

            }
            else if ( menuName == "CreateConsignClinic" )
            {
                if ( createConsignClinic == null )
                {
                    createConsignClinic = new CreateConsignClinic();
                    createConsignClinic.FormBorderStyle = FormBorderStyle.None;
                    createConsignClinic.TopLevel = false;
                    createConsignClinic.Dock = DockStyle.Fill;

                    Controls.Add( createConsignClinic );
                    createConsignClinic.Show();
                }

                createConsignClinic.BringToFront();

                ShowSave = false;

            }
            else if ( menuName == "SearchDiseaseAll" )
            {
                if ( searchDiseaseAll == null )
                {
                    searchDiseaseAll = new GALRERIAPopUp.SearchDiseaseAll();
                    searchDiseaseAll.FormBorderStyle = FormBorderStyle.None;
                    searchDiseaseAll.TopLevel = false;
                    searchDiseaseAll.Dock = DockStyle.Fill;
                    // AddFavorite is set only when this page is first created.
                    searchDiseaseAll.AddFavorite = true;
                    Controls.Add( searchDiseaseAll );
                    searchDiseaseAll.Show();
                }

                searchDiseaseAll.BringToFront();

                ShowSave = false;
            }
            else if ( menuName == "CreateToothSetting" )
            {
                if ( createToothSetting == null )
                {
                    createToothSetting = new JX.CreateToothSetting();
                    createToothSetting.FormBorderStyle = FormBorderStyle.None;
                    createToothSetting.TopLevel = false;
                    createToothSetting.Dock = DockStyle.Fill;

                    // The doctor is fixed when the page is first created. If LoginInfo.Gubun is 0
                    // the logged-in user's ID is used; otherwise DefaultID is used. A later change
                    // to LoginInfo does not reach an instance that already exists.
                    createToothSetting.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;

                    Controls.Add( createToothSetting );
                    createToothSetting.Show();
                }

                createToothSetting.BringToFront();

                ShowSave = false;
            }
            else  //GALRERIA
            {
                // This page is also created for "GalreriaSetting2", so createGalreriaSetting is never null
                // when DTSaveClick calls Save.
                if ( createGalreriaSetting == null )
                {
                    createGalreriaSetting = new CreateGalreriaSetting();
                    createGalreriaSetting.FormBorderStyle = FormBorderStyle.None;
                    createGalreriaSetting.TopLevel = false;
                    createGalreriaSetting.Dock = DockStyle.Fill;

                    Controls.Add( createGalreriaSetting );
                    createGalreriaSetting.Show();
                }

                // "GalreriaSetting2" shows the designer panel over the embedded form. The registry
                // values are reloaded each time this page is shown.
                if (menuName == "GalreriaSetting2")
                {
                    pnlMain2.BringToFront();
                    ShowSave = true;
                    selectPage = "GalreriaSetting2";

                    LoadGalreriaSetting2();
                }
                else
                {
                    createGalreriaSetting.BringToFront();
                    // Open is called on every selection of this page, not only the first. It runs
                    // after BringToFront, so the page is reopened while it is on top.
                    createGalreriaSetting.Open();

                    ShowSave = true;
                }
            }
        }
    }
}
