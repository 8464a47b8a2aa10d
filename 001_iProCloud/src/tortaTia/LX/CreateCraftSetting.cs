/*
 * Runs a settings dialog that hosts several forms as borderless panels docked to fill it. The
 * company panel is built in the constructor. The gold, article, plan and gubun panels are created
 * on first menu selection and then reused. Choosing a menu item brings the matching panel to the
 * front and sets the Save and Clear buttons for it. Save and Clear clicks go to whichever panel is
 * frontmost. Closing the dialog saves the article panel's sort order when that panel reports a
 * pending change.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.LX
{
    public partial class CreateCraftSetting : iProControl.ComControl.iProSetting
    {
        /// <summary>
        /// These stay null until their menu item is first selected; the FormClosed handler relies
        /// on article being null when that page was never opened.
        /// </summary>
        TXPopUp.CreateCraftGold craftGold;
        TXPopUp.CreateCraftArticle article;
        CreateCraftPlan plan;
        JX.CreateMaterialCompany company;
        CreateCraftGubun gubun;
        public CreateCraftSetting()
        {
            InitializeComponent();

            this.Title = "기공설정";

            // Each PageID must equal a string compared in CreateCraftSetting_DTMenuItemSelect,
            // otherwise selecting that page does nothing.
            List<PageInfo> _menuInfo = new List<PageInfo>();

            PageInfo center = new PageInfo();
            center.PageName = "기공소";
            center.PageID = "CraftCenter";

            PageInfo gold = new PageInfo();
            gold.PageName = "Gold종류";
            gold.PageID = "Gold";

            PageInfo CA = new PageInfo();
            CA.PageName = "기공물";
            CA.PageID = "CraftArticle";

            PageInfo plantmp = new PageInfo();
            plantmp.PageName = "기공소별기공물";
            plantmp.PageID = "CreateCraftPlan";

            PageInfo artgubun = new PageInfo();
            artgubun.PageName = "구분";
            artgubun.PageID = "CreateCraftGubun";


            _menuInfo.Add(center);
            _menuInfo.Add(gold);
            _menuInfo.Add(CA);
            _menuInfo.Add(plantmp);
            _menuInfo.Add(artgubun);
            this.MenuInfo = _menuInfo;
            this.LoadMenu();

            // Save and Clear start hidden because the company panel, which uses neither, is the
            // first page shown.
            this.saveBtnName = "수정";
            this.ShowClearBtn = false;
            this.ShowSave = false;

            this.DTMenuItemSelect += new MunuItemEventHandler(CreateCraftSetting_DTMenuItemSelect);
            this.DTSaveClick += new SaveButtonEventHandler(CreateCraftSetting_DTSaveClick);
            this.DTCloseClick += new CloseButtonEventHandler(CreateCraftSetting_DTCloseClick);
            this.DTClearClick += new ClearButtonEventHandler(CreateCraftSetting_DTClearClick);

            // TopLevel must be false before a Form can be added to Controls; WinForms throws when
            // a top-level form is added as a child.
            this.company = new JX.CreateMaterialCompany();
            this.company.FormBorderStyle = FormBorderStyle.None;
            this.company.TopLevel = false;
            this.company.Dock = DockStyle.Fill;
            this.company.AddCraft = true;
            this.Controls.Add(this.company);
            this.company.Show();
            this.company.BringToFront();
            this.company.HiddenClose();
            this.Width = 1300;
        }

        /// <summary>
        /// Raised by the article panel so the host Save button's label follows the panel's current
        /// mode.
        /// </summary>
        void Article_ChangeBtn(string txt)
        {
            this.saveBtnName = txt;
        }

        /// <summary>
        /// Same as Article_ChangeBtn, for the gold panel.
        /// </summary>
        void CraftGold_ChangeBtn(string txt)
        {
            this.saveBtnName = txt;
        }

        void CreateCraftSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        void CreateCraftSetting_DTSaveClick(object sender, EventArgs e)
        {
            // BringToFront moves a control to index 0 of Controls, so this checks the frontmost
            // panel by Name; for any other panel the click is ignored.
            if(this.Controls[0].Name == "CreateCraftGold")
            {
                craftGold.saveClick(saveBtnName);
            }
            else if (this.Controls[0].Name == "CreateCraftArticle")
            {
                article.saveClick(saveBtnName);
            }
            else
            {

            }
        }



        /// <summary>
        /// Dispatches on the frontmost panel the same way as the save handler.
        /// </summary>
        void CreateCraftSetting_DTClearClick(object sender, EventArgs e)
        {
            if(this.Controls[0].Name == "CreateCraftGold")
            {
                craftGold.clearClick();
            }
            else if (this.Controls[0].Name == "CreateCraftArticle")
            {
                article.clearClick();
            }
            else
            {

            }
        }

        void CreateCraftSetting_DTMenuItemSelect(object sender, MunuItemEventArgs e)
        {
            // A null value returns before any button visibility changes.
            if(e.eventValue == null) return;

            // Clear is shown by default here, and the company, plan and gubun branches hide it
            // again.
            this.ShowClearBtn = true;

            if (e.eventValue == "CraftCenter")
            {
                this.ShowSave = false;
                this.ShowClearBtn = false;
                this.company.BringToFront();
            }
            else if (e.eventValue == "Gold")
            {
                // Created once and then reused, so the panel keeps its state between visits.
                if (craftGold == null)
                {
                    craftGold = new TXPopUp.CreateCraftGold();
                    craftGold.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    craftGold.TopLevel = false;
                    craftGold.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.Controls.Add(craftGold);
                    craftGold.ChangeBtn += CraftGold_ChangeBtn;
                    craftGold.Show();
                }

                craftGold.BringToFront();
                this.ShowSave = true;
                // Restores this panel's own button label, which may differ from the label left by
                // the previous page.
                this.saveBtnName = craftGold.btnText;
            }
            else if (e.eventValue == "CraftArticle")
            {
                if (article == null)
                {
                    article = new TXPopUp.CreateCraftArticle();
                    article.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    article.TopLevel = false;
                    article.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.Controls.Add(article);
                    article.Show();
                    article.ChangeBtn += Article_ChangeBtn;
                }
                else
                {
                    // goldBind runs only when the article panel already exists, on later visits;
                    // it is not called right after creation.
                    article.goldBind();
                }

                article.BringToFront();
                this.ShowSave = true;
                this.saveBtnName = article.btnText;
            }
            else if(e.eventValue == "CreateCraftPlan")
            {
                if(plan == null)
                {
                    plan = new CreateCraftPlan();
                    plan.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    plan.TopLevel = false;
                    plan.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The plan panel's own save button is hidden, and the host Save is hidden too,
                    // so this page has no save action from either.
                    plan.ShowSaveBtn = false;
                    this.Controls.Add(plan);
                    plan.Show();
                }
                this.ShowSave = false;
                this.ShowClearBtn = false;
                plan.BringToFront();
            }
            else if(e.eventValue == "CreateCraftGubun")
            {
                if(gubun == null)
                {
                    gubun = new CreateCraftGubun();
                    gubun.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    gubun.TopLevel = false;
                    gubun.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The gubun panel's close button is hidden because the host dialog's close
                    // button serves this page.
                    gubun.visibleCloseBtn(false);
                    this.Controls.Add(gubun);
                    gubun.Show();
                }
                this.ShowSave = false;
                this.ShowClearBtn = false;
                gubun.BringToFront();
            }
        }

        void settingControl()
        {
        }

        private void CreateCraftSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing to save if the article page was never opened; otherwise saveSort runs only
            // when SaveSortCheck is true.
            if (article == null) return;
            if(article.SaveSortCheck)
            {
                article.saveSort();
            }
        }
    }
}
