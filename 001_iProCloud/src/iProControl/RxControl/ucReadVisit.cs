/*
 * Shows four ucVisit lists (waiting, in-treatment, treatment-finished and finished patients) as
 * documents of a DevExpress WidgetView, and keeps them in step with a date picker, a grouping
 * radio group and a doctor choice. widgetView1_QueryControl creates the child lists on demand and
 * wires their events back to this control. Until the expected number of lists exist, isLoad blocks
 * FunctionOpen and event handling. FunctionOpen refreshes the chosen lists for the date from
 * GetDate and disables the top panels; each list reports back through SendFlag, and SelectComplat
 * re-enables the panels once all four flags are set, then focuses the list named by mSelectVisit.
 * Panel arrangement is saved, restored or reset through Util.GridObjectMgr under the key
 * "ReadVisit".
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.RXPopUp;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// Each of the four lists is reached only through docVisitN.Control, cast to ucVisit. A
    /// document whose control has not been created yet has a null Control, so most methods check
    /// for null before calling into it.
    /// </summary>
    public class ucReadVisit : UserControl, Interface.ISelectSubMenu
    {
        private List<ucVisit> mVisit;
        internal bool mDeskSelect = false;

        /// <summary>
        /// Set by FunctionOpen, EventAction and EventFocused. The Prev/Next stage buttons and
        /// SelectComplat act on the list it names, and 0 selects none.
        /// </summary>
        private int mSelectVisit;                        // 접수 1: 대기, 2:진료, 3:진료완료, 4:완료

        private bool mVisit1Select = false;              // 로드시 다른 화면을 열을수 없게 함. 1번에서 마지막에 Enabled = true
        private bool mVisit2Select = false;              // 로드시 다른 화면을 열을수 없게 함. 2번에서 마지막에 Enabled = true
        private bool mVisit3Select = false;              // 로드시 다른 화면을 열을수 없게 함. 3번에서 마지막에 Enabled = true
        private bool mVisit4Select = false;              // 로드시 다른 화면을 열을수 없게 함. 4번에서 마지막에 Enabled = true

        /// <summary>
        /// Copied into a child list in widgetView1_QueryControl, under the condition written there.
        /// </summary>
        public string mControlText = "";
        /// <summary>
        /// Mode string passed to every child list and to each SetDateOpen call. FunctionOpen
        /// overwrites it whenever its mode argument is non-empty.
        /// </summary>
        private string mVisitOrAppDoctor = "V";

        public bool ColumnSettingVisible = true;

        /// <summary>
        /// Count returned by the GridObjectMgr load and save calls. widgetView1_QueryControl ends
        /// loading after 4 minus this many lists have been created, and tsmVisitLayout_Click shows
        /// the reset button only when it is above zero.
        /// </summary>
        private int mDisposeCnt = 0;

        public ucReadVisit()
        {
            InitializeComponent();
            // InitializeComponent must run first because every handler below touches
            // designer-created controls.
            DocumentInit();

            ((DevExpress.XtraBars.Docking2010.Views.BaseView)widgetView1).QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(widgetView1_QueryControl);

            // The date-change handler is attached only after today's date has been assigned, so
            // the assignment during construction does not start a reload. The designer does not
            // wire this event; this is its only subscription.
            dteAppDate.DateTimeChanged -= new EventHandler(DteAppDate_DateTimeChanged);
            dteAppDate.DateTime = DateTime.Now;
            dteAppDate.DateTimeChanged += new EventHandler(DteAppDate_DateTimeChanged);

            this.Load += (s, e) =>
            {
                // Restores any saved arrangement of the four documents by name before they are
                // shown, and keeps the returned count for the loading check in
                // widgetView1_QueryControl.
                mDisposeCnt = Util.GridObjectMgr.loadLayout("ReadVisit", widgetView1, "Visit1|Visit2|Visit3|Visit4");
                widgetView1.DocumentProperties.AllowClose = true;
                widgetView1.DocumentProperties.AllowDragging = true;
            };
        }

        private void dteAppDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the second editor button, the "T" glyph button the designer adds after
            // the drop-down button.
            if (e.Button.Index == 1)
            {
                dteAppDate.DateTime = DateTime.Now;
                // Besides reloading, this call forces the mode back to "V". A reload started by a
                // date change would keep the current mode instead.
                FunctionOpen("", "V", "YYYY");
            }
        }

        private string _lastVisitTime;
        public string LastVisitTime
        {
            get { return _lastVisitTime; }
            set
            {
                // While a child list reports its context menu in use (ContextmenuUseFlag), the new
                // time is dropped and no reload happens.
                if (!mVisitContextmentUse)
                {
                    _lastVisitTime = value;
                    FunctionOpen("", mVisitOrAppDoctor, "YYYY");
                }
            }
        }

        /// <summary>
        /// True from construction until widgetView1_QueryControl has created enough child lists.
        /// Nothing shown sets it back to true.
        /// </summary>
        bool isLoad = true;
        int LoadCount = 0;

        /// <summary>
        /// Patient ID carried from the list that last had focus into the list being reloaded by
        /// EventAction or btnVisit_Click. SelectComplat clears it.
        /// </summary>
        string mMovePatientID = "";
        bool mVisitContextmentUse = false;
        /// <summary>
        /// p_selectopen is a four-character mask, one character per list, and "Y" refreshes that
        /// list. Any other length refreshes all four.
        /// </summary>
        public void FunctionOpen(string p_date = "", string p_visitorappdoctor = "V", string p_selectopen = "YYYY")
        {
            // Lists may not all exist yet during loading, so no refresh is attempted.
            if (isLoad) return;

            if (p_date == "") p_date = GetDate(false);
            if (!string.IsNullOrEmpty(p_visitorappdoctor)) mVisitOrAppDoctor = p_visitorappdoctor;

            bool mYnVisit1 = true, mYnVisit2 = true, mYnVisit3 = true, mYnVisit4 = true;

            // Example: "NNYY" sets only mYnVisit3 and mYnVisit4. A mask of length 3 or 5 leaves
            // all four true.
            if (p_selectopen.Length.Equals(4))
            {
                mYnVisit1 = p_selectopen.Substring(0, 1).Equals("Y");
                mYnVisit2 = p_selectopen.Substring(1, 1).Equals("Y");
                mYnVisit3 = p_selectopen.Substring(2, 1).Equals("Y");
                mYnVisit4 = p_selectopen.Substring(3, 1).Equals("Y");
            }

            // The panels stay disabled until every list has reported completion through SendFlag
            // and SelectComplat re-enables them.
            pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = false;

            // Lists are refreshed from 4 down to 1, so mSelectVisit ends at the lowest number
            // refreshed. "YYYY" leaves it at 1, and "NNYY" leaves it at 3.
            if (mYnVisit4 && docVisit4.Control != null)
            {
                mSelectVisit = 4;
                // Cleared before the refresh starts; the list's SendFlag event sets it back to
                // true.
                mVisit4Select = false;
                ((ucVisit)docVisit4.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), p_date);
            }
            else if (docVisit4.Control == null) mVisit4Select = true;

            if (mYnVisit3 && docVisit3.Control != null)
            {
                mSelectVisit = 3;
                mVisit3Select = false;
                ((ucVisit)docVisit3.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), p_date);
            }
            else if (docVisit3.Control == null) mVisit3Select = true;

            if (mYnVisit2 && docVisit2.Control != null)
            {
                mSelectVisit = 2;
                mVisit2Select = false;
                ((ucVisit)docVisit2.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), p_date);
            }
            else if (docVisit2.Control == null) mVisit2Select = true;

            if (mYnVisit1 && docVisit1.Control != null)
            {
                mSelectVisit = 1;
                mVisit1Select = false;
                ((ucVisit)docVisit1.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), p_date);
                // Only the refresh of list 1 updates column-setting visibility, and it does so on
                // all four lists.
                VisitColumnSettingVisible();
            }
            else if (docVisit1.Control == null) mVisit1Select = true;
        }


        /// <summary>
        /// Accepts an eight-character date without separators or any string DateTime.Parse
        /// understands. Assigning dteAppDate fires DateTimeChanged, which reloads the lists once
        /// the constructor has attached the handler and the date actually changes.
        /// </summary>
        public void SetInit(string p_date = "", string p_visitorappdoctor = "")
        {
            if (string.IsNullOrEmpty(p_date))
            {
                dteAppDate.DateTime = DateTime.Now;
            }
            else
            {
                // Inserting at 6 first keeps position 4 unchanged: "20250102" becomes "202501-02",
                // then "2025-01-02".
                if (p_date.Length.Equals(8)) p_date = p_date.Insert(6, "-").Insert(4, "-");

                // With no mode given, the saved arrangement is reloaded. Unlike the Load handler,
                // this call discards the count the method returns.
                if (string.IsNullOrEmpty(p_visitorappdoctor)) Util.GridObjectMgr.loadLayout("ReadVisit", widgetView1, "Visit1|Visit2|Visit3|Visit4");
                else mVisitOrAppDoctor = p_visitorappdoctor;

                dteAppDate.DateTime = DateTime.Parse(p_date);
            }
        }

        public void FunctionTopPanelVisible(bool p_visible)
        {
            // Both bars are shown or hidden together. The layout-setting bar normally stays hidden
            // until tsmVisitLayout_Click shows it.
            pnlTopMenu.Visible = pnlVisitLayoutSetting.Visible = p_visible;
        }

        public void VisitColumnSettingClose()
        {
            // Each list is closed on its own and missing lists are skipped, so closing works with
            // any number of lists present.
            if (docVisit1.Control != null) ((ucVisit)docVisit1.Control).ColumnSettingClose();
            if (docVisit2.Control != null) ((ucVisit)docVisit2.Control).ColumnSettingClose();
            if (docVisit3.Control != null) ((ucVisit)docVisit3.Control).ColumnSettingClose();
            if (docVisit4.Control != null) ((ucVisit)docVisit4.Control).ColumnSettingClose();
        }

        public void VisitColumnSettingVisible()
        {
            if (docVisit1.Control != null)
            {
                ((ucVisit)docVisit1.Control).ColumnSettingVisible();
            }
            if (docVisit2.Control != null) ((ucVisit)docVisit2.Control).ColumnSettingVisible();
            if (docVisit3.Control != null) ((ucVisit)docVisit3.Control).ColumnSettingVisible();
            if (docVisit4.Control != null) ((ucVisit)docVisit4.Control).ColumnSettingVisible();
        }

        public void SelectSubMenu(string menu)
        {
            if (menu.Equals("Setting"))
            {
            }
        }


        private void DocumentInit()
        {
        }

        /// <summary>
        /// The colour dialog is modal. Only an OK result refreshes the lists, and only those that
        /// exist.
        /// </summary>
        private void tsmVisitColor_Click(object sender, EventArgs e)
        {
            using (CreateVisitColor visitColor = new CreateVisitColor())
            {
                visitColor.StartPosition = FormStartPosition.CenterParent;

                if (visitColor.ShowDialog() == DialogResult.OK)
                {
                    if (docVisit1.Control != null) ((ucVisit)docVisit1.Control).OptionRefreshData();
                    if (docVisit2.Control != null) ((ucVisit)docVisit2.Control).OptionRefreshData();
                    if (docVisit3.Control != null) ((ucVisit)docVisit3.Control).OptionRefreshData();
                    if (docVisit4.Control != null) ((ucVisit)docVisit4.Control).OptionRefreshData();
                }
            }
        }

        /// <summary>
        /// mStep records how far the step got and is added to any error message and work log entry.
        /// "A0X" means the exception came before the border check.
        /// </summary>
        private void tsmVisitLayout_Click(object sender, EventArgs e)
        {
            string mStep = "A0X";
            try
            {
                // Borders double as the edit-mode marker: shown while the arrangement is being
                // edited and hidden again by btnVisitLayout_Click.
                if (!widgetView1.DocumentProperties.ShowBorders)
                {
                    mStep = "A0X5";
                    pnlTopMenu.Visible = false;
                    pnlVisitLayoutSetting.Visible = true;
                    widgetView1.DocumentProperties.ShowBorders = true;
                    mStep = "A0X6";
                    // Reset is offered only when the last layout load or save returned a count
                    // above zero.
                    btnLayoutReset.Visible = mDisposeCnt > 0;
                }
            }
            catch (Exception ex)
            {
                // The dialog title depends on whether edit mode had already been entered when the
                // exception was thrown.
                iProMessageBox.Show(ex.Message + " (" + mStep + ")", widgetView1.DocumentProperties.ShowBorders ? "접수화면설정" : "화면 설정 중");
                Main.MakeWorkLog("ReadVisit", "Zenrorel", widgetView1.DocumentProperties.ShowBorders ? "접수화면설정" : "화면 설정 중", ex.Message + " (" + mStep + ")");
            }
        }

        /// <summary>
        /// Shared by the reset, close and save/close buttons and told apart by control name.
        /// "btnVisitLayoutSaveClose" contains both "Save" and "Close", and "Save" is tested first,
        /// so that button saves.
        /// </summary>
        private void btnVisitLayout_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // Leaving edit mode on every path, before the chosen action runs.
            widgetView1.DocumentProperties.ShowBorders = false;
            if (btn.Name.Contains("Save"))
            {
                // Stores the current arrangement and takes the returned count, which decides later
                // whether reset is offered.
                mDisposeCnt = Util.GridObjectMgr.saveLayout("ReadVisit", widgetView1, false, true, "Visit1|Visit2|Visit3|Visit4");
                iProMessageBox.Show("접수 화면이 저장되었습니다", "접수화면설정");
            }
            else if (btn.Name.Contains("Close")) mDisposeCnt = Util.GridObjectMgr.loadLayout("ReadVisit", widgetView1, "Visit1|Visit2|Visit3|Visit4");
            else
            {
                LayoutReset();
                btnLayoutReset.Visible = false;
            }

            pnlTopMenu.Visible = true;
            // Always the opposite of the top menu, so only one bar is visible after this handler.
            pnlVisitLayoutSetting.Visible = !pnlTopMenu.Visible;
        }

        /// <summary>
        /// Does nothing unless GridObjectMgr deletes the stored layout. Otherwise it rebuilds the
        /// four documents and their container tree with the same captions, columns and heights that
        /// InitializeComponent sets.
        /// </summary>
        private void LayoutReset()
        {
            if (Util.GridObjectMgr.deleteLayout("ReadVisit", widgetView1))
            {
                // Zeroing both counters makes the loading check in widgetView1_QueryControl expect
                // all four lists again. isLoad itself is left as it is.
                LoadCount = 0;
                mDisposeCnt = 0;

                // An empty name list is passed here, where the other loadLayout calls list
                // "Visit1|Visit2|Visit3|Visit4".
                Util.GridObjectMgr.loadLayout("ReadVisit", widgetView1, "");

                ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();

                // Container 1 becomes the single root node, and containers 3, 4, 5 and 2 hold
                // lists 1 to 4 in that order beneath it.
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer4 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer5 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();

                // The new document objects replace the fields, so every later docVisitN access
                // refers to these instances.
                this.docVisit1 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                this.docVisit1.Caption = "대기환자";
                this.docVisit1.ColumnSpan = 3;
                this.docVisit1.ControlName = "Visit1";
                this.docVisit1.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
                // The two heights match the designer values, and containers 3 and 4 below repeat
                // them.
                this.docVisit1.FreeLayoutHeight.UnitValue = 1.1573033707865168D;
                this.docVisit2 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                this.docVisit2.Caption = "진료환자";
                this.docVisit2.ColumnIndex = 1;
                this.docVisit2.ColumnSpan = 3;
                this.docVisit2.ControlName = "Visit2";
                this.docVisit2.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
                this.docVisit2.FreeLayoutHeight.UnitValue = 0.8426966292134832D;
                this.docVisit3 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                this.docVisit3.Caption = "진료완료환자";
                this.docVisit3.ColumnIndex = 2;
                this.docVisit3.ColumnSpan = 3;
                this.docVisit3.ControlName = "Visit3";
                this.docVisit3.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
                this.docVisit4 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
                this.docVisit4.Caption = "완료환자";
                this.docVisit4.ColumnIndex = 3;
                this.docVisit4.ControlName = "Visit4";
                this.docVisit4.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
                // The old documents are cleared from the view and from the free layout before the
                // new ones are added, so neither holds both sets.
                this.widgetView1.Documents.Clear();
                this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
                    this.docVisit1,
                    this.docVisit2,
                    this.docVisit3,
                    this.docVisit4});
                this.widgetView1.FreeLayoutProperties.FreeLayoutItems.Clear();
                this.widgetView1.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
                    this.docVisit1,
                    this.docVisit2,
                    this.docVisit3,
                    this.docVisit4});

                widgetDockingContainer3.Element = this.docVisit1;
                widgetDockingContainer3.Size.Height.UnitValue = 1.1573033707865168D;
                
                widgetDockingContainer4.Element = this.docVisit2;
                widgetDockingContainer4.Size.Height.UnitValue = 0.8426966292134832D;

                widgetDockingContainer5.Element = this.docVisit3;
                widgetDockingContainer2.Element = this.docVisit4;

                widgetDockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
                    widgetDockingContainer3,
                    widgetDockingContainer4,
                    widgetDockingContainer5,
                    widgetDockingContainer2});
                widgetDockingContainer1.Size.Height.UnitValue = 1.1573033707865168D;
                this.widgetView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
                    widgetDockingContainer1});

                ((System.ComponentModel.ISupportInitialize)(this.docVisit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docVisit2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docVisit3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.docVisit4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            }
        }

        /// <summary>
        /// The menu item name decides the list ("tsmVisit3Col" selects list 3). Only the first
        /// match acts, and a missing list is skipped.
        /// </summary>
        private void tsmVisitCol_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tls = sender as ToolStripMenuItem;

            if (tls.Name.Contains("Visit1") && docVisit1.Control != null) ((ucVisit)docVisit1.Control).ColumnSaveLayout();
            else if (tls.Name.Contains("Visit2") && docVisit2.Control != null) ((ucVisit)docVisit2.Control).ColumnSaveLayout();
            else if (tls.Name.Contains("Visit3") && docVisit3.Control != null) ((ucVisit)docVisit3.Control).ColumnSaveLayout();
            else if (tls.Name.Contains("Visit4") && docVisit4.Control != null) ((ucVisit)docVisit4.Control).ColumnSaveLayout();
        }

        /// <summary>
        /// Forwards to the list in mSelectVisit. When it is 0, as after SelectComplat, the click
        /// does nothing.
        /// </summary>
        private void btnPrevStage_Click(object sender, EventArgs e)
        {
            if (mSelectVisit.Equals(1) && (ucVisit)docVisit1.Control != null) ((ucVisit)docVisit1.Control).Button_Prev();
            else if (mSelectVisit.Equals(2) && (ucVisit)docVisit2.Control != null) ((ucVisit)docVisit2.Control).Button_Prev();
            else if (mSelectVisit.Equals(3) && (ucVisit)docVisit3.Control != null) ((ucVisit)docVisit3.Control).Button_Prev();
            else if (mSelectVisit.Equals(4) && (ucVisit)docVisit4.Control != null) ((ucVisit)docVisit4.Control).Button_Prev();
        }

        /// <summary>
        /// Same dispatch as btnPrevStage_Click, forwarding to Button_Next.
        /// </summary>
        private void btnNextStage_Click(object sender, EventArgs e)
        {
            if (mSelectVisit.Equals(1) && (ucVisit)docVisit1.Control != null) ((ucVisit)docVisit1.Control).Button_Next();
            else if (mSelectVisit.Equals(2) && (ucVisit)docVisit2.Control != null) ((ucVisit)docVisit2.Control).Button_Next();
            else if (mSelectVisit.Equals(3) && (ucVisit)docVisit3.Control != null) ((ucVisit)docVisit3.Control).Button_Next();
            else if (mSelectVisit.Equals(4) && (ucVisit)docVisit4.Control != null) ((ucVisit)docVisit4.Control).Button_Next();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The Excel menu opens at the cursor. Each item exports one list through its own
            // handler.
            cmsExcel.Show(Control.MousePosition);
        }

        /// <summary>
        /// On more than one screen, the menu is moved left by its own width when opening at the
        /// cursor would make it cross a screen edge. A single screen gets no adjustment.
        /// </summary>
        private void btnVisitSetting_Click(object sender, EventArgs e)
        {
            Point mPoint = Control.MousePosition;

            if (Screen.AllScreens.Length > 1)
            {
                // Cursor on a screen left of the primary one (negative X) with the menu reaching
                // past x = 0.
                if (mPoint.X < 0 && mPoint.X + cmsSetting.Size.Width > 0) mPoint.X = mPoint.X - cmsSetting.Size.Width;
                else if (mPoint.X < Screen.PrimaryScreen.Bounds.Width && mPoint.X + cmsSetting.Size.Width > Screen.PrimaryScreen.Bounds.Width) mPoint.X = mPoint.X - cmsSetting.Size.Width;
                else
                {
                    // Sum of all screen widths, treated as the right edge of the whole desktop for
                    // a cursor to the right of the primary screen.
                    int mTotalWidth = 0;
                    foreach (Screen screen in Screen.AllScreens) mTotalWidth += screen.Bounds.Width;

                    if (mPoint.X > Screen.PrimaryScreen.Bounds.Width && mPoint.X + cmsSetting.Size.Width > mTotalWidth) mPoint.X = mPoint.X - cmsSetting.Size.Width;
                }
            }

            cmsSetting.Show(mPoint);
        }

        /// <summary>
        /// The view calls this for each document it needs a control for. The control is created by
        /// reflection from ControlTypeName and then given its list number and the current date.
        /// </summary>
        private void widgetView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Document.ControlTypeName))
            {
                // Type.GetType receives the full name stored on the document,
                // "iProCloud.iProControl.RxControl.ucVisit" for all four.
                e.Control = (Activator.CreateInstance(Type.GetType(e.Document.ControlTypeName)) as Control);
                (e.Control as ucVisit).SetInit(e.Document.ControlName.Replace("Visit", "").ToInt(), GetDate(false));
                (e.Control as ucVisit).mVisitOrAppDoctor = mVisitOrAppDoctor;
                if (string.IsNullOrWhiteSpace(mControlText)) (e.Control as ucVisit).mControlText = mControlText;

                (e.Control as ucVisit).EventFocused += UcReadVisit_New_EventFocused;
                (e.Control as ucVisit).EventAction += UcReadVisit_New_EventAction;
                (e.Control as ucVisit).SendReload += UcReadVisit_New_SendReload;
                (e.Control as ucVisit).SendFlag += UcReadVisit_New_SendFlag;
                (e.Control as ucVisit).ContextmenuUseFlag += UcReadVisit_ContextmenuUseFlag;
                // Only list 1 can reset the grouping radio group, through SelectGubunClear.
                if (e.Document.ControlName.Equals("Visit1")) (e.Control as ucVisit).SelectGubunClear += UcReadVisit_SelectGubunClear;
                // Only documents with a type name count toward loading; others get a plain
                // Control.
                LoadCount++;
            }
            else e.Control = new Control();

            // Loading ends once LoadCount reaches 4 minus mDisposeCnt. Example: with mDisposeCnt
            // 1, the third list created clears isLoad.
            if (!(LoadCount < (4 - mDisposeCnt))) isLoad = false;
        }

        /// <summary>
        /// p_prev and p_next are captions for the stage buttons, and an empty string hides that
        /// button. The focused list keeps its focused row and every other existing list loses it.
        /// </summary>
        private void UcReadVisit_New_EventFocused(int p_visitGubun, string p_prev, string p_next)
        {
            // During loading, focus reports only clear the selection.
            if (isLoad) { mSelectVisit = 0; return; }

            if (string.IsNullOrEmpty(p_prev) && string.IsNullOrEmpty(p_next))
            {
                pnlVisitPrevNext.Visible = false;
            }
            else
            {
                pnlVisitPrevNext.Visible = true;
                btnPrevStage.Visible = !string.IsNullOrEmpty(p_prev);
                btnNextStage.Visible = !string.IsNullOrEmpty(p_next);
            }
            
            // Texts are set even when the bar is hidden. Both are empty when called from
            // SelectComplat.
            btnPrevStage.Text = p_prev;
            btnNextStage.Text = p_next;

            // Lists other than the reporting one drop their move flag and focused row, so at most
            // one list shows a focused row.
            if (!p_visitGubun.Equals(1) && (ucVisit)docVisit1.Control != null) { ((ucVisit)docVisit1.Control).mMovePatientFlag = false; ((ucVisit)docVisit1.Control).EnableFocusedRow = false; }
            if (!p_visitGubun.Equals(2) && (ucVisit)docVisit2.Control != null) { ((ucVisit)docVisit2.Control).mMovePatientFlag = false; ((ucVisit)docVisit2.Control).EnableFocusedRow = false; }
            if (!p_visitGubun.Equals(3) && (ucVisit)docVisit3.Control != null) { ((ucVisit)docVisit3.Control).mMovePatientFlag = false; ((ucVisit)docVisit3.Control).EnableFocusedRow = false; }
            if (!p_visitGubun.Equals(4) && (ucVisit)docVisit4.Control != null) { ((ucVisit)docVisit4.Control).mMovePatientFlag = false; ((ucVisit)docVisit4.Control).EnableFocusedRow = false; }

            // When FormShowYN reports that form as shown, the list is not given keyboard focus.
            // Its ID and row state are still taken.
            bool isTwoMonitor = Util.Common.FormShowYN("xRaymain");

            switch (p_visitGubun)
            {
                case 1:
                    if (!isTwoMonitor) ((ucVisit)docVisit1.Control).Focus();
                    // The reported list's move ID becomes the shared one that EventAction passes
                    // on.
                    mMovePatientID = ((ucVisit)docVisit1.Control).mMovePatientID;
                    ((ucVisit)docVisit1.Control).EnableFocusedRow = true;
                    mSelectVisit = 1;
                    break;
                case 2:
                    if (!isTwoMonitor) ((ucVisit)docVisit2.Control).Focus();
                    mMovePatientID = ((ucVisit)docVisit2.Control).mMovePatientID;
                    ((ucVisit)docVisit2.Control).EnableFocusedRow = true;
                    mSelectVisit = 2;
                    break;
                case 3:
                    if (!isTwoMonitor) ((ucVisit)docVisit3.Control).Focus();
                    mMovePatientID = ((ucVisit)docVisit3.Control).mMovePatientID;
                    ((ucVisit)docVisit3.Control).EnableFocusedRow = true;
                    mSelectVisit = 3;
                    break;
                case 4:
                    if (!isTwoMonitor) ((ucVisit)docVisit4.Control).Focus();
                    mMovePatientID = ((ucVisit)docVisit4.Control).mMovePatientID;
                    ((ucVisit)docVisit4.Control).EnableFocusedRow = true;
                    mSelectVisit = 4;
                    break;
                // Any other number, such as the 0 SelectComplat may pass, only focuses list 1.
                default:
                    if (!isTwoMonitor) ((ucVisit)docVisit1.Control).Focus();
                    break;
            }
        }

        /// <summary>
        /// Codes map to the list to reload: 20 to list 1; 30 or 1 to list 2; 40 or 2 to list 3,
        /// where 40 also reloads lists 2 and 1; and 3 to list 4. Each reload receives the shared
        /// patient ID, and other codes reload nothing.
        /// </summary>
        private void UcReadVisit_New_EventAction(int p_visitGubun)
        {
            if (isLoad) return;

            if (p_visitGubun.Equals(20))
            {
                mSelectVisit = 1;
                // The chained assignment disables both bars and clears list 1's flag, so
                // SelectComplat waits for list 1 to report again.
                pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = mVisit1Select = false;
                ((ucVisit)docVisit1.Control).mMovePatientID = mMovePatientID;
                ((ucVisit)docVisit1.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
            }
            else if (p_visitGubun.Equals(30) || p_visitGubun.Equals(1)) // 대기1, 접수2
            {
                mSelectVisit = 2;
                pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = mVisit2Select = false;
                ((ucVisit)docVisit2.Control).mMovePatientID = mMovePatientID;
                ((ucVisit)docVisit2.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
            }
            else if (p_visitGubun.Equals(40) || p_visitGubun.Equals(2)) // 진료2, 진료요청3
            {
                mSelectVisit = 3;
                pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = mVisit3Select = false;
                if (p_visitGubun.Equals(40))
                {
                    ((ucVisit)docVisit2.Control).mMovePatientID = mMovePatientID; // 진료
                    ((ucVisit)docVisit2.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
                    ((ucVisit)docVisit1.Control).mMovePatientID = mMovePatientID; // 대기
                    ((ucVisit)docVisit1.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
                }
                ((ucVisit)docVisit3.Control).mMovePatientID = mMovePatientID; // 진료완료        
                ((ucVisit)docVisit3.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
            }
            else if (p_visitGubun.Equals(3)) // 진료3, 진료완료4
            {
                mSelectVisit = 4;
                pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = mVisit4Select = false;
                ((ucVisit)docVisit4.Control).mMovePatientID = mMovePatientID;
                ((ucVisit)docVisit4.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
            }
            
            ((Interface.IVisit)Program.MainForm).SendVisitReload();
            ((Interface.IPatientIdentification)Program.MainForm).SendPatientIdentification();
        }

        /// <summary>
        /// The list number is ignored and all four lists are refreshed with the current mode.
        /// </summary>
        private void UcReadVisit_New_SendReload(int p_visitGubun)
        {
            FunctionOpen("", mVisitOrAppDoctor, "YYYY");
        }

        /// <summary>
        /// Numbers outside 1 to 4 set no flag, but SelectComplat is still called.
        /// </summary>
        private void UcReadVisit_New_SendFlag (int p_visitGubun)
        {
            if (p_visitGubun.Equals(1)) mVisit1Select = true;
            if (p_visitGubun.Equals(2)) mVisit2Select = true;
            if (p_visitGubun.Equals(3)) mVisit3Select = true;
            if (p_visitGubun.Equals(4)) mVisit4Select = true;

            SelectComplat();
        }

        private void UcReadVisit_ContextmenuUseFlag(bool p_use)
        {
            mVisitContextmentUse = p_use;
        }

        private void UcReadVisit_SelectGubunClear()
        {
            rdoSelectGubun.SelectedIndex = 0;
        }

        /// <summary>
        /// The bars are enabled only when all four flags are true. Focus then goes to mSelectVisit,
        /// and only afterwards are the selection and move ID cleared, because
        /// UcReadVisit_New_EventFocused reads both first.
        /// </summary>
        private void SelectComplat ()
        {
            pnlTopMenu.Enabled = pnlVisitLayoutSetting.Enabled = (mVisit1Select && mVisit2Select && mVisit3Select && mVisit4Select);

            if (pnlTopMenu.Enabled)
            {
                UcReadVisit_New_EventFocused(mSelectVisit, "", "");
                mSelectVisit = 0;
                mMovePatientID = "";
            }
        }

        private void rdo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Needs a selected patient in Main.SelectPatientInfo; without an ID nothing opens.
        /// </summary>
        private void btnVisit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Main.SelectPatientInfo.ID)) return;

            using (CreateVisit cVisit = new CreateVisit(Main.SelectPatientInfo.ID, Main.SelectPatientInfo.Name, Main.SelectPatientInfo.DoctorID, "", "", "", ""))
            {
                cVisit.StartPosition = FormStartPosition.CenterParent;
                cVisit.ShowDialog(this);
            }

            // Runs after the modal dialog closes, whatever its result, and list 1 is reloaded with
            // that patient as the move ID.
            mMovePatientID = Main.SelectPatientInfo.ID;
            // mSelectVisit is set to 0 here, so SelectComplat's focus call falls to the default
            // case, which focuses list 1.
            mSelectVisit = 0;
            ((ucVisit)docVisit1.Control).SetDateOpen(mVisitOrAppDoctor, rdoSelectGubun.EditValue.ToString(), GetDate(false));
            ((ucVisit)docVisit1.Control).Focus();
        }

        private void tsmVisit1Excel_Click(object sender, EventArgs e)
        {
            // The file name ends with a twelve-digit year-to-minute timestamp, so exports made in
            // the same minute share a name.
            Util.GridObjectMgr.FunctionExcel(((ucVisit)docVisit1.Control).GetGrid, "접수_대기환자_" + DateTime.Now.ToString("yyyyMMddHHmm"), "Excel 대기환자");
        }

        private void tsmVisit2Excel_Click(object sender, EventArgs e)
        {
            Util.GridObjectMgr.FunctionExcel(((ucVisit)docVisit2.Control).GetGrid, "접수_진료환자_" + DateTime.Now.ToString("yyyyMMddHHmm"), "Excel 진료환자");
        }

        private void tsmVisit3Excel_Click(object sender, EventArgs e)
        {
            Util.GridObjectMgr.FunctionExcel(((ucVisit)docVisit3.Control).GetGrid, "접수_진료완료환자_" + DateTime.Now.ToString("yyyyMMddHHmm"), "Excel 진료완료환자");
        }

        private void tsmVisit4Excel_Click(object sender, EventArgs e)
        {
            Util.GridObjectMgr.FunctionExcel(((ucVisit)docVisit4.Control).GetGrid, "접수_완료환자_" + DateTime.Now.ToString("yyyyMMddHHmm"), "Excel 완료환자");
        }

        private void btnReSelect_Click(object sender, EventArgs e)
        {
            FunctionOpen(GetDate(false), mVisitOrAppDoctor, "YYYY");
        }

        private void btnVisitColumnSetting_Click(object sender, EventArgs e)
        {
            // The dialog is modal. All four column layouts are saved after it closes.
            VisitColumnSetting mVisitColumnSetting = new VisitColumnSetting();
            mVisitColumnSetting.ShowDialog();

            ((ucVisit)docVisit1.Control).ColumnSaveLayout();
            ((ucVisit)docVisit2.Control).ColumnSaveLayout();
            ((ucVisit)docVisit3.Control).ColumnSaveLayout();
            ((ucVisit)docVisit4.Control).ColumnSaveLayout();
        }

        private void rdoSelectGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any grouping change reloads all four lists, and the grouping value is read again in
            // each SetDateOpen call.
            FunctionOpen(GetDate(false), mVisitOrAppDoctor, "YYYY");
        }

        private void DteAppDate_DateTimeChanged(object sender, EventArgs e)
        {
            FunctionOpen(GetDate(false), mVisitOrAppDoctor, "YYYY");
        }

        /// <summary>
        /// Only moves the date; the DateTimeChanged handler performs the reload.
        /// </summary>
        private void BtnPre_Click(object sender, EventArgs e)
        {
            dteAppDate.DateTime = dteAppDate.DateTime.AddDays(-1);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            dteAppDate.DateTime = dteAppDate.DateTime.AddDays(1);
        }


        /// <summary>
        /// The doctor dialog opens just below this button. The reload happens when the dialog
        /// raises DoctorChangedClose, not when ShowDialog returns.
        /// </summary>
        private void cmdSelDoctor_Click(object sender, EventArgs e)
        {
            using (CreateDoctorChoice doctorChoice = new CreateDoctorChoice(LoginInfo.UserID, "V"))
            {
                doctorChoice.StartPosition = FormStartPosition.Manual;
                doctorChoice.DoctorChangedClose += new CreateDoctorChoice.EventHandleDoctorChanged(doctorChoice_DoctorChangedClose);

                doctorChoice.TopMost = true;
                doctorChoice.Location = cmdSelDoctor.PointToScreen(new Point(0, cmdSelDoctor.Height));
                doctorChoice.ShowDialog();
            }
        }

        private void doctorChoice_DoctorChangedClose(object Sender, EventArgs e)
        {
            FunctionOpen(GetDate(false), mVisitOrAppDoctor, "YYYY");
        }

        /// <summary>
        /// With the flag false, hyphens are removed from the culture's short date. Under a
        /// yyyy-MM-dd pattern this yields "20250102"; other separators stay in the string.
        /// </summary>
        private string GetDate(bool p_hipn = false)
        {
            return (p_hipn) ? dteAppDate.DateTime.ToShortDateString() : dteAppDate.DateTime.ToShortDateString().Replace("-", "");
        }

        /// <summary>
        /// Column-setting popups of the lists are closed whenever focus leaves this control.
        /// </summary>
        private void ucReadVisit_Leave(object sender, EventArgs e)
        {
            VisitColumnSettingClose();
        }

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns the four documents and the view, so disposing it also releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        ///  디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReadVisit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer4 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer5 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            this.docVisit1 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docVisit2 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docVisit3 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docVisit4 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.pnlTopMenu = new DevExpress.XtraEditors.PanelControl();
            this.btnVisitSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlVisitPrevNext = new DevExpress.XtraEditors.PanelControl();
            this.btnNextStage = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevStage = new DevExpress.XtraEditors.SimpleButton();
            this.dteAppDate = new DevExpress.XtraEditors.DateEdit();
            this.btnReSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisit = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextDate = new DevExpress.XtraEditors.SimpleButton();
            this.rdoSelectGubun = new DevExpress.XtraEditors.RadioGroup();
            this.btnPreDate = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSelDoctor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.pnlVisitLayoutSetting = new DevExpress.XtraEditors.PanelControl();
            this.btnLayoutReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisitLayoutClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisitLayoutSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisitColumnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFill = new DevExpress.XtraEditors.PanelControl();
            this.dmmVisit = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.stackGroup1 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(this.components);
            this.cmsSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmVisitColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisitLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit1Col = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit2Col = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit3Col = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit4Col = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExcel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmVisit1Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit2Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit3Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit4Excel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopMenu)).BeginInit();
            this.pnlTopMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitPrevNext)).BeginInit();
            this.pnlVisitPrevNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSelectGubun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitLayoutSetting)).BeginInit();
            this.pnlVisitLayoutSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmmVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup1)).BeginInit();
            this.cmsSetting.SuspendLayout();
            this.cmsExcel.SuspendLayout();
            this.SuspendLayout();
            // 
            // docVisit1
            // 
            this.docVisit1.Caption = "대기환자";
            this.docVisit1.ColumnSpan = 3;
            this.docVisit1.ControlName = "Visit1";
            this.docVisit1.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
            this.docVisit1.FreeLayoutHeight.UnitValue = 1.1573033707865168D;
            this.docVisit1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docVisit1.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docVisit2
            // 
            this.docVisit2.Caption = "진료환자";
            this.docVisit2.ColumnIndex = 1;
            this.docVisit2.ColumnSpan = 3;
            this.docVisit2.ControlName = "Visit2";
            this.docVisit2.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
            this.docVisit2.FreeLayoutHeight.UnitValue = 0.8426966292134832D;
            this.docVisit2.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docVisit2.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docVisit3
            // 
            this.docVisit3.Caption = "진료완료환자";
            this.docVisit3.ColumnIndex = 2;
            this.docVisit3.ColumnSpan = 3;
            this.docVisit3.ControlName = "Visit3";
            this.docVisit3.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
            this.docVisit3.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docVisit3.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docVisit4
            // 
            this.docVisit4.Caption = "완료환자";
            this.docVisit4.ColumnIndex = 3;
            this.docVisit4.ControlName = "Visit4";
            this.docVisit4.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisit";
            this.docVisit4.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docVisit4.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Controls.Add(this.btnVisitSetting);
            this.pnlTopMenu.Controls.Add(this.btnSelect);
            this.pnlTopMenu.Controls.Add(this.btnExcel);
            this.pnlTopMenu.Controls.Add(this.labelControl2);
            this.pnlTopMenu.Controls.Add(this.labelControl3);
            this.pnlTopMenu.Controls.Add(this.labelControl1);
            this.pnlTopMenu.Controls.Add(this.pnlVisitPrevNext);
            this.pnlTopMenu.Controls.Add(this.dteAppDate);
            this.pnlTopMenu.Controls.Add(this.btnReSelect);
            this.pnlTopMenu.Controls.Add(this.btnVisit);
            this.pnlTopMenu.Controls.Add(this.btnNextDate);
            this.pnlTopMenu.Controls.Add(this.rdoSelectGubun);
            this.pnlTopMenu.Controls.Add(this.btnPreDate);
            this.pnlTopMenu.Controls.Add(this.cmdSelDoctor);
            this.pnlTopMenu.Controls.Add(this.labelControl40);
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new System.Drawing.Size(1326, 36);
            this.pnlTopMenu.TabIndex = 0;
            // 
            // btnVisitSetting
            // 
            this.btnVisitSetting.AllowFocus = false;
            this.btnVisitSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisitSetting.Appearance.BackColor = System.Drawing.Color.White;
            this.btnVisitSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnVisitSetting.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.btnVisitSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitSetting.Appearance.Options.UseBackColor = true;
            this.btnVisitSetting.Appearance.Options.UseBorderColor = true;
            this.btnVisitSetting.Appearance.Options.UseFont = true;
            this.btnVisitSetting.Appearance.Options.UseForeColor = true;
            this.btnVisitSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnVisitSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisitSetting.ImageOptions.SvgImage")));
            this.btnVisitSetting.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Replace;
            this.btnVisitSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnVisitSetting.Location = new System.Drawing.Point(1293, 6);
            this.btnVisitSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnVisitSetting.Name = "btnVisitSetting";
            this.btnVisitSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnVisitSetting.Size = new System.Drawing.Size(26, 25);
            this.btnVisitSetting.TabIndex = 14;
            this.btnVisitSetting.Click += new System.EventHandler(this.btnVisitSetting_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnSelect.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Appearance.Options.UseBackColor = true;
            this.btnSelect.Appearance.Options.UseBorderColor = true;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Appearance.Options.UseForeColor = true;
            this.btnSelect.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelect.Location = new System.Drawing.Point(1215, 5);
            this.btnSelect.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSelect.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(71, 26);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "새로고침";
            this.btnSelect.Click += new System.EventHandler(this.btnReSelect_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnExcel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnExcel.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcel.Appearance.Options.UseBackColor = true;
            this.btnExcel.Appearance.Options.UseBorderColor = true;
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Appearance.Options.UseForeColor = true;
            this.btnExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExcel.Location = new System.Drawing.Point(1138, 5);
            this.btnExcel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnExcel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(71, 26);
            this.btnExcel.TabIndex = 12;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(258, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(1, 31);
            this.labelControl2.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Silver;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(609, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(1, 31);
            this.labelControl3.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Silver;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(516, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1, 31);
            this.labelControl1.TabIndex = 8;
            // 
            // pnlVisitPrevNext
            // 
            this.pnlVisitPrevNext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlVisitPrevNext.Controls.Add(this.btnNextStage);
            this.pnlVisitPrevNext.Controls.Add(this.btnPrevStage);
            this.pnlVisitPrevNext.Location = new System.Drawing.Point(616, 1);
            this.pnlVisitPrevNext.Name = "pnlVisitPrevNext";
            this.pnlVisitPrevNext.Size = new System.Drawing.Size(311, 34);
            this.pnlVisitPrevNext.TabIndex = 10;
            this.pnlVisitPrevNext.Visible = false;
            // 
            // btnNextStage
            // 
            this.btnNextStage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextStage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnNextStage.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnNextStage.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNextStage.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNextStage.Appearance.Options.UseBackColor = true;
            this.btnNextStage.Appearance.Options.UseBorderColor = true;
            this.btnNextStage.Appearance.Options.UseFont = true;
            this.btnNextStage.Appearance.Options.UseForeColor = true;
            this.btnNextStage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNextStage.Location = new System.Drawing.Point(154, 4);
            this.btnNextStage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnNextStage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNextStage.Name = "btnNextStage";
            this.btnNextStage.Size = new System.Drawing.Size(151, 26);
            this.btnNextStage.TabIndex = 1;
            this.btnNextStage.Text = "진료실 보내기";
            this.btnNextStage.Click += new System.EventHandler(this.btnNextStage_Click);
            // 
            // btnPrevStage
            // 
            this.btnPrevStage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.btnPrevStage.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPrevStage.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrevStage.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrevStage.Appearance.Options.UseBackColor = true;
            this.btnPrevStage.Appearance.Options.UseBorderColor = true;
            this.btnPrevStage.Appearance.Options.UseFont = true;
            this.btnPrevStage.Appearance.Options.UseForeColor = true;
            this.btnPrevStage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrevStage.Location = new System.Drawing.Point(6, 4);
            this.btnPrevStage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPrevStage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrevStage.Name = "btnPrevStage";
            this.btnPrevStage.Size = new System.Drawing.Size(144, 26);
            this.btnPrevStage.TabIndex = 0;
            this.btnPrevStage.Text = "진료실로 보내기 취소";
            this.btnPrevStage.Click += new System.EventHandler(this.btnPrevStage_Click);
            // 
            // dteAppDate
            // 
            this.dteAppDate.EditValue = new System.DateTime(2025, 1, 2, 0, 0, 0, 0);
            this.dteAppDate.Location = new System.Drawing.Point(30, 5);
            this.dteAppDate.Name = "dteAppDate";
            this.dteAppDate.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.dteAppDate.Properties.Appearance.Options.UseFont = true;
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Options.UseBackColor = true;
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.Options.UseFont = true;
            this.dteAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dteAppDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAppDate.Size = new System.Drawing.Size(122, 26);
            this.dteAppDate.TabIndex = 2;
            this.dteAppDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dteAppDate_ButtonClick);
            // 
            // btnReSelect
            // 
            this.btnReSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReSelect.ImageOptions.SvgImage")));
            this.btnReSelect.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnReSelect.Location = new System.Drawing.Point(1056, 9);
            this.btnReSelect.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnReSelect.Name = "btnReSelect";
            this.btnReSelect.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnReSelect.Size = new System.Drawing.Size(26, 22);
            this.btnReSelect.TabIndex = 11;
            this.btnReSelect.Tag = "1292, 9";
            this.btnReSelect.Visible = false;
            this.btnReSelect.Click += new System.EventHandler(this.btnReSelect_Click);
            // 
            // btnVisit
            // 
            this.btnVisit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisit.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(155)))), ((int)(((byte)(193)))));
            this.btnVisit.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisit.Appearance.Options.UseBackColor = true;
            this.btnVisit.Appearance.Options.UseBorderColor = true;
            this.btnVisit.Appearance.Options.UseFont = true;
            this.btnVisit.Appearance.Options.UseForeColor = true;
            this.btnVisit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVisit.Location = new System.Drawing.Point(523, 5);
            this.btnVisit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnVisit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVisit.Name = "btnVisit";
            this.btnVisit.Size = new System.Drawing.Size(80, 26);
            this.btnVisit.TabIndex = 7;
            this.btnVisit.Text = "접 수";
            this.btnVisit.Click += new System.EventHandler(this.btnVisit_Click);
            // 
            // btnNextDate
            // 
            this.btnNextDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnNextDate.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.btnNextDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(125)))), ((int)(((byte)(198)))));
            this.btnNextDate.Appearance.Options.UseBorderColor = true;
            this.btnNextDate.Appearance.Options.UseFont = true;
            this.btnNextDate.Appearance.Options.UseForeColor = true;
            this.btnNextDate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNextDate.Location = new System.Drawing.Point(154, 5);
            this.btnNextDate.Name = "btnNextDate";
            this.btnNextDate.Size = new System.Drawing.Size(23, 26);
            this.btnNextDate.TabIndex = 3;
            this.btnNextDate.Text = "▶";
            this.btnNextDate.ToolTip = "다음 일자 조회";
            this.btnNextDate.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // rdoSelectGubun
            // 
            this.rdoSelectGubun.EditValue = "1";
            this.rdoSelectGubun.Location = new System.Drawing.Point(265, 4);
            this.rdoSelectGubun.Name = "rdoSelectGubun";
            this.rdoSelectGubun.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.rdoSelectGubun.Properties.Appearance.Options.UseFont = true;
            this.rdoSelectGubun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoSelectGubun.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "의사별"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "진료과별")});
            this.rdoSelectGubun.Size = new System.Drawing.Size(245, 28);
            this.rdoSelectGubun.TabIndex = 5;
            this.rdoSelectGubun.SelectedIndexChanged += new System.EventHandler(this.rdoSelectGubun_SelectedIndexChanged);
            // 
            // btnPreDate
            // 
            this.btnPreDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPreDate.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.btnPreDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(125)))), ((int)(((byte)(198)))));
            this.btnPreDate.Appearance.Options.UseBorderColor = true;
            this.btnPreDate.Appearance.Options.UseFont = true;
            this.btnPreDate.Appearance.Options.UseForeColor = true;
            this.btnPreDate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPreDate.Location = new System.Drawing.Point(5, 5);
            this.btnPreDate.Name = "btnPreDate";
            this.btnPreDate.Size = new System.Drawing.Size(23, 26);
            this.btnPreDate.TabIndex = 1;
            this.btnPreDate.Text = "◀";
            this.btnPreDate.ToolTip = "이전 일자 조회";
            this.btnPreDate.Click += new System.EventHandler(this.BtnPre_Click);
            // 
            // cmdSelDoctor
            // 
            this.cmdSelDoctor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.cmdSelDoctor.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(155)))), ((int)(((byte)(193)))));
            this.cmdSelDoctor.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdSelDoctor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cmdSelDoctor.Appearance.Options.UseBackColor = true;
            this.cmdSelDoctor.Appearance.Options.UseBorderColor = true;
            this.cmdSelDoctor.Appearance.Options.UseFont = true;
            this.cmdSelDoctor.Appearance.Options.UseForeColor = true;
            this.cmdSelDoctor.Appearance.Options.UseTextOptions = true;
            this.cmdSelDoctor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cmdSelDoctor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdSelDoctor.ImageOptions.ImageIndex = 3;
            this.cmdSelDoctor.Location = new System.Drawing.Point(182, 5);
            this.cmdSelDoctor.Name = "cmdSelDoctor";
            this.cmdSelDoctor.Size = new System.Drawing.Size(70, 26);
            this.cmdSelDoctor.TabIndex = 4;
            this.cmdSelDoctor.Text = "의사선택";
            this.cmdSelDoctor.ToolTip = "의사선택";
            this.cmdSelDoctor.Click += new System.EventHandler(this.cmdSelDoctor_Click);
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl40.Location = new System.Drawing.Point(7, 7);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 22);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "접수일자";
            this.labelControl40.Visible = false;
            // 
            // pnlVisitLayoutSetting
            // 
            this.pnlVisitLayoutSetting.Controls.Add(this.btnLayoutReset);
            this.pnlVisitLayoutSetting.Controls.Add(this.btnVisitLayoutClose);
            this.pnlVisitLayoutSetting.Controls.Add(this.btnVisitLayoutSaveClose);
            this.pnlVisitLayoutSetting.Controls.Add(this.btnVisitColumnSetting);
            this.pnlVisitLayoutSetting.Controls.Add(this.labelControl4);
            this.pnlVisitLayoutSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVisitLayoutSetting.Location = new System.Drawing.Point(0, 36);
            this.pnlVisitLayoutSetting.Name = "pnlVisitLayoutSetting";
            this.pnlVisitLayoutSetting.Size = new System.Drawing.Size(1326, 36);
            this.pnlVisitLayoutSetting.TabIndex = 1;
            this.pnlVisitLayoutSetting.Visible = false;
            // 
            // btnLayoutReset
            // 
            this.btnLayoutReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLayoutReset.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnLayoutReset.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLayoutReset.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLayoutReset.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.btnLayoutReset.Appearance.Options.UseBackColor = true;
            this.btnLayoutReset.Appearance.Options.UseBorderColor = true;
            this.btnLayoutReset.Appearance.Options.UseFont = true;
            this.btnLayoutReset.Appearance.Options.UseForeColor = true;
            this.btnLayoutReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnLayoutReset.Location = new System.Drawing.Point(1183, 3);
            this.btnLayoutReset.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnLayoutReset.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLayoutReset.Name = "btnLayoutReset";
            this.btnLayoutReset.Size = new System.Drawing.Size(139, 30);
            this.btnLayoutReset.TabIndex = 4;
            this.btnLayoutReset.Text = "접수 화면 재설정";
            this.btnLayoutReset.Click += new System.EventHandler(this.btnVisitLayout_Click);
            // 
            // btnVisitLayoutClose
            // 
            this.btnVisitLayoutClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisitLayoutClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVisitLayoutClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitLayoutClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitLayoutClose.Appearance.Options.UseBackColor = true;
            this.btnVisitLayoutClose.Appearance.Options.UseBorderColor = true;
            this.btnVisitLayoutClose.Appearance.Options.UseFont = true;
            this.btnVisitLayoutClose.Appearance.Options.UseForeColor = true;
            this.btnVisitLayoutClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVisitLayoutClose.Location = new System.Drawing.Point(291, 3);
            this.btnVisitLayoutClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnVisitLayoutClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVisitLayoutClose.Name = "btnVisitLayoutClose";
            this.btnVisitLayoutClose.Size = new System.Drawing.Size(71, 30);
            this.btnVisitLayoutClose.TabIndex = 2;
            this.btnVisitLayoutClose.Text = "닫기";
            this.btnVisitLayoutClose.Click += new System.EventHandler(this.btnVisitLayout_Click);
            // 
            // btnVisitLayoutSaveClose
            // 
            this.btnVisitLayoutSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisitLayoutSaveClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVisitLayoutSaveClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitLayoutSaveClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitLayoutSaveClose.Appearance.Options.UseBackColor = true;
            this.btnVisitLayoutSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnVisitLayoutSaveClose.Appearance.Options.UseFont = true;
            this.btnVisitLayoutSaveClose.Appearance.Options.UseForeColor = true;
            this.btnVisitLayoutSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVisitLayoutSaveClose.Location = new System.Drawing.Point(190, 3);
            this.btnVisitLayoutSaveClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnVisitLayoutSaveClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVisitLayoutSaveClose.Name = "btnVisitLayoutSaveClose";
            this.btnVisitLayoutSaveClose.Size = new System.Drawing.Size(95, 30);
            this.btnVisitLayoutSaveClose.TabIndex = 1;
            this.btnVisitLayoutSaveClose.Text = "저장/닫기";
            this.btnVisitLayoutSaveClose.Click += new System.EventHandler(this.btnVisitLayout_Click);
            // 
            // btnVisitColumnSetting
            // 
            this.btnVisitColumnSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisitColumnSetting.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVisitColumnSetting.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitColumnSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitColumnSetting.Appearance.Options.UseBackColor = true;
            this.btnVisitColumnSetting.Appearance.Options.UseBorderColor = true;
            this.btnVisitColumnSetting.Appearance.Options.UseFont = true;
            this.btnVisitColumnSetting.Appearance.Options.UseForeColor = true;
            this.btnVisitColumnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVisitColumnSetting.Location = new System.Drawing.Point(1020, 3);
            this.btnVisitColumnSetting.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnVisitColumnSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVisitColumnSetting.Name = "btnVisitColumnSetting";
            this.btnVisitColumnSetting.Size = new System.Drawing.Size(107, 30);
            this.btnVisitColumnSetting.TabIndex = 3;
            this.btnVisitColumnSetting.Text = "접수컬럼설정";
            this.btnVisitColumnSetting.Visible = false;
            this.btnVisitColumnSetting.Click += new System.EventHandler(this.btnVisitColumnSetting_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 13F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(156, 25);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "[접수 화면 설정 중]";
            // 
            // pnlFill
            // 
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 72);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(1326, 577);
            this.pnlFill.TabIndex = 2;
            // 
            // dmmVisit
            // 
            this.dmmVisit.ContainerControl = this;
            this.dmmVisit.View = this.widgetView1;
            this.dmmVisit.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            // 
            // widgetView1
            // 
            this.widgetView1.DocumentProperties.AllowActivate = false;
            this.widgetView1.DocumentProperties.AllowDock = false;
            this.widgetView1.DocumentProperties.AllowDragging = false;
            this.widgetView1.DocumentProperties.AllowFloat = false;
            this.widgetView1.DocumentProperties.AllowMaximize = false;
            this.widgetView1.DocumentProperties.AllowResize = false;
            this.widgetView1.DocumentProperties.ShowBorders = false;
            this.widgetView1.DocumentProperties.ShowMaximizeButton = false;
            this.widgetView1.DocumentProperties.ShowMinimizeButton = false;
            this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.docVisit1,
            this.docVisit2,
            this.docVisit3,
            this.docVisit4});
            this.widgetView1.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docVisit1,
            this.docVisit2,
            this.docVisit3,
            this.docVisit4});
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
            widgetDockingContainer3.Element = this.docVisit1;
            widgetDockingContainer4.Element = this.docVisit2;
            widgetDockingContainer5.Element = this.docVisit3;
            widgetDockingContainer2.Element = this.docVisit4;
            widgetDockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer3,
            widgetDockingContainer4,
            widgetDockingContainer5,
            widgetDockingContainer2});
            widgetDockingContainer1.Size.Height.UnitValue = 1.1573033707865168D;
            this.widgetView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer1});
            this.widgetView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView1.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            this.widgetView1.StackGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup[] {
            this.stackGroup1});
            this.stackGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docVisit1,
            this.docVisit2,
            this.docVisit3,
            this.docVisit4});
            // 
            // cmsSetting
            // 
            this.cmsSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisitColor,
            this.tsmVisitLayout,
            this.tsmVisit1Col,
            this.tsmVisit2Col,
            this.tsmVisit3Col,
            this.tsmVisit4Col});
            this.cmsSetting.Name = "contextMenuStrip1";
            this.cmsSetting.Size = new System.Drawing.Size(235, 148);
            // 
            // tsmVisitColor
            // 
            this.tsmVisitColor.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisitColor.Name = "tsmVisitColor";
            this.tsmVisitColor.Size = new System.Drawing.Size(234, 24);
            this.tsmVisitColor.Text = "접수색상";
            this.tsmVisitColor.Click += new System.EventHandler(this.tsmVisitColor_Click);
            // 
            // tsmVisitLayout
            // 
            this.tsmVisitLayout.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisitLayout.Name = "tsmVisitLayout";
            this.tsmVisitLayout.Size = new System.Drawing.Size(234, 24);
            this.tsmVisitLayout.Text = "접수화면설정";
            this.tsmVisitLayout.Click += new System.EventHandler(this.tsmVisitLayout_Click);
            // 
            // tsmVisit1Col
            // 
            this.tsmVisit1Col.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit1Col.Name = "tsmVisit1Col";
            this.tsmVisit1Col.Size = new System.Drawing.Size(234, 24);
            this.tsmVisit1Col.Text = "컬럼설정: 대기환자";
            this.tsmVisit1Col.Click += new System.EventHandler(this.tsmVisitCol_Click);
            // 
            // tsmVisit2Col
            // 
            this.tsmVisit2Col.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit2Col.Name = "tsmVisit2Col";
            this.tsmVisit2Col.Size = new System.Drawing.Size(234, 24);
            this.tsmVisit2Col.Text = "컬럼설정: 진료환자";
            this.tsmVisit2Col.Click += new System.EventHandler(this.tsmVisitCol_Click);
            // 
            // tsmVisit3Col
            // 
            this.tsmVisit3Col.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit3Col.Name = "tsmVisit3Col";
            this.tsmVisit3Col.Size = new System.Drawing.Size(234, 24);
            this.tsmVisit3Col.Text = "컬럼설정: 진료완료환자";
            this.tsmVisit3Col.Click += new System.EventHandler(this.tsmVisitCol_Click);
            // 
            // tsmVisit4Col
            // 
            this.tsmVisit4Col.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit4Col.Name = "tsmVisit4Col";
            this.tsmVisit4Col.Size = new System.Drawing.Size(234, 24);
            this.tsmVisit4Col.Text = "컬럼설정: 완료환자";
            this.tsmVisit4Col.Click += new System.EventHandler(this.tsmVisitCol_Click);
            // 
            // cmsExcel
            // 
            this.cmsExcel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisit1Excel,
            this.tsmVisit2Excel,
            this.tsmVisit3Excel,
            this.tsmVisit4Excel});
            this.cmsExcel.Name = "contextMenuStrip1";
            this.cmsExcel.Size = new System.Drawing.Size(167, 100);
            // 
            // tsmVisit1Excel
            // 
            this.tsmVisit1Excel.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit1Excel.Name = "tsmVisit1Excel";
            this.tsmVisit1Excel.Size = new System.Drawing.Size(166, 24);
            this.tsmVisit1Excel.Text = "대기환자";
            this.tsmVisit1Excel.Click += new System.EventHandler(this.tsmVisit1Excel_Click);
            // 
            // tsmVisit2Excel
            // 
            this.tsmVisit2Excel.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit2Excel.Name = "tsmVisit2Excel";
            this.tsmVisit2Excel.Size = new System.Drawing.Size(166, 24);
            this.tsmVisit2Excel.Text = "진료환자";
            this.tsmVisit2Excel.Click += new System.EventHandler(this.tsmVisit2Excel_Click);
            // 
            // tsmVisit3Excel
            // 
            this.tsmVisit3Excel.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit3Excel.Name = "tsmVisit3Excel";
            this.tsmVisit3Excel.Size = new System.Drawing.Size(166, 24);
            this.tsmVisit3Excel.Text = "진료완료환자";
            this.tsmVisit3Excel.Click += new System.EventHandler(this.tsmVisit3Excel_Click);
            // 
            // tsmVisit4Excel
            // 
            this.tsmVisit4Excel.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.tsmVisit4Excel.Name = "tsmVisit4Excel";
            this.tsmVisit4Excel.Size = new System.Drawing.Size(166, 24);
            this.tsmVisit4Excel.Text = "완료환자";
            this.tsmVisit4Excel.Click += new System.EventHandler(this.tsmVisit4Excel_Click);
            // 
            // ucReadVisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlVisitLayoutSetting);
            this.Controls.Add(this.pnlTopMenu);
            this.DoubleBuffered = true;
            this.Name = "ucReadVisit";
            this.Size = new System.Drawing.Size(1326, 649);
            this.Leave += new System.EventHandler(this.ucReadVisit_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.docVisit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopMenu)).EndInit();
            this.pnlTopMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitPrevNext)).EndInit();
            this.pnlVisitPrevNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSelectGubun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitLayoutSetting)).EndInit();
            this.pnlVisitLayoutSetting.ResumeLayout(false);
            this.pnlVisitLayoutSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmmVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup1)).EndInit();
            this.cmsSetting.ResumeLayout(false);
            this.cmsExcel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTopMenu;
        private DevExpress.XtraEditors.PanelControl pnlVisitLayoutSetting;
        private DevExpress.XtraEditors.PanelControl pnlFill;
        /// <summary>
        /// Item values "1", "2" and "3" are passed as strings to SetDateOpen through EditValue.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoSelectGubun;
        private DevExpress.XtraEditors.SimpleButton btnVisit;
        private DevExpress.XtraEditors.SimpleButton btnNextDate;
        private DevExpress.XtraEditors.SimpleButton btnPreDate;
        private DevExpress.XtraEditors.SimpleButton cmdSelDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraBars.Docking2010.DocumentManager dmmVisit;
        /// <summary>
        /// Hosts docVisit1 to docVisit4. Its QueryControl event supplies their controls, and
        /// GridObjectMgr saves and restores its arrangement.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        /// <summary>
        /// Replaced by LayoutReset. References kept from before a reset point to the old document.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docVisit1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docVisit2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docVisit3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docVisit4;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup1;
        /// <summary>
        /// Source of every reload date through GetDate. Assigning its DateTime triggers
        /// DteAppDate_DateTimeChanged once the constructor has attached it.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteAppDate;
        private DevExpress.XtraEditors.SimpleButton btnReSelect;
        private DevExpress.XtraEditors.PanelControl pnlVisitPrevNext;
        /// <summary>
        /// Visible only when EventFocused receives a non-empty p_prev, and it acts on the list in
        /// mSelectVisit.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPrevStage;
        private DevExpress.XtraEditors.SimpleButton btnNextStage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnVisitSetting;
        private System.Windows.Forms.ContextMenuStrip cmsSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmVisitColor;
        private System.Windows.Forms.ToolStripMenuItem tsmVisitLayout;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit1Col;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit2Col;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit3Col;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit4Col;
        private DevExpress.XtraEditors.SimpleButton btnVisitLayoutClose;
        private DevExpress.XtraEditors.SimpleButton btnVisitLayoutSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnVisitColumnSetting;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Handled by btnVisitLayout_Click. Its name contains neither "Save" nor "Close", so it
        /// takes the reset branch.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnLayoutReset;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private System.Windows.Forms.ContextMenuStrip cmsExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit1Excel;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit2Excel;
        private System.Windows.Forms.ToolStripMenuItem tsmVisit3Excel;
        /// <summary>
        /// Each of the four Excel items has its own handler that exports one list.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmVisit4Excel;
    }
}
