/*
 * Builds a tabbed panel of bundle buttons. Each tab is a large group from mdtLargeGroup for the
 * resolved doctor, and each tab holds a FlowLayoutPanel of GALRERIA_ButtonGroup controls, one per
 * medium group, filled with bundle or prescription buttons from the DataTables the host sets
 * through the write-only properties. CreateBundleTabGroupForDisplay builds every tab but fills
 * only the first; other pages are filled when selected, found by search, or redisplayed through
 * CurentBundleTabGroupForDisplay. After a fill, FindInputButton marks buttons in use from
 * mdtUseBtn or mdtGroudButton, and mfnFinPresdButton marks prescription buttons from
 * mdtUsePresBtn. Button clicks become this control's own events, and right-clicks open editor
 * dialogs that rebuild the page on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using welroRen.Control;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Util;
using iProCloud.iProControl.ComControl;
namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// The host sets the data tables, DoctorID, TreatNum and the flags, then calls
    /// CreateBundleTabGroupForDisplay. The setters do no refresh of their own, so new data appears
    /// only on the next build or display call.
    /// </summary>
    public class GALRERIA_Bundle : UserControl
    {

        #region Event, Delegate
        /// <summary>
        /// Raised for plain clicks, delete clicks and right-clicks on bundle buttons. The bool
        /// carries the button's RightFlag.
        /// </summary>
        public delegate void GALRERIABundleClick_Delegate(GalreriaButton galreriaButton, bool rightClick);
        public event GALRERIABundleClick_Delegate GalreriaBundleClick_Event;
        /// <summary>
        /// Raised when a button group reports a prescription click, with the button's RightFlag.
        /// </summary>
        public delegate void GALRERIABundlePresClick_Delegate(GalreriaButton galreriaButton, bool rightClick);
        public event GALRERIABundlePresClick_Delegate GalreriaBundlePresClick_Event;

        /// <summary>
        /// Raised for cancel-style clicks. The bool is the button's CnlFlag, which is set true for
        /// bundle buttons with GroupID -1, and false for GroupID -2 and for prescription buttons.
        /// </summary>
        public delegate void GALRERIABundleCnlClick_Delegate(GalreriaButton galreriaButton, bool CnlGubun);
        public event GALRERIABundleCnlClick_Delegate GalreriaBundleCnlClick_Event;

        public string _strTag = "";
        private int mintBundleIndex = 0;
        private int mintBundleReSize = 1;
        public Color _btnColor;
        private bool mbolButton = false;
        #endregion

        #region Property

        /// <summary>
        /// When true, tab headers use the 9.25pt font, each button group is built in that mode, and
        /// CurentBundleTabGroupForDisplay hides the search header button.
        /// </summary>
        public bool TxMode { get; set; } = false;
        /// <summary>
        /// Read once in the constructor, where it still holds its initializer value true, so
        /// setting it later does not change the search button's visibility.
        /// </summary>
        public bool SwhoSearch { get; set; } = true;
        public Color btnColor { get => _btnColor; set => _btnColor = value; }
        public string btnTag { get => _strTag; set => _strTag = value; }
        public int StartPosition { get => mintBundleIndex; set => mintBundleIndex = value; }
        /// <summary>
        /// Only "F" is tested. It gives each page panel a fixed 800-pixel width docked left; any
        /// other value docks the panel to fill the tab.
        /// </summary>
        private string mstrBundleFixFlag = "A"; //X-ray 일때 Bundle 고정 F, 자동 A
        public string FixFlag { set => mstrBundleFixFlag = value; }
        private DataTable mdtUseBtn = new DataTable();
        private DataTable mdtGroudButton = new DataTable();
        private DataTable mdtPrescriptionBtn = new DataTable();
        private DataTable mdtUsePresBtn = new DataTable();
        private string mstrDoctor = string.Empty;
        private string mstrPresDoctor = string.Empty;
        /// <summary>
        /// Doctor passed to the bundle editor, the prescription editor and the search dialog.
        /// CreateBundleTabGroupForDisplay overwrites it with mstrDefalutDoctor when it falls back.
        /// </summary>
        public string DoctorID { set => mstrDoctor = value; }
        /// <summary>
        /// An empty string here makes tab building ignore the requested doctor and use
        /// mstrDefalutDoctor.
        /// </summary>
        public string BundleDocUse { set => mstrBundleDocUse = value; }
        /// <summary>
        /// The same rule as BundleDocUse, applied to the prescription buttons of medium group
        /// 99999.
        /// </summary>
        public string PrsDocUse { set => mstrPrsDocUse = value; }
        public string DefalutDoctorID { set => mstrDefalutDoctor = value; }

        /// <summary>
        /// Large groups, one tab per row whose DoctorID matches the resolved doctor. Rows need
        /// DoctorID, GroupID and GroupName columns.
        /// </summary>
        public DataTable dtTabGroup { set => mdtLargeGroup = value; }
        public DataTable dtBundleCnt { set => mdtBundleCount = value; }
        /// <summary>
        /// Medium groups, matched to a tab by UpperGroupID and shown as one GALRERIA_ButtonGroup
        /// each.
        /// </summary>
        public DataTable dtMidiGroup { set => mdtMediumGroup = value; }
        /// <summary>
        /// Bundle buttons, matched to a medium group by UpperGroupID. Rows need GroupName, GroupID,
        /// ToolTip, FontColor and BackColor.
        /// </summary>
        public DataTable dtButtonGroup { set => mdtBundelButton = value; }
        /// <summary>
        /// Tooltip rows keyed by an int GroupId. Each matching row adds a "[Code]Name" line to a
        /// prescription button.
        /// </summary>
        public DataTable dtPresToolTip { set => mdtPresToolTip = value; }

        /// <summary>
        /// Prescription buttons, selected by DoctorID and ordered by DisSeq. They are shown in
        /// place of bundle buttons for medium group 99999.
        /// </summary>
        public DataTable dtPrescriptionbtn { set => mdtPrescriptionBtn = value; }
        /// <summary>
        /// Prescription GroupIDs already in use. Buttons in the "원외처방" group whose TXKey matches
        /// one of them are drawn selected.
        /// </summary>
        public DataTable dtUsePresBtn { set => mdtUsePresBtn = value; }


        /// <summary>
        /// Shadows Control.TabIndex. Here it holds the index of the tab last filled or selected,
        /// not the focus order.
        /// </summary>
        public int TabIndex { get => mintIndex; set => mintIndex = value; }
        public int TabCnt { get => mintCnt; set => mintCnt = value; }
        /// <summary>
        /// Treatment number, used with mdtGroudButton to find buttons in use when mdtUseBtn has no
        /// rows.
        /// </summary>
        public string TreatNum { set => mstrNum = value; }

        /// <summary>
        /// Buttons in use. When this table has rows, it alone decides which bundle buttons are
        /// selected.
        /// </summary>
        public DataTable dtUseGroupbtn { set => mdtUseBtn = value; }
        /// <summary>
        /// Fallback in-use list, filtered by Num and by a GroudID column.
        /// </summary>
        public DataTable dtGroupbtn { set => mdtGroudButton = value; }
        public DataTable dtPreSaveChkReturn { get => mdtPreChkReturn; }
        public DataTable dtPreSaveInsert { get => mdtPreSaveInsert; }
        private Font fontTxMode = new Font("맑은 고딕", 9.25f);
        private Font fontNormal = new Font("맑은 고딕", 10.25f);
        #endregion
        private int mintIndex = 0;
        private int mintCnt = 0;
        private int mintTotalCnt = 0;
        private string mstrNum = "";

        /// 자주 사용하는 처방의 사용의사
        private string mstrBundleDocUse = "";

        /// 자주 사용하는 처방의 사용의사
        private string mstrPrsDocUse = "";
        /// <summary>
        /// Fallback doctor ID. mfnDefaultSetChk and mfnPreDefaultSetChk return the same literal
        /// "Default", so shared sets are looked up under that ID.
        /// </summary>
        private string mstrDefalutDoctor = "Default";


        private DataTable mdtLargeGroup = new DataTable();
        private DataTable mdtBundleCount = new DataTable();

        ///자주사용처방 툴팁을 위한 Datatable
        private DataTable mdtPresToolTip = new DataTable();
        private DataTable mdtMediumGroup = new DataTable();
        private DataTable mdtBundelButton = new DataTable();
        private DataTable mdtPreChkReturn = new DataTable();
        private DataTable mdtPreSaveInsert = new DataTable();
        private dbGALRERIAMain _dbGALRERIA = new dbGALRERIAMain();
        /// <summary>
        /// The page, panel and flag arrays are sized to the tab count and recreated on every
        /// CreateBundleTabGroupForDisplay. Index i of each array matches tab index i.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage[] mBundleGroupPage;
        private FlowLayoutPanel[] mLayoutCtl;
        private IButton[] BtnBundle;
        private bool[] mBundleChange;
        private Rectangle rectDragBoxFromMouseDown;
        /// <summary>
        /// Read from the registry at each tab rebuild and handed to every button group.
        /// </summary>
        private bool bolTooltip = false; // 자주툴팁표시 여부

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabBundle;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

        /// <summary>
        /// Any exception while building the designer controls is shown in a message box instead of
        /// being thrown.
        /// </summary>
        public GALRERIA_Bundle()
        {
            try
            {
                InitializeComponent();
                tabBundle.CustomHeaderButtons[0].Visible = SwhoSearch;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Plain holder for a large group's ID, doctor, name and display order.
        /// </summary>
        private class BundleTab
        {
            public int GroupID { get; set; }
            public string DoctorID { get; set; }
            public string GroupName { get; set; }
            public int DisSeqH { get; set; }
        }

        /// <summary>
        /// Re-lays out and refills the selected tab. Every FlowLayoutPanel on the page is resized;
        /// the last one found gets scrolling back and is refilled; then in-use and prescription
        /// marks are reapplied. The page-change handler is detached meanwhile, so selection changes
        /// made during the work do not trigger a second fill.
        /// </summary>
        public void CurentBundleTabGroupForDisplay()
        {
            tabBundle.BeginUpdate();

            try
            {
                if (TxMode)
                    tabBundle.CustomHeaderButtons[0].Visible = false;
                tabBundle.SelectedPageChanged -= tabBundle_SelectedPageChanged;

                var ctls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
                var fullWidth = tabBundle.PageClientBounds.Width - 20;
                FlowLayoutPanel fpanel = null;

                foreach (var fpanels in ctls)
                {
                    if (fpanels is FlowLayoutPanel)
                    {
                        fpanel = (FlowLayoutPanel)fpanels;
                        // Scrolling is turned off and the dock cleared while widths change.
                        // Scrolling is restored on the last panel after the loop.
                        fpanel.AutoScroll = false;
                        fpanel.Dock = DockStyle.None;

                        if (mstrBundleFixFlag.Equals("F"))          // X-ray 일때 Bundle 고정크기 
                        {
                            fpanel.Width = 800;
                            // In fixed mode the 800-pixel panel gets a fullWidth of 770. Otherwise
                            // fullWidth is the page client width minus 20.
                            fullWidth = 770;
                            fpanel.Dock = DockStyle.Left;
                        }
                        else
                        {
                            fpanel.Width = tabBundle.Size.Width;
                            fpanel.Dock = DockStyle.Fill;
                        }
                    }
                }
                if (fpanel == null) return;
                fpanel.AutoScroll = true;

                try
                {
                    // Tab tags hold the large GroupID set when the tab was built, so it can be
                    // parsed back as the group to refill.
                    int tag = int.Parse(tabBundle.SelectedTabPage.Tag.ToString());
                    int tabIndex = tabBundle.SelectedTabPageIndex;

                    CreateBundleButtonGroupForDisplay(tag, tabIndex);
                    mintIndex = tabIndex;
                    tabBundle.SelectedTabPage.Refresh();
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
            }
            finally
            {
                tabBundle.EndUpdate();
            }
            // These run after EndUpdate, so the marks are drawn on the refreshed buttons.
            mfnBundleButtonDisplay();

            mfnFinPresdButton();

            // Reattached last, because it was removed at the start.
            tabBundle.SelectedPageChanged += tabBundle_SelectedPageChanged;
        }

        /// <summary>
        /// Returns at once when there are no prescription buttons. Resolving the doctor here
        /// matters only through mfnPreDefaultSetChk, which can set mstrPresDoctor to "Default". The
        /// marks are then reapplied from mdtUsePresBtn; the button list itself is not rebuilt.
        /// </summary>
        public void PresBundleForDisplay(string strDoctor)
        {
            if (mdtPrescriptionBtn.Rows.Count <= 0) return;
            if (mstrPrsDocUse == "" || string.IsNullOrEmpty(strDoctor))
            {
                strDoctor = mstrDefalutDoctor;
            }
            strDoctor = mfnPreDefaultSetChk(strDoctor);
            mfnFinPresdButton();
        }

        /// <summary>
        /// Rebuilds every tab for a doctor. It reads the tooltip setting, detaches the page-change
        /// handler, clears the tab control and disposes the old pages and panels. It then resolves
        /// the doctor and creates one page and panel per matching large group. Only tab 0 gets its
        /// buttons now; the others stay empty until selected. Example: with three large groups for
        /// the doctor, three tabs are added and only the first tab's medium groups are created.
        /// </summary>
        public void CreateBundleTabGroupForDisplay(string strDoctor)
        {
            mfnTooltipDisplay();
            tabBundle.SelectedPageChanged -= tabBundle_SelectedPageChanged;
            tabBundle.TabPages.Clear();
            // The raw doctor is kept for prescription buttons before the bundle fallback below
            // replaces strDoctor, because the prescription rule uses its own flag.
            mstrPresDoctor = strDoctor;
            // Example: with BundleDocUse "" and doctor "D1", the "Default" tabs are built and
            // mstrDoctor also becomes "Default", so the editors and search open for that ID.
            if (mstrBundleDocUse == "" || strDoctor == "")
            {
                strDoctor = mstrDefalutDoctor;
                mstrDoctor = mstrDefalutDoctor;
            }

            // May also become "Default" when the doctor's Txsetting row with Code '1000' says Y.
            strDoctor = mfnDefaultSetChk(strDoctor);
            var tabCnt = mdtLargeGroup.AsEnumerable().Where(b => b.Field<string>("DoctorID") == strDoctor).Count();

            // Old pages and panels are disposed and their slots nulled before the arrays are
            // replaced.
            if (mBundleGroupPage != null)
            {
                for (var i = 0; i < mBundleGroupPage.Count(); i++)
                {
                    mBundleGroupPage[i].Dispose();
                    mBundleGroupPage[i] = null;
                }
            }
            if (mLayoutCtl != null)
            {
                for (var i = 0; i < mLayoutCtl.Count(); i++)
                {
                    mLayoutCtl[i].Dispose();
                    mLayoutCtl[i] = null;
                }
            }
            mBundleGroupPage = new DevExpress.XtraTab.XtraTabPage[tabCnt];
            mLayoutCtl = new FlowLayoutPanel[tabCnt];
            mBundleChange = new bool[tabCnt];
            mintCnt = 0;

            string strName = "";
            int iGroupId = 0;

            try
            {
                for (int i = 0; i < tabCnt; i++)
                {
                    // selectGroup holds the same filtered rows on each pass, so row i gives tab i
                    // in table order.
                    var selectGroup = mdtLargeGroup.AsEnumerable().Where(b => b.Field<string>("DoctorID") == strDoctor).ToList();

                    if (selectGroup == null || !(selectGroup.Count() > 0))
                    {
                        break;
                    }
                    strName = selectGroup[i]["GroupName"].ToString();
                    iGroupId = int.Parse(selectGroup[i]["GroupID"].ToString());

                    mLayoutCtl[i] = new FlowLayoutPanel();
                    mBundleGroupPage[i] = new DevExpress.XtraTab.XtraTabPage();

                    mLayoutCtl[i].AutoScroll = true;
                    mLayoutCtl[i].AllowDrop = true;
                    // Hidden until its page is in the tab control, then shown at the end of the
                    // pass.
                    mLayoutCtl[i].Visible = false;

                    if (mstrBundleFixFlag.Equals("F"))          // X-ray 일때 Bundle 고정크기 
                    {
                        mLayoutCtl[i].Dock = DockStyle.Left;
                        mLayoutCtl[i].Width = 800;
                    }
                    else
                    {
                        mLayoutCtl[i].Dock = DockStyle.Fill;
                        mLayoutCtl[i].Width = tabBundle.Size.Width;
                    }
                    try
                    {
                        // Only the first tab is filled here. The page it returns replaces the one
                        // made above, and the already filled panel is added to that page next.
                        if (i == 0)
                        {
                            mBundleGroupPage[i] = CreateBundleButtonGroupForDisplay(iGroupId, i);
                            mintIndex = i;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    mBundleGroupPage[i].Controls.Add(mLayoutCtl[i]);
                    if (TxMode)
                    {
                        mBundleGroupPage[i].Appearance.Header.Font = fontTxMode;
                        mBundleGroupPage[i].Appearance.HeaderActive.Font = fontTxMode;
                    }
                    else
                    {
                        mBundleGroupPage[i].Appearance.Header.Font = fontNormal;
                        mBundleGroupPage[i].Appearance.HeaderActive.Font = fontNormal;
                    }
                    // Text and Tag are set on whichever page object now occupies slot i. The Tag
                    // is the large GroupID that later handlers parse back.
                    mBundleGroupPage[i].Text = strName;
                    mBundleGroupPage[i].Tag = iGroupId;

                    tabBundle.TabPages.Add(mBundleGroupPage[i]);
                    mLayoutCtl[i].Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // With no tabs, the handler stays detached and no marks are applied.
            if (!(tabBundle.TabPages.Count > 0)) return;

            // Marks the in-use buttons on the selected page, then reattaches the page-change
            // handler.
            mfnBundleButtonDisplay();
            tabBundle.SelectedPageChanged += tabBundle_SelectedPageChanged;
        }


        /// <summary>
        /// 선택된 L Bundle 그룹에 속해 있는 M 그룹을 조회하여, B Bundle 버튼을 만든다.
        /// </summary>
        /// <param name="iLargeGroupId"></param>
        /// <param name="iBundleTabPageIndex"></param>
        private DevExpress.XtraTab.XtraTabPage CreateBundleButtonGroupForDisplay(int iLargeGroupId, int iBundleTabPageIndex)
        {
            // The returned page carries only fonts and the Tag. The buttons go into
            // mLayoutCtl[iBundleTabPageIndex], so that panel must exist before this call.
            var newTabPage = new DevExpress.XtraTab.XtraTabPage();

            newTabPage.Appearance.Header.Font = TxMode ? fontTxMode : fontNormal;
            newTabPage.Appearance.HeaderActive.Font = TxMode ? fontTxMode : fontNormal;
            // Clearing first makes a refill replace the old groups instead of appending to them.
            if (mLayoutCtl[iBundleTabPageIndex].Controls.Count > 0)
            {
                mLayoutCtl[iBundleTabPageIndex].Controls.Clear();
            }
            // Layout is suspended while the groups are added and resumed once after the loop.
            mLayoutCtl[iBundleTabPageIndex].SuspendLayout();

            // Numeric filter: medium groups whose UpperGroupID equals the large group ID, in table
            // order.
            foreach (DataRow drBundleGroup in mdtMediumGroup.Select("UpperGroupID = " + iLargeGroupId.ToString()))
            {
                var buttonGroup = new GALRERIA_ButtonGroup();
                buttonGroup.Title = drBundleGroup["GroupName"].ToString();
                buttonGroup.MaxWidth = mLayoutCtl[iBundleTabPageIndex].Width;

                // Medium group 99999 is filled from the prescription table only when that table
                // has rows. Otherwise, like every other group, it is filled from the bundle table.
                var mededucationButtons = new List<GalreriaButton>();

                //20211205 처방버튼 사용시 가져오도록 
                if (drBundleGroup["GroupID"].ToString() == "99999" && mdtPrescriptionBtn.Rows.Count > 0)
                {
                    // Prescription doctor resolution: an empty PrsDocUse or an empty stored doctor
                    // gives mstrDefalutDoctor. Txsetting Code '1100' may then turn the result into
                    // "Default".
                    string tmpProct = mstrPresDoctor;
                    if (mstrPrsDocUse == "" || mstrPresDoctor == "")
                    {
                        tmpProct = mstrDefalutDoctor;
                    }
                    tmpProct = mfnPreDefaultSetChk(tmpProct);

                    // The doctor ID goes into the filter text directly. Results are sorted by
                    // DoctorID, then DisSeq.
                    DataRow[] dr = mdtPrescriptionBtn.Select("DoctorID = '" + tmpProct + "'", "DoctorID, DisSeq");

                    for (int i = 0; i < dr.Length; i++)
                    {
                        var GalreriaButton = new GalreriaButton();
                        DataRow drButton = dr[i];
                        GalreriaButton.GroupName = drButton["GroupName"].ToString();
                        // Prescription buttons are keyed by TXKey, not GroupID, and
                        // mfnFinPresdButton matches on TXKey.
                        GalreriaButton.TXKey = drButton["GroupId"].ToString();
                        GalreriaButton.Selected = false;
                        GalreriaButton.Prescription = true;
                        GalreriaButton.CnlFlag = false;
                        //20220325 처방버튼 툴팁
                        if (mdtPresToolTip.AsEnumerable().Where(Row => Row.Field<int>("GroupId") == Convert.ToInt32(drButton["GroupId"])).Count() > 0)
                        {
                            // Each tooltip row with this button's GroupId adds one line; for
                            // example, Code A1 and Name X give "[A1]X" followed by a newline. The
                            // count check above keeps CopyToDataTable from running on an empty
                            // sequence, which throws.
                            var selectPresTooTip = mdtPresToolTip.AsEnumerable().Where(Row => Row.Field<int>("GroupId") == Convert.ToInt32(drButton["GroupId"])).CopyToDataTable();

                            foreach (DataRow rowPresTooTip in selectPresTooTip.Rows)
                            {
                                GalreriaButton.ToolTip += "[" + rowPresTooTip["Code"].ToString() + "]"
                                      + rowPresTooTip["Name"].ToString() + Environment.NewLine;
                            }
                        }

                        mededucationButtons.Add(GalreriaButton);
                    }
                }
                else
                {
                    // Bundle buttons use a quoted filter value, for example UpperGroupID = '12'
                    // for medium group 12.
                    foreach (DataRow drBundleButton in mdtBundelButton.Select("UpperGroupID = '" + drBundleGroup["GroupID"].ToString() + "'"))
                    {
                        var GalreriaButton = new GalreriaButton();
                        GalreriaButton.GroupName = drBundleButton["GroupName"].ToString();
                        GalreriaButton.GroupID = Convert.ToInt32(drBundleButton["GroupID"]);
                        GalreriaButton.Selected = false;
                        GalreriaButton.Prescription = false;
                        GalreriaButton.ToolTip = drBundleButton["ToolTip"].ToString();
                        GalreriaButton.FontColor = Convert.ToInt32(drBundleButton["FontColor"]);
                        GalreriaButton.BackColor = Convert.ToInt32(drBundleButton["BackColor"]);

                        // The special IDs -1 and -2 set CnlFlag, which is passed on as the second
                        // argument of GalreriaBundleCnlClick_Event.
                        if (drBundleButton["GroupID"].ToString().Equals("-1"))      //수진자 보호자 확인 
                        {
                            GalreriaButton.CnlFlag = true;
                        }
                        else if (drBundleButton["GroupID"].ToString().Equals("-2"))     //수진자 보호자 확인
                        {
                            GalreriaButton.CnlFlag = false;
                        }
                        mededucationButtons.Add(GalreriaButton);
                    }
                }
                // Every group's clicks are routed through this control's four forwarding handlers.
                buttonGroup.TxMode = TxMode;
                buttonGroup.Tooltip = bolTooltip;
                buttonGroup.GalreriaButtonList = mededucationButtons;
                buttonGroup.GalreriaButtonClick_Event += UcGalreriaButtonGroup_GalreriaButtonClick_Event;
                buttonGroup.GalreriaButtonDelClick_Event += UcGalreriaButtonGroup_GalreriaButtonDelClick_Event;
                buttonGroup.GalreriaButtonCnlClick_Event += UcGalreriaButtonGroup_GalreriaButtonCnlClick_Event;
                buttonGroup.GalreriaButtonPresClick_Event += UcGalreriaButtonGroup_GalreriaButtonPresClick_Event;
                // CalcSize runs after GalreriaButtonList and TxMode are set, because it sizes the group
                // from them within MaxWidth.
                buttonGroup.CalcSize();
                mLayoutCtl[iBundleTabPageIndex].Controls.Add(buttonGroup);
            }
            mLayoutCtl[iBundleTabPageIndex].ResumeLayout();

            // On the first tab, the filled panel is moved back to the top-left corner.
            if (iBundleTabPageIndex == 0 && mLayoutCtl[iBundleTabPageIndex].Controls.Count > 0)
            {
                mLayoutCtl[iBundleTabPageIndex].Location = new Point(0, 0);
            }

            newTabPage.Tag = iLargeGroupId;
            return newTabPage;
        }



        /// <summary>
        /// Builds a box of the system drag size centred on the point. For example, with a 4x4 drag
        /// size and a press at (100, 50), the box is (98, 48, 4, 4).
        /// </summary>
        private void mfnCalcREctDragBox(int x, int y)
        {
            Size dragSize = SystemInformation.DragSize;

            // Create a rectangle using the DragSize, with the mouse position being
            // at the center of the rectangle.
            rectDragBoxFromMouseDown = new Rectangle(new Point(x - (dragSize.Width / 2), y - (dragSize.Height / 2)), dragSize);
        }

        /// <summary>
        /// Linear search by Equals over the tab pages. Returns -1 when the page is not in the
        /// control.
        /// </summary>
        private int FindIndex(DevExpress.XtraTab.XtraTabPage page)
        {
            int index = 0;

            while (index < tabBundle.TabPages.Count)
            {
                if (tabBundle.TabPages[index].Equals(page)) return index;
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Fills the newly selected tab and reapplies the marks. The page's Tag gives the large
        /// group. The fill runs only for an index above 0 whose stored page has controls, and each
        /// stored page gets its panel when built, so tab 0 is left as built. Exceptions from the
        /// fill are shown, and the index update, refresh and marking still run.
        /// </summary>
        private void tabBundle_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            string strTabName = tabBundle.SelectedTabPage.Text;
            int iTabGroupId = int.Parse(tabBundle.SelectedTabPage.Tag.ToString());
            int iTabIndex = tabBundle.SelectedTabPageIndex;

            try
            {
                int iCtlCount = mBundleGroupPage[iTabIndex].Controls.Count;
                if (iTabIndex > 0 && iCtlCount > 0)
                    mBundleGroupPage[iTabIndex] = CreateBundleButtonGroupForDisplay(iTabGroupId, iTabIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            mintIndex = iTabIndex;
            tabBundle.Refresh();
            mfnBundleButtonDisplay();
        }


        /// <summary>
        /// Forwards a button click. A right-click on a button with GroupID 0 or more opens an
        /// editor: the bundle editor for bundle buttons, the prescription editor for prescription
        /// ones. OK in either rebuilds the current page. Negative IDs and left clicks go straight
        /// to GalreriaBundleClick_Event. With no subscriber nothing happens, editors included.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonClick_Event(GalreriaButton galreriaButton)
        {
            if (GalreriaBundleClick_Event != null)
            {
                if (galreriaButton.RightFlag && (galreriaButton.GroupID >= 0))
                {
                    if (!galreriaButton.Prescription)
                    {
                        using (var f = new GALRERIA.CreateGalreriaBundleConfig())
                        {
                            // The bundle editor gets the doctor, the button's group and the tab's
                            // large group. The tab ID it returns decides which group is rebuilt
                            // into the current page's panel.
                            string makeDoctor = mstrDoctor;
                            f.SelectDoctor = makeDoctor;
                            f.SelectGroupID = galreriaButton.GroupID;
                            f.SelectTabID = Convert.ToInt32(tabBundle.SelectedTabPage.Tag);

                            f.StartPosition = FormStartPosition.CenterParent;
                            f.ShowDialog();

                            if (f.DialogResult == DialogResult.OK)
                            {
                                CreateBundleButtonGroupForDisplay(f.SelectTabID, tabBundle.SelectedTabPageIndex);
                            }
                           // Raised after the dialog closes, whether it returned OK or not.
                           GalreriaBundleClick_Event(galreriaButton, galreriaButton.RightFlag);
                        }
                    }
                    else
                    {
                        // The prescription editor path raises no event; it only rebuilds the page
                        // on OK.
                        using (var Pres = new GALRERIA.CreateBundlePres())
                        {
                            Pres.SelectDoctor = mstrDoctor;
                            Pres.SelectGroupID = Convert.ToInt32(galreriaButton.GroupID);
                            Pres.StartPosition = FormStartPosition.CenterParent;
                            // The prescription editor path never raises GalreriaBundleClick_Event.
                            if (Pres.ShowDialog() == DialogResult.OK)
                                CreateBundleButtonGroupForDisplay(Convert.ToInt32(tabBundle.SelectedTabPage.Tag), tabBundle.SelectedTabPageIndex);
                        }
                    }
                }
                else
                    GalreriaBundleClick_Event(galreriaButton, galreriaButton.RightFlag);
            }
        }

        /// <summary>
        /// Delete clicks are reported through the same event as ordinary clicks, so subscribers
        /// tell them apart by the button.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonDelClick_Event(GalreriaButton galreriaButton)
        {
            if (GalreriaBundleClick_Event != null)
            {
                GalreriaBundleClick_Event(galreriaButton, galreriaButton.RightFlag);
            }
        }
        private void UcGalreriaButtonGroup_GalreriaButtonPresClick_Event(GalreriaButton galreriaButton)
        {
            if (GalreriaBundlePresClick_Event != null)
            {
                GalreriaBundlePresClick_Event(galreriaButton, galreriaButton.RightFlag);

            }
        }
        /// <summary>
        /// Passes CnlFlag rather than RightFlag.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonCnlClick_Event(GalreriaButton galreriaButton)
        {
            if (GalreriaBundleCnlClick_Event != null)
            {
                GalreriaBundleCnlClick_Event(galreriaButton, galreriaButton.CnlFlag);
            }
        }


        /// <summary>
        /// Selects the tab whose Tag equals tabID, filling it first if it has no button groups. It
        /// then sets findButtonIndex to astrGroupID on each group holding a button with that
        /// GroupID, and repaints every group on that page. The page-change handler is detached
        /// while selecting, so the fill here takes the place of the one the handler would do.
        /// </summary>
        private void mfnFindButton(int tabID, int astrGroupID)
        {
            foreach (DevExpress.XtraTab.XtraTabPage TabP in tabBundle.TabPages)
            {
                if (Convert.ToInt32(TabP.Tag) == tabID)
                {

                    tabBundle.SelectedPageChanged -= tabBundle_SelectedPageChanged;          
                    if (tabBundle.SelectedTabPage != TabP)
                        tabBundle.SelectedTabPage = TabP;

                    Control[] ctls = GetAllControlsUsingRecursive(TabP);

                    // A page with no GALRERIA_ButtonGroup has not been filled yet, so it is built now
                    // and its controls are collected again.
                    if (ctls.Where(c => c.GetType() == typeof(GALRERIA_ButtonGroup)).LastOrDefault() == null)
                    {
                        CreateBundleButtonGroupForDisplay(tabID, tabBundle.SelectedTabPageIndex);
                        ctls = GetAllControlsUsingRecursive(TabP);
                    }
                    tabBundle.SelectedPageChanged += tabBundle_SelectedPageChanged;

                    foreach (var c in ctls)
                    {
                        if (c.GetType() != typeof(GALRERIA_ButtonGroup))
                            continue;
                        var ibGrap = (GALRERIA_ButtonGroup)c;

                        foreach (var ib in ibGrap.GalreriaButtonList)
                        {
                            if (ib.GroupID == astrGroupID)
                            {
                                // findButtonIndex receives the GroupID itself, not a position in
                                // the list.
                                ibGrap.findButtonIndex = Convert.ToInt32(astrGroupID);
                                break;
                            }
                        }
                        ibGrap.Invalidate();
                    }
                }
            }
      
        }

        /// <summary>
        /// Clears every prescription mark, then returns early when large groups, tabs, prescription
        /// buttons or in-use rows are missing. Otherwise it finds the first group titled "원외처방" on
        /// any tab, selects each button whose TXKey appears in mdtUsePresBtn's GroupID column,
        /// repaints the group and stops. Example: in-use GroupIDs {5, 8} and buttons with TXKey
        /// "5", "6" and "8" select the first and third.
        /// </summary>
        public void mfnFinPresdButton()
        {
            bool bolCheck = false;

            mfnInitPresButton();

            if (mdtLargeGroup == null || !(mdtLargeGroup.Rows.Count > 0)) return;
            if (!(tabBundle.TabPages.Count > 0)) return;
            if (mdtPrescriptionBtn == null || !(mdtPrescriptionBtn.Rows.Count > 0) || mdtUsePresBtn == null || !(mdtUsePresBtn.Rows.Count > 0))
            {
                return;
            }
            else
            {
                for (int i = 0; i < tabBundle.TabPages.Count; i++)
                {
                    var ctls = GetAllControlsUsingRecursive(tabBundle.TabPages[i]);
                    foreach (var c in ctls)
                    {
                        if (c.GetType() == typeof(GALRERIA_ButtonGroup))
                        {
                            var ibGrap = (GALRERIA_ButtonGroup)c;
                            if (ibGrap.Title == "원외처방")
                            {
                                foreach (var ib in ibGrap.GalreriaButtonList)
                                {
                                    // Field<int> requires GroupID to be an int column, and
                                    // Convert.ToInt32 requires TXKey to be numeric.
                                    if (mdtUsePresBtn.AsEnumerable().Where(b => b.Field<int>("GroupID") == Convert.ToInt32(ib.TXKey)).Count() > 0)
                                    {
                                        ib.Selected = true;
                                    }
                                }
                                ibGrap.Invalidate();
                                // Only the first matching group is marked.
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unselects the buttons in every group titled "원외처방" on all tabs and repaints them. Unlike
        /// mfnFinPresdButton, it does not stop at the first group.
        /// </summary>
        public void mfnInitPresButton()
        {
            if (mdtLargeGroup == null || !(mdtLargeGroup.Rows.Count > 0)) return;
            if (!(tabBundle.TabPages.Count > 0)) return;
            for (int i = 0; i < tabBundle.TabPages.Count; i++)
            {
                var ctls = GetAllControlsUsingRecursive(tabBundle.TabPages[i]);
                foreach (var c in ctls)
                {
                    if (c.GetType() == typeof(GALRERIA_ButtonGroup))
                    {
                        var ibGrap = (GALRERIA_ButtonGroup)c;
                        if (ibGrap.Title == "원외처방")
                        {
                            foreach (var ib in ibGrap.GalreriaButtonList)
                            {
                                ib.Selected = false;
                            }
                            ibGrap.Invalidate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every group on every tab: findButtonIndex goes to -999 and every button is
        /// unselected. FindInputButton calls this first, so marks from an earlier state do not
        /// linger.
        /// </summary>
        public void mfninitBundleBtn()
        {
            if (mdtLargeGroup == null || !(mdtLargeGroup.Rows.Count > 0)) return;
            if (!(tabBundle.TabPages.Count > 0)) return;
            for (int i = 0; i < tabBundle.TabPages.Count; i++)
            {

                var ctls = GetAllControlsUsingRecursive(tabBundle.TabPages[i]);
                foreach (var c in ctls)
                {
                    if (c.GetType() == typeof(GALRERIA_ButtonGroup))
                    {
                        var ibGrap = (GALRERIA_ButtonGroup)c;
                        ibGrap.findButtonIndex = -999;
                        foreach (var ib in ibGrap.GalreriaButtonList)
                        {
                            ib.Selected = false;
                        }
                        ibGrap.Invalidate();
                    }
                }
            }
        }

        //20190401  btn 검색 개선 
        private Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            // Depth-first, with each parent before its children. For a page holding a panel with
            // two groups, the result is the panel, the first group and its children, then the
            // second group and its children.
            List<Control> lstControls = new List<Control>();

            foreach (Control childControl in containerControl.Controls)
            {
                lstControls.Add(childControl);
                if (childControl.Controls.Count > 0)
                {
                    lstControls.AddRange(GetAllControlsUsingRecursive(childControl));
                }
            }
            return lstControls.ToArray();
        }

        /// <summary>
        /// Disposes controls whose exact type is Button on every tab; derived button types are not
        /// matched.
        /// </summary>
        private void mfnDispose()
        {
            for (int i = 0; i < tabBundle.TabPages.Count; i++)
            {

                var ctls = GetAllControlsUsingRecursive(tabBundle.TabPages[i]);
                foreach (var c in ctls)
                {
                    if (c.GetType() == typeof(Button))
                    {
                        c.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Public entry point for reapplying the in-use marks.
        /// </summary>
        public void mfnBundleButtonDisplay()
        {
            FindInputButton();
        }

        /// <summary>
        /// Clears all marks, then marks buttons on the selected page only. When mdtUseBtn has rows,
        /// a button is selected if its GroupID appears there. Otherwise, a row of mdtGroudButton
        /// with Num equal to TreatNum and GroudID equal to the button's GroupID selects it.
        /// Example: TreatNum "7" and a row (Num 7, GroudID 12) select button 12.
        /// </summary>
        private void FindInputButton()
        {
            mfninitBundleBtn();

            // Both guards return when neither table has anything to check.
            if (mdtUseBtn == null && (mdtGroudButton == null || !(mdtGroudButton.Rows.Count > 0))) return;

            if (mdtUseBtn.Rows.Count <= 0 && !(mdtGroudButton.Rows.Count > 0))
            {
                return;
            }
            var ctls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);

            foreach (var c in ctls)
            {
                if (c.GetType() == typeof(GALRERIA_ButtonGroup))
                {
                    var ibGrap = (GALRERIA_ButtonGroup)c;
                    foreach (var ib in ibGrap.GalreriaButtonList)
                    {

                        if (mdtUseBtn.Rows.Count > 0)
                        {
                            if (mdtUseBtn.Select("GroupID = '" + ib.GroupID.ToString() + "'").Length != 0)
                                ib.Selected = true;
                        }
                        else
                        {
                            if (mdtGroudButton.Rows.Count > 0)
                            {
                                if (mdtGroudButton.Select("Num = '" + mstrNum + "' AND GroudID = '" + ib.GroupID.ToString() + "'").Length != 0)
                                    ib.Selected = true;
                            }
                        }
                    }
                    ibGrap.Invalidate();
                }
            }

            // mfninitBundleBtn cleared the prescription marks on all tabs, so they are put back
            // when tab 0 is selected.
            if (tabBundle.SelectedTabPageIndex == 0)
                mfnFinPresdButton();
        }


        public void ShowFirstTab()
        {
            if (tabBundle.TabPages.Count > 0)
                tabBundle.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// The only custom header button is the search glyph set up in InitializeComponent.
        /// </summary>
        private void tabBundle_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            FindKeyWord();
        }
        /// <summary>
        /// Bundle 검색
        /// </summary>
        public void FindKeyWord()
        {
            // The borderless search dialog is placed at the top edge, its right side 50 pixels in
            // from the tab control's right edge. For example, a 522-wide control and a 300-wide
            // dialog give client x 172.
            using (var find = new SearchGalreriaButton())
            {
                find.StartPosition = FormStartPosition.Manual;
                find.Location = tabBundle.PointToScreen(new Point(tabBundle.ClientRectangle.Right -
                    (find.Width + 50), tabBundle.ClientRectangle.Top));
                find.FormBorderStyle = FormBorderStyle.None;
                find.TreatDoctor = mstrDoctor;

                if (find.ShowDialog() == DialogResult.OK)
                {
                    // The dialog returns its result in Tag as an int array: element 1 is passed as
                    // the tab's large group ID and element 0 as the button GroupID.
                    var ids = (int[])find.Tag;

                    mfnFindButton(ids[1], ids[0]);
            
                }
            }
        }
        /// <summary>
        /// Returns "Default" for a real doctor ID whose Txsetting row with Code '1000' has
        /// DefaultSetUse "Y". An empty ID, "Default", no row, or any other value returns the input.
        /// Each call runs one database query.
        /// </summary>
        private string mfnDefaultSetChk(string astrDoctor)
        {
            if (!string.IsNullOrEmpty(astrDoctor) && !astrDoctor.Equals("Default"))
            {
                bool bolUse = false;

                string sqlText = "Select DefaultSetUse FROM Txsetting WHERE DoctorID = @DoctorID AND Code = '1000' ;  ";

                DataTable dt = Sql.ExecuteData(sqlText, new List<MySqlParameter> { new MySqlParameter("@DoctorID", astrDoctor) });

                if (dt.Rows.Count > 0) bolUse = dt.Rows[0][0].ToString().Equals("Y");
                else bolUse = false;

                if (bolUse)
                {
                    astrDoctor = "Default";
                }
            }


            return astrDoctor;
        }

        /// <summary>
        /// The same rule with Code '1100', for prescription buttons. On "Y" it also sets
        /// mstrPresDoctor to "Default".
        /// </summary>
        private string mfnPreDefaultSetChk(string astrDoctor)
        {
            if (!string.IsNullOrEmpty(astrDoctor) && !astrDoctor.Equals("Default"))
            {
                bool bolUse = false;

                string sqlText = "Select DefaultSetUse FROM Txsetting WHERE DoctorID = @DoctorID AND Code = '1100' ;  ";

                DataTable dt = Sql.ExecuteData(sqlText, new List<MySqlParameter> { new MySqlParameter("@DoctorID", astrDoctor) });

                if (dt.Rows.Count > 0) bolUse = dt.Rows[0][0].ToString().Equals("Y");
                else bolUse = false;

                if (bolUse)
                {
                    mstrPresDoctor = "Default";
                    astrDoctor = "Default";
                }
            }

            return astrDoctor;
        }

        #region 자주툴팁 표시
        /// <summary>
        /// Reads ToolTip from the GalreriaMain key under Main.RegistryPath in HKLM. The first open
        /// only makes sure the key exists, creating it if missing. A missing value counts as "Y",
        /// and only the string "Y" turns tooltips on.
        /// </summary>
        private void mfnTooltipDisplay()     // 자주툴팁표시 여부
        {
            RegistryKey regKey;
            regKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\GalreriaMain", false) ??
                         Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\GalreriaMain");
            regKey.Dispose();

            regKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\GalreriaMain", true) ??
                     Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\GalreriaMain");

            bolTooltip = regKey.GetValue("ToolTip", "Y").Equals("Y");

            regKey.Dispose();
        }
        #endregion

        /// <summary>
        /// Only components is disposed explicitly; child controls are disposed through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates the designer page "자주" and the search glyph button. The page is removed when
        /// CreateBundleTabGroupForDisplay clears the tabs.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALRERIA_Bundle));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabBundle = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabBundle)).BeginInit();
            this.tabBundle.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorButtonImageOptions1
            // 
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            serializableAppearanceObject1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            serializableAppearanceObject1.Options.UseFont = true;
            // 
            // tabBundle
            // 
            this.tabBundle.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null)});
            this.tabBundle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBundle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabBundle.Location = new System.Drawing.Point(0, 0);
            this.tabBundle.Margin = new System.Windows.Forms.Padding(2);
            this.tabBundle.Name = "tabBundle";
            this.tabBundle.SelectedTabPage = this.xtraTabPage1;
            this.tabBundle.Size = new System.Drawing.Size(522, 240);
            this.tabBundle.TabIndex = 0;
            this.tabBundle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.tabBundle.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tabBundle_CustomHeaderButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(520, 204);
            this.xtraTabPage1.Text = "자주";
            // 
            // GALRERIA_Bundle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabBundle);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "GALRERIA_Bundle";
            this.Size = new System.Drawing.Size(522, 240);
            ((System.ComponentModel.ISupportInitialize)(this.tabBundle)).EndInit();
            this.tabBundle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
