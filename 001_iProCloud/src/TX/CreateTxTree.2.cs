/*
 * Edits a doctor-specific treatment tree held in MySQL. Main categories and groups live in txtree,
 * and each treatment term adds a txtree node plus a txtreetreat row. Two further levels of
 * txtreetreatsub rows hang below a term. PopupMenuShowing focuses the clicked node and opens
 * contextMenuStrip4, whose Opening handler shows the items that fit that kind of node. The menu
 * actions then open a CreateTxTreeCode dialog whose Tag returns a code-to-name dictionary.
 * Focusing a term fills grdAdaList through getAdaList, and a focused row there is the parent for
 * the rows addSelectionCode adds to grdAdaDetail; every query is scoped by _treatKind and the
 * doctor chosen in ucDefaultDoctorCombo1, and the affected tree or grid is reloaded after a
 * successful write.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.TX;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static iProCloud.iProControl.ComControl.ucDefaultDoctorCombo;

namespace iProCloud.TX
{
    public partial class CreateTxTree : XtraForm
    {
        /// <summary>
        /// Saves the name typed in txtGroup as a new tree node. When the groupAdd caption contains
        /// 대분류, the node becomes a main category under the root key, which is _treatKind followed
        /// by twenty zeros. Otherwise it becomes a group under the focused node, so a node must be
        /// focused in that case.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string TxCode = "";

            if (groupAdd.Text.Contains("대분류")) {

                // The new GroupId is the treat kind plus the largest numeric tail of existing ids,
                // incremented and padded to 20 digits. For example, kind '2000' with highest tail
                // ...05 gives '2000' + '00000000000000000006'. The max is taken over every doctor
                // of the kind, while Sort counts only this doctor's siblings under the root, so
                // the new node sorts last.
                TxCode = @"
SET @TXKey = '' ;
    SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( right(GroupId, 20)), 0) + 1, '20', '0'))
    INTO @TXKey
    FROM txtree  WHERE TreatKind = @iTreatKind ; 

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
	 @TXKey 
	, @iDoctorID
	,@iTreatKind
	,concat(@iTreatKind,'00000000000000000000')
	,@iGroupName
	,(SELECT ifnull(MAX(Sort), 0) + 1 FROM txtree WHERE  DoctorID = @iDoctorID AND  TreatKind = @iTreatKind AND UpperGroupId = concat(@iTreatKind,'00000000000000000000') )
	,'Y'
	,@iUserID
	,Now() ; ";


                int iRes = Sql.ExecuteNonQuery(TxCode, new List<MySqlParameter>
                {
                    new MySqlParameter("@iGroupName", txtGroup.Text),
                    new MySqlParameter("@iTreatKind", _treatKind),
                    new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                });
                // Only a write that affected rows logs the action, refreshes the main-category
                // menu from the root key, clears the name and hides the entry panel. Otherwise the
                // typed name stays in place.
                if (iRes > 0)
                {
                    Main.MakeWorkLog(Text, "", "", txtGroup.Text + " 대분류 등록", 700, 0);
                    InitGruopMenu(_treatKind + "00000000000000000000");
                    txtGroup.Text = "";
                    groupAdd.Visible = false;
                }
            }
            else
            {

                // Uses the same key and Sort scheme as above, but the parent is the focused node's
                // GroupId passed as @iUpperGroupId, and Sort counts only the siblings under that
                // parent.
                TxCode = @"
SET @TXKey = '' ;
    SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( right(GroupId, 20)), 0) + 1, '20', '0'))
    INTO @TXKey
    FROM txtree  WHERE TreatKind = @iTreatKind ; 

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
	 @TXKey 
	, @iDoctorID
	,@iTreatKind
	,@iUpperGroupId
	,@iGroupName
	,(SELECT ifnull(MAX(Sort), 0) + 1 FROM txtree WHERE  DoctorID = @iDoctorID AND  TreatKind = @iTreatKind AND UpperGroupId =  @iUpperGroupId )
	,'Y'
	,@iUserID
	,Now() ; ";


                int iRes = Sql.ExecuteNonQuery(TxCode, new List<MySqlParameter>
                {
                    new MySqlParameter("@iGroupName", txtGroup.Text),
                    new MySqlParameter("@iTreatKind", _treatKind),
                    new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iUpperGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                });
                if (iRes > 0)
                {
                    Main.MakeWorkLog(Text, "", "", txtGroup.Text + " 그룹진료명 등록", 700, 0);
                    // Reloads the subtree. Plan mode uses the fixed key '2500' followed by twenty
                    // zeros, which has the same shape as a root key; otherwise the selected tile's
                    // Name is the root key.
                    if (TreatPlanMode)
                        getSubTreeList("250000000000000000000000");
                    else
                        getSubTreeList(tileControl1.SelectedItem.Name.ToString());

                    txtGroup.Text = "";
                    groupAdd.Visible = false;
                }
            }

        }

        /// <summary>
        /// Runs before contextMenuStrip4 appears and sets which items are visible from the kind of
        /// the focused node. With no focused node the menu is cancelled.
        /// </summary>
        private void contextMenuStrip4_Opening(object sender, CancelEventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null)
            {
                e.Cancel = true;
                return;
            }

            // The parent key classifies the node: the root key means a main category, an empty key
            // means a top-level row, and anything else means a group or term below.
            string TxUpKey = TreeTxTreat.FocusedNode.GetValue("UpperGroupId").ToString();

            // In plan mode the add, delete and tab-delete items are relabelled for treatment-plan
            // terms.
            if (TreatPlanMode)
            {
                tsmAddTreat.Text = "치료계획용어 추가";
                tsmDeleteTreat.Text = "치료계획용어 삭제";
                tsmDeleteTab.Text = "그룹진료명삭제";
            }

            if (TxUpKey.Equals(_treatKind + "00000000000000000000")) //대분류
            {
                // Main categories can be deleted as a tab and can receive groups and terms, but
                // group and term deletion are hidden.
                tsmDeleteTab.Visible = true;
                tsmAddGroup.Visible = true;
                tsmDeleteGroup.Visible = false;
                tsmAddTreat.Visible = true;
                tsmDeleteTreat.Visible = false;
                tsmAddAda.Visible = false;
                tsmRecoverTreat.Visible = false;
            }
            else if (string.IsNullOrEmpty(TxUpKey))
            {
                // A row with no parent key offers only adding a group or a term.
                tsmDeleteTab.Visible = false;
                tsmAddGroup.Visible = true;
                tsmDeleteGroup.Visible = false;
                tsmAddTreat.Visible = true;
                tsmDeleteTreat.Visible = false;
                tsmAddAda.Visible = false;
                tsmRecoverTreat.Visible = false;
            }
            else
            {
                // For a nested node every item starts hidden, and the checks below switch on only
                // those that fit, so later assignments win.
                tsmDeleteTab.Visible = false;
                tsmAddGroup.Visible = false;
                tsmDeleteGroup.Visible = false;
                tsmAddTreat.Visible = false;
                tsmDeleteTreat.Visible = false;
                tsmAddAda.Visible = false;
                tsmRecoverTreat.Visible = false;

                // Depth "1" nodes get the same add and delete tab options as main categories. The tree's
                // rows carry no Depth (nor, in plan mode, Valid): a field the rows lack reads as "".
                if (Convert.ToString(TreeTxTreat.FocusedNode.GetValue("Depth")).Equals("1"))
                {
                    tsmDeleteTab.Visible = true;
                    tsmAddGroup.Visible = true;

                }
                else if (string.IsNullOrEmpty(TreeTxTreat.FocusedNode.GetValue("TxKey").ToString()))
                {
                    // An empty TxKey marks a group row, which can take new groups and terms and
                    // can itself be deleted.
                    tsmAddGroup.Visible = true;
                    tsmDeleteGroup.Visible = true;
                    tsmAddTreat.Visible = true;
                }

                else
                { 
                    // A row with a TxKey is a treatment term. It can be deleted and can get
                    // sibling terms through add term, and outside plan mode it can also receive
                    // ada entries.
                    tsmDeleteTreat.Visible = true;

                    if (!TreatPlanMode)
                        tsmAddAda.Visible = true;

                    tsmAddTreat.Visible = true;
                }

                //삭제된 항목
                if (Convert.ToString(TreeTxTreat.FocusedNode.GetValue("Valid")).Equals("0"))
                {
                    //그룹진료명
                    if (string.IsNullOrEmpty(TreeTxTreat.FocusedNode.GetValue("TxKey").ToString()))
                    {
                        // Valid '0' marks a deleted row. A deleted group keeps only recovery,
                        // labelled for a group, and loses delete and add items.
                        tsmRecoverTreat.Text = "그룹진료명 복원";
                        tsmRecoverTreat.Visible = true;
                        tsmDeleteTreat.Visible = false;
                        tsmAddTreat.Visible = false;
                        tsmDeleteGroup.Visible = false;
                    }
                    else
                    {
                        // A deleted term gets recovery labelled for a term and loses deletion and
                        // ada entry, while add term stays visible.
                        tsmRecoverTreat.Text = "진료용어 복원";
                        tsmRecoverTreat.Visible = true;
                        tsmDeleteTreat.Visible = false;
                        tsmAddAda.Visible = false;
                    }


                }


            }
        }

        /// <summary>
        /// A group row (empty TxKey) has no ada rows, so both grids are emptied; a term row loads
        /// its ada list.
        /// </summary>
        private void TreeTxTreat_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null) return;

            if (TreeTxTreat.FocusedNode["TxKey"].ToString().Equals(""))
            {
                grdAdaDetail.DataSource = grdAdaList.DataSource = null;
            }
            else
            {
                getAdaList();
            }
        }

        /// <summary>
        /// Binds to grdAdaList the txtreetreatsub rows of kind 6000 or 6010 with Valid 'Y' for the
        /// focused term, matched on its GroupId, its TxKey and the chosen doctor, in Sort order.
        /// TreatKind is returned under the name Gubun.
        /// </summary>
        private void getAdaList()
        {
            string Query = "";

            Query = @"SELECT TXKey, DetailTXKey, TreatKind Gubun, TXName ,  Sort, Valid
                                                                    FROM txtreetreatsub 
                                                                WHERE GroupId = @iGroupId AND DoctorID = @iDoctorID AND TxKey = @iTxKey AND TreatKind IN ( '6000', '6010' ) AND Valid = 'Y'
                                                                    ORDER BY Sort;   ";

            // The detail grid belongs to a single ada row, so it is cleared whenever the ada list
            // is reloaded.
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource =  Sql.ExecuteData(Query, new List<MySqlParameter>
            {
                new MySqlParameter("@iGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString()),
                new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                new MySqlParameter("@iTxKey", TreeTxTreat.FocusedNode["TxKey"].ToString())
            });
        }

        private void TreeTxTreat_MouseUp(object sender, MouseEventArgs e)
        {            

        }

        /// <summary>
        /// Replaces the tree's built-in popup menu with contextMenuStrip4, and only for
        /// right-clicks that land on a cell.
        /// </summary>
        private void TreeTxTreat_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {            
            // The built-in items are cleared so that only the custom strip offers commands.
            e.Menu.Items.Clear();

            System.Drawing.Point p = TreeTxTreat.PointToClient(System.Windows.Forms.Control.MousePosition);
            // Hit-testing the cursor, converted to tree coordinates, tells whether the click
            // landed on a cell and on which node.
            DevExpress.XtraTreeList.TreeListHitInfo info = TreeTxTreat.CalcHitInfo(p);

            if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                // Focus moves to the clicked node before the strip opens, because the Opening
                // handler and the menu actions all read FocusedNode. Changing focus also fires
                // FocusedNodeChanged, which reloads the ada grids.
                if (TreeTxTreat.FocusedNode != info.Node)
                    TreeTxTreat.FocusedNode = info.Node;
                
                 contextMenuStrip4.Show(System.Windows.Forms.Control.MousePosition); 
            }

        }

        private void tsmAddTreat_Click(object sender, EventArgs e)
        {
            addTreatCode();
        }

        private void tsmAddAda_Click(object sender, EventArgs e)
        {            
            addAdaCode();
        }

        /// <summary>
        /// Adds one or more treatment terms picked in the dialog. Each term becomes a new txtree
        /// node plus a matching txtreetreat row, and the subtree is reloaded afterwards.
        /// </summary>
        private void addTreatCode()
        {
            using (CreateTxTreeCode dlg = new CreateTxTreeCode())
            {
                // For kind 2500 the dialog opens with AddTreatCode and ShowAddTreat off; for any
                // other kind both are on.
                dlg.AddTreatCode = _treatKind.Equals("2500") == true ? false : true;
                dlg.TreatKind = _treatKind;
                dlg.ShowAddTreat = _treatKind.Equals("2500") == true ? false : true;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The dialog returns its picks in Tag as a code-to-name dictionary; any other
                    // Tag, or null, skips the save.
                    Dictionary<string, string> Tags = dlg.Tag as Dictionary<string, string>;
                    if (Tags != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        List<MySqlParameter> parameters = new List<MySqlParameter>();
                        // New terms go under the focused node when it is a group (empty TxKey),
                        // and beside it, under its parent, when it is a term.
                        string upperGroupId = string.IsNullOrEmpty(TreeTxTreat.FocusedNode.GetValue("TxKey").ToString()) ? TreeTxTreat.FocusedNode.GetValue("GroupId").ToString() : TreeTxTreat.FocusedNode.GetValue("UpperGroupId").ToString();
                        parameters.Add(new MySqlParameter("@iTreatKind", _treatKind));
                        parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                        parameters.Add(new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode));
                        parameters.Add(new MySqlParameter("@iUpperGroupId", upperGroupId));
                        // All statements are concatenated into one batch. Per-item parameters
                        // carry the loop index, so two picks use @iTXName0/@iTXKey0 and
                        // @iTXName1/@iTXKey1, while kind, user, doctor and parent are shared
                        // parameters added once.
                        for (int i = 0; i < Tags.Count; i++)
                        {
                            // Here the new id strips the kind text from GroupId and casts the rest
                            // to a number before taking the max. @TXKey is recomputed for each
                            // item after the previous insert, so the ids in one batch climb by one
                            // each, and both tables get the same @TXKey.
                            sb.Append(string.Format(@"
							SET @TXKey = '' ;
								SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( cast(replace(GroupId, @iTreatKind, '') as unsigned)), 0) + 1, '20', '0') )
								INTO @TXKey
								FROM txtree  WHERE TreatKind = @iTreatKind ; 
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
								 @TXKey 
								, @iDoctorID
								,@iTreatKind
								,@iUpperGroupId
								,@iTXName{0}
								,(SELECT ifnull(MAX(Sort), 0) + 1 FROM txtree WHERE  DoctorID = @iDoctorID AND  TreatKind = @iTreatKind AND UpperGroupId = @iUpperGroupId) 
								,'Y'
								,@iUserID
								,Now() ; 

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
								 @TXKey 
								, @iDoctorID
								, @iTreatKind
								,@iTXKey{0}
								,@iTXName{0}
								,'Y'
								,@iUserID
								,Now() ;  ", i));

                            parameters.Add(new MySqlParameter("@iTXName" + i, Tags.ElementAt(i).Value));
                            parameters.Add(new MySqlParameter("@iTXKey" + i, Tags.ElementAt(i).Key));

                            sb.Append(Environment.NewLine);
                        }
                        // The affected-row count is not inspected; the reload below runs
                        // regardless.
                        int iRes = Sql.ExecuteNonQuery(sb.ToString(), parameters);
                    }

                }
            }

            // This runs after the dialog is disposed, so the tree is reloaded on Cancel as well.
            if (TreatPlanMode)
                getSubTreeList("250000000000000000000000");
            else
                getSubTreeList(tileControl1.SelectedItem.Name.ToString());

        }

        /// <summary>
        /// Adds ada entries, stored as txtreetreatsub rows of kind 6000 keyed by the focused term's
        /// GroupId and TxKey. With modify set, it instead replaces the focused ada row's code and
        /// name with the dialog's first pick.
        /// </summary>
        private void addAdaCode(bool  modify = false)
        {
 
            using (CreateTxTreeCode dlg = new CreateTxTreeCode())
            {
                dlg.AddTreatCode = false;
                // The dialog kind swaps the first digit of _treatKind for 6, so '2010' becomes
                // '6010'; '2000' maps explicitly to '6000', which the same rule would also give.
                dlg.TreatKind = _treatKind.Equals("2000") == true ? "6000" :  "6" + _treatKind.Substring(1);
                dlg.ShowAddTreat = true;
                dlg.ModifyMode = modify;

                dlg.StartPosition = FormStartPosition.CenterScreen;
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Sort starts from the last grid row's Sort, which is the highest because the
                    // list is ordered by Sort, or from 1 for an empty list. It is raised before
                    // each insert, so an empty list gets 2, 3 and so on.
                    var Sort = grdAdaListView.RowCount > 0 ? (int)grdAdaListView.GetRowCellValue((grdAdaListView.RowCount  -1), "Sort") : 1;
                    Dictionary<string, string> Tags = dlg.Tag as Dictionary<string, string>;
                    if (Tags != null)
                    {                        
                        ArrayList arrList = new ArrayList();
                        StringBuilder sb = new StringBuilder();

                        int iRes = 0;
                        // Modify updates the row whose DetailTXKey equals the focused grid row's
                        // value, so an ada row must be focused. Only the first Tags entry is used.
                        if (modify)
                        {

                            sb.Append(@"UPDATE txtreetreatsub SET DetailTXKey = @iDetailTXKey, TXName = @iTXName, Updid = @iUserID , UpdDate = Now()
                                   WHERE GroupId = @iGroupId AND DoctorID = @iDoctorID AND  TXKey = @iTXKey AND  DetailTXKey = @iPrevDetailTXKey ;  ");
                            iRes = Sql.ExecuteNonQuery(sb.ToString(), new List<MySqlParameter>
                            {
                                new MySqlParameter("@iDetailTXKey", Tags.ElementAt(0).Key),
                                new MySqlParameter("@iTXName", Tags.ElementAt(0).Value),
                                new MySqlParameter("@iUserID", LoginInfo.UserID),
                                new MySqlParameter("@iGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString()),
                                new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                                new MySqlParameter("@iTXKey", TreeTxTreat.FocusedNode["TxKey"].ToString()),
                                new MySqlParameter("@iPrevDetailTXKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString())
                            });

                        }
                        else
                        {
                         
                            // One insert text serves every new entry. If a row with the same
                            // unique key already exists, it is updated instead and Valid is set
                            // back to 'Y', so it is revived rather than duplicated.
                            sb = new StringBuilder(@"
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
							,AddDate   )  VALUES (	@iGroupId
												, @iDoctorID
												, @iTXKey
												, '6000'
												, @iDetailTXKey
												, @iTXName
												, @iSort
												,'Y'
												,@iUserID
												,Now() )
				ON DUPLICATE KEY UPDATE TXName = @iTXName, Sort =  @iSort, Valid = 'Y',  UpdId= @iUserID ,  UpdDate = Now()   ; ");
                            // Picks whose code already appears in the grid's DetailTXKey column
                            // are skipped, so they get no parameter set and use no Sort number.
                            for (var i = 0; i < Tags.Count; i++)
                            {
                                bool Exist = false;
                                for (int j = 0; j < grdAdaListView.RowCount; j++)
                                {
                                    if (grdAdaListView.GetRowCellValue(j, "DetailTXKey").ToString().Equals(Tags.ElementAt(i).Key))
                                    {
                                        Exist = true;
                                        break;
                                    }

                                }
                                if (Exist)
                                    continue;

                                Sort = Sort + 1;

                                MySqlParameter[] parameterSQL = new MySqlParameter[]
                                {
                                    new MySqlParameter("@iGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString()),
                                    new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                                     new MySqlParameter("@iTXKey", TreeTxTreat.FocusedNode["TxKey"].ToString()),
                                    new MySqlParameter("@iDetailTXKey", Tags.ElementAt(i).Key),
                                    new MySqlParameter("@iTXName", Tags.ElementAt(i).Value),
                                     new MySqlParameter("@iSort", Sort),
                                     new MySqlParameter("@iUserID", LoginInfo.UserID)
                                };
                                // Each parameter array holds one set of values for the shared
                                // statement text, and all sets are passed together as an
                                // ArrayList.
                                arrList.Add(parameterSQL);
                            }

                            iRes = Sql.ExecuteNonQuery(sb.ToString(), arrList);
                        }

                        // A positive count reloads the ada list, and a result below -1 is reported
                        // as an already registered detail; any other result does nothing.
                        if(iRes > 0)
                            getAdaList();
                        else if (iRes < -1)
                            iProMessageBox.Show("이미 등록된 상세내용이 존재합니다. ");
                    }

                }
            }
        }

        /// <summary>
        /// Follows the same flow as addAdaCode one level down. Entries of kind 7000 hang under the
        /// focused ada row, whose DetailTXKey serves as their TXKey, and they appear in
        /// grdAdaDetail. Nothing happens without a focused ada row.
        /// </summary>
        private void addSelectionCode(bool modify = false)
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;
            
            using (CreateTxTreeCode dlg = new CreateTxTreeCode())
            {
                dlg.AddTreatCode = false;
                // Maps the kind like addAdaCode but with 7 as the first digit, so '2010' gives
                // '7010'. ShowAddTreat is off for this dialog.
                dlg.TreatKind = _treatKind.Equals("2000") == true ? "7000" : "7" + _treatKind.Substring(1);
                dlg.ShowAddTreat = false;
                dlg.ModifyMode = modify;

                dlg.StartPosition = FormStartPosition.CenterScreen;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Sort continues from the last detail row, and the first insert gets 2 when
                    // the detail grid is empty.
                    var Sort = grdAdaDetailView.RowCount > 0 ? (int)grdAdaDetailView.GetRowCellValue((grdAdaDetailView.RowCount - 1), "Sort") : 1;
                    Dictionary<string, string> Tags = dlg.Tag as Dictionary<string, string>;
                    if (Tags != null)
                    {
                        ArrayList arrList = new ArrayList();
                        StringBuilder sb = new StringBuilder();   
                        
                        int iRes = 0;
                        if (modify)
                        {  
                            // Modify matches the focused detail row by its DetailTXKey under the
                            // focused ada row, using only the first Tags entry.
                            sb.Append(@"UPDATE txtreetreatsub SET DetailTXKey = @iDetailTXKey, TXName = @iTXName, Updid = @iUserID , UpdDate = Now()
                                   WHERE GroupId = @iGroupId AND DoctorID = @iDoctorID AND  TXKey = @iTXKey AND  DetailTXKey = @iPrevDetailTXKey   ;  ");
                            iRes = Sql.ExecuteNonQuery(sb.ToString(), new List<MySqlParameter>
                            {
                                new MySqlParameter("@iDetailTXKey", Tags.ElementAt(0).Key),
                                new MySqlParameter("@iTXName", Tags.ElementAt(0).Value),
                                new MySqlParameter("@iUserID", LoginInfo.UserID),
                                new MySqlParameter("@iGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString()),
                                new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                                new MySqlParameter("@iTXKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString()),
                                new MySqlParameter("@iPrevDetailTXKey", grdAdaDetailView.GetFocusedRowCellValue("DetailTXKey").ToString())
                            });
                            // A result below -1 is reported as an already registered entry.
                            if (iRes < -1)
                            {
                                iProMessageBox.Show("이미 등록된 부가정보가 존재합니다. ");
                            }
                        }
                        else
                        {
                             sb = new StringBuilder(@"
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
							,AddDate   )  VALUES (	@iGroupId
												, @iDoctorID
												, @iTXKey
												, '7000'
												, @iDetailTXKey
												, @iTXName
												, @iSort
												,'Y'
												,@iUserID
												,Now() )
				ON DUPLICATE KEY UPDATE TXName = @iTXName, Sort =  @iSort, Valid = 'Y',  UpdId= @iUserID ,  UpdDate = Now()   ; ");
                            for (var i = 0; i < Tags.Count; i++)
                            {
                                bool Exist = false;
                                // Codes already listed in the detail grid are skipped and use no
                                // Sort number.
                                for (int j = 0; j < grdAdaDetailView.RowCount; j++)
                                {
                                    if (grdAdaDetailView.GetRowCellValue(j, "DetailTXKey").ToString().Equals(Tags.ElementAt(i).Key))
                                    {
                                        Exist = true;
                                        break;
                                    }

                                }

                                if (Exist)
                                    continue;

                                Sort = Sort + 1;

                                MySqlParameter[] parameterSQL = new MySqlParameter[]
                                {
                                    new MySqlParameter("@iGroupId", TreeTxTreat.FocusedNode["GroupId"].ToString()),
                                    new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode),
                                    new MySqlParameter("@iTXKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString()),
                                    new MySqlParameter("@iDetailTXKey", Tags.ElementAt(i).Key),
                                    new MySqlParameter("@iTXName", Tags.ElementAt(i).Value),
                                     new MySqlParameter("@iSort", Sort),
                                     new MySqlParameter("@iUserID", LoginInfo.UserID)
                                };
                                arrList.Add(parameterSQL);
                            }
                            iRes = Sql.ExecuteNonQuery(sb.ToString(), arrList);

                        }

                        // Any positive count, from the update or from the inserts, reopens the
                        // selection list for the focused ada row.
                        if (iRes > 0)
                            OpenSelection(grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString());
                    }

                }
            }
        }

    }
}
