/*
 * Hosts fifteen appointment settings pages as borderless child forms inside one dialog, shows one
 * page at a time as menu items are picked, and sends the shared toolbar's save, clear and
 * save-and-close buttons to whichever page is visible. The constructor builds the menu list, wires
 * the toolbar events, creates every page in settingControl, and then hides all pages except the
 * basic settings page. mDialogResult is set to OK by the save and clear handlers. When the form
 * closes, that value is combined with the results of three child pages and becomes this form's
 * DialogResult.
 */
using iProCloud.iProControl.ComControl;
using iProCloud.RXPopUp;
using System;
using System.Windows.Forms;
namespace iProCloud.RX
{
    /// <summary>
    /// Title, MenuInfo, LoadMenu, saveBtnName, the Show* button flags and the DT* events are not
    /// declared here, so they come from the iProSetting base class.
    /// </summary>
    public class CreateAppointmentSetting : iProSetting
    {
        /// <summary>
        /// Each page field stays null until settingControl assigns it. Every handler below reads
        /// these fields without null checks, so the constructor must run settingControl before
        /// anything uses them.
        /// </summary>
        CreateAppTimeSetting AppTimeSetting;
        CreateAppColor AppColor;
        JX.CreateDayoffColor Dayoff;
        CreateAppPrintSetting AppPrint;
        CreateAppCancel AppCancel;
        private CreateEtcApp EtcApp;
        CreateAppBoardView Board;
        CreateChair AppChair;
        CreateAppSetting AppSetting;
        private CreateSpecialTypeView SpecialView;
        private CreateAppInfo AppInfo;
        private CreateAppNote AppNote;
        private CreateMoveAppTime MoveAppTime;
        /// <summary>
        /// AppNurse and AppInput are the same type and differ only in the argument passed when
        /// settingControl constructs them.
        /// </summary>
        private JX.CreateManagerChoice AppNurse;
        private JX.CreateManagerChoice AppInput;
        /// <summary>
        /// Starts as Cancel. Any save or clear handler sets it to OK before calling the page's
        /// save, so it stays OK even if that save then fails.
        /// </summary>
        DialogResult mDialogResult = DialogResult.Cancel;
        private System.ComponentModel.IContainer components = null;


