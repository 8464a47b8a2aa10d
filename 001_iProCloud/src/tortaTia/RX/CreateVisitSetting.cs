/*
 * Hosts one embedded visit-color page inside the iProSetting shell and exposes it as the single
 * menu entry with PageID "VisitColor". The constructor builds the menu, wires the shell's button
 * events, embeds the page and then fixes which buttons show. The clear button and closing the form
 * both hand off to the page. An OK result from either is kept in mDialogResult, which becomes this
 * form's DialogResult when it closes.
 */
using System;
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;
using System.Collections.Generic;
using iProCloud.Model;
using System.Windows.Forms;

namespace iProCloud.RX
{
    public partial class CreateVisitSetting : iProSetting
    {
        /// <summary>
        /// Created in settingControl, so it is null until that call; every handler assumes it
        /// exists.
        /// </summary>
        iProCloud.RXPopUp.CreateVisitColor VisitColor;
        /// <summary>
        /// Starts as Cancel and is only ever raised to OK, never reset, so a single OK from
        /// clearing or closing the page is enough to return OK.
        /// </summary>
        private DialogResult mDialogResult = DialogResult.Cancel;

        public CreateVisitSetting()
        {
            InitializeComponent();

            Title = "접수 설정";

            List<iProCloud.Model.PageInfo> MenuInfo = new List<iProCloud.Model.PageInfo>();

            iProCloud.Model.PageInfo menu;

            menu = new iProCloud.Model.PageInfo();
            menu.PageName = "접수색상";
            menu.PageID = "VisitColor";
            MenuInfo.Add(menu);
            
            // The menu list has to be assigned before LoadMenu runs.
            base.MenuInfo = MenuInfo;
            base.LoadMenu();

            saveBtnName = "저장";
            ShowClearBtn = false;

            //설정 화면의 버튼 이벤트를 등록시킨다.
            base.DTMenuItemSelect += new iProSetting.MunuItemEventHandler(CreateCraftSetting_DTMenuItemSelect);
            base.DTSaveClick += new iProSetting.SaveButtonEventHandler(CreateCraftSetting_DTSaveClick);
            base.DTCloseClick += new iProSetting.CloseButtonEventHandler(CreateCraftSetting_DTCloseClick);
            base.DTClearClick += new iProSetting.ClearButtonEventHandler(CreateCraftSetting_DTClearClick);
            base.DTSaveCloseClick += new iProSetting.SaveButtonEventHandler(CreateAppTimeSetting_DTSaveCloseClick);

            // This has to come before the next line, because VisitColor is still null until
            // settingControl creates it.
            settingControl();

            VisitColor.Visible = true;

            // These settings replace the earlier ShowClearBtn = false and match the "VisitColor"
            // branch of the menu handler.
            ShowClearBtn = true;
            ShowSave = false;
            ShowSaveClose = false;

        }

        //설정 화면이 초기화 버튼을 클릭했으면 실행되여진다.
        private void CreateCraftSetting_DTClearClick(object sender, EventArgs e)
        {

            if (VisitColor.Visible)
            {
                if (VisitColor.mfnCommonClear().Equals(DialogResult.OK))
                    mDialogResult = DialogResult.OK;
            }

        }

        //설정 화면이 저장후닫기를 클릭했으면 실행되여진다.
        private void CreateAppTimeSetting_DTSaveCloseClick(object sender, EventArgs e)
        {
        }

        //설정 화면이 저장을 클릭했으면 실행되여진다.
        private void CreateCraftSetting_DTSaveClick(object sender, EventArgs e)
        {
        }

        //설정 화면이 닫기를 클릭했으면 실행되여진다.
        private void CreateCraftSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        //설정 화면의 타이틀 메뉴에 클릭한 항목을 불러오면 실행되여진다.
        private void CreateCraftSetting_DTMenuItemSelect(object sender, MunuItemEventArgs e)
        {
            // A null selection is ignored, so the page that is showing now stays visible.
            if (e.eventValue == null)
                return;

            // Selecting any other PageID hides the page.
            VisitColor.Visible = (e.eventValue.Equals("VisitColor"));

            saveBtnName = "저장";

            if (e.eventValue.Equals("VisitColor"))
            { ShowClearBtn = true; ShowSave = false; ShowSaveClose = false; }
        }

        //설정 화면의 타이틀 메뉴에 들어갈 화면을 로딩해준다.
        private void settingControl()
        {
            VisitColor = new iProCloud.RXPopUp.CreateVisitColor();
            VisitColor.SaveButtonVisible(false);
            VisitColor.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel set to false before it can be added to Controls as a
            // child.
            VisitColor.TopLevel = false;
            VisitColor.Dock = DockStyle.Fill;
            Controls.Add(VisitColor);
            VisitColor.Show();
            VisitColor.BringToFront();
        }

        private void CreateVisitSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The page's own close result is merged into mDialogResult before that value is
            // returned.
            if (VisitColor.FormClose().Equals(DialogResult.OK))
                mDialogResult = DialogResult.OK;

            this.DialogResult = mDialogResult;
        }
    }
}
