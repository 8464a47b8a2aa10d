/*
 * Hosts five settings pages as borderless child forms docked to fill this window and switches
 * between them from a side menu. The constructor builds the menu entries, loads the menu, wires
 * the select and close handlers, then creates the card, receipt-type and discount pages up front
 * and shows the card page. The cashier and receipt-plan pages are created only on their first
 * selection and then reused. The save button is shown only for the cashier page, and a save click
 * is passed on to that page.
 */
using DevExpress.XtraScheduler;
using iProCloud.iProControl.ComControl;
using iProCloud.JX;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    public partial class CreateReceiptSetting : iProControl.ComControl.iProSetting
    {
        #region === DECLARE AREA ===
       
        /// <summary>
        /// The first three pages are created in settingControl; createManagerChoice and
        /// createReceiptPlanName stay null until their menu entries are first picked.
        /// </summary>
        private CreateSetCreditCard card;       // 카드사
        private CreateSetReceipt receipt;      // 수납구분
        private CreateSetDiscount discount;       // 할인구분
        private CreateManagerChoice createManagerChoice;// 수납자
        private CreateReceiptPlanName createReceiptPlanName;// 수납계획명
        #endregion === DECLARE AREA END ===

        public CreateReceiptSetting()
        {
            InitializeComponent();
            InitMenu();

        }


        void InitMenu()
        {

            // Each PageID must match a string compared in CreateCrmSetting_DTMenuItemSelect, or
            // selecting that entry does nothing.
            List<Model.PageInfo> tempMenu = new List<Model.PageInfo>();

            Model.PageInfo pageInfo = new Model.PageInfo();
            pageInfo.PageName = "카드사";
            pageInfo.PageID = "CreateSetCreditCard";
            tempMenu.Add(pageInfo);

            Model.PageInfo pageInfo1 = new Model.PageInfo();
            pageInfo1.PageName = "수납구분";
            pageInfo1.PageID = "CreateSetReceipt";
            tempMenu.Add(pageInfo1);

            Model.PageInfo pageInfo2 = new Model.PageInfo();
            pageInfo2.PageName = "할인구분";
            pageInfo2.PageID = "CreateSetDiscount";
            tempMenu.Add(pageInfo2);

            Model.PageInfo pageInfo3 = new Model.PageInfo();
            pageInfo3.PageName = "수납자";
            pageInfo3.PageID = "CreateManagerChoice";
            tempMenu.Add(pageInfo3);

            Model.PageInfo pageInfo4 = new Model.PageInfo();
            pageInfo4.PageName = "수납계획명";
            pageInfo4.PageID = "CreateReceiptPlanName";
            tempMenu.Add(pageInfo4);

            this.MenuInfo = tempMenu;

            this.LoadMenu();

            this.DTMenuItemSelect += CreateCrmSetting_DTMenuItemSelect;
            this.DTCloseClick += CreateCrmMainSetting_DTCloseClick;
            // This must run before the next line, because card is null until settingControl
            // creates it.
            settingControl();
            card.Visible = true;
            card.BringToFront();
            this.ShowSaveClose = false;
            this.ShowSave= false;

        }

        private void CreateCrmMainSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }


        private void CreateCrmSetting_DTMenuItemSelect(object sender, iProControl.ComControl.iProSetting.MunuItemEventArgs e)
        {
            // A null value is ignored, and an ID matching no branch also changes nothing.
            if (e.eventValue == null) return;

            if (e.eventValue == "CreateSetCreditCard")
            {
                // The eagerly created pages are shown and raised, so whichever page was in front
                // stays underneath with its state kept.
                this.card.Show();
                this.card.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateSetReceipt")
            {
                this.receipt.Show();
                this.receipt.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateSetDiscount")
            {
                this.discount.Show();
                this.discount.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateManagerChoice")
            {
                // Built once on first selection; later selections only bring the existing instance
                // to front, so unsaved edits survive switching pages.
                if (this.createManagerChoice == null)
                {
                    this.createManagerChoice = new CreateManagerChoice("R");
                    this.createManagerChoice.FormBorderStyle = FormBorderStyle.None;
                    this.createManagerChoice.TopLevel = false;
                    this.createManagerChoice.Dock = DockStyle.Fill;
                    // The page's own save is hidden here because saving goes through this window's
                    // save button instead.
                    this.createManagerChoice.HiddeenSave();
                    this.Controls.Add(this.createManagerChoice);
                    this.createManagerChoice.Show();
                }
                this.createManagerChoice.BringToFront();
                // This is the only branch that turns the save button on, matching the save
                // handler, which saves only this page.
                ShowSave = true;

            }
            else if (e.eventValue == "CreateReceiptPlanName")
            {
                if (this.createReceiptPlanName == null)
                {
                    // Unlike the cashier page, this one is built without hiding its own save, and
                    // the shared save button stays off for it.
                    this.createReceiptPlanName = new CreateReceiptPlanName();
                    this.createReceiptPlanName.FormBorderStyle = FormBorderStyle.None;
                    this.createReceiptPlanName.TopLevel = false;
                    this.createReceiptPlanName.Dock = DockStyle.Fill;
                    this.Controls.Add(this.createReceiptPlanName);
                    this.createReceiptPlanName.Show();
                }
                this.createReceiptPlanName.BringToFront();
                ShowSave = false;
            }
        }

        /// <summary>
        /// 각 설정 컨트롤 로드
        /// </summary>
        private void settingControl()
        {

            card = new CreateSetCreditCard();
            // TopLevel must be false before the form is added to Controls, since a top-level form
            // cannot be placed inside another control.
            card.FormBorderStyle = FormBorderStyle.None;
            card.TopLevel = false;
            card.Dock = DockStyle.Fill;
            this.Controls.Add(card);

            receipt = new CreateSetReceipt();
            receipt.FormBorderStyle = FormBorderStyle.None;
            receipt.TopLevel = false;
            receipt.Dock = DockStyle.Fill;
            this.Controls.Add(receipt);

            discount = new CreateSetDiscount();
            discount.FormBorderStyle = FormBorderStyle.None;
            discount.TopLevel = false;
            discount.Dock = DockStyle.Fill;
            this.Controls.Add(discount);
        }

        private void CreateReceiptSetting_DTSaveClick(object sender, EventArgs e)
        {
            // The cashier page exists only if it was opened at least once; if it never was, a save
            // click does nothing.
            if (this.createManagerChoice != null)
                this.createManagerChoice.Save();
        }
    }
}
