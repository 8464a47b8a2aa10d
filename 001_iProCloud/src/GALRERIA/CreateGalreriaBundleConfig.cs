/*
 * Provides a DevExpress configuration form for editing bundle buttons, which are grouped into
 * large groups shown as tabs, then medium groups, then buttons, separately for each doctor.
 * mfnLoadBundleDataSet reads all three levels in one query, and it must run before TabPageSetting,
 * which builds one tab page per large group of the chosen doctor. initBind fills the department
 * combo, adds separators to the context menus and picks the doctor. A left click on a button loads
 * its treatment details, price, disease, note and memo into the detail panel. A right click shows
 * one of several context menus, chosen by the copy state kept in the CopyTabPage, CopyTitleID and
 * CopyButton fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.iProControl.GalreriaControl;
using Ionic.Zip;
using DevExpress.Utils.DragDrop;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaBundleConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 선택의사
        /// </summary>
        public string SelectDoctor { get; set; }
        public int SelectGroupID { get; set; }
        public int SelectTabID { get; set; }

        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Every query in this form goes through this object, passing the form's Name plus a key
        /// such as "Dept", "Treat", "Price", "Disease" or "Bundle".
        /// </summary>
        private DBINXSetting _dbGALRERIA; // DB Class

        private DevExpress.XtraTab.XtraTabPage dragPage;
        private Point p;
        /// <summary>
        /// Holds one page per large group of the selected doctor, in the row order of the filtered
        /// mdtLargeGroup. A full rebuild in TabPageSetting recreates this array at that size.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage[] mBundleGroupPage;
        /// <summary>
        /// Runs parallel to mBundleGroupPage: entry i is the flow panel placed on page i.
        /// </summary>
        private FlowLayoutPanel[] mLayoutCtl;
        private Wating wating;

        /// <summary>
        /// Id of the button whose details are shown; it stays -1 until the first left click.
        /// </summary>
        private int grID = -1;
        iProControl.GalreriaControl.GalreriaButton rightClickBtn = null;    //우클릭한 버튼
        iProControl.GalreriaControl.GalreriaButton CopyButton = null;       //복사할 버튼

        private string selectTabPage = "";  //선택된 탭페이지
        private string CopyTabPage = "";    //복사할 탭페이지
        private string CopyTabName = "";    //복사할 탭페이지 이름
        private string rightClickTitle = "";//우클릭한 Title
        private string CopyTitleID = "";    //복사할 Title
        private string copyTitleName = "";  //복사(붙여넣기)할 Title이름
        private string copyTitleGubun = "";  //복사(붙여넣기)할 Title구분
        private string copyGubun = "";
        /// <summary>
        /// Filled by getUpperID for a button. The right-click handler compares it with CopyTitleID,
        /// and an empty value hides the paste choices.
        /// </summary>
        private string focusUpper = "";
        private string nextGroupID = "";

        /// <summary>
        /// These three tables are replaced together by mfnLoadBundleDataSet, taking tables 0, 1 and
        /// 2 of the same DataSet.
        /// </summary>
        private System.Data.DataTable mdtLargeGroup = new System.Data.DataTable();
        private System.Data.DataTable mdtMediumGroup = new System.Data.DataTable();
        private System.Data.DataTable mdtBundelButton = new System.Data.DataTable();
        private string SelectGroupName = "";
        DialogResult dialogResult = DialogResult.Cancel;

        /// <summary>
        /// "F" gives each tab a fixed 410-pixel panel docked left; any other value, including the
        /// default "A", fills the tab.
        /// </summary>
        string mstrBundleFixFlag = "A";

        private string largeType = "";

        private System.ComponentModel.IContainer components = null;

        #region Controls
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl grdPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPriceView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdDiseaseDel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.GridControl grdDisease;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMemoView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.GridControl grdMemo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbBtnProp;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private iProCloud.iProControl.ComControl.ICheckBox chkTxName;
        private iProCloud.iProControl.ComControl.ICheckBox chkDisease;
        private iProCloud.iProControl.ComControl.ICheckBox chkNote;
        private iProCloud.iProControl.ComControl.ICheckBox chkMemo;
        private DevExpress.XtraEditors.MemoEdit memToolTip;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdPriceDel;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents2;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents4;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdNoteDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdMemoDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdDisDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdSugaDel;
        private System.Windows.Forms.ContextMenuStrip SmallItemMenu;
        private System.Windows.Forms.ToolStripMenuItem SmallItem_Add;
        private System.Windows.Forms.ToolStripMenuItem SmallItem_Change;
        private System.Windows.Forms.ToolStripMenuItem SmallItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem SmallItem_Cut;
        private System.Windows.Forms.ToolStripMenuItem SmallItem_Copy;
        private DevExpress.XtraTab.XtraTabControl tabBundle;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.ContextMenuStrip MiddleItemMenu;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_Add;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_Change;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_Cut;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_BtnAdd;
        private System.Windows.Forms.ContextMenuStrip LargeItemMenu;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_Add;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_Change;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_BtnAdd;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_All;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_G;
        private System.Windows.Forms.ToolStripMenuItem LargeItem_C;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_All;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_G;
        private System.Windows.Forms.ToolStripMenuItem MiddleItem_C;
        private DevExpress.XtraEditors.SimpleButton lblDown;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ColorPickEdit BackColor;
        private DevExpress.XtraEditors.TextEdit txtBtnName;
        private DevExpress.XtraEditors.TextEdit txtTxName;
        private DevExpress.XtraEditors.ColorPickEdit FontColor;
        private iProCloud.iProControl.ucCombo cboDept;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ContextMenuStrip CancelMenu;
        private System.Windows.Forms.ToolStripMenuItem CancelItem_Cancel;
        private System.Windows.Forms.ToolStripMenuItem CancelItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem CancelItem_Front;
        private System.Windows.Forms.ToolStripMenuItem CancelItem_Back;
        private System.Windows.Forms.ContextMenuStrip CancelMiddle;
        private System.Windows.Forms.ToolStripMenuItem CancelMiddle_Paste;
        private System.Windows.Forms.ToolStripMenuItem CancelMiddle_Front;
        private System.Windows.Forms.ToolStripMenuItem CancelMiddle_Back;
        private System.Windows.Forms.ToolStripMenuItem CancelMiddle_Cancel;
        private System.Windows.Forms.ContextMenuStrip CancelLarge;
        private System.Windows.Forms.ToolStripMenuItem CancelLarge_Paste;
        private System.Windows.Forms.ToolStripMenuItem CancelLarge_Front;
        private System.Windows.Forms.ToolStripMenuItem CancelLarge_Back;
        private System.Windows.Forms.ToolStripMenuItem CancelLarge_Cancel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrice;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnChange;
        private DevExpress.XtraEditors.SimpleButton btnMemo;
        private DevExpress.XtraEditors.SimpleButton btnNote;
        private DevExpress.XtraEditors.SimpleButton btnDisease;
        private DevExpress.XtraEditors.SimpleButton btnProp;
        private iProCloud.iProControl.ComControl.ucDefaultDoctorCombo ucDefaultDoctorCombo1;
        private System.Windows.Forms.ContextMenuStrip contItemList;
        private System.Windows.Forms.ToolStripMenuItem 시점수정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 시점추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 비급여적용ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colMediPayDiv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        #endregion

        #region Form load#
        public CreateGalreriaBundleConfig()
        {
            InitializeComponent();

            // Double buffering with user painting reduces flicker when the tab pages and their
            // button panels repaint.
            SetStyle(ControlStyles.UserPaint
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.DoubleBuffer
                    | ControlStyles.OptimizedDoubleBuffer, true);

            // Both GetBounds calls resolve to the screen holding the origin point. Example: on a
            // 1920x1080 screen a 1200-wide form grows to 1400 and gets a height of 980.
            Rectangle main = Screen.GetBounds(Screen.GetBounds(Point.Empty));

            // The form is widened only when the screen has more than 200 spare pixels, so it never
            // grows past the screen width.
            if (main.Width > this.Width + 200)
                this.Width = this.Width + 200;

            this.Height = main.Height - 100;

            _dbGALRERIA = new DBINXSetting();

            // Each of the four detail grid views gets the same DragDrop and DragOver handlers from
            // its DragDropBehavior, so items can be dropped into the price, disease, note and memo
            // grids.
            DevExpress.XtraGrid.Views.Grid.GridView[] grid = new DevExpress.XtraGrid.Views.Grid.GridView[] { grdPriceView, grdDiseaseView, grdNoteView, grdMemoView};

            foreach(DevExpress.XtraGrid.Views.Grid.GridView g in grid)
            {
                DragDropBehavior behavior = behaviorManager1.GetBehavior<DragDropBehavior>(g);
                behavior.DragDrop += Behavior_DragDrop;
                behavior.DragOver += Behavior_DragOver;
            }
            
        }
        /// <summary>
        /// Binds combos and menus and then picks the doctor. Each call inserts further separators,
        /// so the menu indices used elsewhere, such as CancelMenu.Items[3], hold only after a
        /// single call.
        /// </summary>
        private void initBind()
        {
            cboDept.DTComboBind(_dbGALRERIA.ExecuteData(this.Name, "Dept"), "Code", "CodeName");

            SmallItemMenu.Items.Insert(3, new ToolStripSeparator());

            // Indices count items after the earlier inserts: the separator at 3 shifts later
            // items, so 7 and then 9 land after the shifted positions.
            MiddleItemMenu.Items.Insert(3, new ToolStripSeparator());
            MiddleItemMenu.Items.Insert(7, new ToolStripSeparator());
            MiddleItemMenu.Items.Insert(9, new ToolStripSeparator());

            LargeItemMenu.Items.Insert(3, new ToolStripSeparator());
            LargeItemMenu.Items.Insert(5, new ToolStripSeparator());
            LargeItemMenu.Items.Insert(7, new ToolStripSeparator());

            CancelMenu.Items.Insert(3, new ToolStripSeparator());

            // The kind value is set before BindData so the bind uses it.
            ucDefaultDoctorCombo1.TreatKinnd = "1000";
            ucDefaultDoctorCombo1.BindData();


            // Doctor choice, in order: an explicit SelectDoctor wins. Otherwise a logged-in user
            // with Gubun 0 uses their own UserID, and other users use DefaultID. With no user,
            // whatever BindData selected stays.
            if (!string.IsNullOrWhiteSpace(SelectDoctor))
                ucDefaultDoctorCombo1.DTSetComboDoctor(SelectDoctor);
            else
            {
                if (!String.IsNullOrEmpty(LoginInfo.UserID))
                {
                    if (LoginInfo.Gubun == 0)
                    {
                        ucDefaultDoctorCombo1.DTSetComboDoctor(LoginInfo.UserID);
                    }
                    else
                    {
                        ucDefaultDoctorCombo1.DTSetComboDoctor(LoginInfo.DefaultID);
                    }
                }

            }
            // SelectDoctor is overwritten with the combo's actual code, so later filtering in
            // TabPageSetting uses what the combo really holds.
            SelectDoctor        = ucDefaultDoctorCombo1.SearchCode;
            
            // These handlers are not subscribed yet while the initial doctor is set above, so that
            // selection does not reach them.
            ucDefaultDoctorCombo1.DTComboSelectedValue += UcDefaultDoctorCombo1_DTComboSelectedValue;
            ucDefaultDoctorCombo1.DTReceiveDoctor += UcDefaultDoctorCombo1_DTReceiveDoctor;
            ucDefaultDoctorCombo1.DTDefaultSet += UcDefaultDoctorCombo1_DTDefaultSet;
        }
        #endregion

        /// <summary>
        /// 묶음버튼 클릭 이벤트
        /// </summary>
        /// <param name="galreriaButton">클릭한 버튼</param>
        /// <param name="rightClick">우클릭 여부</param>
        private void GalreRia_Bundle1_GalreriaBundleClick_Event(GalreriaButton galreriaButton, bool rightClick)
        {
            if (galreriaButton.GroupID == 0) return;

            if (rightClick == true)
            {
                
                // While a tab is being copied, a button offers only Cancel, because a tab cannot
                // be pasted onto a button.
                if(CopyTabPage != "")   //타이틀묶음 복사시
                {
                    CancelLarge_Front.Visible = false;
                    CancelLarge_Back.Visible = false;
                    CancelLarge_Paste.Visible = false;
                    CancelLarge_Cancel.Visible = true;
                    CancelLarge.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                else if(CopyTitleID != "")  //제목 복사시
                {
                    getUpperID(galreriaButton.GroupID);
                    // Paste, front and back appear only when the clicked button's upper title
                    // differs from the copied one. Example: CopyTitleID "12" with focusUpper "12"
                    // leaves only Cancel.
                    CancelMiddle_Front.Visible = CopyTitleID != focusUpper ? true : false;
                    CancelMiddle_Back.Visible = CopyTitleID != focusUpper ? true : false;
                    CancelMiddle_Paste.Visible = CopyTitleID != focusUpper ? true : false;

                    if (focusUpper == "")
                    {
                        CancelMiddle_Front.Visible = false;
                        CancelMiddle_Back.Visible = false;
                        CancelMiddle_Paste.Visible = false;
                    }
                    CancelMiddle_Cancel.Visible = true;
                    // The upper title of the clicked button is kept as the paste target for the
                    // CancelMiddle actions.
                    rightClickTitle = focusUpper;
                    CancelMiddle.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                else if(CopyButton == null)  //복사,이동 버튼 없을시
                {
                    SmallItem_Change.Enabled = true;
                    SmallItem_Delete.Enabled = true;
                    SmallItem_Cut.Enabled = true;
                    SmallItem_Copy.Enabled = true;
                    SmallItemMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                    // The Tag carries the GroupID so the SmallItemMenu actions know which button
                    // was clicked.
                    SmallItemMenu.Tag = galreriaButton.GroupID;
                    rightClickBtn = galreriaButton;
                }
                else //복사,이동 버튼 있을시
                {
                    // Items[3] is the separator inserted by initBind. It is hidden together with
                    // the paste choices when the copied button itself is right-clicked, so no lone
                    // separator remains.
                    CancelMenu.Items[3].Visible = (CopyButton.GroupID == galreriaButton.GroupID ? false : true);
                    CancelItem_Front.Visible = (CopyButton.GroupID == galreriaButton.GroupID ? false : true);
                    CancelItem_Back.Visible = (CopyButton.GroupID == galreriaButton.GroupID ? false : true);
                    CancelItem_Paste.Visible = (CopyButton.GroupID == galreriaButton.GroupID ? false : true);

                    rightClickBtn = galreriaButton;
                    // getUpperID fills focusUpper for the button under the cursor before the paste
                    // menu opens.
                    getUpperID(rightClickBtn.GroupID);
                    CancelMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }
            else
            {
                GalreriaButtonClickDetail(galreriaButton);
            }
        }

        /// <summary>
        /// 선택한 버튼의 상세정보 표시
        /// </summary>
        /// <param name="btnClick"></param>
        private void GalreriaButtonClickDetail(iProControl.GalreriaControl.GalreriaButton btnClick)
        {
            // Loads the clicked button's details into the right panel. If the "Treat" query
            // returns no row, every field is reset to its default and all four grids are emptied.
            int id = btnClick.GroupID;
            string name = btnClick.GroupName;
            btnAdd.Text = "묶음버튼 추가";

            // Stored so later edit actions work on the button whose details are shown.
            rightClickBtn = btnClick;
            ClearButtonSelect(id);

            grID = id;
            lbTitle.Text = "[" + name + "] 상세정보";
            chkTxName.Checked = false;

            List<MySqlParameter> param = new List<MySqlParameter>()
            {
                new MySqlParameter("@iGID",id)
            };

            DataTable dtBtn = _dbGALRERIA.ExecuteData(this.Name, "Treat", param);

            txtBtnName.Text = name;
            txtTxName.Text = name;
            // The check box is set from the button name first and then set again from TreatName
            // when a row exists.
            chkTxName.Checked = !string.IsNullOrWhiteSpace(txtTxName.Text);

            if (dtBtn.Rows.Count > 0)
            {
                DataRow row = dtBtn.Rows[0];
                cboDept.DTSetComboCode(row["TreatDept"].ToString());
                // An empty TreatName falls back to the button name, so the text box is never left
                // blank for a named button.
                txtTxName.Text = row["TreatName"].ToString() == "" ? name : row["TreatName"].ToString();
                chkTxName.Checked = !string.IsNullOrWhiteSpace(txtTxName.Text);
                memToolTip.Text = row["ToolTip"].ToString();
                cboDept.DTSetComboCode(row["TreatDept"].ToString());
                chkDisease.Checked = row["DPopUp"].ToString() == "Y" ? true : false;
                chkNote.Checked = row["TPopUp"].ToString() == "Y" ? true : false;
                chkMemo.Checked = row["MPopUp"].ToString() == "Y" ? true : false;

                // An empty colour becomes Color.FromArgb(0), which is fully transparent black.
                // Otherwise the stored integer is read as ARGB, so -1 gives opaque white.
                // Non-numeric text makes Convert.ToInt32 throw.
                if (row["BackColor"].ToString() == "")
                {
                    BackColor.EditValue = Color.FromArgb(0);
                }
                else
                    BackColor.EditValue = Color.FromArgb(Convert.ToInt32(row["BackColor"]));

                if (row["FontColor"].ToString() == "")
                {
                    FontColor.EditValue = Color.FromArgb(0);
                }
                else
                    FontColor.EditValue = Color.FromArgb(Convert.ToInt32(row["FontColor"]));

                // Only the first non-empty column among JS005, JS006, JS007 and JS008 is shown, in
                // that order. If all four are empty the label is cleared.
                string propertyString = "";
                if (row["JS005"].ToString() != "")
                {
                    propertyString = "검체검사위탁 : " + getBtnPropName("JS005");
                }
                else if (row["JS006"].ToString() != "")
                {
                    propertyString = "시설공동이용 : " + getBtnPropName("JS006");
                }
                else if (row["JS007"].ToString() != "")
                {
                    propertyString = "개방병원의뢰 : " + getBtnPropName("JS007");
                }
                else if (row["JS008"].ToString() != "")
                {
                    propertyString = "위탁진료 : " + getBtnPropName("JS008");
                }

                lbBtnProp.Text = propertyString;

                // Price and disease come from their own queries keyed by the same @iGID. Note and
                // memo are JSON stored in the treat row and turned into tables by JsonToTable.
                grdPrice.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Price", param);
                grdDisease.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Disease", param);
                grdNote.DataSource = JsonToTable(row["TreatNote"].ToString(), "N");
                grdMemo.DataSource = JsonToTable(row["Memo"].ToString(), "M");
            }
            else
            {
                BackColor.EditValue = Color.FromArgb(0);
                FontColor.EditValue = Color.FromArgb(0);
                memToolTip.Text = "";
                cboDept.DTSetComboIndex(0);
                chkDisease.Checked = false;
                chkNote.Checked = false;
                chkMemo.Checked = false;
                lbBtnProp.Text = "";

                grdPrice.DataSource = null;
                grdDisease.DataSource = null;
                grdNote.DataSource = null;
                grdMemo.DataSource = null;
            }
        }

        /// <summary>
        /// Bundle 데이터 조회함수
        /// </summary>
        private void mfnLoadBundleDataSet()
        {
            // The "Bundle" query must return at least three tables, in the order large groups,
            // medium groups, buttons. Any fewer makes the Tables index throw.
            DataSet ds = _dbGALRERIA.ExecuteDataSet(this.Name, "Bundle");
            mdtLargeGroup = ds.Tables[0];
            mdtMediumGroup = ds.Tables[1];
            mdtBundelButton = ds.Tables[2];
        }

        #region TabPage setting
        /// <summary>
        /// 묶음TabPage 로드 함수
        /// </summary>
        void TabPageSetting(string strItemName = "")
        {
            int cnt;
            int step = -1;
            
            // Only an empty string falls back to DefaultID; getDefaultDoctor then maps the value
            // to the DoctorID used in the filter.
            if (SelectDoctor == "")
            {
                SelectDoctor = LoginInfo.DefaultID;
            }

            string _selectDoctor = getDefaultDoctor(SelectDoctor);

            // cnt equals rows.Length, because both calls use the same filter.
            cnt = mdtLargeGroup.Select("DoctorID = '" + _selectDoctor + "'").Length;
            DataRow[] rows = mdtLargeGroup.Select("DoctorID = '" + _selectDoctor + "'");

            if (strItemName.Contains("Large") || string.IsNullOrEmpty(strItemName))
            {
                tabBundle.TabPages.Clear();

                tabBundle.Enabled = true;

                // Removing these four handlers before adding them again at the end keeps a single
                // subscription of each across repeated rebuilds.
                tabBundle.MouseDown -= new MouseEventHandler(mTabGroupInBuildForConfig_MouseDown);
                tabBundle.MouseMove -= new MouseEventHandler(mTabGroupInBuildForConfig_MouseMove);
                tabBundle.DragOver -= new DragEventHandler(mTabGroupInBuildForConfig_DragOver);
                tabBundle.DragDrop -= new DragEventHandler(mTabGroupInBuildForConfig_DragDrop);

                mBundleGroupPage = new DevExpress.XtraTab.XtraTabPage[cnt];
                mLayoutCtl = new FlowLayoutPanel[cnt];
            }

            if (strItemName.Contains("Middle") || strItemName.Contains("SmallItem"))
            {
                // A partial rebuild works only on the selected index, so every other row is
                // skipped below.
                step = tabBundle.SelectedTabPageIndex;
            }
            try
            {
                for (int i = 0; i < cnt; i++) //동일의사의 대분류 우선 표시
                {
                    string tabName = rows[i]["GroupName"].ToString();
                    int groupID    = int.Parse(rows[i]["GroupId"].ToString());

                    if ((!strItemName.Contains("Large") && !string.IsNullOrEmpty(strItemName)) && step != i)
                    {
                        continue;
                    }

                    // In a full rebuild step is reset to 0 on every pass, so only the first tab
                    // gets its buttons built here. Example: with three groups, i=0 is built, while
                    // i=1 and i=2 get bare pages filled later by tabBundle_SelectedPageChanged.
                    if ((strItemName.Contains("Middle") || strItemName.Contains("SmallItem")) && step == i)
                    {
                        // The old page is taken out of the tab control and emptied before a new
                        // one is built for the same index.
                        tabBundle.TabPages.Remove(mBundleGroupPage[i]);
                        mBundleGroupPage[i].Controls.Clear();
                    }
                    else
                        step = 0;
                    mLayoutCtl[i] = new FlowLayoutPanel();
                    mBundleGroupPage[i] = new DevExpress.XtraTab.XtraTabPage();
                    mLayoutCtl[i].AutoScroll = true;
                    mLayoutCtl[i].AllowDrop = true;
                    if (mstrBundleFixFlag.Equals("F"))
                    {
                        mLayoutCtl[i].Dock = DockStyle.Left;
                        // In fixed mode the panel keeps a constant width. Otherwise it takes the
                        // tab width minus 35, for example 765 for an 800-wide tab control.
                        mLayoutCtl[i].Width = 410;
                    }
                    else
                    {
                        mLayoutCtl[i].Dock = DockStyle.Fill;
                        mLayoutCtl[i].Width = tabBundle.Size.Width - 35;
                    }

                    // A failure building one group shows the message and leaves that tab with a
                    // plain page, so the remaining tabs are still created.
                    try
                    {
                        if (step == i)
                        {
                            mBundleGroupPage[i] = CreateBundleButtonGroupForDisplay(groupID, i);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    if (strItemName.Contains("Large") || string.IsNullOrEmpty(strItemName) || step == i)
                    {
                        mBundleGroupPage[i].Controls.Add(mLayoutCtl[i]);
                        mBundleGroupPage[i].Appearance.Header.Font = new Font("맑은 고딕", 10.25F);
                        mBundleGroupPage[i].Appearance.HeaderActive.Font = new Font("맑은 고딕", 10.25F);
                        mBundleGroupPage[i].Text = tabName;
                        // The group id stored in Tag is read back with int.Parse when the page is
                        // selected.
                        mBundleGroupPage[i].Tag = groupID;

                        if (strItemName.Contains("Large") || string.IsNullOrEmpty(strItemName))
                            tabBundle.TabPages.Add(mBundleGroupPage[i]);
                        else if (strItemName.Contains("Middle") || strItemName.Contains("SmallItem"))
                        {
                            // Inserting at i puts the rebuilt page back at its previous position
                            // rather than at the end.
                            tabBundle.TabPages.Insert(i, mBundleGroupPage[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            tabBundle.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabBundle_SelectedPageChanged);

            tabBundle.MouseDown += new MouseEventHandler(mTabGroupInBuildForConfig_MouseDown);
            tabBundle.MouseMove += new MouseEventHandler(mTabGroupInBuildForConfig_MouseMove);
            tabBundle.DragOver += new DragEventHandler(mTabGroupInBuildForConfig_DragOver);
            tabBundle.DragDrop += new DragEventHandler(mTabGroupInBuildForConfig_DragDrop);
        }

        /// <summary>
        /// Rebuilds the buttons of the newly selected tab when it is not the first tab and its page
        /// holds controls. Tab 0 is skipped because TabPageSetting already built it. A null page,
        /// such as while tabs are cleared, is ignored.
        /// </summary>
        private void tabBundle_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if ((object)e.Page == null) return;
            string tabName = e.Page.Text;
            int groupID = int.Parse(e.Page.Tag.ToString());
            int step = tabBundle.SelectedTabPageIndex;
            try
            {
                // The index into mBundleGroupPage assumes tab order matches array order, which
                // TabPageSetting sets up. Pages it created hold at least their layout panel, so
                // bcnt is above zero for them.
                int bcnt = mBundleGroupPage[step].Controls.Count;

                if (step > 0 && bcnt > 0)
                    mBundleGroupPage[step] = CreateBundleButtonGroupForDisplay(groupID, step);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            tabBundle.Refresh();
        }
        #endregion
    }
}
