/*
 * Builds and edits a patient's treatment plan in a DevExpress form. The form shows the plan's rows
 * from a TXPlan list in a grid, a treatment tree loaded from the database for the chosen doctor,
 * and tabs for content, memo, form images and a tablet dialog. Dragging rows within the grid
 * reorders that list, renumbers Sort and marks each row for update. When a grid editor's value
 * changes, the matching TXPlan is marked as updated if its tile says the plan was already saved.
 * Load binds the doctor combo and settings and hooks editor Enter/Leave. Tab changes show one
 * panel and bind the tree on first use, and a doctor change rebuilds settings and the tree.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Properties;
using iProCloud.Util;
using velbeVex;
using welroRen.Control;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreateTxPlan : DevExpress.XtraEditors.XtraForm, IParam, ITXPlanImageChart
    {
        #region 기초
        /// <summary>
        /// Created in the constructor; BindTreeList runs the "QT" query through it to fill the
        /// treatment tree.
        /// </summary>
        private DBTreatPlan _dbTreatPlan;
        #endregion

        #region 변수 & 속성
        private bool Loaded = false;
        /// <summary>
        /// Set by BindTreeList from a settings count; when true the tree is loaded for the
        /// "Default" doctor ID instead of the selected doctor.
        /// </summary>
        private bool UsePlanDefault = false;
        /// <summary>
        /// When true, ShowTablet opens the tablet dialog with no annotation file and no tooth
        /// instead of reading them from the focused grid row.
        /// </summary>
        private bool addRow = false;

        /// <summary>
        /// Plan rows searched in CreateTxPlan_Leave by DetailKey and DetailSeq to mark the edited
        /// row with AUD "U".
        /// </summary>
        private List<TXPlan> txPlans;
        private Dictionary<int, string> ftpFilesList;
        private TxSetting TxSetting;

        /// <summary>
        /// Backs the TXKey property; values below 1 make TabInsert_SelectedPageChanging treat a
        /// non-empty memo as unsaved and block the tab change.
        /// </summary>
        private int MasterKey = -1;
        private int DecisionKey = -1;
        private int NewDetailKey = -1;
        /// <summary>
        /// Editor text captured on Enter and compared on Leave to decide whether a grid cell really
        /// changed.
        /// </summary>
        private string mOldCellValue;

        private System.Windows.Forms.Form changeTitle, makeNewPlan;

        private bool FocusedRow = false;
        private velbeVex.MakeGalreriaTreatment makeGalreriaTreatment = new velbeVex.MakeGalreriaTreatment();
        #endregion

        #region 컨트롤
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlLeft;
        private DevExpress.XtraGrid.GridControl grdDate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDateView;
        private GridColumn gridColumn67;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn gridColumn8;
        private GridColumn gridColumn6;
        private GridColumn gridColumn17;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.Panel pnlInput;
        private DevExpress.XtraTab.XtraTabControl TabInsert;
        private DevExpress.XtraTab.XtraTabPage TpgPlan;
        private DevExpress.XtraTab.XtraTabPage TpgMemo;
        private DevExpress.XtraTab.XtraTabPage TpgImage;
        private DevExpress.XtraTab.XtraTabPage TpgTablet;
        private System.Windows.Forms.Panel pnlList;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtTreatFilter;
        private iProControl.ucCombo cboFilter;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.DateEdit dteSelectedDateTime;
        private DevExpress.XtraEditors.SimpleButton btnNewPlan;
        private DevExpress.XtraEditors.DateEdit dteEndDate;
        private iProControl.ucCombo cboTemp2;
        private iProControl.ucCombo cboTemp1;
        private iProControl.ucCombo cboStatus;
        private iProControl.ucCombo cboTreatPlan;
        private iProControl.ComControl.ICheckBox chkAllSelect;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrintSelect;
        private System.Windows.Forms.Panel pnlPrint;
        private iProControl.ucCombo cboPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.RadioGroup RdoPrintGubun;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl PnlReceiptMoney;
        private DevExpress.XtraEditors.TextEdit txtTotalSum;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl GrdTreat;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdTreatView;
        private GridColumn gridcolSelectedTeethArray;
        private GridColumn gridColumn11;
        private GridColumn colMain;
        private GridColumn colKindName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit gridMemo;
        private GridColumn colDoctor;
        private GridColumn colPrice;
        private GridColumn colDate;
        private GridColumn gridcolKind;
        private GridColumn gridColumn7;
        private GridColumn gridColumn1;
        private GridColumn gridColumn9;
        private GridColumn grdColTeeth1;
        private GridColumn grdColTeeth2;
        private GridColumn grdColTeeth3;
        private GridColumn grdColTeeth4;
        private GridColumn gridColumn15;
        private GridColumn gridColumn2;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit gridPicture;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DragDropEvents dragDropEvents1;
        private iProControl.TxControl.ucPIC ucPIC1;
        private System.Windows.Forms.Panel pnlMemo;
        private DevExpress.XtraEditors.MemoEdit TxtMemo;
        private DevExpress.XtraEditors.SimpleButton BtnAddOther;
        private iProControl.ucMiniTeeth ucMiniTeeth1;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton BtnTempPlanDecision;
        private DevExpress.XtraEditors.SimpleButton BtnTempPlanDel;
        private DevExpress.XtraEditors.SimpleButton BtnTempPlanCopy;
        private DevExpress.XtraEditors.SimpleButton BtnTempPlanAdd;
        private System.Windows.Forms.ContextMenuStrip CtxGridMenu;
        private System.Windows.Forms.ToolStripMenuItem tolDel;
        private System.Windows.Forms.ToolStripMenuItem TsmImportant;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TsmI;
        private System.Windows.Forms.ToolStripMenuItem TsmE;
        private System.Windows.Forms.ToolStripMenuItem TsmB;
        private System.Windows.Forms.ToolStripMenuItem TsmC;
        private System.Windows.Forms.ToolStripMenuItem TsmClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TsmChangeDate;
        private System.Windows.Forms.ToolStripMenuItem TsmDeletePlan;
        private System.Windows.Forms.ToolStripMenuItem TsmCopyDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn gridColumn5;
        private iProControl.ucDoctorCombo cboDoctor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRemark;
        private GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private DevExpress.XtraEditors.TextEdit txtReceiptPrice;
        private DevExpress.XtraEditors.TextEdit txtMisu;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl btnShowTreatSet;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnPrintClose;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        #endregion

        #region IParam 멤버
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        /// <summary>
        /// Reads and writes MasterKey directly, so a caller setting TXKey also changes the
        /// unsaved-memo check on tab changes.
        /// </summary>
        public int TXKey
        {
            get
            {
                return MasterKey;
            }
            set
            {
                MasterKey = value;
            }
        }
        /// <summary>
        /// Passed to ucPIC1 on load and filtered in ShowPic by doctor ID, Gubun "M" and UseYn "Y",
        /// then sorted by Sort.
        /// </summary>
        public List<TxSettingItem> TxSettingItems { get; set; }
        /// <summary>
        /// When true, ShowPic filters settings by the "Default" doctor ID rather than the doctor
        /// selected in cboDoctor.
        /// </summary>
        public bool UseDefaultSetting { get; set; }
        #endregion

        #region Initializing
        /// <summary>
        /// Txplan 생성자
        /// </summary>
        public CreateTxPlan()
        {
            // Must run first, because every control field used below is created here.
            InitializeComponent();

            _dbTreatPlan = new DBTreatPlan();
            grdDate.ContextMenuStrip = contextMenuStrip;
            GrdTreat.ContextMenuStrip = CtxGridMenu;

            // The print panel starts at 276 by 120 and is scaled by Common.Ratio only when it
            // exceeds 1; a ratio of 1.25 gives 345 by 150.
            pnlPrint.Size = new Size(276, 120);
            if (Common.Ratio > 1)
            {
                pnlPrint.Size = new Size(Convert.ToInt32(276 * Common.Ratio), Convert.ToInt32(120 * Common.Ratio));
            }
            txtRemark.ImeMode = ImeMode.Hangul;

            // Widens the form and its three wide panels together by 150 only if the primary screen
            // is still at least that much wider; a 1200-wide form on a 1366-wide screen becomes
            // 1350 wide.
            if (Screen.PrimaryScreen.Bounds.Width >= this.Width + 150)
            {
                pnlMain.Width += 150;
                panel3.Width += 150;
                PnlTop.Width += 150;
                this.Width += 150;
            }

        }

        /// <summary>
        /// Behavior DragOver
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {

            // Copies the grid's computed insert type, indicator position and action onto the
            // generic drag event so the drop indicator follows grid rows, then sets the grid's
            // cursor.
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;

            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// Behavior DragDrop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            // Get the destination GridView and DataSource (the List<T> object).
            DevExpress.XtraGrid.Views.Grid.GridView viewDestination = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView viewSource = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;

            // Drops are processed only within the same grid view and only when an action is set;
            // drags between views or with no action are ignored.
            if (e.Action == DragDropActions.None || viewDestination != viewSource) return;

            viewSource.Tag = true;
            // Gets the source  (the List<T> object).
            List<TXPlan> dataSource = viewSource.GridControl.DataSource as List<TXPlan>;

            // Determine the InsertIndicator's location to insert a record and calculate this element's index.
            Point pt = viewDestination.GridControl.PointToClient(Cursor.Position);
            GridHitInfo info = viewDestination.CalcHitInfo(pt);
            // Handles of the dragged rows, read from the drag data; the target row comes from a
            // hit test at the current cursor position.
            int[] dragRowHandles = e.GetData<int[]>();

            int targetRowHandle = info.RowHandle;
            int targetDataSourceRowIndex = viewDestination.GetDataSourceRowIndex(targetRowHandle);
            List<TXPlan> targetDataSource = new List<TXPlan>();

            // Create a new record.
            foreach (int handle in dragRowHandles)
            {
                int dataSourceRowIndex = viewSource.GetDataSourceRowIndex(handle);

                TXPlan oDataSource = dataSource[dataSourceRowIndex];

                targetDataSource.Add(oDataSource);
            }

            int sort = 1;

            // Determine the insertion location: above or below the InsertIndicator.
            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.After:
                    {
                        // For a drop after the target, the index drops by one when the target lies
                        // below the last dragged handle, since removing the dragged rows shifts it
                        // up; dragging row 1 after row 4 gives index 3.
                        targetDataSourceRowIndex = targetDataSourceRowIndex > dragRowHandles[dragRowHandles.Length - 1] ? targetDataSourceRowIndex - 1 : targetDataSourceRowIndex;

                        // Walks the dragged items backwards and inserts each at the same index, so
                        // they end up in their original order at the drop point.
                        for (int i = targetDataSource.Count - 1; i >= 0; i--)
                        {
                            TXPlan targetDataSourceDragingItem = targetDataSource[i];

                            dataSource.Remove(targetDataSourceDragingItem);
                            dataSource.Insert(targetDataSourceRowIndex, targetDataSourceDragingItem);
                        }

                        // Renumbers Sort from 1 across the whole list, not just the moved rows;
                        // rows already marked "A" stay as adds and all others become "U".
                        foreach (TXPlan item in dataSource)
                        {
                            item.Sort = sort;
                            item.AUD = item.AUD == "A" ? "A" : "U";
                            sort++;
                        }
                        break;
                    }
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    {
                        // For a drop before the target, the index rises by one when the target
                        // lies above the first dragged handle; a target of 1 with a first dragged
                        // handle of 4 gives index 2.
                        targetDataSourceRowIndex = targetDataSourceRowIndex < dragRowHandles[0] ? targetDataSourceRowIndex + 1 : targetDataSourceRowIndex;

                        for (var i = 0; i <= targetDataSource.Count - 1; i++)
                        {
                            TXPlan targetDataSourceDragingItem = targetDataSource[i];
                            dataSource.Remove(targetDataSourceDragingItem);
                            dataSource.Insert(targetDataSourceRowIndex, targetDataSourceDragingItem);
                        }

                        // Same renumbering as the After case: every row gets a new Sort and is
                        // marked for update unless it is a new "A" row.
                        foreach (TXPlan item in dataSource)
                        {
                            item.Sort = sort;
                            item.AUD = item.AUD == "A" ? "A" : "U";
                            sort++;
                        }
                        break;
                    }
                default:
                    targetDataSourceRowIndex = -1;
                    break;
            }

            // Refresh the XtraGrid data.
            var insertedRowHandle = viewDestination.GetRowHandle(targetDataSourceRowIndex);
            viewDestination.FocusedRowHandle = insertedRowHandle;
            viewDestination.SelectRow(viewDestination.FocusedRowHandle);
        }
        #endregion

        private void TabInsert_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Blocks leaving the tab while the memo holds text and no plan key of 1 or more
            // exists, and shows a not-saved message.
            if (!TxtMemo.Text.Equals("") && MasterKey < 1)
            {
                iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                e.Cancel = true;  //false 로 셋팅해야 탭을 옮길수 있음!!
            }
        }

        private void TabInsert_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Hides every content panel and resets the buttons first, so each case only has to
            // show its own panel.
            pnlList.Visible = false;
            pnlMemo.Visible = false;
            ucPIC1.Visible = false;
            BtnAddOther.Enabled = true;
            btnShowTreatSet.Visible = false;

            // Chooses by page caption text, so renaming a tab caption changes which branch runs;
            // only the "진료내용" case reaches the tree-list code below, and every other case returns.
            switch (e.Page.Text)
            {
                case "진료내용":
                    break;
                case "상세내용":
                    btnShowTreatSet.Visible = pnlMemo.Visible = true;
                    pnlMemo.BringToFront();
                    pnlMemo.Dock = DockStyle.Fill;
                    TxtMemo.Focus();
                    // The add button stays enabled only when the page shown is the memo page
                    // itself.
                    BtnAddOther.Enabled = e.Page.Equals(TpgMemo);
                    return;
                case "서식":
                    ucPIC1.BringToFront();
                    ucPIC1.Visible = true;
                    ucPIC1.Dock = DockStyle.Fill;
                    // A non-null TabInsert.Tag skips mfnSetNewMode for the form tab; the same
                    // check applies to the tablet tab below.
                    if (TabInsert.Tag != null) return;
                    mfnSetNewMode();
                    return;
                case "Tablet":
                    if (TabInsert.Tag != null) return;
                    mfnSetNewMode();
                    if (e.Page.Equals(TpgTablet))
                    {
                        // The tablet page is not kept selected: the previous page is restored and
                        // the tablet opens as a modal dialog instead.
                        TabInsert.SelectedTabPage = e.PrevPage;//탭 단계에서 넘어가는 상황이니 이전 탭으로 복귀시킴
                        ShowTablet();
                    }
                    return;
                default:
                    return;
            }
            pnlList.Visible = true;
            pnlList.Dock = DockStyle.Fill;

            // The tree is bound once, on first use; later visits reuse the loaded DataSource.
            if(treeList.DataSource== null) BindTreeList();
        }

        private void ShowTablet()
        {
            // Clears the mini teeth control before opening the dialog.
            ucMiniTeeth1.Clear();
            using (iProCloud.TXPopUp.CreateTablet frm = new iProCloud.TXPopUp.CreateTablet())
            {
                frm.PatientInfo = PatientInfo;
                frm.FilterKindNo = "0830";
                // Unless addRow is set, reads the focused row's C88 and Tooth values, so a focused
                // row with non-null values in both is needed or ToString throws.
                frm.AnnoFileName = addRow ? "" : CloudMgr.DownloadAnnoFile(GrdTreatView.GetFocusedRowCellValue("C88").ToString(), "C");
                frm.Tooth = addRow ? "" : GrdTreatView.GetFocusedRowCellValue("Tooth").ToString();

                frm.ShowDialog(this);
            }
        }

        private void ShowPic()
        {
            ucMiniTeeth1.Clear();
            // Downloads the focused row's annotation file before the dialog opens; this needs a
            // focused row with a non-null C88 value.
            string GetAnno = CloudMgr.DownloadAnnoFile(GrdTreatView.GetFocusedRowCellValue("C88").ToString(), "C");
            using (CreatePic frm = new CreatePic())
            {
                frm.PatientInfo = PatientInfo;
                // Uses the "Default" settings when UseDefaultSetting is true, otherwise those of
                // the selected doctor, keeping only active "M" items in Sort order.
                List<TxSettingItem> ListItems = TxSettingItems.Where(t => t.DoctorID == (UseDefaultSetting ? "Default" : cboDoctor.SearchCode) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();
                frm.txSettingItems = ListItems;
                frm.FilterKindNo = "0830";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.AnnoFileName = GetAnno;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 트리리스트 바인딩
        /// </summary>
        private void BindTreeList()
        {
            // Counts Txsetting rows for the selected doctor with code "0810" and DefaultSetUse
            // 'Y'; a null doctor code is sent as an empty string and escaped for MySQL.
            string strQuery = string.Format(" Select COUNT(1) FROM Txsetting WHERE DoctorID = '{0}' AND Code = '{1}' AND DefaultSetUse = 'Y'  ;  ", MySql.Data.MySqlClient.MySqlHelper.EscapeString(cboDoctor.SearchCode ?? ""), "0810");
            // Any count above zero makes the tree load the "Default" doctor's plan items.
            UsePlanDefault = Sql.ExecuteScalar(strQuery) > 0;

            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>() {
                new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", UsePlanDefault ? "Default" : cboDoctor.SearchCode) };
            // Loads the tree through the "QT" query for this form's Name, with the doctor ID
            // chosen above.
            treeList.DataSource = _dbTreatPlan.ExecuteData(Name, "QT", parameters);

            treeList.ExpandAll();

            // Builds the group filter list: a blank first row meaning no group filter, then one
            // row for each tree row whose GroupCd is "0".
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupId");
            dt.Columns.Add("GroupName");
            DataRow dr = dt.NewRow();
            dr["GroupId"] = "";
            dr["GroupName"] = "";
            dt.Rows.Add(dr);
            foreach (DataRow drGc in (treeList.DataSource as DataTable).Rows)
            {
                if (drGc["GroupCd"].ToString().Equals("0"))
                {
                    dr = dt.NewRow();
                    dr["GroupId"] = drGc["GroupId"].ToString();
                    dr["GroupName"] = drGc["GroupName"].ToString();
                    dt.Rows.Add(dr);
                }
            }

            cboFilter.DTComboBind(dt, "GroupId", "GroupName");
            cboFilter.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(CboFilter_DTComboSelectedValue);
        }

        private void CboFilter_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            FilterTreeList();
        }

        private void txtTreatFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FilterTreeList();
            }
        }

        private void txtTreatFilter_EditValueChanged(object sender, EventArgs e)
        {
            FilterTreeList();
        }

        /// <summary>
        /// TreeLIst FILTER
        /// </summary>
        private void FilterTreeList()
        {
            // Assumes the tree's DataSource is the DataTable set by BindTreeList, so the tree must
            // be bound before this filter runs.
            DataTable dtSource = (DataTable)treeList.DataSource;
            string strFilter = "";

            // With no group and no text, the RowFilter is cleared and every tree row shows.
            if (cboFilter.SearchCode.Equals("") && txtTreatFilter.Text.Equals(""))
            {
                dtSource.DefaultView.RowFilter = "";
            }
            else
            {
                if (!cboFilter.SearchCode.Equals(""))
                {
                    strFilter = cboFilter.SearchCode;
                    string strGroupFilter = string.Empty;
                    // Gathers the child groups of the selected group, meaning rows whose
                    // UpperGroupId is the selected code, as a quoted comma-separated list.
                    foreach (DataRow dr in dtSource.AsEnumerable().Where(t => t.Field<string>("UpperGroupId") == cboFilter.SearchCode).ToList())
                    {
                        if (strGroupFilter.Equals("")) strGroupFilter = string.Format("'{0}'", dr["GroupId"].ToString()); else strGroupFilter += string.Format(",'{0}'", dr["GroupId"].ToString());
                    }

                    // With no child groups, the filter matches UpperGroupId to the selected code
                    // alone. Otherwise the selected code is added to the child list; selecting
                    // "10" with children "11" and "12" gives UpperGroupId IN ('11','12','10').
                    if (strGroupFilter.Equals("")) strFilter = string.Format("UpperGroupId = '{0}' ", strFilter); else
                    {
                        strGroupFilter += string.Format(",'{0}'", strFilter);
                        strGroupFilter = string.Format("UpperGroupId IN ({0}) ", strGroupFilter);
                    }


                    // Adds a TxName contains-match that excludes group rows (GroupCd '0'); single
                    // quotes are doubled to keep the RowFilter expression valid.
                    if (!txtTreatFilter.Text.Equals(""))
                    {
                        if (strGroupFilter.Equals("")) strFilter += string.Format(" AND TxName LIKE  '%{0}%' AND GroupCd <> '0' ", txtTreatFilter.Text.Replace("'", "''")); else strGroupFilter += string.Format(" AND TxName LIKE  '%{0}%' AND GroupCd <> '0' ", txtTreatFilter.Text.Replace("'", "''"));
                    }

                    if (strGroupFilter.Equals("")) dtSource.DefaultView.RowFilter = strFilter; else
                    {
                        dtSource.DefaultView.RowFilter = strGroupFilter;
                    }
                }
                else
                {
                    // With only search text, matches TxName across all groups and hides group
                    // header rows.
                    dtSource.DefaultView.RowFilter = string.Format("TxName LIKE  '%{0}%' AND GroupCd <> '0' ", txtTreatFilter.Text.Replace("'", "''"));
                }
            }
            treeList.ExpandAll();
        }
        private void CreateTxPlan_Load(object sender, EventArgs e)
        {
            // Gives the form-image control kind "0830", the patient and the settings list before
            // it is first shown.
            ucPIC1.TreatKind = "0830";
            ucPIC1.PatientInfo = PatientInfo;
            ucPIC1.txSettingItems = TxSettingItems;

            // Binds the doctor combo and selects TreatDoctor before getTxSetting runs.
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode(TreatDoctor);
            getTxSetting();

            pnlList.Visible = true;
            pnlList.Dock = DockStyle.Fill;

            // The doctor-change handler is attached only after the initial doctor code has been
            // set.
            cboDoctor.DTComboSelectedValue += CboDoctor_DTComboSelectedValue;

            // Hooks the grid's spin and memo editors so CreateTxPlan_Enter and CreateTxPlan_Leave
            // can detect real cell changes.
            repositoryItemSpinEdit1.Leave += CreateTxPlan_Leave;
            repositoryItemSpinEdit1.Enter += CreateTxPlan_Enter;
            gridMemo.Leave += CreateTxPlan_Leave;
            gridMemo.Enter += CreateTxPlan_Enter;
        }
        /// <summary>
        /// 값이 변경되는지 확인하기 위해 현재값을 유지할 수 있도록 함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateTxPlan_Enter(object sender, EventArgs e)
        {
            // Stores the editor's text, or "True"/"False" for a check editor; any other sender
            // leaves the previous value in place.
            if (sender is DevExpress.XtraEditors.MemoEdit)
                mOldCellValue = (sender as DevExpress.XtraEditors.MemoEdit).Text;
            else if (sender is DevExpress.XtraEditors.SpinEdit)
                mOldCellValue = (sender as DevExpress.XtraEditors.SpinEdit).Text;
            else if (sender is DevExpress.XtraEditors.CheckEdit)
                mOldCellValue = (sender as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
        }

        private void CreateTxPlan_Leave(object sender, EventArgs e)
        {
            string sCurText = null;
            if (sender is DevExpress.XtraEditors.MemoEdit)
                sCurText = (sender as DevExpress.XtraEditors.MemoEdit).Text;
            else if (sender is DevExpress.XtraEditors.SpinEdit)
                sCurText = (sender as DevExpress.XtraEditors.SpinEdit).Text;
            else if (sender is DevExpress.XtraEditors.CheckEdit)
                sCurText = (sender as DevExpress.XtraEditors.CheckEdit).Checked.ToString();

            // Senders that are not memo, spin or check editors are ignored.
            if (sCurText == null) return;

            // Only a real change commits the editor value to the row and refreshes the grid;
            // entering and leaving with no edit does nothing.
            if (sCurText != mOldCellValue)
            {
                GrdTreatView.CloseEditor();
                GrdTreatView.RefreshRow(GrdTreatView.FocusedRowHandle);
                GrdTreatView.LayoutChanged();

                // The selected tile's tag holds Saved, Updated and DetailKey; only a plan already
                // saved ("Y") is flagged as updated.
                Hashtable hashTag = mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.SelectedItem);
                if (hashTag["Saved"].ToString().Equals("Y"))
                {
                    hashTag["Updated"] = "Y";
                    int detailKey = Convert.ToInt32(hashTag["DetailKey"]);

                    // Matches the edited row by the tile's DetailKey and the focused row's
                    // DetailSeq; First throws if no TXPlan matches.
                    TXPlan txDetail = txPlans.Where(t => t.DetailKey == detailKey && t.DetailSeq == (int)GrdTreatView.GetFocusedRowCellValue("DetailSeq")).First();
                    // A row that already has an AUD code, such as "A" for a new row, keeps it;
                    // only rows with no code become "U".
                    if (string.IsNullOrWhiteSpace(txDetail.AUD)) txDetail.AUD = "U";
                }
            }
        }
        /// <summary>
        /// 기본치료계획이었던 내용도 바인딩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboDoctor_DTComboSelectedValue(object sender, iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            // Reloads settings for the newly chosen doctor; the tree is rebuilt right away only
            // while the first tab is selected.
            getTxSetting();
            if (TabInsert.SelectedTabPageIndex == 0) BindTreeList();
        }
    }
}