        public CreateAppointmentSetting()
        {
            InitializeComponent();
            Title = "예약설정";
            // Each PageID string must match the literal that DTMenuItemSelect compares against.
            // The chair page's ID is "Chair", not "AppChair".
            System.Collections.Generic.List<Model.PageInfo> mMenuList = new System.Collections.Generic.List<Model.PageInfo>();
            Model.PageInfo mInfo1 = new Model.PageInfo();
            mInfo1.PageName = "기본 설정";
            mInfo1.PageID = "AppSetting";
            Model.PageInfo mInfo2 = new Model.PageInfo();
            mInfo2.PageName = "진료시간";
            mInfo2.PageID = "AppTimeSetting";
            Model.PageInfo mInfo3 = new Model.PageInfo();
            mInfo3.PageName = "예약 정보 표시";
            mInfo3.PageID = "AppInfo";
            Model.PageInfo mInfo4 = new Model.PageInfo();
            mInfo4.PageName = "예약체어";
            mInfo4.PageID = "Chair";
            Model.PageInfo mInfo5 = new Model.PageInfo();
            mInfo5.PageName = "예약 / 글자 색상";
            mInfo5.PageID = "AppColor";
            Model.PageInfo mInfo6 = new Model.PageInfo();
            mInfo6.PageName = "예약종류";
            mInfo6.PageID = "SpecialView";
            Model.PageInfo mInfo7 = new Model.PageInfo();
            mInfo7.PageName = "그 외 예약";
            mInfo7.PageID = "EtcApp";
            Model.PageInfo mInfo8 = new Model.PageInfo();
            mInfo8.PageName = "휴무구분";
            mInfo8.PageID = "Dayoff";
            Model.PageInfo mInfo9 = new Model.PageInfo();
            mInfo9.PageName = "예약 게시판";
            mInfo9.PageID = "Board";
            Model.PageInfo mInfo11 = new Model.PageInfo();
            mInfo11.PageName = "예약 취소 사유";
            mInfo11.PageID = "AppCancel";
            Model.PageInfo mInfo12 = new Model.PageInfo();
            mInfo12.PageName = "예약 상용구";
            mInfo12.PageID = "AppNote";
            Model.PageInfo mInfo13 = new Model.PageInfo();
            mInfo13.PageName = "예약인쇄";
            mInfo13.PageID = "AppPrint";
            Model.PageInfo mInfo14 = new Model.PageInfo();
            mInfo14.PageName = "예약변경";
            mInfo14.PageID = "MoveAppTime";
            Model.PageInfo mInfo15 = new Model.PageInfo();
            mInfo15.PageName = "예약치과위생사";
            mInfo15.PageID = "AppNurse";
            Model.PageInfo mInfo16 = new Model.PageInfo();
            mInfo16.PageName = "예약자";
            mInfo16.PageID = "AppInput";

            mMenuList.Add(mInfo1);
            mMenuList.Add(mInfo2);
            mMenuList.Add(mInfo3);
            mMenuList.Add(mInfo4);
            mMenuList.Add(mInfo5);
            mMenuList.Add(mInfo6);
            mMenuList.Add(mInfo7);
            mMenuList.Add(mInfo8);
            mMenuList.Add(mInfo9);
            mMenuList.Add(mInfo11);
            mMenuList.Add(mInfo12);
            mMenuList.Add(mInfo13);
            mMenuList.Add(mInfo14);
            mMenuList.Add(mInfo15);
            mMenuList.Add(mInfo16);

            // The menu list is assigned before LoadMenu runs.
            MenuInfo = mMenuList;


            LoadMenu();

            saveBtnName = "저장";

            ShowClearBtn = false;

            // Although the handlers are named CreateCraftSetting_*, they belong to this form. The
            // clear event is wired even though the clear button starts hidden, because
            // DTMenuItemSelect shows it for the list-style pages.
            DTMenuItemSelect += new MunuItemEventHandler(CreateCraftSetting_DTMenuItemSelect);
            DTSaveClick += new SaveButtonEventHandler(CreateCraftSetting_DTSaveClick);
            DTCloseClick += new CloseButtonEventHandler(CreateCraftSetting_DTCloseClick);
            DTClearClick += new ClearButtonEventHandler(CreateCraftSetting_DTClearClick);
            DTSaveCloseClick += new SaveButtonEventHandler(CreateAppTimeSetting_DTSaveCloseClick);



            // This must come before the Visible assignments below, because it is the first place
            // the page fields are assigned.
            settingControl();

            // This initial state matches what DTMenuItemSelect would produce for "AppSetting",
            // except that ShowSave is left at its base-class value here.
            AppSetting.Visible = true;
            ShowSaveClose = true;

            AppTimeSetting.Visible = false;
            AppColor.Visible = false;
            Dayoff.Visible = false;
            AppPrint.Visible = false;
            AppCancel.Visible = false;
            EtcApp.Visible = false;
            Board.Visible = false;
            AppChair.Visible = false;
            SpecialView.Visible = false;
            AppInfo.Visible = false;
            AppNote.Visible = false;
            MoveAppTime.Visible = false;
            AppNurse.Visible = false;
            AppInput.Visible = false;
        }

        /// <summary>
        /// For the chair, appointment type, other appointment and cancel reason pages, the clear
        /// button works as "add new". The chair page calls SaveChair, and the other three call
        /// NewSave. These four are the only pages for which DTMenuItemSelect shows this button. If
        /// any other page is visible, the handler sets only the result.
        /// </summary>
        void CreateCraftSetting_DTClearClick(object sender, EventArgs e)
        {
            mDialogResult = DialogResult.OK;
            if (AppChair.Visible)
                AppChair.SaveChair();
            else if (SpecialView.Visible)
                SpecialView.NewSave();
            else if (EtcApp.Visible)
                EtcApp.NewSave();
            else if (AppCancel.Visible)
                AppCancel.NewSave();
        }

