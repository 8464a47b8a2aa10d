/*
 * Edits a per-doctor treatment tree: a list of treatment kinds, a tile row of top-level groups for
 * the chosen kind, and a TreeList with every valid group below the clicked tile and its attached
 * treatments. On load the doctor combo is bound, then getTreatKindList fills the kind list and
 * calls InitGruopMenu, which builds the tiles and clicks the first one; the click runs
 * getSubTreeList, which loads the subtree on a BackgroundWorker and binds the result when it
 * completes. In plan mode the kind list and tiles are bypassed and the tree always starts from the
 * fixed plan root. _treatKind is the shared kind code used by the tree, tile and copy queries.
 * TreatPlanMode has to be set before the form loads, because CreateTxTree_Load reads it to choose
 * the path.
 */
using iProCloud.Util;
using welroRen.Control;
using welroRen.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;
using static iProCloud.iProControl.ComControl.ucDefaultDoctorCombo;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace iProCloud.TX
{
    public partial class CreateTxTree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created lazily in getSubTreeList and reused, so at most one subtree query runs at a
        /// time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        iProCloud.DBService.DBTXSetting _dbTXSetting;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlTreatKind;
        private DevExpress.XtraEditors.ListBoxControl listTreatKind;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteTab;
        private System.Windows.Forms.ToolStripMenuItem tsmAddGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmAddTreat;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteTreat;
        private System.Windows.Forms.ToolStripMenuItem tsmRecoverTreat;
        private System.Windows.Forms.ToolStripMenuItem tsmAddAda;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl groupAdd;
        private DevExpress.XtraEditors.LabelControl lblGroupTitle;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem aDA용어추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmModifyAda;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteAda;
        private System.Windows.Forms.ToolStripMenuItem tsmRecoverAda;
        private System.Windows.Forms.ToolStripMenuItem tsmAddSelection;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem selection용어추가ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmModifySel;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteSelection;
        private System.Windows.Forms.ToolStripMenuItem tsmRecoverSel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 의사별복사ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 그룹용어복사ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDASelection복사ToolStripMenuItem;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents2;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddGroup;
        private System.Windows.Forms.Panel pnlGroup;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents3;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents4;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTreeList.TreeList TreeTxTreat;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraGrid.GridControl grdAdaList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaListView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdAdaDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.GridControl grdAdaDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdSelectionDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private iProCloud.iProControl.ComControl.ucDefaultDoctorCombo ucDefaultDoctorCombo1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;

        /// <summary>
        /// In plan mode the setter hides the ADA grids, the kind panel, the tile group panel and
        /// column 15. It also fixes _treatKind, so it must run before OpenTree or Load. Without
        /// plan mode it takes the selected kind from the list.
        /// </summary>
        public bool TreatPlanMode
        {
            get
            {
                return _treatPlanMode;
            }
            set
            {
                _treatPlanMode = value;
                // The chained assignment gives all five controls the same value, !_treatPlanMode.
                grdAdaList.Visible = grdAdaDetail.Visible = pnlTreatKind.Visible = pnlGroup.Visible = treeListColumn15.Visible = !_treatPlanMode;
                // These two columns are shown in both modes.
                treeListColumn14.Visible = treeListColumn9.Visible = true;
                if(_treatPlanMode)
                {
                    Text = "치료계획 설정";
                    Width = 735;
                    treeListColumn2.Caption = "진료명";

                    btnAddGroup.Location = new Point(10, 11);

                    // The plan kind "2500" matches the first four characters of the plan root id
                    // "250000000000000000000000" that getSubTreeList and the plan query use.
                    _treatKind = "2500";
                }
                else
                {
                    treeListColumn2.Caption = "진료내역";

                    btnAddGroup.Location = new Point(1104, 11);
                    // With a single kind or none, the kind panel is hidden and the kind falls back
                    // to "2000", the same default that getTreatKindList uses.
                    if (listTreatKind.ItemCount > 1)
                        _treatKind = listTreatKind.SelectedValue.ToString();
                    else
                    {
                        pnlTreatKind.Visible = false;

                        _treatKind = "2000";
                    }
                }
            }
        }

        public bool ShowConfirm
        {
            set => panelControl3.Visible = value;
        }

        public string TreatDoctor { get; set; }

        /// <summary>
        /// Set to true while getTreatKindList rebinds the kind list, and reset at its end.
        /// </summary>
        bool _binding = false;
        /// <summary>
        /// True when the selected doctor has a Txsetting row with Code '000' and DefaultSetUse 'Y'.
        /// The kind list is then read from the rows of doctor "Default" instead of the doctor's own
        /// rows.
        /// </summary>
        bool _useDefaultFlag = false;
        string _treatKind = "2000";
        bool _treatPlanMode = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 치료 항목 설정 폼
        /// 2021.12 신규 항목
        /// 치료내역 항목 트리방식 설정 폼
        /// </summary>
        public CreateTxTree()
        {
            InitializeComponent();

            // The add-group panel is put at fixed coordinates. btnAddGroup_Click makes it visible
            // and btnCancel_Click hides it.
            groupAdd.Location = new System.Drawing.Point(875, 107);

            _dbTXSetting = new iProCloud.DBService.DBTXSetting();

            tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;

            aDASelection복사ToolStripMenuItem.Visible = true;

        }

        /// <summary>
        /// 리스트 갱신
        /// </summary>
        public void OpenTree()
        {
            // A root group id is the 4-character kind code followed by 20 zeros. For example, kind
            // "2000" gives "200000000000000000000000", 24 characters in all. Plan mode skips the
            // tiles and loads the plan tree directly.
            if (_treatPlanMode)
                getSubTreeList("250000000000000000000000");
            else
            {
                if (listTreatKind.ItemCount > 1)
                {
                    InitGruopMenu(listTreatKind.SelectedValue?.ToString() + "00000000000000000000");
                }
                else
                {
                    InitGruopMenu("200000000000000000000000");
                }
            }
        }


        /// <summary>
        /// Raised when another doctor is picked in the combo. It rebuilds the kind list, which in
        /// turn rebuilds the tiles and the tree for that doctor.
        /// </summary>
        private void UcDefaultDoctorCombo1_DTComboSelectedValue(object sender, ComboBoxEventArgs e)
        {
            getTreatKindList();
        }
        /// <summary>
        /// 진료 종류(일반, PD, 포괄, 치과) 콤보 설정
        /// 의사 변경시 호출
        /// </summary>
        private void getTreatKindList()
        {
            // Non-plan path: it reloads the kinds for the current doctor, syncs the combo to the
            // first kind and rebuilds the tiles. Plan mode only reloads the plan subtree.
            if (!TreatPlanMode)
            {
                listTreatKind.ValueMember = "Code";
                listTreatKind.DisplayMember = "CodeName";

                _binding = true;
                // The handler is detached so that clearing and rebinding the list and setting
                // SelectedIndex do not run ListTreatKind_SelectedIndexChanged, which would rebuild
                // the tiles a second time. It is reattached only in the multi-kind branch below,
                // so it stays detached while a doctor has a single kind.
                listTreatKind.SelectedIndexChanged -= new EventHandler(ListTreatKind_SelectedIndexChanged);

                listTreatKind.Items.Clear();

                string query = @" Select COUNT(1) FROM Txsetting WHERE DoctorID = @iDoctorID AND Code = '000' AND DefaultSetUse = 'Y'  ;   ";

                // COUNT(1) is greater than zero exactly when the default-setting row exists, and
                // that sets _useDefaultFlag.
                _useDefaultFlag = Sql.ExecuteScalar(query, new List<MySqlParameter> { new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.DoctorID) }) > 0;

                // Kinds are the rows with Gubun 'M' and InputType 1, ordered by Sort. Code becomes
                // the value and CodeName the displayed text.
                listTreatKind.DataSource = Sql.ExecuteData(
                   @" SELECT Code, CodeName  FROM txsetting 
                  WHERE  DoctorID =   @iDoctorID AND Gubun = 'M'  AND  InputType = 1 ORDER BY Sort; ",
                   new List<MySqlParameter> { new MySqlParameter("@iDoctorID", _useDefaultFlag ? "Default" : ucDefaultDoctorCombo1.DoctorID) });

                var columnsView = listTreatKind.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseListBoxViewInfo;

                // The list is sized to fit its columns plus a 2-pixel border. For example, a
                // column width of 80 with 3 columns gives 242.
                listTreatKind.Width = (columnsView.ColumnWidth * columnsView.ColumnCount) + 2;

                if (listTreatKind.ItemCount > 1)
                {
                    listTreatKind.SelectedIndex = 0;
                    listTreatKind.SelectedIndexChanged += new EventHandler(ListTreatKind_SelectedIndexChanged);
                    pnlTreatKind.Visible = true;

                    // The selected kind is stored and pushed into the combo before BindData and
                    // ChangeDisplayText, so the combo reflects that kind.
                    _treatKind = listTreatKind.SelectedValue.ToString();
                    ucDefaultDoctorCombo1.TreatKinnd = _treatKind;
                    ucDefaultDoctorCombo1.BindData();
                    ucDefaultDoctorCombo1.ChangeDisplayText();

                    InitGruopMenu(listTreatKind.SelectedValue?.ToString() + "00000000000000000000");
                }
                else
                {
                    pnlTreatKind.Visible = false;
                    // The combo is rebound only when the kind actually changes back to "2000".
                    // Repeated reloads with one kind do not rebind it again.
                    if (_treatKind != "2000")
                    {
                        _treatKind = "2000";

                        ucDefaultDoctorCombo1.TreatKinnd = _treatKind;
                        ucDefaultDoctorCombo1.BindData();
                        ucDefaultDoctorCombo1.ChangeDisplayText();
                    }

                    // With one kind or none, the tiles are always built under the "2000" root,
                    // whatever code that single row carries.
                    InitGruopMenu("200000000000000000000000");
                }
            }
            else
                getSubTreeList("250000000000000000000000");

            _binding = false;
        }

        /// <summary>
        /// 리스트 선택 - 일반, PD, 포괄, 치과
        /// </summary>
        private void ListTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while the handler is attached, that is, after a multi-kind load. It
            // switches _treatKind, resyncs the combo and rebuilds the tiles under the new kind's
            // root.
            _treatKind = listTreatKind.SelectedValue.ToString();
            ucDefaultDoctorCombo1.TreatKinnd = _treatKind;
            ucDefaultDoctorCombo1.BindData();
            ucDefaultDoctorCombo1.ChangeDisplayText();

            InitGruopMenu(listTreatKind.SelectedValue.ToString() + "00000000000000000000");
        }

        /// <summary>
        /// 2020.11.09
        /// 대분류
        /// 상단 그룹 항목 (대분류)
        /// </summary>
        /// <param name="kind"></param>
        private void InitGruopMenu(string kind = null)
        {
            // Rebuilds the tiles from the direct valid children of the given root id for the
            // combo's SearchCode, ordered by Sort. Each tile's Name carries its GroupID, which
            // Item_ItemClick passes on to getSubTreeList.
            tileControl1.Groups.Clear();

            string mQuery = "";
            mQuery = @"SELECT GroupID, GroupName, TreatKind GroupDiv   FROM txtree  WHERE doctorid = @iDoctorID 
   AND uppergroupid = @iUpperGroupID AND Valid= 'Y' ORDER BY Sort;  ";

            var param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode));
            // A null kind becomes an empty upper-group id, which matches only groups stored with
            // an empty parent.
            param.Add(new MySqlParameter("@iUpperGroupID", kind ?? ""));

            DataSet ds = Sql.ExecuteDataSet(mQuery, param);

            // All tiles go into a single group, so tileControl1.Groups[0] exists after the Add
            // below even when the query returns no rows.
            DevExpress.XtraEditors.TileGroup group1 = new DevExpress.XtraEditors.TileGroup();

            foreach (DataRow rowData in ds.Tables[0].Rows)
            {
                DevExpress.XtraEditors.TileItem TileItemDiv = new DevExpress.XtraEditors.TileItem();

                DevExpress.XtraEditors.TileItemElement element1 = new DevExpress.XtraEditors.TileItemElement();

                element1.Text = rowData["GroupName"].ToString();

                // The GroupID is stored in Name because Item_ItemClick reads it back from
                // e.Item.Name.
                TileItemDiv.Name = rowData["GroupID"].ToString();

                TileItemDiv.ItemClick += new TileItemClickEventHandler(Item_ItemClick);

                element1.TextLocation = new System.Drawing.Point(2, 10);

                element1.Appearance.Normal.Options.UseTextOptions = true;

                element1.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                TileItemDiv.Elements.Add(element1);

                group1.Items.Add(TileItemDiv);
            }

            tileControl1.Groups.Add(group1);

            // The first tile is selected and clicked programmatically so its subtree loads at
            // once. With no tiles, the tree and both ADA grids are emptied instead.
            if (tileControl1.Groups[0].Items.Count > 0)
            {
                tileControl1.SelectedItem = tileControl1.Groups[0].Items[0];

                tileControl1.Groups[0].Items[0].PerformItemClick();
            }
            else
            {
                TreeTxTreat.ClearNodes();
                grdAdaList.DataSource = null;
                grdAdaDetail.DataSource = null;
            }

            ds.Dispose();

            // The tile strip height changes only when there are more than 10 tiles. A count of 10
            // or fewer leaves the designer heights unchanged.
            if (tileControl1.Groups[0].Items.Count > 10)
            {
                tileControl1.Height = 65;
                pnlGroup.Height = 80;
            }

        }


        /// <summary>
        /// 2021.11
        /// 대분류 그룹 항목 클릭 재조회
        /// 중위항목 변경 조회
        /// </summary>

        private void Item_ItemClick(object sender, TileItemEventArgs e)
        {
            // A click without an item does nothing. Otherwise the tile's GroupID becomes the upper
            // group id for the subtree query.
            if (e.Item == null) return;
            getSubTreeList(e.Item.Name.ToString());
        }




        /// <summary>
        /// 지정되는 유형 및 하위 리스트 조회
        /// </summary>
        /// <param name="upperGroupID">Upper 대분류 GroupID</param>
        private void getSubTreeList(string upperGroupID)
        {
            if (backgroundWorker == null)
            {
                backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            }

            // A request made while a load is still running is ignored, not queued. A quick second
            // tile click therefore leaves the tree showing the first tile's subtree.
            if (backgroundWorker.IsBusy) return;

            // The upper group id reaches BackgroundWorker_DoWork as e.Argument.
            backgroundWorker.RunWorkerAsync(upperGroupID);
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Result is the DataTable produced in BackgroundWorker_DoWork. The tree is fully
            // expanded after every load.
            TreeTxTreat.DataSource = (DataTable)e.Result;
            TreeTxTreat.ExpandAll();

        }
        /// <summary>
        /// Runs on a worker thread. It reads TreatPlanMode, the combo's SearchCode and _treatKind,
        /// and hands the query result back through e.Result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            string query = "";
            /// 트리 검색
            if (TreatPlanMode)
            {
                // The recursive CTE collects every valid descendant of the plan root. A synthetic
                // root row with Sort -1 is added on top. Each group is left-joined to its valid
                // treatments and their codes for Price and the A31 CalcFlag name. GroupCd is 1
                // only when a row has a TxKey, and a group with several treatments yields one row
                // per treatment.
                string planQuery = @"    WITH RECURSIVE txtreetmp AS ( 
                                        SELECT * FROM txtree  WHERE doctorid = @iDoctorID  AND uppergroupid = '250000000000000000000000' AND Valid = 'Y'
                                        UNION ALL
                                        SELECT a.* FROM txtree a inner join txtreetmp b on a.uppergroupid = b.groupid and a.doctorid = b.doctorid AND a.valid = 'Y'
                                    )
					SELECT '250000000000000000000000' GroupId, '치료계획' GroupName, '' UpperGroupId, '' TxKey,  '' TxName 
					, 0 GroupCd, 0 Price , -1 Sort, '' CalcFlag
					-- FROM  txtree a WHERE  groupid =  '250000000000000000000000' AND  doctorid =  @iDoctorID and treatkind = '2500'
					UNION ALL
                                   SELECT a.GroupId, a.GroupName, a.UpperGroupId, IFNULL(b.TxKey, '') TxKey,  IFNULL(b.TxName, '') TxName 
					  , CASE WHEN  IFNULL(b.TxKey, '') = '' THEN 0 ELSE 1 	END  GroupCd
					  , IFNULL(x.Price , 0)  Price, a.Sort
                                          , IFNULL((SELECT CodeName FROM EtcCode z WHERE SystemID = 'GALRERIA' and CodeKind = 'A31' AND z.Code = x.CalcFlag) , '') CalcFlag
					  FROM txtreetmp a 
					 LEFT JOIN txtreetreat b ON a.groupid = b.groupid AND a.doctorid = b.doctorid  AND a.TreatKind = b.TreatKind   AND b.Valid = 'Y'
					 LEFT JOIN txtreecode x ON b.TxKey = x.TXKey AND a.doctorid = b.doctorid  AND a.TreatKind = b.TreatKind   AND b.Valid = 'Y'

					 ORDER BY  UpperGroupId,  Sort , GroupId ; ";

                // Only the doctor is bound here. The plan root is fixed in the SQL, so e.Argument
                // does not affect this branch.
                var param = new List<MySqlParameter>() { new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode) };

                e.Result = Sql.ExecuteData(planQuery, param);
            }
            else
            {
                // The first SELECT returns the clicked group itself as the top row, with GroupCd 0
                // and an empty Clause. The CTE anchor takes that group's valid children of the
                // current kind, and the recursion adds all valid descendants without a kind
                // filter. Each group is left-joined to its valid treatments and each treatment's
                // Clause from txtreecode, and the rows are ordered by UpperGroupId, Sort and
                // GroupId.
                query = @"WITH RECURSIVE txtreetmp AS ( 
						SELECT * FROM txtree  WHERE doctorid = @iDoctorID  AND uppergroupid = @iUpperGroupID AND TreatKind = @iTreatKind  AND Valid = 'Y' 
						UNION ALL
						SELECT a.* FROM txtree a inner join txtreetmp b on a.uppergroupid = b.groupid and a.doctorid = b.doctorid AND a.valid = 'Y'
					)
					SELECT a.GroupId, a.GroupName, a.UpperGroupId, '' TxKey,  '' TxName , a.Sort
					, 0 GroupCd
					, '' Clause
					,a.Valid FROM  txtree a WHERE  groupid =  @iUpperGroupID AND  doctorid = @iDoctorID and treatkind = @iTreatKind
					UNION ALL
					SELECT a.GroupId, a.GroupName, a.UpperGroupId, IFNULL(b.TxKey, '') TxKey,  IFNULL(b.TxName, '') TxName , a.Sort
						  , CASE WHEN  IFNULL(b.TxKey, '') = '' THEN 0 ELSE 1 	END  GroupCd
						  , IFNULL((SELECT Clause FROM txtreecode X WHERE X.TreatKind = @iTreatKind AND X.TXKey = b.TxKey), '')  Clause
						   ,a.Valid
					  FROM txtreetmp a 
					 LEFT JOIN txtreetreat b ON a.groupid = b.groupid AND a.doctorid = b.doctorid  AND a.TreatKind = b.TreatKind  AND b.Valid = 'Y' ORDER BY  UpperGroupId,  Sort , GroupId ; ";

                var param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode));
                // e.Argument is the GroupID of the clicked tile, or a kind root id.
                param.Add(new MySqlParameter("@iUpperGroupID", e.Argument.ToString()));
                param.Add(new MySqlParameter("@iTreatKind", _treatKind));

                e.Result = Sql.ExecuteData(query, param);
            }
        }

        /// <summary>
        /// 2020.11.30
        /// 마지막 항목은 색상으로 표시해 준다.
        /// </summary>
        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Rows that carry a treatment key, where GroupCd is 1, get their GroupName drawn in a
            // different color than group-only rows.
            if (e.Column.FieldName.Equals("GroupName") && !e.Node.GetValue("TxKey").Equals(""))
            {
                e.Appearance.ForeColor = Color.FromArgb(62, 73, 151);
            }

        }

        private void grdAdaListView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative row handles, meaning no data row is focused, are skipped.
            if (e.FocusedRowHandle < 0) return;

            // The DetailTXKey of the focused ADA row is the TxKey that OpenSelection filters on.
            OpenSelection(grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString());
        }

        /// <summary>
        /// 2020.12.30
        /// selection 조회
        /// </summary>
        /// <param name="txKey"></param>
        private void OpenSelection(string txKey)
        {

            // Loads the valid kind '7000' sub-items for the given TxKey under the tree's focused
            // group, ordered by Sort. It needs TreeTxTreat.FocusedNode to be set.
            string query =
                @"SELECT DetailTXKey, TXName, Valid , Sort
                                                                       FROM txtreetreatsub 
                                                                    WHERE GroupId = @iGroupID AND DoctorID = @iDoctorID AND TxKey = @iTxKey AND TreatKind = '7000' AND Valid = 'Y'
                                                                       ORDER BY Sort;   ";

            var param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode));
            param.Add(new MySqlParameter("@iGroupID", TreeTxTreat.FocusedNode["GroupId"].ToString()));
            param.Add(new MySqlParameter("@iTxKey", txKey));

            var dt = Sql.ExecuteData(query, param);


            grdAdaDetail.DataSource = dt;

        }


        private void CreateTxTree_Load(object sender, System.EventArgs e)
        {
            // The combo kind is "0810" in plan mode and "2000" otherwise. Then the doctor passed
            // in TreatDoctor is selected.
            ucDefaultDoctorCombo1.TreatKinnd = TreatPlanMode ? "0810" : "2000";
            ucDefaultDoctorCombo1.BindData();
            ucDefaultDoctorCombo1.DTSetComboDoctor(TreatDoctor);

            // Both combo events are subscribed only after the initial doctor is set, so any event
            // raised during that setup is not handled here.
            ucDefaultDoctorCombo1.DTComboSelectedValue += new iProCloud.iProControl.ComControl.ucDefaultDoctorCombo.ComboBoxEventHandler(UcDefaultDoctorCombo1_DTComboSelectedValue);

            ucDefaultDoctorCombo1.DTReceiveDoctor += new iProCloud.iProControl.ComControl.ucDefaultDoctorCombo.dgReceiveDoctors(UcDefaultDoctorCombo1_DTReceiveDoctor);

            // Plan mode goes straight to the plan tree. Otherwise the clause lookup is filled
            // first, then getTreatKindList loads the kinds, the tiles and the first subtree.
            if (TreatPlanMode)
            {
                OpenTree();
            }
            else
            {
                //정의 코드 설정
                mfnClauseOpen();

                getTreatKindList();
            }
        }

        /// <summary>
        /// Copies the current kind's settings from the source doctor to the destination doctor. If
        /// the source has no txtree rows of that kind, a message is shown and nothing is changed.
        /// </summary>
        private void UcDefaultDoctorCombo1_DTReceiveDoctor(string source, string destination)
        {
            var countParam = new List<MySqlParameter>();
            countParam.Add(new MySqlParameter("@iSource", source));
            countParam.Add(new MySqlParameter("@iTreatKind", _treatKind));

            int val = Sql.ExecuteScalar(@"SELECT COUNT(*) FROM txtree WHERE DoctorID = @iSource AND TreatKind = @iTreatKind ;", countParam);

            if (val == 0)
            {
                iProMessageBox.Show("원천 의사의 설정 내역이 없습니다.", ""
                                   , MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }

            // For txtree, txtreetreat and txtreetreatsub, the destination's rows of _treatKind are
            // deleted and the source's rows are inserted again under the destination id, with the
            // login user as AddId and Now() as AddDate. The txtreetreatsub rows of kinds 6000,
            // 6010 and 7000 are then replaced the same way, whatever the current kind. For
            // example, copying kind 2000 from doctor A to doctor B replaces B's 2000 tree and B's
            // 6000/6010/7000 sub-items.
            string query = @"
Delete From txtree Where DoctorID = @iDestination AND TreatKind = @iTreatKind ;
Insert into txtree
(
	 GroupId
	,DoctorID
	,TreatKind
	,UpperGroupId
	,Groupname
	,Sort
	,Valid
	,AddId
	,AddDate   )
Select 
	 GroupId 
	, @iDestination
	,TreatKind
	,UpperGroupId
	,Groupname
	,Sort
	,Valid
	,@iUserID
	,Now()   FROM txtree Where DoctorID = @iSource AND TreatKind = @iTreatKind  ; 


	Delete From txtreetreat Where DoctorID = @iDestination AND TreatKind = @iTreatKind ;
	Insert into txtreetreat
	(
	 GroupId
	,DoctorID
	,TreatKind
	,TXKey
	,TXName
	,Valid
	,AddId
	,AddDate   )
    Select 
	 GroupId 
	, @iDestination
    ,TreatKind
	,TXKey
	,TXName
	,Valid
    ,@iUserID
	,Now()   FROM txtreetreat Where DoctorID = @iSource AND TreatKind = @iTreatKind  ; 

	Delete From txtreetreatsub Where DoctorID = @iDestination AND TreatKind = @iTreatKind ;
Insert into txtreetreatsub
(
	 GroupId
	,DoctorID
	,TXKey
	,TreatKind
	,DetailTXKey
	,TXName
	,Sort
	,Valid
	,AddId
	,AddDate   )
Select 
	 GroupId 
	, @iDestination
	,TXKey
	,TreatKind
	,DetailTXKey
	,TXName
	,Sort
	,Valid
	,@iUserID
	,Now()  FROM txtreetreatsub Where DoctorID = @iSource AND TreatKind = @iTreatKind  ; 

Delete From txtreetreatsub Where DoctorID = @iDestination AND TreatKind  in ('6000', '6010', '7000');
Insert into txtreetreatsub
(
	 GroupId
	,DoctorID
	,TXKey
	,TreatKind
	,DetailTXKey
	,TXName
	,Sort
	,Valid
	,AddId
	,AddDate   )
Select 
	 GroupId 
	, @iDestination
	,TXKey
	,TreatKind
	,DetailTXKey
	,TXName
	,Sort
	,Valid
	,@iUserID
	,Now()  FROM txtreetreatsub Where DoctorID = @iSource AND TreatKind  in ('6000', '6010', '7000');  
";

            var param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iSource", source));
            param.Add(new MySqlParameter("@iDestination", destination));
            param.Add(new MySqlParameter("@iTreatKind", _treatKind));
            // Only @iTreatKind ties the copy to the kind on screen. This handler does not reload
            // the displayed tree afterwards.
            param.Add(new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID));

            Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// 2020.11.18
        /// 정의 코드 조회
        /// </summary>
        private void mfnClauseOpen()
        {
            // Loads the A30 clause codes that are not marked unused, ordered by DisSeq and then
            // Code, into the tree's lookup editor. CodeName is displayed and Code is stored.
            string mQueryclq = "SELECT CodeName, Code FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A30' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

            // The columns are cleared first, so each binding starts from an empty column set.
            repositoryItemLookUpEdit1.Columns.Clear();

            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, Sql.ExecuteData(mQueryclq), "CodeName", "Code");

        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // The shared add panel is relabelled for a top-level group and shown, with focus on
            // the name box.
            lblGroupTitle.Text = "대분류";
            groupAdd.Text = "대분류 추가";
            groupAdd.Visible = true;
            txtGroup.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding the panel also clears the typed name, so the next open starts empty.
            groupAdd.Visible = false;
            txtGroup.Text = "";
        }

        private void groupAdd_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The panel's custom header button behaves exactly like the Cancel button.
            btnCancel.PerformClick();
        }
    }
}
