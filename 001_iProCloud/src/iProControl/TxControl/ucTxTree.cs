/*
 * Drives a treatment-entry screen. It loads a per-doctor treatment tree from the txtree tables,
 * showing one tab page per top-level group and one shared TreeList that moves into whichever page
 * is selected. Clicking a treatment node fills the code grid (grdAdaList) and the case tiles, and
 * focusing a code row fills the selection grid (grdAdaDetail). Clicks on either grid change the
 * counts, and the detail counts are folded back into the code row as separator-joined code and
 * name strings. Saving (button or F8) runs SaveMaster and then SaveDetail, then refreshes the main
 * form's chart and may open follow-up popups. The shared state is _doctorID, _treatKind,
 * UseDefaultSetting and MasterKey: MasterKey is 0 for a new record and is the existing record's
 * key when txChart is being edited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using iProCloud;
using iProCloud.DBService;
using iProCloud.iProControl.GalreriaControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TX;
using iProCloud.TXPopUp;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using iProCloud.TX.TXPopUp;
using System.Linq;
using Dental = iProCloud.iProControl.TxControl;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucTxTree : UserControl, ITXFind, ITXSendF8
    {
        /// <summary>
        /// When true, the treat-kind list is read for doctor "Default" instead of _doctorID.
        /// </summary>
        public bool UseDefaultKind { get; set; }
        private string _treatKind = string.Empty;
        /// <summary>
        /// The setter moves the old value into _preTreatKind so Open can tell whether the kind
        /// changed. getTreatKindList and listTreatKind_SelectedIndexChanged write _treatKind
        /// directly, so they leave _preTreatKind untouched.
        /// </summary>
        public string TreatKind 
        { 
            get { return _treatKind; }
            set
            {
                _preTreatKind = _treatKind;  
                _treatKind = value; 
            }
        }
        /// <summary>
        /// Compared against _treatKind in Open. An empty value counts as a change, which forces the
        /// tab pages to be rebuilt.
        /// </summary>
        private string _preTreatKind = string.Empty;
        private string _doctorID = string.Empty;
        private string _preDoctorID = string.Empty;
        /// <summary>
        /// Same pattern as TreatKind. Assigning the same doctor twice makes _preDoctorID equal
        /// _doctorID, so the next Open rebuilds tabs only if the treat kind changed.
        /// </summary>
        public string DoctorID
        {
            get { return _doctorID; }
            set
            {
                _preDoctorID = _doctorID;
                _doctorID = value;
            }
        }
        /// <summary>
        /// Copied into the master record on every save.
        /// </summary>
        public string NurseID { get; set; }
        private string _patientID = string.Empty;
        private string _chartID = string.Empty;
        private int _age = 0;
        /// <summary>
        /// Id of the saved case whose tile was last clicked or deleted. -1 means none; NodeOpen
        /// resets it to -1 before the tiles are rebuilt.
        /// </summary>
        private int _caseID = -1;
        /// <summary>
        /// Default back colour of the tablet button. NewMode and DisaplySavedData restore it when
        /// no tablet image exists.
        /// </summary>
        private Color basicColor = Color.FromArgb(214, 219, 233);

        private PatientInfo _patientInfo;
        /// <summary>
        /// Teeth state is reloaded only when the new patient's ID differs from the one ucMiniTeeth1
        /// already shows. Assigning null stores null and leaves the teeth view as it was.
        /// </summary>
        public PatientInfo PatientInfo
        {
            get { return _patientInfo; }
            set
            {
                _patientInfo = value;
                if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
                {
                    ucMiniTeeth1.PatientID = PatientInfo.ID;
                    ucMiniTeeth1.ReloadTeethState();
                }
            }
        }

        /// <summary>
        /// SaveMaster uses today's short date when this is blank. btnInsert_Click compares it with
        /// today's short date to decide which argument RefreshChart gets.
        /// </summary>
        public string TreatDate { get; set; }
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Created once in the constructor and used only by TabletInsert to run the "A5" command.
        /// </summary>
        private DBChartMain _dbChartMain;

        /// <summary>
        /// Name of the selected tab page, which is the GroupID of the top-level group. It is
        /// updated on page change and in FindKeyWord.
        /// </summary>
        private string _tabGroupKey = string.Empty;

        /// <summary>
        /// Write-only switch for the kind panel. getTreatKindList overwrites Visible from the item
        /// count on every call.
        /// </summary>
        public bool ShowTreratKinid { set { pnlTreatKind.Visible = value; } }

        private string _treatText;
        public string TreatText 
        {
            get { return _treatText; }
            set { _treatText = value; }
        }

        /// <summary>
        /// GroupId of the tree node to focus when an existing record is opened (MasterKey &gt; 0).
        /// NewMode clears it.
        /// </summary>
        public string NodeGroupID { get; set; }
        /// <summary>
        /// 0 means a new record. A positive value is the key of the record being edited, and it
        /// makes SaveMaster update instead of insert and makes SaveDetail retire the old detail
        /// rows.
        /// </summary>
        public int MasterKey { get; set; }

        /// <summary>
        /// When true, the tree, sub-code and selection queries use doctor "Default" instead of
        /// _doctorID. Open recomputes it whenever the kind list is shown and a rebuild happens.
        /// </summary>
        public bool UseDefaultSetting { get; set; }
        /// <summary>
        /// Maps Code to CodeName for treat kinds whose DefaultSetUse is 'Y'. It is rebuilt only on
        /// the txSettingItems branch of getTreatKindList, and Add throws if the same Code appears
        /// twice.
        /// </summary>
        Dictionary<string, string> dicDefaultUse;

        /// <summary>
        /// 환자 치료계획 Setting List
        /// </summary>
        public List<TxSettingItem> txSettingItems { get; set; }

        /// <summary>
        /// Filled from ucMiniTeeth1 right after SaveMaster in btnInsert_Click. SaveDetail clears
        /// the teeth control afterwards, so the follow-up popups read these copies.
        /// </summary>
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }

        /// <summary>
        /// Record being edited, or null in new mode. It is read by DisaplySavedData, by
        /// SaveMaster's update branch and by the tablet button, and NewMode sets it back to null.
        /// </summary>
        public TXChart txChart { get; set; }
        /// <summary>
        /// Accumulated add-treat codes. SaveMaster appends codes from counted rows without
        /// repeating one, and btnInsert_Click tests for specific codes to open follow-up popups.
        /// </summary>
        public string AddTreat { get; set; }
        public string TxClause { get; set; }

        public ucTxTree()
        {
            InitializeComponent();

            _dbChartMain = new DBChartMain();
            // Set after InitializeComponent so it overrides the designer's tab look.
            TabGroup.PaintStyleName = "FixedMultyLineHeaders";
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        /// <summary>
        /// Rebinds the treat-kind list with its selection handler detached, because changing
        /// DataSource or SelectedValue would otherwise fire listTreatKind_SelectedIndexChanged and
        /// re-enter Open.
        /// </summary>
        private void getTreatKindList()
        {
            listTreatKind.SelectedIndexChanged -= listTreatKind_SelectedIndexChanged; 
            listTreatKind.ValueMember = "Code";
            listTreatKind.DisplayMember = "CodeName";
            listTreatKind.Items.Clear();

            // With no preloaded settings, the same filter runs in MySQL. Otherwise it runs in
            // memory over txSettingItems, where InputType is compared as the string "1".
            if (txSettingItems == null)
            {
                listTreatKind.DataSource = Sql.ExecuteData(
                                            " SELECT Code, CodeName  FROM txsetting WHERE  DoctorID =   @DoctorID \r\n        AND Gubun = 'M' AND UseYn = 'Y' AND  InputType = 1 ORDER BY Sort; ",
                                            new List<MySqlParameter> { new MySqlParameter("@DoctorID", UseDefaultKind == true ? "Default" : _doctorID) }); 
            }
            else
            {
                var item = txSettingItems.Where(t => t.DoctorID == (UseDefaultKind == true ? "Default" : _doctorID) && t.Gubun == "M" && t.UseYn == "Y" && t.InputType == "1")
                                          .OrderBy(t => t.Sort).ToList();

                listTreatKind.DataSource = item;

                // Reset on every call so a doctor or kind switch does not keep stale default
                // flags.
                if (dicDefaultUse == null) dicDefaultUse = new Dictionary<string, string>();
                else dicDefaultUse.Clear();

                foreach (var fitem in txSettingItems.Where(t => t.DoctorID == (UseDefaultKind == true ? "Default" : _doctorID) && t.Gubun == "M" && t.UseYn == "Y" && t.InputType == "1" && t.DefaultSetUse == "Y")
                                           .OrderBy(t => t.Sort).ToList())
                {
                    dicDefaultUse.Add(fitem.Code, fitem.CodeName); 
                } 
            }
            // Widens the multi-column list to fit all its columns plus a 2-pixel margin. For
            // example, a column width of 80 with 3 columns gives 242.
            BaseListBoxViewInfo info = listTreatKind.GetViewInfo() as BaseListBoxViewInfo;
            listTreatKind.Width = info.ColumnWidth * info.ColumnCount + 2;
            // The kind strip is shown only when there are at least two kinds to choose from.
            pnlTreatKind.Visible = listTreatKind.ItemCount > 1;

            // When editing, the list is moved to the record's existing _treatKind if it shows
            // something else. For a new record, _treatKind is "2000" when the strip is hidden and
            // otherwise the list's current selection.
            if (MasterKey > 0)
            { 
                if (listTreatKind.SelectedItem != null)   
                { 
                    if (_treatKind != listTreatKind.SelectedValue.ToString())
                    {
                        listTreatKind.SelectedValue = _treatKind;
                    }
                }
            }
            else
                _treatKind = pnlTreatKind.Visible == false ? "2000" : listTreatKind.SelectedValue.ToString();
             
            // Reattached only after all programmatic changes are done, so only user clicks reach
            // the handler.
            listTreatKind.SelectedIndexChanged += listTreatKind_SelectedIndexChanged;
        }
        /// <summary>
        /// True only while listTreatKind_SelectedIndexChanged runs Open. It makes Open skip
        /// getTreatKindList, which would reset the user's choice, and it forces the tab rebuild.
        /// </summary>
        private bool kindIndexChange = false;
        /// <summary>
        /// Rebuilds the tab pages when the doctor or the treat kind changed, then loads the tree
        /// for tabGroupKey or, when that is empty, for the first tab.
        /// </summary>
        public void Open(string tabGroupKey = "")
        { 
             if (!kindIndexChange)
                    getTreatKindList();

            bool kindChange = false;

            // The first call, with both "pre" values still empty, always counts as a change. After
            // that the doctor is checked first and the kind second.
            if (string.IsNullOrEmpty(_preDoctorID) || _preDoctorID != _doctorID)
            {
                kindChange = true;
            }
            else
            {
                if (string.IsNullOrEmpty(_preTreatKind) || _preTreatKind != _treatKind)
                    kindChange = true;
            }

            bool tabGroupSetting = false;
            if (kindChange || kindIndexChange)
            {
                // Default-tree use follows whether the current kind carries DefaultSetUse 'Y'.
                // This is skipped when the list is hidden, so the value set from outside stays.
                if (listTreatKind.Visible)
                    UseDefaultSetting = dicDefaultUse.ContainsKey(_treatKind);

                // The top-level groups are the children of a root id made of the kind followed by
                // twenty zeros. For example, kind "2000" gives "2000" plus twenty "0" characters,
                // 24 characters in all.
                string allSql = @"SELECT *  FROM txtree  WHERE doctorid = @DoctorID  AND uppergroupid = @UpperGroupID AND Valid= 'Y' ORDER BY Sort;";
                List<MySqlParameter> allParameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : _doctorID),
                    new MySqlParameter("@UpperGroupID", _treatKind + "00000000000000000000")
                };

                DataTable groupNameResult = Sql.ExecuteData(allSql, allParameter);

                // Detached so that clearing the pages and setting index 0 do not run
                // TabGroup_SelectedPageChanged, which would call NewMode and load the tree early.
                // tabGroupSetting records that it must be reattached at the end.
                TabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabGroup_SelectedPageChanged);
                tabGroupSetting = true;
                TabGroup.TabPages.Clear();

                // Each page's Name carries the GroupID. FindKeyWord and the tabGroupKey branch
                // find pages by that name, and it becomes the upper group id for the tree query.
                foreach (DataRow dr in groupNameResult.Rows)
                {
                    DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
                    page.Text = dr["GroupName"].ToString();
                    page.Name = dr["GroupID"].ToString();
                    TabGroup.TabPages.Add(page);
                } 
                TabGroup.SelectedTabPageIndex = 0;
                // With no groups, no page exists to host the tree, so the old nodes are cleared
                // here instead.
                if (groupNameResult.Rows.Count == 0)
                {
                    treeList1.ClearNodes(); 
                } 
            }
            if (string.IsNullOrEmpty(tabGroupKey))
            {
                if (TabGroup.TabPages.Count > 0)
                {
                    TabGroup.SelectedTabPageIndex = 0;
                    getSubTreeList(TabGroup.SelectedTabPage.Name);
                }
            }
            else
            {
                // Selects the page whose Name matches the key. The tree is loaded for the key even
                // when no page matches, inside whichever page is currently selected.
                var item = TabGroup.TabPages.Where(t => t.Name == tabGroupKey).FirstOrDefault();

                if (item != null)
                {
                    // Detach only if the rebuild branch has not already done so, so the handler is
                    // never removed twice or added twice.
                    if (tabGroupSetting == false)
                    {
                        TabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabGroup_SelectedPageChanged);
                        tabGroupSetting = true;
                    }
                    TabGroup.SelectedTabPage = item;
                }
                getSubTreeList(tabGroupKey);
            }
            // Restores the page-change handler exactly once for every path that detached it.
            if (tabGroupSetting)
                TabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabGroup_SelectedPageChanged);
        }

        /// <summary>
        /// Runs only for user tab changes, because programmatic changes happen with the handler
        /// detached. The teeth are cleared only when leaving an edited record (MasterKey != 0), so
        /// teeth picked for a new entry survive a tab switch.
        /// </summary>
        private void TabGroup_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabGroup.SelectedTabPage == null || TabGroup.TabPages.Count == 0) return;
           NewMode(MasterKey != 0);
            _tabGroupKey = TabGroup.SelectedTabPage.Name;
            getSubTreeList(TabGroup.SelectedTabPage.Name);
        }
               
        /// <summary>
        /// Moves the single treeList1 into the selected page, binds the subtree rows and expands
        /// everything. In edit mode it then focuses NodeGroupID's node; if that node is no longer
        /// in the tree, the saved record is shown through DeleteNodeShow, which also resets to new
        /// mode.
        /// </summary>
        private void getSubTreeList(string upperGroupID)
        { 
            // Clear plus Add re-parents the one shared tree, which removes it from the page it was
            // in before.
            TabGroup.SelectedTabPage.Controls.Clear();
            TabGroup.SelectedTabPage.Controls.Add(treeList1);
            treeList1.Dock = DockStyle.Fill;  
            // The designer's KeyFieldName GroupId and ParentFieldName UpperGroupId turn these flat
            // rows into the hierarchy.
            treeList1.DataSource = getTeeList(upperGroupID); 
                treeList1.ExpandAll(); 
            if (!string.IsNullOrWhiteSpace(NodeGroupID))
            {
                if (treeList1.AllNodesCount > 0)
                {
                    if (MasterKey > 0)
                    {
                        var other = treeList1.FindNodeByKeyID(NodeGroupID);
                        if (other != null)
                        { 
                            treeList1.FocusedNode = other;
                        }
                        else
                        {
                            DeleteNodeShow();
                        } 
                    }
                }
            } 
        } 
               
        /// <summary>
        /// Same binding and focusing as getSubTreeList, but it uses the DataTable produced by
        /// BackgroundWorker_DoWork and has no DeleteNodeShow fallback.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TabGroup.SelectedTabPage.Controls.Clear();
            TabGroup.SelectedTabPage.Controls.Add(treeList1);
            treeList1.Dock = DockStyle.Fill;
            treeList1.DataSource = (DataTable)e.Result;
            treeList1.ExpandAll();
            if (!string.IsNullOrWhiteSpace(NodeGroupID))
            {
                if (treeList1.AllNodesCount > 0)
                {
                    if (MasterKey > 0)
                    {
                        var other = treeList1.FindNodeByKeyID(NodeGroupID);
                        if (other != null)
                        {
                            treeList1.FocusedNode = other;
                        }
                    }
                }
            }
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument is the upper group id, passed to the same query getSubTreeList
            // uses.
            e.Result = getTeeList(e.Argument.ToString()); 
        }

        /// <summary>
        /// Returns every valid descendant of upperGroupid for the doctor (or "Default"), each
        /// left-joined to its valid treatment. GroupCd is 0 for folder rows without a TxKey and 1
        /// for treatment rows, and the designer uses it as the image index. Clause and AddTreat are
        /// looked up per TxKey under the current treat kind.
        /// </summary>
        private DataTable getTeeList(string upperGroupid)
        {
            #region Sql
            // The recursive step joins on doctorid as well as on the parent id, so a subtree never
            // pulls in another doctor's groups. Rows are ordered by parent, then Sort, then
            // GroupId.
            string sql = @"WITH RECURSIVE txtreetmp AS ( 
                                                                    SELECT * FROM txtree  WHERE doctorid = @DoctorID  AND uppergroupid = @UpperGroupID AND Valid = 'Y'
                                                                    UNION ALL
                                                                    SELECT a.* FROM txtree a inner join txtreetmp b on a.uppergroupid = b.groupid and a.doctorid = b.doctorid AND a.valid = 'Y'
                                                                )
                                                                SELECT a.GroupId, a.GroupName, a.UpperGroupId, IFNULL(b.TxKey, '') TxKey,  IFNULL(b.TxName, '') TxName 
                                                                          , CASE WHEN  IFNULL(b.TxKey, '') = '' THEN 0 ELSE 1 	END  GroupCd
                                                                          , IFNULL((SELECT Clause FROM txtreecode X WHERE X.TreatKind = @TreatKind AND X.TXKey = b.TxKey), '')  Clause
                                                                          , IFNULL((SELECT AddTreat FROM txtreecode X WHERE X.TreatKind = @TreatKind AND X.TXKey = b.TxKey), '')  AddTreat
                                                                          , '메모' Memo
                                                                  FROM txtreetmp a 
                                                                 LEFT JOIN txtreetreat b ON a.groupid = b.groupid AND a.doctorid = b.doctorid  AND b.Valid = 'Y' ORDER BY  a.UpperGroupId,  a.Sort , a.GroupId ; ";
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : _doctorID),
                new MySqlParameter("@UpperGroupID", upperGroupid),
                new MySqlParameter("@TreatKind", _treatKind)
            };
            #endregion
             
            return Sql.ExecuteData(sql, sqlParameter);
        }   
        /// <summary>
        /// Treatment nodes (non-empty TxKey) get the accent colour in the name column so they stand
        /// out from folders. The focused node gets the same highlight as the designer settings.
        /// </summary>
        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("GroupName") 
                && !e.Node.GetValue("TxKey").Equals(""))
            {
                e.Appearance.ForeColor = Color.FromArgb(62, 73, 151);
            }
            if (e.Node.Focused)
                e.Appearance.BackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// Every click first drops any edited record and the grids while keeping the teeth. A click
        /// on a folder node (empty TxKey) stops there, leaving the right side empty.
        /// </summary>
        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            NewMode(false);
            if (treeList1.FocusedNode == null)  return;
            if (treeList1.FocusedNode["TxKey"].ToString().Equals(""))       return;
            NodeOpen();
        }

        /// <summary>
        /// Prepares the right side for the focused treatment: it resets the memo and the case id,
        /// rebuilds the case tiles and binds the code grid. The detail grid stays empty until a
        /// code row gets focus.
        /// </summary>
        private void NodeOpen()
        {
            if (treeList1.FocusedNode == null)
            {
                grdAdaDetail.DataSource = null;
                return;
            }

            // The label reads the node's treatment name followed by the detail suffix.
            lblTxName.Text = string.Format("{0} 상세", treeList1.FocusedNode["TxName"].ToString());

            // The rich-text memo gets the same doctor, default flag and kind as the tree, so its
            // own lookups match.
            txtMemo.TreatDoctor = _doctorID; 
            txtMemo.UseDefaultSetting = UseDefaultSetting;
            txtMemo.TreatKind = _treatKind;
            txtMemo.Text = "";
            _caseID = -1;
            getCase();
            // Only TreatKind '6000' and '6010' sub-rows are listed. Cnt comes back as 0.0 so the
            // grid holds doubles, and DetailMemo, DetailCode and DetailName start empty for later
            // clicks and restores to fill.
            string sql = @"SELECT TXKey, DetailTXKey, TreatKind Gubun, TXName , 0.0 Cnt, '' DetailMemo, '' DetailCode, '' DetailName
                                                                          , IFNULL((SELECT AddTreat FROM txtreecode X WHERE X.TreatKind = a.TreatKind AND X.TXKey = a.DetailTXKey), '')  AddTreat
                                                                       FROM txtreetreatsub a
                                                                    WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey AND TreatKind IN ( '6000', '6010' ) AND Valid = 'Y'
                                                                       ORDER BY Sort;   ";
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : _doctorID),
                new MySqlParameter("@GroupId", treeList1.FocusedNode["GroupId"].ToString()),
                new MySqlParameter("@TxKey", treeList1.FocusedNode["TxKey"].ToString())
            };
            DataTable result = Sql.ExecuteData(sql, sqlParameter);
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = result;
        }

        /// <summary>
        /// Sets _treatKind directly, so _preTreatKind keeps its old value. Raising kindIndexChange
        /// around Open forces the tab rebuild and stops Open from reloading the list that was just
        /// clicked.
        /// </summary>
        private void listTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listTreatKind.SelectedItem == null) return;

            _treatKind = listTreatKind.SelectedValue.ToString();

            NewMode(MasterKey != 0);
            kindIndexChange = true;
            Open();
            kindIndexChange = false;
        }

        /// <summary>
        /// Returns the control to new-record state: no master key, no target node, no add-treat
        /// codes, empty label, memo and grids, and no txChart. The teeth are cleared only when
        /// teethClear is true.
        /// </summary>
        public void NewMode(bool teethClear = true)
        {
            MasterKey = 0;
            NodeGroupID  = "";
            AddTreat = "";
            lblTxName.Text = "";
            txtMemo.Text = "";
            if (teethClear)
                ucMiniTeeth1.Clear();
            btnInputTablet.Appearance.BackColor = basicColor;
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = null;
            MasterKey = 0;
            txChart = null;
        }
        /// <summary>
        /// Shows the search popup scoped to the current kind's root id and the effective doctor. An
        /// OK result's Tag is a string array: [0] is the GroupId of the node to focus and [1] is
        /// the name of the tab page. Afterwards the GroupName filter is applied from keyWord
        /// whatever the popup returned.
        /// </summary>
        public void FindKeyWord(string keyWord)
        {
            using (SearchGalreriaButton popup = new SearchGalreriaButton(true, _treatKind + "00000000000000000000"))
            {
                popup.StartPosition = FormStartPosition.Manual;
                // Anchors the popup to the top-right of the teeth control, inset by its own width
                // plus 50. For example, a client right edge of 800 and a width of 300 give a
                // client x of 450, converted to screen coordinates.
                popup.Location = ucMiniTeeth1.PointToScreen(new Point(ucMiniTeeth1.ClientRectangle.Right - (popup.Width + 50),
                                                                           ucMiniTeeth1.ClientRectangle.Top));
                popup.FormBorderStyle = FormBorderStyle.None;

                popup.TreatDoctor = UseDefaultSetting ? "Default" : _doctorID;

                if (popup.ShowDialog() == DialogResult.OK)
                {
                    string[] tagLog = (string[])popup.Tag;
                    var item = TabGroup.TabPages.Where(t => t.Name == tagLog[1]).FirstOrDefault();

                    if (item != null)
                    {
                        // The page is switched with the handler detached so NewMode is not
                        // triggered. The tree is reloaded by hand before the found node is
                        // focused.
                        TabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabGroup_SelectedPageChanged);
                        TabGroup.SelectedTabPage = item;
                        _tabGroupKey = TabGroup.SelectedTabPage.Name;
                        TabGroup.SelectedTabPage.Controls.Clear();
                        TabGroup.SelectedTabPage.Controls.Add(treeList1);
                        treeList1.Dock = DockStyle.Fill;
                        treeList1.DataSource = getTeeList(item.Name);
                        treeList1.ExpandAll();
                        TabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabGroup_SelectedPageChanged);
                        TreeListNode tn = treeList1.FindNodeByKeyID(tagLog[0]);

                        if (tn != null)
                        {
                            treeList1.FocusedNode = tn;
                        }
                    } 
                }
            }
            // An empty keyword removes the filter; anything else becomes a GroupName LIKE pattern
            // with the keyword in the middle.
            if(keyWord.Equals(""))
            {
                treeList1.ClearColumnsFilter();
            }
            else
            {
                treeList1.ActiveFilterString = "GroupName Like '%" + keyWord + "%'";
            } 
        }
        public void ClearFind()
        {
            treeList1.ClearColumnsFilter();
        }

        /// <summary>
        /// Loads the selection grid for the newly focused code row. Negative handles mean no data
        /// row is focused.
        /// </summary>
        private void GrdAdaListView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;

            OpenSelection(grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString());
        }

        /// <summary>
        /// Highlights code rows that are counted or that carry a selection summary. A
        /// NullReferenceException from a missing cell value is ignored and leaves the default
        /// colour.
        /// </summary>
        private void grdAdaListView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            try
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(e.RowHandle, "Cnt")) > 0
                    || !(grdAdaListView.GetRowCellValue(e.RowHandle, "DetailCode")).ToString().Equals(""))
                    e.Appearance.BackColor = Color.SkyBlue;
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// A click anywhere on a code row changes its count: left adds 1 and right subtracts 1,
        /// floored at 0 by mfnMasterCntAdd.
        /// </summary>
        private void grdAdaListView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if(e.Button == System.Windows.Forms.MouseButtons.Left)        mfnMasterCntAdd(1);
            else if(e.Button == System.Windows.Forms.MouseButtons.Right)  mfnMasterCntAdd(-1);
        }

        private void grdAdaDetailView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Only clicks in the name column change the count, by +1 for left and -1 for right; this
        /// path has no floor at 0. Any click then refreshes the grid and rewrites the focused code
        /// row's summary strings.
        /// </summary>
        private void grdAdaDetailView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName.Equals("TXName"))
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)        grdAdaDetailView.SetFocusedRowCellValue(grdAdaDetailView.Columns["Cnt"],
                                                                                         Convert.ToInt32(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) + 1);
                else if (e.Button == System.Windows.Forms.MouseButtons.Right)   grdAdaDetailView.SetFocusedRowCellValue(grdAdaDetailView.Columns["Cnt"],
                                                                                         Convert.ToInt32(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) - 1);
            }

            grdAdaDetail.RefreshDataSource();

            // When the focused selection is above zero, every selection with a positive count is
            // collected. For example, rows A(2), B(0) and C(1) give DetailCode "A·C" and
            // DetailName "nameA(2)·nameC(1)", where · is the mfnGetAscii(127) separator. The
            // trailing separator is cut off by Substring.
            if (Convert.ToDouble(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) > 0)
            {
                DataRow masterItem = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
                string code = "";
                string name = "";

                for (int i = 0; i < grdAdaDetailView.RowCount; i++)
                {
                    if(Convert.ToDouble(grdAdaDetailView.GetRowCellValue(i, "Cnt")) > 0)
                    {
                        code += grdAdaDetailView.GetRowCellValue(i, "DetailTXKey").ToString() + mfnGetAscii(127);
                        name += grdAdaDetailView.GetRowCellValue(i, "TXName").ToString() + "(" + grdAdaDetailView.GetRowCellValue(i, "Cnt").ToString() + ")" + mfnGetAscii(127);
                    }
                }
                masterItem["DetailCode"] = code.Substring(0, code.Length.Equals(0) ? 0: code.Length - 1);
                masterItem["DetailName"] = name.Substring(0, name.Length.Equals(0) ? 0 : name.Length - 1);
            }
            else
            {
                // When the clicked selection is zero or below, both summaries are cleared, even if
                // other selection rows still have positive counts.
                DataRow masterItem = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
                masterItem["DetailCode"] = "";
                masterItem["DetailName"] = "";
            }
            
        }

        /// <summary>
        /// Opens the memo picker over the code grid for the focused row's name and code. The chosen
        /// text comes back in Tag and is written to DetailMemo only on OK with a non-null Tag.
        /// </summary>
        private void repositoryItemTextEdit1_Click(object sender, EventArgs e)
        {
            using (SelectTXMemo popup = new SelectTXMemo())
            {
                popup.StartPosition = FormStartPosition.Manual;
                popup.Location = grdAdaList.PointToScreen(new Point(grdAdaList.ClientRectangle.Left,
                                                                           grdAdaList.ClientRectangle.Top));

                popup.CodeKind = "Ada";
                popup.TXName = grdAdaListView.GetFocusedRowCellValue("TXName").ToString();
                popup.TXCode = grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString();
                if (popup.ShowDialog(this) == DialogResult.OK)
                {
                    if (popup.Tag != null)
                    {
                        grdAdaListView.SetFocusedRowCellValue("DetailMemo", popup.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adds p_cnt to the focused code row's count and never lets it go below zero. For example,
        /// Cnt 0 with -1 stores 0, and Cnt 2 with +1 stores 3; only the second case refreshes the
        /// grid.
        /// </summary>
        private void mfnMasterCntAdd(double p_cnt)
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;

            DataRow masterItem = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);

            double a = Convert.ToDouble(masterItem["Cnt"]);
            if (a + p_cnt < 0)
            {
                masterItem["Cnt"] = 0;
            }
            else
            {
                masterItem["Cnt"] = a + p_cnt;
                grdAdaList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Same clamped adjustment as mfnMasterCntAdd, applied to the selection grid's focused row.
        /// </summary>
        private void mfnDetailCntAdd(double p_cnt)
        {
            if (grdAdaDetailView.FocusedRowHandle < 0) return;

            DataRow masterItem = grdAdaDetailView.GetDataRow(grdAdaDetailView.FocusedRowHandle);

            double a = Convert.ToDouble(masterItem["Cnt"]);
            if (a + p_cnt < 0)
            {
                masterItem["Cnt"] = 0;
            }
            else
            {
                masterItem["Cnt"] = a + p_cnt;
                grdAdaDetail.RefreshDataSource();
            }
        }
         
        /// <summary>
        /// Copies a saved case's counts, memos and selection summaries onto the code rows with the
        /// same DetailTXKey; only the first matching row per case row is updated. Any case row with
        /// a non-empty Memo overwrites the memo box, and saveCase writes the same memo into every
        /// row.
        /// </summary>
        private void mfnSelectSavedAdaList(int intKey)
        {           
            // The key is an int, so only digits reach the formatted SQL.
            string sSql = string.Format(@"SELECT TxKey, DetailTXKey, Cnt,  DetailTXKey2, DetailTXName2, Memo, DetailMemo FROM txCase WHERE CaseID = {0}  ", intKey);

            DataTable selectDatas = Sql.ExecuteData(sSql, null);

            foreach (DataRow drSelect in selectDatas.Rows)
            {
                if(!string.IsNullOrWhiteSpace(drSelect["Memo"].ToString()))
                {
                    txtMemo.Text = drSelect["Memo"].ToString();
                }
                for (int i = 0; i < grdAdaListView.RowCount; i++)
                {
                    if ((grdAdaListView.GetRowCellValue(i, "DetailTXKey")).ToString() == drSelect["DetailTXKey"].ToString())
                    {
                        grdAdaListView.SetRowCellValue(i, "Cnt", drSelect["Cnt"]);
                        grdAdaListView.SetRowCellValue(i, "DetailMemo", drSelect["DetailMemo"]);
                        grdAdaListView.SetRowCellValue(i, "DetailCode", drSelect["DetailTXKey2"]);
                        grdAdaListView.SetRowCellValue(i, "DetailName", drSelect["DetailTXName2"]);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Loads the '7000' selections for the focused node and the given code, all with count 0.
        /// It then restores their counts from the code row's summary strings.
        /// </summary>
        private void OpenSelection(string txKey)
        {
            string sql = @"SELECT DetailTXKey, TXName, Valid , 0.0 Cnt, '' SubMemo
                                                                       FROM txtreetreatsub 
                                                                    WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey AND TreatKind = '7000' AND Valid = 'Y'
                                                                       ORDER BY Sort;   ";
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : _doctorID),
                new MySqlParameter("@GroupId", treeList1.FocusedNode["GroupId"].ToString()),
                new MySqlParameter("@TxKey", txKey)
            };

            DataTable result = Sql.ExecuteData(sql, sqlParameter);
            grdAdaDetail.DataSource = result;

            if (result.Rows.Count > 0)
            {
                if (!(grdAdaListView.GetFocusedRowCellValue("DetailCode")).ToString().Equals(""))
                {
                    // DetailCode and DetailName are parallel lists built in the same order by
                    // grdAdaDetailView_RowCellClick. Entry i of the names carries the count for
                    // entry i of the codes, for example "X·Y" with "n1(2)·n2(1)" gives X=2 and
                    // Y=1.
                    string[] detailCode = (grdAdaListView.GetFocusedRowCellValue("DetailCode")).ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);
                    string[] detailName = (grdAdaListView.GetFocusedRowCellValue("DetailName")).ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < detailCode.Length; i++)
                    {
                        for (int j = 0; j < grdAdaDetailView.RowCount; j++)
                        {

                            if (grdAdaDetailView.GetRowCellValue(j, "DetailTXKey").ToString() == detailCode[i])
                            {
                                grdAdaDetailView.SetRowCellValue(j, "Cnt", mfnGetCnt(detailName[i]));
                                break;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the text after the last "(" and drops ")" before parsing. For example,
        /// "Scaling(3)" splits to "Scaling" and "3)" and returns 3, while text that does not parse,
        /// such as "abc", returns -1.
        /// </summary>
        private int mfnGetCnt(string astrData)
        {
            string[] split = astrData.Split(new[] { '(' });
            int rtnVal = -1;
            if (split.Length == 0)
            {
                rtnVal = 0;
            }
            else
            {
                if (!int.TryParse(split[split.Length - 1].Replace(")", ""), out rtnVal))
                    rtnVal = -1;
            }
            return rtnVal;
        }

        /// <summary>
        /// Deletes the tile selected in the tile bar after an OK/Cancel prompt that defaults to
        /// Cancel. The tile is logged, all txcase rows for its CaseID are deleted, and the tile is
        /// removed only when rows were actually deleted.
        /// </summary>
        private void 케이스삭제ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (tileBar.SelectedItem == null) return;
            if (iProMessageBox.Show(tileBar.SelectedItem.Text + "을(를) 삭제 하시겠습니까?", "삭제 경고"
                                 , MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

            _caseID = Convert.ToInt32(tileBar.SelectedItem.Tag);
            
            Main.MakeWorkLog("진료입력", "", "", "케이스 삭제", (int)LOG.진료입력_케이스삭제, -1, _caseID);

            // Only placeholder {1} appears in the format string, so the statement receives _caseID
            // and the user id argument is not used.
            int result = Sql.ExecuteNonQuery(string.Format("DELETE FROM txcase  WHERE CaseId = {1} ;   ",
                                                    LoginInfo.UserID, _caseID), (List<MySqlParameter>)null);

            if (result > 0)
            {
                // getCase always builds exactly one group, so the tile is found in Groups[0].
                tileBar.Groups[0].Items.Remove(tileBar.SelectedItem);
            }
        }
          
        /// <summary>
        /// Needs a focused node. The name for the new case comes back in the popup's Tag, and a
        /// null Tag aborts.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (treeList1.FocusedNode == null) return;

            using (CreateTxCase popup = new CreateTxCase(treeList1.FocusedNode["TxName"].ToString()))
            {
                popup.StartPosition = FormStartPosition.CenterParent;

                if (popup.ShowDialog() == DialogResult.OK)
                {
                    if (popup.Tag == null) return;

                    saveCase(popup.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Stores the current code grid as one case in a single multi-row insert. Session variables
        /// compute the next Sort within the group, doctor and TxKey and the next global CaseID
        /// inside the same batch, so all rows of the case share both values.
        /// </summary>
        private void saveCase(string caseName)
        {
            List<string> lstVal = new List<string>();
            StringBuilder sql = new StringBuilder();

            sql.Append(@"
			SET @Sort = 0, @CaseID = 0;

			SELECT IFNULL(MAX(Sort), 0) + 1
			INTO @Sort
			FROM TxCase WHERE GroupId = @GroupId  AND DoctorID = @DoctorID AND TxKey = @TxKey  ;
	
			SELECT IFNULL(MAX(CaseID), 0) + 1
			INTO @CaseID
			FROM TxCase ;

			INSERT INTO TxCase (CaseID, CaseName, GroupId, DoctorId, TxKey, DetailTXKey, Cnt, DetailTxKey2, DetailTxName2, Memo,
							DetailMemo, Sort, Valid, AddId, AddDate ) values");

            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@CaseName", caseName),
                new MySqlParameter("@GroupId", treeList1.FocusedNode["GroupId"].ToString()),
                new MySqlParameter("@DoctorID", _doctorID),
                new MySqlParameter("@TxKey", treeList1.FocusedNode["TxKey"].ToString()),
                new MySqlParameter("@Memo", txtMemo.Text),
                new MySqlParameter("@AddID", LoginInfo.UserID)
            };

            // Only rows with a positive count are stored. Parameter names are suffixed with the
            // grid row index, for example @DetailTXKey3, so each row's values stay distinct.
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                if (Convert.ToDouble((grdAdaListView.GetRowCellValue(i, "Cnt")).ToString()) > 0)
                {

                    // The count goes into the SQL text directly as a formatted double; all other
                    // row values are parameters.
                    lstVal.Add(string.Format(@"(@CaseID,
                                      @CaseName
                                     ,@GroupId
                                     ,@DoctorID
                                     ,@TxKey
                                     ,@DetailTXKey{0}
                                     ,{1}
                                     ,@DetailCode{0}
                                     ,@DetailName{0}
                                     ,@Memo
                                     ,@DetailMemo{0}
                                     , @Sort 
                                     ,'Y'
                                     , @AddID
                                     ,NOW())",
                                      i,
                                      Convert.ToDouble((grdAdaListView.GetRowCellValue(i, "Cnt")))));
                    sqlParameter.Add(new MySqlParameter("@DetailTXKey" + i, (grdAdaListView.GetRowCellValue(i, "DetailTXKey")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailCode" + i, (grdAdaListView.GetRowCellValue(i, "DetailCode")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailName" + i, (grdAdaListView.GetRowCellValue(i, "DetailName")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailMemo" + i, (grdAdaListView.GetRowCellValue(i, "DetailMemo")).ToString()));
                }
            }
            if (lstVal.Count > 0)
            {
                // A header row with empty detail fields, count 1 and the shared memo is placed
                // first, and only when at least one counted row exists.
                lstVal.Insert(0, @"(@CaseID,
                                      @CaseName
                                     ,@GroupId
                                     ,@DoctorID
                                     ,@TxKey
                                     ,''
                                     ,1
                                     ,''
                                     ,''
                                     ,@Memo
                                     ,''
                                     , @Sort 
                                     ,'Y'
                                     , @AddID
                                     ,NOW())");
            }
            sql.Append(string.Join(",", lstVal));
            sql.Append(";");
            int result = Sql.ExecuteNonQuery(sql.ToString(), sqlParameter);

            // Rebuilds the tiles so the new case appears at once.
            if (result > 0)
            {
                getCase();
            }
        }

        /// <summary>
        /// Lists the valid cases for the focused node, one row per CaseID ordered by its highest
        /// Sort. Each case becomes a wide tile whose Name and Tag hold the CaseID string; the tile
        /// click and the delete handlers parse the Tag back to an int.
        /// </summary>
        private void getCase()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", _doctorID),
                new MySqlParameter("@GroupId", treeList1.FocusedNode["GroupId"].ToString()),
                new MySqlParameter("@TxKey", treeList1.FocusedNode["TxKey"].ToString())
            };
            var result = Sql.ExecuteData(@"SELECT CaseID, MAX(CaseName) CaseName,  MAX(Sort)  FROM txcase  
                WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey  AND Valid= 'Y'  GROUP BY CaseID  ORDER BY 3; ", sqlParameter);

            // Clearing and adding a single fresh group keeps Groups[0] as the only group.
            tileBar.Groups.Clear();            
            DevExpress.XtraBars.Navigation.TileBarGroup group1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            group1.Text = "";

            foreach (DataRow drSelect in result.Rows)
            {
                DevExpress.XtraBars.Navigation.TileBarItem barItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
                barItem1.Text = drSelect["CaseName"].ToString();
                barItem1.Name = drSelect["CaseID"].ToString();
                barItem1.Tag = drSelect["CaseID"].ToString();
                barItem1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                barItem1.AppearanceItem.Normal.BackColor = Color.FromArgb(62, 73, 151);
                barItem1.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
                barItem1.ItemClick += Item_ItemClick;
                barItem1.ItemPress += Item_ItemPress;
                group1.Items.Add(barItem1);
            }

            tileBar.ShowGroupText = false;
            tileBar.Groups.Add(group1);
            result.Dispose();
        }

        /// <summary>
        /// A right-button press on a tile opens the delete menu at the cursor. The menu then acts
        /// on tileBar.SelectedItem.
        /// </summary>
        private void Item_ItemPress(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Zeroes every code row's count, memo and selection summary before applying the clicked
        /// case, so values from an earlier case do not carry over.
        /// </summary>
        private void Item_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (e.Item == null)  return;

            _caseID = Convert.ToInt32(e.Item.Tag);

            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                grdAdaListView.SetRowCellValue(i, "Cnt",  0);
                grdAdaListView.SetRowCellValue(i, "DetailMemo",  "");
                grdAdaListView.SetRowCellValue(i, "DetailCode", "");
                grdAdaListView.SetRowCellValue(i, "DetailName", "");
            }
            mfnSelectSavedAdaList(_caseID);
        }

        /// <summary>
        /// Turns a byte into a one-character string. It is called with 127 to make the separator
        /// between entries in DetailCode and DetailName.
        /// </summary>
        private string mfnGetAscii(byte abyte)
        {
            return ((char)abyte).ToString();
        }

        #region 진료 정보 보여주기

        /// <summary>
        /// Returns true when the saved record cannot be shown on the grids. That is the case when
        /// no grid is bound, when there are no select items, or when any saved item outside the "2"
        /// prefix has a MedicalNo missing from the grid's DetailTXKey values. For example, saved A
        /// and B with a grid holding only A returns true.
        /// </summary>
        private bool CheckdDeleteDetail()
        {
            if (grdAdaList.DataSource == null) return true;
            if (txChart.TXSelectItem == null) return true;

            DataTable resultList = (DataTable)grdAdaList.DataSource;

            foreach (TXSelectItem fitem in txChart.TXSelectItem)
            {
                if (fitem.MedicalNo.StartsWith("2"))
                {

                }
                else
                {
                    if (resultList.Select("DetailTXKey = '" + fitem.MedicalNo + "'").Length == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Calls NodeOpen first, so the node focused by getSubTreeList binds the code grid before
        /// the saved items are matched. On a mismatch the record is shown in InputTxTree instead;
        /// otherwise the memo, tablet colour, teeth, counts and selection summaries are restored.
        /// </summary>
        public void DisaplySavedData()
        {
          
            NodeOpen();
            if (txChart == null) return;

            if (CheckdDeleteDetail())
            {
                DeleteNodeShow();
            }
            else
            {
                AddTreat = string.IsNullOrWhiteSpace(txChart.AddTreat) ? "" : txChart.AddTreat;
                // The rich memo is restored only when the record has a MedicalName.
                if (txChart.MedicalName != null) 
                    txtMemo.TextRtf = txChart.TxMemo; 

                // The tablet button turns purple when the record already has a tablet image, and
                // reverts to basicColor otherwise.
                if (!string.IsNullOrEmpty(txChart.ImageFtpName))
                    btnInputTablet.Appearance.BackColor = Color.FromArgb(186, 130, 213);
                else
                    btnInputTablet.Appearance.BackColor = basicColor;

                ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);

                if (txChart.TXSelectItem == null)
                {
                    return;
                }

                // Items whose MedicalNo starts with "2" only set the header label. All others are
                // copied onto the first code row with the same DetailTXKey.
                foreach (TXSelectItem fitem in txChart.TXSelectItem)
                {
                    if (fitem.MedicalNo.StartsWith("2"))
                    {
                        lblTxName.Text = string.Format("{0} 상세", fitem.MedicalName);

                    }
                    else
                    {
                        for (int i = 0; i < grdAdaListView.RowCount; i++)
                        {
                            if (fitem.MedicalNo.StartsWith("2"))
                            {

                            }
                            else
                            {
                                if ((grdAdaListView.GetRowCellValue(i, "DetailTXKey")).ToString() == fitem.MedicalNo)
                                {
                                    grdAdaListView.SetRowCellValue(i, "Cnt", fitem.Count);
                                    grdAdaListView.SetRowCellValue(i, "DetailMemo", fitem.MedicalMemo);
                                    grdAdaListView.SetRowCellValue(i, "DetailCode", fitem.DetailNo);
                                    grdAdaListView.SetRowCellValue(i, "DetailName", fitem.DetailName);
                                    break;
                                }
                            }

                        }
                    } 
                }
                if (grdAdaListView.RowCount > 0)
                {
                    // The test reads row 0's DetailCode, while the split uses the focused row's
                    // summary strings to set the selection counts.
                    if (!string.IsNullOrWhiteSpace((grdAdaListView.GetRowCellValue(0, "DetailCode")).ToString()))
                    {
                        string[] detailCode = (grdAdaListView.GetFocusedRowCellValue("DetailCode")).ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);
                        string[] detailName = (grdAdaListView.GetFocusedRowCellValue("DetailName")).ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < detailCode.Length; i++)
                        {
                            for (int j = 0; j < grdAdaDetailView.RowCount; j++)
                            {

                                if (grdAdaDetailView.GetRowCellValue(j, "DetailTXKey").ToString() == detailCode[i])
                                {
                                    grdAdaDetailView.SetRowCellValue(j, "Cnt", mfnGetCnt(detailName[i]));
                                    break;
                                }

                            }
                        }
                    }
                }
                mfnSelectSavedAdaList(_caseID);  
            } 
        }

        #endregion

        #region Save
        /// <summary>
        /// Returns true to block saving: when there is no patient or patient id, or in new mode
        /// when no node is focused or the focused node has no TxKey.
        /// </summary>
        private bool PreSaveCheck()
        {
            bool rtnVal = false;

            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID)) return true;

            if (MasterKey < 1)
            {
                if (treeList1.FocusedNode == null) return true;
                if (string.IsNullOrWhiteSpace(treeList1.FocusedNode["TxKey"].ToString())) return true;
            }
            return rtnVal;
        }

        /// <summary>
        /// Builds and saves the master record and returns its key; callers treat a value above 0 as
        /// success and 0 as a record no longer valid. First it merges the AddTreat codes of counted
        /// rows: for example, "" plus "0090" gives "0090", then "0091" gives "00900091", and a code
        /// already contained is skipped.
        /// </summary>
        private int SaveMaster()
        {
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                if (Convert.ToDouble((grdAdaListView.GetRowCellValue(i, "Cnt")).ToString()) > 0)
                {
                    if (!string.IsNullOrEmpty((grdAdaListView.GetRowCellValue(i, "AddTreat")).ToString()))
                    {
                        if (string.IsNullOrWhiteSpace(AddTreat))
                            AddTreat = (grdAdaListView.GetRowCellValue(i, "AddTreat")).ToString();
                        else
                        {
                            if (!AddTreat.Contains((grdAdaListView.GetRowCellValue(i, "AddTreat")).ToString()))
                                AddTreat += (grdAdaListView.GetRowCellValue(i, "AddTreat")).ToString();
                        }
                    }
                }
            }

            // Fills ucMiniTeeth1.Tooth1 to Tooth4 from the current selection before they are
            // copied into the master.
            ucMiniTeeth1.GetSelectTeeth();

            TXMaster master = new TXMaster();
            master.MDate = string.IsNullOrWhiteSpace(TreatDate) ? DateTime.Now.ToShortDateString() : TreatDate;
            master.ChartID = PatientInfo.ChartID;
            master.DoctorID = _doctorID;
            master.PatientID = PatientInfo.ID;
            master.Kind = _treatKind;
            master.RichMemo = txtMemo.TextRtf;
            master.Memo = txtMemo.Text;
            master.Tooth1 = ucMiniTeeth1.Tooth1;
            master.Tooth2 = ucMiniTeeth1.Tooth2;
            master.Tooth3 = ucMiniTeeth1.Tooth3;
            master.Tooth4 = ucMiniTeeth1.Tooth4;
            master.Age = PatientInfo.Age;
            master.NurseID = NurseID;
            master.AddTreat = AddTreat;

            int masterResult = -1;

            // A new record takes C37 from the focused node's GroupId and C58 from the selected
            // tab's name. An edit takes both from txChart, along with the important, last-shown
            // and popup flags, and goes through updateMaster.
            if (MasterKey == 0)
            {
                master.C37 = treeList1.FocusedNode["GroupId"].ToString();
                master.C58 = TabGroup.SelectedTabPage.Name;
                masterResult = TXCommon.saveMaster(master);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 등록", (int)LOG.진료입력_등록, masterResult, null);
            }
            else
            {
                master.C37 = txChart.DetailKey;
                master.C58 = txChart.EtcMemos;
                master.MasterKey = MasterKey;
                master.ImportantYN = txChart.ImportantYN;
                // "Y" when either of the record's last-show markers is set, otherwise an empty
                // string.
                master.LastYN = txChart.LastShowRow || txChart.LastShow.Equals("Y")? "Y" : "";
                master.TreatImportPop = txChart.TreatImportPop;
                masterResult = TXCommon.updateMaster(master);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 수정", (int)LOG.진료입력_수정, MasterKey, null);
            }

            return masterResult;
        }

        /// <summary>
        /// Writes detail rows for master key in one statement. Row 1 is the tree node itself with
        /// count 1 and the memo text, and each counted code row follows with the next index. For
        /// example, two counted rows give indexes 1, 2 and 3, and each index appears both as a
        /// value and as the parameter suffix.
        /// </summary>
        private void SaveDetail(int key)
        {
            int i = 1;
            StringBuilder sql = new StringBuilder(@"INSERT INTO TX1686  (C34,
                                    C47,
                                    C79,
                                    C11,
                                    C44,
                                    C55,
                                    C19,
                                    C13,
                                    C16,
                                    C87,
                                    C69,
                                    C14,
                                    C96,
                                    C97)
                                     VALUES ");

            List<String> lstVal = new List<String>();
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>
            {
                new MySqlParameter("@UserID", LoginInfo.UserID),
                new MySqlParameter("@TxClause", TxClause ?? "")
            };

            lstVal.Add(string.Format(@"(
                                      {0}
                                     ,{1}
                                     ,@TXKey{1}
                                     ,@TXName{1}
                                     ,''
                                     ,{2}
                                     ,''
                                     ,@TxClause
                                     ,@DetailCode{1}
                                     ,@DetailName{1}
                                     ,@DetailMemo{1}
                                     ,'Y'
                                     ,@UserID
                                     ,NOW())",
                                         key,
                                         i,
                                         1));
            // Row 1 has no selection summary, so its DetailCode and DetailName parameters are
            // empty.
            sqlParameter.Add(new MySqlParameter("@TXKey" + i, treeList1.FocusedNode["TxKey"].ToString()));
            sqlParameter.Add(new MySqlParameter("@TXName" + i, treeList1.FocusedNode["TxName"].ToString()));
            sqlParameter.Add(new MySqlParameter("@DetailCode" + i, ""));
            sqlParameter.Add(new MySqlParameter("@DetailName" + i, ""));
            sqlParameter.Add(new MySqlParameter("@DetailMemo" + i, txtMemo.Text));
            for (int j = 0; j < grdAdaListView.RowCount; j++)
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(j, "Cnt").ToString()) > 0)
                {
                    i++;
                    lstVal.Add(string.Format(@"(
                                      {0}
                                     ,{1}
                                     ,@TXKey{1}
                                     ,@TXName{1}
                                     ,''
                                     ,{2}
                                     ,''
                                     ,@TxClause
                                     ,@DetailCode{1}
                                     ,@DetailName{1}
                                     ,@DetailMemo{1}
                                     ,'Y'
                                     ,@UserID
                                     ,NOW())",
                                         key,
                                         i,
                                        (grdAdaListView.GetRowCellValue(j, "Cnt")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@TXKey" + i, (grdAdaListView.GetRowCellValue(j, "DetailTXKey")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@TXName" + i, (grdAdaListView.GetRowCellValue(j, "TXName")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailCode" + i, (grdAdaListView.GetRowCellValue(j, "DetailCode")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailName" + i, (grdAdaListView.GetRowCellValue(j, "DetailName")).ToString()));
                    sqlParameter.Add(new MySqlParameter("@DetailMemo" + i, (grdAdaListView.GetRowCellValue(j, "DetailMemo")).ToString()));
                }
            }

            sql.Append(string.Join(",", lstVal));
            sql.Append(";");
            // When editing, the same batch then sets C14 to 'N', with the user and time, on rows
            // whose C34 equals the old MasterKey.
            if (MasterKey > 0)
                sql.Append(string.Format("Update Tx1686  Set C14 = 'N', C98 = @UserID, C99 = Now() Where C34 = {0} ; ", MasterKey));

            Sql.ExecuteNonQuery(sql.ToString(), sqlParameter);

            
            // Clears the grids and teeth after every save, so the callers read the teeth values
            // before this point.
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = null;
            ucMiniTeeth1.Clear();
        }

        #endregion

        #region Button Click Events

        /// <summary>
        /// Does nothing when the ClinicInfo.gEdu flag is set. It checks Insert permission for new
        /// records and Update permission for edits, then opens the ink tablet when the main form
        /// uses one or the record's MobileYN is "P", and the standard tablet otherwise.
        /// </summary>
        private void btnInputTablet_Click(object sender, EventArgs e)
        {
            if (welroRen.VariableMgr.ClinicInfo.gEdu) return;

            if (MasterKey < 1)
            {
                if (!welroRen.VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR,
                                            "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            else
            {
                if (!welroRen.VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR,
                                            "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }

            if (PreSaveCheck()) return;
            ucMiniTeeth1.GetSelectTeeth();

            if (Program.MainForm.UseInkTablet ||
                (txChart != null && txChart.MobileYN.Equals("P")))
            {
                using (CreateInkTablet popup = new CreateInkTablet())
                {
                    popup.StartPosition = FormStartPosition.CenterScreen;
                    
                    popup.PatientInfo = PatientInfo;
                    popup.KindNo = _treatKind;/*치료계획란에 뜨는 진료명 코드*/
                    popup.FilterKindNo = _treatKind;
                    popup.TreatDoctor = _doctorID;
                    popup.TreatDate = DateTime.Now.ToShortDateString();
                    popup.txChart = txChart;
                    popup.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

                    if (txChart != null)
                        popup.LoadAnnoFile((byte[])txChart.InkData);

                    popup.ShowDialog(this);

                    if (popup.DialogResult == DialogResult.OK)
                    {
                        // The ink popup's Tag holds the file base name at [0], the ink bytes at
                        // [2], the image size at [3] and the teeth string at [4].
                        object[] tagLog = (object[])popup.Tag;

                        ucMiniTeeth1.SetSelectedTeeth(tagLog[4].ToString());
                        TabletInsert(tagLog[3].ToString(), tagLog[0].ToString() + ".jpg", "", (byte[])tagLog[2]);
                    }
                }
            }
            else
            {
                using (CreateTablet popup = new CreateTablet())
                {
                    popup.StartPosition = FormStartPosition.CenterScreen;
                    popup.PatientInfo = PatientInfo;
                    popup.KindNo = TreatKind;
                    popup.FilterKindNo = TreatKind;
                    popup.TreatDoctor = _doctorID;
                    popup.TreatDate = DateTime.Now.ToShortDateString();
                    popup.txChart = txChart;
                    popup.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

                    if (txChart != null)
                    {
                        // For an existing record, the standard tablet preloads either the
                        // annotation file (MobileYN "C") or the S-Pen image (MobileYN "S") from
                        // cloud storage.
                        if (txChart.MobileYN.Equals("C"))
                            popup.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                        else if (txChart.MobileYN.Equals("S"))
                            popup.SPenImageName = CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);
                    }

                    popup.ShowDialog(this);

                    if (popup.DialogResult == DialogResult.OK)
                    {
                        // The standard popup's Tag is a string array: [0] is the file base name,
                        // used for both the .jpg and .spd names, and [3] is the image size.
                        string[] tagLog = (string[])popup.Tag;

                        TabletInsert(tagLog[3], tagLog[0] + ".jpg", tagLog[0] + ".spd");
                    }
                }
            }           
        }

        /// <summary>
        /// Saves the master and detail, then registers the tablet image against the new key through
        /// the ucChart "A5" command. C85 is "P" when ink bytes were given and "C" otherwise, and
        /// the chart on the main form is refreshed whether or not the save succeeded.
        /// </summary>
        private void TabletInsert(string imageSize, string captureFileName, string spdFileName, byte[] inkData = null)
        {
            int masterKey = SaveMaster();

            if (masterKey > 0)
            {
                SaveDetail(masterKey);
                
                List<MySqlParameter> sqlParameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iMasterKey", masterKey),
                    new MySqlParameter("@iImageKey", ""),
                    new MySqlParameter("@iImageText", ""),
                    new MySqlParameter("@iC69", inkData),
                    new MySqlParameter("@iC85", inkData != null ? "P" : "C"),
                    new MySqlParameter("@iC86", captureFileName),
                    new MySqlParameter("@iC87", captureFileName),
                    new MySqlParameter("@iC88", spdFileName),
                    new MySqlParameter("@iC89", ""),
                    new MySqlParameter("@iImageSize", imageSize),
                    new MySqlParameter("@iC91", _treatKind)
                };

                _dbChartMain.ExecuteNonQuery(nameof(Dental.ucChart), "A5", sqlParameter);
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }

            ((ITXRefresh)Program.MainForm).RefreshChart(null);

        }

        /// <summary>
        /// Checks Insert permission for new records and Update permission for edits, runs
        /// PreSaveCheck, then saves. It is also reached from F8 through ProcessCmdKey and
        /// ITXSendF8.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (MasterKey == 0)
            {
                if (!welroRen.VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR,
                                            "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            else
            {
                if (!welroRen.VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR,
                                            "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }

            if (PreSaveCheck()) return;

            int masterKey = SaveMaster();
            // Copied before SaveDetail clears the teeth control, so the follow-up popups below
            // still get the teeth.
            Tooth1 = ucMiniTeeth1.Tooth1;
            Tooth2 = ucMiniTeeth1.Tooth2;
            Tooth3 = ucMiniTeeth1.Tooth3;
            Tooth4 = ucMiniTeeth1.Tooth4;
            
            if (masterKey > 0)
            {
                //템플릿 데이터 특수처리

                if (txChart != null)
                {
                    // When an edited record already has a tablet image,
                    // TXCommon.updateInsertTablet gets the old key (MasterKey) and the new key
                    // (masterKey) before the details are written.
                    if (txChart.MedicalName != null)
                    {
                        if (!string.IsNullOrWhiteSpace(txChart.ImageFtpName))
                        {
                            TXCommon.updateInsertTablet(MasterKey, masterKey);
                        }
                    }
                }

                SaveDetail(masterKey);                
                txtMemo.Clear();
                ucMiniTeeth1.Clear();
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
                return;
            }

            // With no add-treat codes, or when editing, the chart is refreshed for TreatDate if it
            // is today and with null otherwise. New records with codes skip the refresh and
            // instead open one popup for each contained code, in the order shown, so several may
            // appear one after another.
            if (string.IsNullOrWhiteSpace(AddTreat))
            {
                if (TreatDate == DateTime.Now.ToShortDateString())
                    ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                else
                    ((ITXRefresh)Program.MainForm).RefreshChart(null);
            }
            else
            {
                if (MasterKey > 0)
                {
                    if (TreatDate == DateTime.Now.ToShortDateString())
                        ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                    else
                        ((ITXRefresh)Program.MainForm).RefreshChart(null);
                }
                else
                {
                    //추가진료에 대한 폼 띄우기
                    if (AddTreat.Contains("0090"))
                    {
                        using (CreateRootPipe popup = new CreateRootPipe())
                        {
                            popup.TreatDate = DateTime.Now.ToShortDateString();
                            popup.PatientInfo = PatientInfo;
                            popup.Tooth = Tooth1 + Tooth2 + Tooth3 + Tooth4;
                            popup.Tooth1 = Tooth1;
                            popup.Tooth2 = Tooth2;
                            popup.Tooth3 = Tooth3;
                            popup.Tooth4 = Tooth4;
                            popup.TreatDoctor = _doctorID;
                            popup.New = true;
                            popup.StartPosition = FormStartPosition.CenterParent;
                            popup.ShowDialog(this);
                        }
                    }
                    if (AddTreat.Contains("0091"))
                    {
                        using (CreatePerioChart popup = new CreatePerioChart())
                        {
                            popup.AddTreat = true;
                            popup.TreatDate = DateTime.Now.ToShortDateString();
                            popup.PatientInfo = PatientInfo;
                            popup.TreatDoctor = _doctorID;
                            popup.TXKey = -1;
                            popup.StartPosition = FormStartPosition.CenterParent;
                            popup.ShowDialog(this);
                        }
                    }
                    if (AddTreat.Contains("0093"))
                    {
                        using (CreateOral popup = new CreateOral())
                        {
                            popup.TreatDate = DateTime.Now.ToShortDateString();
                            popup.PatientInfo = PatientInfo;
                            popup.TreatDoctor = _doctorID;
                            popup.TXKey = -1;
                            popup.StartPosition = FormStartPosition.CenterParent;
                            popup.ShowDialog(this);
                        }
                    }
                    if (AddTreat.Contains("0094"))
                    {
                        using (CreatePulpTest popup = new CreatePulpTest())
                        {
                            popup.AddTreat = true;
                            popup.TreatDate = DateTime.Now.ToShortDateString();
                            popup.PatientInfo = PatientInfo;
                            popup.TreatDoctor = _doctorID;
                            popup.TXKey = -1;
                            popup.StartPosition = FormStartPosition.CenterParent;
                            popup.ShowDialog(this);
                        }
                    } 
                    if (AddTreat.Contains("9060"))
                    {
                        using (CreateISQ popup = new CreateISQ())
                        {
                            popup.TreatDate = DateTime.Now.ToShortDateString();
                            popup.PatientInfo = PatientInfo;
                            popup.TreatDoctor = _doctorID;
                            popup.ToothNo = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                            popup.TXKey = -1;
                            popup.StartPosition = FormStartPosition.CenterParent;
                            popup.ShowDialog(this);
                        }
                    }
                }
            }
        }


        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }
        #endregion

        #region Event
        public void RefreshHistory(DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }
        #endregion

        #region ITXSendF8
        void ITXSendF8.SendF8()
        {
            this.btnInsert.PerformClick();
        }
        #endregion

        #region FunctionKey
        /// <summary>
        /// Catches F8 before child controls see it and returns true so the key goes no further;
        /// every other key goes through normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btnInsert.PerformClick();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Shows the saved record read-only in InputTxTree, used when it cannot be matched to the
        /// current tree or codes, then always resets to new mode with the teeth cleared.
        /// </summary>
        private void DeleteNodeShow()
        {
            using (InputTxTree popup = new InputTxTree())
            {
                popup.StartPosition = FormStartPosition.CenterScreen;                
                popup.txChart = txChart;
                popup.PatientInfo = PatientInfo;
                popup.UseDefaultSetting = UseDefaultSetting;
 
                popup.DisplaySavedData();
                popup.ShowDialog();
            }
            NewMode();
        }

        /// <summary>
        /// Selection rows with a positive count are highlighted; a missing count value is ignored.
        /// </summary>
        private void grdAdaDetailView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            try
            {
                if (Convert.ToDouble(grdAdaDetailView.GetRowCellValue(e.RowHandle, "Cnt")) > 0)
                    e.Appearance.BackColor = Color.SkyBlue;
            }
            catch (NullReferenceException)
            {
            }
        }
        #endregion

    }
}