        /// <summary>
        /// Only four pages can close the form this way. The time settings page closes it only when
        /// mfnCommonSave returns true, so a failed save keeps the dialog open. The print, basic and
        /// info pages close it right after their save, whatever that save did. For any other page
        /// nothing happens beyond setting the result, and DTMenuItemSelect hides this button for
        /// those pages.
        /// </summary>
        void CreateAppTimeSetting_DTSaveCloseClick(object sender, EventArgs e)
        {
            mDialogResult = DialogResult.OK;
            if (AppTimeSetting.Visible)
            {
                if (AppTimeSetting.mfnCommonSave())
                {
                    this.Close();
                }
                
            }
            else if (AppPrint.Visible)
            {
                AppPrint.SavePrintSetting();
                this.Close();
            }
            else if (AppSetting.Visible)
            {
                AppSetting.AppSettingSave();
                this.Close();
            }
            else if (AppInfo.Visible)
            {
                AppInfo.AppSettingSave();
                this.Close();
            }
            else
            {

            }
        }

        /// <summary>
        /// The first visible page in this chain is the one that saves. DTMenuItemSelect makes at
        /// most one page visible, so the order matters only if that rule changes. The color, phrase
        /// and move-time pages have no branch, and the save button is hidden for them. The chair
        /// page uses UpdateChair here and SaveChair in the clear handler.
        /// </summary>
        void CreateCraftSetting_DTSaveClick(object sender, EventArgs e)
        {
            mDialogResult = DialogResult.OK;
            if (AppSetting.Visible) AppSetting.AppSettingSave();
            else if (AppTimeSetting.Visible) AppTimeSetting.mfnCommonSave();
            else if (AppInfo.Visible) AppInfo.AppSettingSave();
            else if (AppChair.Visible) AppChair.UpdateChair();
            else if (SpecialView.Visible) SpecialView.UpdateSave();
            else if (EtcApp.Visible) EtcApp.UpdateSave();
            else if (Dayoff.Visible) Dayoff.UpdateSave();
            else if (Board.Visible) Board.UpdateSave();
            else if (AppCancel.Visible) AppCancel.UpdateSave();
            else if (AppPrint.Visible) AppPrint.SavePrintSetting();
            else if (AppNurse.Visible) AppNurse.Save();
            else if (AppInput.Visible) AppInput.Save();

        }

        /// <summary>
        /// This only closes the form. The FormClosed handler then works out the DialogResult.
        /// </summary>
        void CreateCraftSetting_DTCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A null value is ignored, so the current page stays shown. Any other value hides every
        /// page whose ID does not equal it. An unknown ID hides all pages and matches none of the
        /// button branches, so the button flags keep their previous values.
        /// </summary>
        void CreateCraftSetting_DTMenuItemSelect(object sender, MunuItemEventArgs e)
        {
            if (e.eventValue == null) return;

            AppSetting.Visible = e.eventValue.Equals("AppSetting");
            AppTimeSetting.Visible = e.eventValue.Equals("AppTimeSetting");
            AppInfo.Visible = e.eventValue.Equals("AppInfo");
            AppChair.Visible = e.eventValue.Equals("Chair");
            AppColor.Visible = e.eventValue.Equals("AppColor");
            SpecialView.Visible = e.eventValue.Equals("SpecialView");
            EtcApp.Visible = e.eventValue.Equals("EtcApp");
            Dayoff.Visible = e.eventValue.Equals("Dayoff");
            Board.Visible = e.eventValue.Equals("Board");
            AppCancel.Visible = e.eventValue.Equals("AppCancel");
            AppNote.Visible = e.eventValue.Equals("AppNote");
            AppPrint.Visible = e.eventValue.Equals("AppPrint");
            MoveAppTime.Visible = e.eventValue.Equals("MoveAppTime");
            AppNurse.Visible = e.eventValue.Equals("AppNurse");
            AppInput.Visible = e.eventValue.Equals("AppInput");

            // The label is reset on every selection so that "수정" from a previous page does not
            // carry over. The branches below change it only where needed. For example, "Board"
            // gets save visible, clear and save-and-close hidden, and the label "수정".
            saveBtnName = "저장";
            if (e.eventValue.Equals("AppTimeSetting") || e.eventValue.Equals("AppSetting") || e.eventValue.Equals("AppInfo"))
            {
                ShowClearBtn = false;
                ShowSave = true;
                ShowSaveClose = true;
            }
            else if (e.eventValue.Equals("Dayoff") || e.eventValue.Equals("Board") || e.eventValue == "AppPrint"
                || e.eventValue.Equals("AppNurse") || e.eventValue.Equals("AppInput"))
            {
                ShowClearBtn = false;
                ShowSave = true;
                ShowSaveClose = false;
                // This is a substring test on "Dayoff,Board". Among the five IDs that reach this
                // branch, only "Dayoff" and "Board" are substrings, so AppPrint, AppNurse and
                // AppInput keep "저장".
                if ("Dayoff,Board".Contains(e.eventValue)) saveBtnName = "수정";
            }
            else if (e.eventValue.Equals("AppColor") || e.eventValue.Equals("AppNote") || e.eventValue.Equals("MoveAppTime"))
            {
                ShowClearBtn = false;
                ShowSave = false;
                ShowSaveClose = false;
            }
            else if (e.eventValue.Equals("Chair") || e.eventValue.Equals("SpecialView") || e.eventValue.Equals("EtcApp") || e.eventValue.Equals("AppCancel"))
            {
                ShowClearBtn = true;
                ShowSave = true;
                ShowSaveClose = false;
                saveBtnName = "수정";
            }
        }

