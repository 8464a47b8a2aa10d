/*
 * Manages a per-doctor tree of treatment groups and treatments, and the two grids of ADA terms and
 * selection terms beneath a treatment, inside a DevExpress form. Deletes never remove rows: they
 * set Valid to 'N' with the user and time, and the matching recover handlers set it back to 'Y'.
 * Each query is scoped by the doctor picked in ucDefaultDoctorCombo1 and keyed from the focused
 * tree node, and selection terms are also keyed by the focused ADA row, so the focused node and
 * row must still be current when a handler runs. Drag-and-drop reorders grid rows and then writes
 * their new Sort values. It also re-parents or reorders tree nodes.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using iProCloud.DBService;
using iProCloud.Model;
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
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using welroRen;
using iProCloudAPI;

namespace iProCloud.TX
{
    public partial class CreateTxTree : XtraForm
    {
        /// <summary>
        /// Soft-deletes a top-level category and then updates the UI for the current treat kind.
        /// Both confirm dialogs default to Cancel, so pressing Enter aborts.
        /// </summary>
        private void tsmDeleteTab_Click(object sender, EventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null) return;
            if (iProMessageBox.Show(TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + "을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;


            StringBuilder tempString = new StringBuilder();

            // For treat kind "2500" the group id comes from the focused tree node; for any other
            // kind it is the Name of the selected tile, which carries the category's GroupId.
            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@GroupId", (_treatKind.Equals("2500") ? TreeTxTreat.FocusedNode["GroupId"].ToString() : tileControl1.SelectedItem.Name))
                , new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            // The statements go into one batch string and run in a single ExecuteNonQuery call, so
            // the result is the rows affected across all of them.
            tempString.Append(
                @" UPDATE txtree
   SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
 WHERE GroupId = @GroupId AND DoctorID = @DoctorID ; ");

            // The index suffix gives each appended statement its own parameter name
            // (@NodeGroupId0, @NodeGroupId1, ...), since one batch cannot reuse a name for
            // different values.
            int index = 0;
            foreach (TreeListNode item in TreeTxTreat.Nodes)
            {
                tempString.Append(
                string.Format(
                 @" 
UPDATE txtree
   SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
 WHERE GroupId = @NodeGroupId{0} AND DoctorID = @DoctorID ; ",
            index));
                lstParam.Add(new MySqlParameter("@NodeGroupId" + index, TreeTxTreat.FocusedNode["GroupId"].ToString()));
                index++;
            }

            int result = Sql.ExecuteNonQuery(tempString.ToString(), lstParam);

            // A result of zero means no txtree row matched this GroupId and doctor, and the UI is
            // left as it was.
            if (result > 0)
            {
                if (_treatKind.Equals("2500"))
                {
                    Main.MakeWorkLog(Text, "", "", TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + " 그룹진료명 삭제", (int)LOG_WORK.진료용어관리_삭제, (int)LOG_TARGET.OPD);
                    // For kind "2500" the whole subtree is reloaded from its fixed root id instead
                    // of editing nodes in place.
                    getSubTreeList("250000000000000000000000");
                }
                else
                {
                    Main.MakeWorkLog(Text, "", "", tileControl1.SelectedItem.Text + " 대분류 삭제", (int)LOG_WORK.진료용어관리_삭제, (int)LOG_TARGET.OPD);
                    // For other kinds the category is a tile, so its tile is removed from the
                    // first tile group.
                    tileControl1.Groups[0].Items.Remove(tileControl1.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Shows the floating groupAdd panel at the mouse point, relabelled for adding a group
        /// treatment, and focuses its text box.
        /// </summary>
        private void tsmAddGroup_MouseUp(object sender, MouseEventArgs e)
        {
            lblGroupTitle.Text = "진 료 명";
            groupAdd.Text = "그룹진료 추가";

            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);

            // Keeps the panel inside the form: with Height 600, panel height 200 and e.Y 450, 450
            // > 400, so Y becomes 600 - 200 - 10 = 390.
            if (e.Y > Height - groupAdd.Height)
            {
                p.Y = Height - groupAdd.Height - 10;
            }

            groupAdd.Location = p;

            groupAdd.Visible = true;


            txtGroup.Focus();
        }

        /// <summary>
        /// Soft-deletes the focused group together with every node below it, and removes the node
        /// from the tree if any row changed. Unlike the tab and treatment handlers, it does not
        /// check for a null focused node before reading it.
        /// </summary>
        private void tsmDeleteGroup_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show(TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + "을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;


            StringBuilder tempString = new StringBuilder();

            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode.GetValue("GroupId").ToString())
                , new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            tempString.Append(
            @" UPDATE txtree
               SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
             WHERE GroupId = @GroupId AND DoctorID = @DoctorID ; ");




            // getChildNode adds one UPDATE per descendant to the same batch and appends their
            // parameters to lstParam, so the whole subtree is marked invalid in one call.
            tempString.Append(getChildNode(TreeTxTreat.FocusedNode, lstParam));

            int result = Sql.ExecuteNonQuery(tempString.ToString(), lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + " 그룹진료명 삭제", (int)LOG_WORK.진료용어관리_삭제, (int)LOG_TARGET.OPD);
                TreeTxTreat.DeleteNode(TreeTxTreat.FocusedNode);
            }
        }

        /// <summary>
        /// Walks the subtree depth-first and returns one soft-delete UPDATE per descendant; a leaf
        /// returns an empty string. Each new parameter is added to lstParam as a side effect, so
        /// the caller must run the returned SQL with that same list.
        /// </summary>
        private string getChildNode(TreeListNode node, List<MySqlParameter> lstParam)
        {
            if (node.HasChildren)
            {
                StringBuilder tempString = new StringBuilder();

                foreach (TreeListNode child in node.Nodes)
                {
                    // The name uses the list's current count, which grows with every add, so names
                    // stay unique over the whole recursion. Starting from the caller's 3
                    // parameters, the first child gets @ChildGroupId3, its first child
                    // @ChildGroupId4, and so on.
                    string paramName = "@ChildGroupId" + lstParam.Count;
                    tempString.Append(
                    string.Format(
                    @" 
UPDATE txtree
   SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
 WHERE GroupId = {0} AND DoctorID = @DoctorID ; ",
                    paramName));
                    lstParam.Add(new MySqlParameter(paramName, child["GroupId"].ToString()));
                    // The recursive call runs after this child's own parameter is added, so the
                    // grandchild reads a larger count and gets a different name.
                    tempString.Append(getChildNode(child, lstParam));

                }
                return tempString.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Soft-deletes only the focused node's own txtree row (children are not visited) and
        /// removes the node from the tree's top-level Nodes collection if the update hit a row.
        /// </summary>
        private void tsmDeleteTreat_Click(object sender, EventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null) return;
            if (iProMessageBox.Show(TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + "을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;


            StringBuilder tempString = new StringBuilder();

            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            tempString.Append(
                    @" UPDATE txtree
   SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
 WHERE GroupId = @GroupId AND DoctorID = @DoctorID ; ");

            int result = Sql.ExecuteNonQuery(tempString.ToString(), lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + " 진료용어 삭제", (int)LOG_WORK.진료용어관리_삭제, (int)LOG_TARGET.OPD);
                TreeTxTreat.Nodes.Remove(TreeTxTreat.FocusedNode);
            }
        }

        private void TreeTxTreat_GetStateImage(object sender, GetStateImageEventArgs e)
        {

        }


        private void grdAdaDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            deleteAdaCode();
        }

        /// <summary>
        /// Soft-deletes the focused ADA term. It does nothing if no grid row is focused or the user
        /// cancels. ADA terms are the txtreetreatsub rows of kind 6000 or 6010 under the focused
        /// tree treatment.
        /// </summary>
        private void deleteAdaCode()
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show(grdAdaListView.GetFocusedRowCellValue("TXName").ToString() + "을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;


            string tempString =
                    @"UPDATE txtreetreatsub 
                                                                                  SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
                                                                WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey  AND TreatKind in ( '6000' , '6010') AND DetailTxKey = @DetailTxKey ;   ";

            // The tree node supplies GroupId and TxKey, and the grid row supplies DetailTxKey, so
            // the focused tree node must still be the treatment whose terms the grid shows.
            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@TxKey", TreeTxTreat.FocusedNode["TxKey"].ToString())
                , new MySqlParameter("@DetailTxKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            int result = Sql.ExecuteNonQuery(tempString, lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", grdAdaListView.GetFocusedRowCellValue("TXName").ToString() + "Ada용어 삭제", (int)LOG_WORK.진료용어관리_삭제, -1, TreeTxTreat.FocusedNode.GetValue("GroupName").ToString());
                // On success the row is removed from the grid directly, without reloading it from
                // the database.
                grdAdaListView.DeleteRow(grdAdaListView.FocusedRowHandle);
            }
        }

        private void grdSelectionDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            deleteSelectionCode();
        }

        /// <summary>
        /// Soft-deletes the focused selection term, a kind 7000 row that sits under an ADA term
        /// rather than directly under the treatment.
        /// </summary>
        private void deleteSelectionCode()
        {
            if (grdAdaDetailView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show(grdAdaDetailView.GetFocusedRowCellValue("TXName").ToString() + "을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;


            string tempString =
                    @"UPDATE txtreetreatsub 
                                                                                  SET Valid = 'N', UpdID = @UserID, UpdDate = Now()
                                                                WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey  AND TreatKind = '7000' AND DetailTxKey = @DetailTxKey ;   ";

            // The ADA row's DetailTXKey is used as this row's TxKey, which ties selection terms to
            // the ADA term focused in grdAdaListView.
            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@TxKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@DetailTxKey", grdAdaDetailView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            int result = Sql.ExecuteNonQuery(tempString, lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", grdAdaDetailView.GetFocusedRowCellValue("TXName").ToString() + " 부가정보용어 삭제", (int)LOG_WORK.진료용어관리_삭제, -1,
                    TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + "-" + grdAdaListView.GetFocusedRowCellValue("TXName").ToString());
                grdAdaDetailView.DeleteRow(grdAdaDetailView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Turns off the grid's built-in popup menu and shows contextMenuStrip2 at the cursor, so
        /// its Opening handler decides which items appear.
        /// </summary>
        private void grdAdaListView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            contextMenuStrip2.Show(Control.MousePosition);
        }

        /// <summary>
        /// Cancels the menu unless a valid treatment node is focused, meaning Valid is not 'N' and
        /// TxKey is not empty, since only a treatment can own ADA terms. After a cancel the checks
        /// go on and still set item visibility.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null) { e.Cancel = true; return; }
            if (TreeTxTreat.FocusedNode.GetValue("Valid").ToString().Equals("N")) e.Cancel = true;
            if (TreeTxTreat.FocusedNode["TxKey"].ToString().Equals("")) e.Cancel = true;


            // With no focused row only adding is offered. An invalid row offers only recover, and
            // a valid row offers delete, modify and add-selection.
            if (grdAdaListView.FocusedRowHandle < 0)
            {
                tsmAddAda.Visible = true;
                tsmRecoverAda.Visible = false;
                tsmDeleteAda.Visible = false;
                tsmModifyAda.Visible = false;
                tsmAddSelection.Visible = false;
            }
            else if (grdAdaListView.GetFocusedRowCellValue("Valid").ToString().Equals("N"))
            {
                tsmRecoverAda.Visible = true;
                tsmDeleteAda.Visible = false;
                tsmModifyAda.Visible = false;
                tsmAddSelection.Visible = false;
            }
            else
            {
                tsmRecoverAda.Visible = false;
                tsmDeleteAda.Visible = true;
                tsmModifyAda.Visible = true;
                tsmAddSelection.Visible = true;
            }
        }

        /// <summary>
        /// Passes false to addAdaCode, and each add-selection handler below passes false to
        /// addSelectionCode in the same way.
        /// </summary>
        private void aDA용어추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addAdaCode(false);
        }

        private void tsmDeleteAda_Click(object sender, EventArgs e)
        {
            deleteAdaCode();
        }

        /// <summary>
        /// Shows contextMenuStrip3 in place of the detail grid's built-in menu, the same way as for
        /// the ADA grid.
        /// </summary>
        private void grdAdaDetailView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            contextMenuStrip3.Show(Control.MousePosition);
        }

        private void tsmDeleteSelection_Click(object sender, EventArgs e)
        {
            deleteSelectionCode();
        }

        private void selection용어추가ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addSelectionCode(false);
        }

        private void tsmAddSelection_Click(object sender, EventArgs e)
        {
            addSelectionCode(false);
        }

        /// <summary>
        /// Restores a soft-deleted selection term by setting Valid back to 'Y', using the same key
        /// set as deleteSelectionCode. Unlike delete, it asks for no confirmation.
        /// </summary>
        private void tsmRecoverSel_Click(object sender, EventArgs e)
        {
            if (grdAdaDetailView.FocusedRowHandle < 0) return;


            string tempString =
                    @"UPDATE txtreetreatsub 
                                                                                  SET Valid = 'Y', UpdID = @UserID, UpdDate = Now()
                                                                WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey  AND TreatKind = '7000' AND DetailTxKey = @DetailTxKey ;   ";

            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@TxKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@DetailTxKey", grdAdaDetailView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            int result = Sql.ExecuteNonQuery(tempString, lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", grdAdaDetailView.GetFocusedRowCellValue("TXName").ToString() + " 부가정보용어 복원", (int)LOG_WORK.진료용어관리_삭제, -1,
                    TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + "-" + grdAdaListView.GetFocusedRowCellValue("TXName").ToString());
                // Only the grid cell is updated, so the row shows as valid again without a reload.
                grdAdaDetailView.SetFocusedRowCellValue("Valid", "Y");
            }
        }

        /// <summary>
        /// Restores a soft-deleted ADA term (kind 6000 or 6010) keyed like deleteAdaCode, then
        /// marks the grid row valid.
        /// </summary>
        private void tsmRecoverAda_Click(object sender, EventArgs e)
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;


            string tempString =
                    @"UPDATE txtreetreatsub 
                                                                                  SET Valid = 'Y', UpdID = @UserID, UpdDate = Now()
                                                                WHERE GroupId = @GroupId AND DoctorID = @DoctorID AND TxKey = @TxKey  AND TreatKind in ( '6000' , '6010') AND DetailTxKey = @DetailTxKey ;   ";

            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@TxKey", TreeTxTreat.FocusedNode["TxKey"].ToString())
                , new MySqlParameter("@DetailTxKey", grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString())
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            int result = Sql.ExecuteNonQuery(tempString, lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", grdAdaListView.GetFocusedRowCellValue("TXName").ToString() + "ADA용어 복원", (int)LOG_WORK.진료용어관리_삭제, -1, TreeTxTreat.FocusedNode.GetValue("GroupName").ToString());
                grdAdaListView.SetFocusedRowCellValue("Valid", "Y");
            }
        }

        /// <summary>
        /// Restores the focused tree node's own txtree row and sets its Valid cell to 'Y'.
        /// Descendants that were invalidated with a group delete stay invalid.
        /// </summary>
        private void tsmRecoverTreat_Click(object sender, EventArgs e)
        {
            if (TreeTxTreat.FocusedNode == null) return;

            StringBuilder tempString = new StringBuilder();

            List<MySqlParameter> lstParam = new List<MySqlParameter>()
            {
                new MySqlParameter("@GroupId", TreeTxTreat.FocusedNode["GroupId"].ToString())
                , new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            tempString.Append(
                    @" UPDATE txtree
   SET Valid = 'Y', UpdID = @UserID, UpdDate = Now()
 WHERE GroupId = @GroupId AND DoctorID = @DoctorID ; ");

            int result = Sql.ExecuteNonQuery(tempString.ToString(), lstParam);

            if (result > 0)
            {
                Main.MakeWorkLog(Text, "", "", TreeTxTreat.FocusedNode.GetValue("GroupName").ToString() + " 진료용어 복원", (int)LOG_WORK.진료용어관리_삭제, (int)LOG_TARGET.OPD);
                TreeTxTreat.FocusedNode["Valid"] = "Y";
            }
        }

        private void btnCopy_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Uses DevExpress's grid helper to work out the insert type, indicator position, action
        /// and cursor from the pointer over the grid, and copies them into the drag event. Setting
        /// Handled stops default processing from replacing these values.
        /// </summary>
        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// Reorders rows in the grid's DataTable after a drop and then saves the new order. Drops
        /// onto a different grid and drops with no action are ignored.
        /// </summary>
        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            GridView view = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            if (e.Action == DragDropActions.None || view != sourceView)
                return;

            sourceView.Tag = true;

            DataTable test = sourceView.GridControl.DataSource as DataTable;

            Point pt = view.GridControl.PointToClient(Cursor.Position);
            GridHitInfo info = view.CalcHitInfo(pt);

            // The payload is the dragged row handles in selection order; each is mapped to its
            // DataRow before any row is moved, because moving rows shifts the indices.
            int[] sourceHandles = e.GetData<int[]>();

            int targetRowHandle = info.RowHandle;
            int targetDataSourceIndex = view.GetDataSourceRowIndex(targetRowHandle);
            int insertRowIndex;
            int focusedRow;

            List<DataRow> arSourceRows = new List<DataRow>();

            foreach (int item in sourceHandles)
            {
                int dataSourceIndexRow = sourceView.GetDataSourceRowIndex(item);
                DataRow dr = test.Rows[dataSourceIndexRow];
                arSourceRows.Add(dr);
            }

            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    // The target index is compared with the dragged rows' handles. Example in an
                    // unsorted grid where handles equal indices: rows A B C D, dragging A (0)
                    // before D (3). Since 3 > 0 the insert index is 2, removing A leaves B C D,
                    // and inserting at 2 gives B C A D.
                    insertRowIndex = targetDataSourceIndex > sourceHandles[sourceHandles.Length - 1] ? targetDataSourceIndex - 1 : targetDataSourceIndex;

                    // Rows are inserted from last to first at the same index, so each one lands
                    // ahead of the previous one and the dragged rows keep their order.
                    for (int i = arSourceRows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = arSourceRows[i];
                        // Each row's values are copied into a fresh row from the same table before
                        // the original is removed, and that new row is what gets inserted.
                        DataRow newRow = test.NewRow();
                        newRow.ItemArray = dr.ItemArray;
                        test.Rows.Remove(dr);
                        test.Rows.InsertAt(newRow, insertRowIndex);
                    }

                    break;
                case DevExpress.Utils.DragDrop.InsertType.After:
                    // Example: rows A B C D, dragging D (3) after A (0). Since 0 < 3 the insert
                    // index is 1, removing D leaves A B C, and inserting at 1 gives A D B C.
                    insertRowIndex = targetDataSourceIndex < sourceHandles[0] ? targetDataSourceIndex + 1 : targetDataSourceIndex;

                    for (int i = 0; i < arSourceRows.Count; i++)
                    {
                        DataRow dr = arSourceRows[i];
                        DataRow newRow = test.NewRow();
                        newRow.ItemArray = dr.ItemArray;
                        test.Rows.Remove(dr);
                        test.Rows.InsertAt(newRow, insertRowIndex);
                    }

                    break;

                default:
                    insertRowIndex = -1;
                    break;
            }

            // The handle at the insert position is focused and selected, so the moved row stays
            // highlighted.
            focusedRow = view.GetRowHandle(insertRowIndex);

            view.FocusedRowHandle = focusedRow;
            view.SelectRow(view.FocusedRowHandle);

            // The view's Name picks which grid's order is written back to the database.
            if (view.Name.StartsWith("grdAdaList"))
                changeAdaSort();
            else
                changeSelectionSort();
        }

        private void changeAdaSort()
        {
            StringBuilder tempString = new StringBuilder();
            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                tempString.Append(
                    string.Format(
                        @"UPDATE  txtreetreatsub SET Sort = @Sort{0} , UpdID = @UserID{0}, UpdDate = Now() 
                                WHERE  GroupId = @GroupId{0} AND DoctorID = @DoctorID{0} AND TxKey = @TxKey{0}  AND DetailTxKey = @DetailTxKey{0} ; ",
                                                i)
                    );
                // Each statement gets its own numbered copy of every parameter, including the
                // unchanged doctor, group, TxKey and user values, so the batch can bind them
                // independently.
                lstParam.Add(new MySqlParameter("@DoctorID" + i, ucDefaultDoctorCombo1.SearchCode));
                lstParam.Add(new MySqlParameter("@GroupId" + i, TreeTxTreat.FocusedNode["GroupId"].ToString()));
                lstParam.Add(new MySqlParameter("@TxKey" + i, TreeTxTreat.FocusedNode["TxKey"].ToString()));
                lstParam.Add(new MySqlParameter("@DetailTxKey" + i, grdAdaListView.GetRowCellValue(i, "DetailTXKey").ToString()));
                lstParam.Add(new MySqlParameter("@UserID" + i, LoginInfo.UserID));
                lstParam.Add(new MySqlParameter("@Sort" + i, i + 1));
            }

            Sql.ExecuteNonQuery(tempString.ToString(), lstParam);
        }

        /// <summary>
        /// Writes the selection grid's row order as Sort 1..n, keyed like changeAdaSort except that
        /// TxKey is the focused ADA row's DetailTXKey.
        /// </summary>
        private void changeSelectionSort()
        {
            StringBuilder tempString = new StringBuilder();
            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            for (int i = 0; i < grdAdaDetailView.RowCount; i++)
            {
                tempString.Append(
                    string.Format(
                        @"UPDATE  txtreetreatsub SET Sort = @Sort{0} , UpdID = @UserID{0}, UpdDate = Now() 
                                WHERE  GroupId = @GroupId{0} AND DoctorID = @DoctorID{0} AND TxKey = @TxKey{0}  AND DetailTxKey = @DetailTxKey{0} ; ",
                                                i)
                    );
                lstParam.Add(new MySqlParameter("@DoctorID" + i, ucDefaultDoctorCombo1.SearchCode));
                lstParam.Add(new MySqlParameter("@GroupId" + i, TreeTxTreat.FocusedNode["GroupId"].ToString()));
                lstParam.Add(new MySqlParameter("@TxKey" + i, grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString()));
                lstParam.Add(new MySqlParameter("@DetailTxKey" + i, grdAdaDetailView.GetRowCellValue(i, "DetailTXKey").ToString()));
                lstParam.Add(new MySqlParameter("@UserID" + i, LoginInfo.UserID));
                lstParam.Add(new MySqlParameter("@Sort" + i, i + 1));
            }

            Sql.ExecuteNonQuery(tempString.ToString(), lstParam);
        }


        private void changeTxSort()
        {
            StringBuilder tempString = new StringBuilder();

            Sql.ExecuteNonQuery(tempString.ToString(), (List<MySqlParameter>)null);
        }



        /// <summary>
        /// Handles a drop on the tree. The drop point arrives in screen coordinates and is
        /// converted to tree-client coordinates before hit-testing, and a drop on empty space does
        /// nothing.
        /// </summary>
        private void TreeTxTreat_DragDrop(object sender, DragEventArgs e)
        {
            TreeListHitInfo info = TreeTxTreat.CalcHitInfo(TreeTxTreat.PointToClient(new Point(e.X, e.Y)));

            if (info.Node == null) return;

            // Target and dragged node are siblings when they share a non-blank UpperGroupId; then
            // the drop reorders and does not re-parent.
            if (!string.IsNullOrWhiteSpace(info.Node.GetValue("UpperGroupId").ToString()) && info.Node.GetValue("UpperGroupId").ToString() == GetDragNode(e.Data).GetValue("UpperGroupId").ToString())
            {
                // When both have a TxKey they are treatments and mfnChangeNodeSort reorders them.
                // Otherwise groups are reordered and the tree is reloaded from the root that
                // matches the current treat kind.
                if (!string.IsNullOrEmpty(info.Node.GetValue("TxKey").ToString()) && !string.IsNullOrEmpty(GetDragNode(e.Data).GetValue("TxKey").ToString()))
                {
                    mfnChangeNodeSort(GetDragNode(e.Data), info.Node);
                }
                else
                {
                    mfnChangeGroupNodeSort(GetDragNode(e.Data), info.Node);

                    if (_treatKind.Equals("2500")) getSubTreeList("250000000000000000000000");
                    else getSubTreeList(tileControl1.SelectedItem.Name.ToString());
                }
            }
            else
            {
                // 진료 밑에는 그룹진료명이나 진료 하위 이동 못하게 막기
                if (!string.IsNullOrEmpty(info.Node.GetValue("TxKey").ToString()))
                {
                    // A treatment cannot hold children, so the move is refused with a message.
                    iProMessageBox.Show("진료 하위에는 그룹이나 진료를 이동할 수 없습니다.");
                }
                else
                    mfnMoveNode(GetDragNode(e.Data), info.Node);
            }
        }


        private void mfnMoveNode(TreeListNode preNode, TreeListNode fixNode)
        {
            if (preNode == null || fixNode == null) return;


            List<MySql.Data.MySqlClient.MySqlParameter> lstParam = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {                
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)
                , new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)                
                , new MySql.Data.MySqlClient.MySqlParameter("@iLevelKey", preNode.GetValue("GroupId").ToString())
                , new MySql.Data.MySqlClient.MySqlParameter("@iUpperCd", fixNode.GetValue("GroupId").ToString())                
            };

            int iResultBase = _dbTXSetting.ExecuteNonQuery(Name, "M", lstParam);

            // A result below 1 is treated as a failed save and shown as an error. The tree is not
            // refreshed here on either outcome.
            if (iResultBase < 1)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
            }
        }
    }
}