        /// <summary>
        /// Each page is a Form embedded as a child control. It needs TopLevel set to false before
        /// Controls.Add, because WinForms rejects top-level controls as children. It also needs
        /// Show to be called, or it would not paint. Each BringToFront puts the newest page on top.
        /// </summary>
        void settingControl()
        {
            AppSetting = new CreateAppSetting();
            AppSetting.SaveButtonVisible(false);
            AppSetting.FormBorderStyle = FormBorderStyle.None;
            AppSetting.TopLevel = false;
            AppSetting.Dock = DockStyle.Fill;
            this.Controls.Add(AppSetting);

            AppSetting.Show();

            AppSetting.BringToFront();

            AppTimeSetting = new CreateAppTimeSetting();
            AppTimeSetting.SaveButtonVisible(false);
            AppTimeSetting.FormBorderStyle = FormBorderStyle.None;
            AppTimeSetting.TopLevel = false;
            AppTimeSetting.Dock = DockStyle.Fill; ;
            this.Controls.Add(AppTimeSetting);

            AppTimeSetting.Show();
            // The time settings page is the only one whose data is loaded by an explicit call
            // here, and the call comes after Show.
            AppTimeSetting.setAppTImeData();
            AppTimeSetting.BringToFront();

            AppInfo = new CreateAppInfo();
            AppInfo.SaveButtonVisible(false);
            AppInfo.FormBorderStyle = FormBorderStyle.None;
            AppInfo.TopLevel = false;
            AppInfo.Dock = DockStyle.Fill;
            this.Controls.Add(AppInfo);

            AppInfo.Show();
            AppInfo.BringToFront();


            AppChair = new CreateChair();
            AppChair.SettingSaveMode(false);
            AppChair.FormBorderStyle = FormBorderStyle.None;
            AppChair.TopLevel = false;
            // Dock is first set to Left and then changed to Fill after the page is added, so the
            // page ends up filling the area like the others.
            AppChair.Dock = DockStyle.Left;
            this.Controls.Add(AppChair);
            AppChair.Dock = DockStyle.Fill;
            AppChair.Show();
            AppChair.BringToFront();

            AppColor = new CreateAppColor();
            AppColor.FormBorderStyle = FormBorderStyle.None;
            AppColor.TopLevel = false;
            AppColor.Dock = DockStyle.Fill;
            this.Controls.Add(AppColor);

            AppColor.Show();
            AppColor.BringToFront();

            SpecialView = new CreateSpecialTypeView();
            SpecialView.SettingSaveMode(false);
            SpecialView.FormBorderStyle = FormBorderStyle.None;
            SpecialView.TopLevel = false;
            SpecialView.Dock = DockStyle.Fill;
            this.Controls.Add(SpecialView);
            SpecialView.Show();
            SpecialView.BringToFront();

            EtcApp = new CreateEtcApp();
            EtcApp.SettingSaveMode(false);
            EtcApp.FormBorderStyle = FormBorderStyle.None;
            EtcApp.TopLevel = false;
            EtcApp.Dock = DockStyle.Fill;
            this.Controls.Add(EtcApp);
            EtcApp.Show();
            EtcApp.BringToFront();

            Dayoff = new JX.CreateDayoffColor();
            Dayoff.SettingSaveMode(false);
            Dayoff.FormBorderStyle = FormBorderStyle.None;
            Dayoff.TopLevel = false;
            Dayoff.Dock = DockStyle.Fill;
            this.Controls.Add(Dayoff);
            Dayoff.Show();
            Dayoff.BringToFront();

            Board = new CreateAppBoardView();
            Board.SettingSaveMode(false);
            Board.FormBorderStyle = FormBorderStyle.None;
            Board.TopLevel = false;
            Board.Dock = DockStyle.Fill;
            this.Controls.Add(Board);
            Board.Show();
            Board.BringToFront();

            AppCancel = new CreateAppCancel();
            AppCancel.SettingSaveMode(false);
            AppCancel.FormBorderStyle = FormBorderStyle.None;
            AppCancel.TopLevel = false;
            AppCancel.Dock = DockStyle.Fill;
            this.Controls.Add(AppCancel);
            AppCancel.Show();
            AppCancel.BringToFront();

            AppNote = new CreateAppNote();
            AppNote.FormBorderStyle = FormBorderStyle.None;
            AppNote.TopLevel = false;
            AppNote.Dock = DockStyle.Fill;
            this.Controls.Add(AppNote);
            AppNote.Show();
            AppNote.BringToFront();

            AppPrint = new CreateAppPrintSetting();
            AppPrint.FormBorderStyle = FormBorderStyle.None;
            AppPrint.TopLevel = false;
            AppPrint.Dock = DockStyle.Fill;
            this.Controls.Add(AppPrint);
            AppPrint.Show();
            AppPrint.BringToFront();

            MoveAppTime = new CreateMoveAppTime();
            MoveAppTime.FormBorderStyle = FormBorderStyle.None;
            MoveAppTime.TopLevel = false;
            MoveAppTime.Dock = DockStyle.Fill;
            this.Controls.Add(MoveAppTime);
            MoveAppTime.Show();
            MoveAppTime.BringToFront();

            AppNurse = new JX.CreateManagerChoice("N");
            AppNurse.FormBorderStyle = FormBorderStyle.None;
            AppNurse.TopLevel = false;
            AppNurse.Dock = DockStyle.Fill;
            // The nurse page hides its own save button. Its Save is called from the host's
            // DTSaveClick handler instead. The input page below is set up the same way.
            AppNurse.HiddeenSave();
            this.Controls.Add(AppNurse);
            AppNurse.Show();
            AppNurse.BringToFront();

            AppInput = new JX.CreateManagerChoice("I");
            AppInput.FormBorderStyle = FormBorderStyle.None;
            AppInput.TopLevel = false;
            AppInput.Dock = DockStyle.Fill;
            AppInput.HiddeenSave();
            this.Controls.Add(AppInput);
            AppInput.Show();
            AppInput.BringToFront();

            // Every page created after AppSetting was brought in front of it, so AppSetting is
            // raised again here to sit on top as the default page.
            AppSetting.BringToFront();
        }

        /// <summary>
        /// Some pages are closed with Close and others with their own close methods.
        /// AppTimeSetting, AppInfo, Dayoff, Board, AppNote, AppPrint and MoveAppTime are not closed
        /// here. Only the chair, color and appointment type pages' DialogResults are checked. If
        /// any one of them is OK, the form returns OK even when no toolbar save was pressed.
        /// Setting DialogResult this late only records the value for the caller to read.
        /// </summary>
        void CreateCraftSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppCancel.Close();
            EtcApp.EtcAppClose();
            AppChair.Close();
            AppColor.Close();
            SpecialView.SpecialTypeViewClose();
            AppNurse.Close();
            AppInput.Close();

            if (AppChair.DialogResult == DialogResult.OK || AppColor.DialogResult == DialogResult.OK || SpecialView.DialogResult == DialogResult.OK)
                mDialogResult = DialogResult.OK;
            
            this.DialogResult = mDialogResult;
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is built as a fixed 1246×848 dialog with DPI scaling and no minimize or
        /// maximize box. The FormClosed handler is hooked here, so it is in place as soon as the
        /// constructor's first call returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1246, 848);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAppointmentSetting";
            this.Text = "예약설정";
            this.Title = "예약설정";
            this.FormClosed += new FormClosedEventHandler(this.CreateCraftSetting_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
