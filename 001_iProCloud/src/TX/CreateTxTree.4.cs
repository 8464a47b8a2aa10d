/*
 * Reorders a doctor's treatment-term tree by writing new Sort values after a node or group node is
 * dropped. Each reorder first saves the dragged node's new position through command "C" of
 * _dbTXSetting. If that write reports affected rows, the sibling rows between the two nodes are
 * rewritten one by one, in the order they sit in the tree's DataTable. Dropping a group tile saves
 * the whole tile order in one SQL batch. The rest wires buttons, context menus and dialogs to the
 * shared doctor selection in ucDefaultDoctorCombo1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using DevExpress.XtraTreeList.Nodes;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.iProControl.ComControl;

namespace iProCloud.TX
{
    public partial class CreateTxTree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Moves preNode to fixNode's position among siblings with the same UpperGroupId, then
        /// shifts the rows in between by one so the Sort values stay consecutive.
        /// </summary>
        private void mfnChangeNodeSort(TreeListNode preNode, TreeListNode fixNode)
        {
            // A missing node (for example, a drop outside any node) leaves the tree unchanged.
            if (preNode == null || fixNode == null)
            {
                return;
            }

            // iCurNumber is the dragged node's old Sort and iNewNumber the target's Sort; both are
            // later used as running counters.
            int   iCurNumber = Convert.ToInt32(preNode.GetValue("Sort"));
            int   iNewNumber = Convert.ToInt32(fixNode.GetValue("Sort"));

            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID)
                , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@iLevelKey", preNode.GetValue("GroupId").ToString())
                , new MySqlParameter("@iSort", iNewNumber)
            };
            // The dragged node gets the target's Sort first; siblings are only shifted when this
            // write affects at least one row.
            int result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);

            if (result > 0)                               
            {
                DataTable dt = (DataTable)TreeTxTreat.DataSource;
                           
                // Siblings are walked in DataTable row order, not sorted by Sort, so the shift
                // follows that row order.
                List<DataRow> row = dt.AsEnumerable().Where(t => t.Field<string>("UpperGroupId") == preNode.GetValue("UpperGroupId").ToString()).ToList();

                // Moving up: with preNode at Sort 5 and fixNode at 2, preNode becomes 2 and the
                // rows from fixNode up to preNode become 3, 4 and 5.
                if (iCurNumber > iNewNumber)
                {
                    bool isFind = false;
                    foreach (DataRow rRow in row)
                    {
                        // isFind stays true once fixNode's row is reached, so every row after it
                        // is shifted until preNode's row ends the loop.
                        if (rRow["TxKey"].ToString().Equals(fixNode.GetValue("TxKey").ToString()) || isFind)
                        {
                            if (rRow["TxKey"].ToString().Equals(preNode.GetValue("TxKey").ToString()))
                            {
                                isFind = false;
                                break;
                            }
                            else
                            {
                                isFind = true;
                                // The counter is raised before the write, so fixNode itself gets
                                // its old Sort plus one.
                                iNewNumber = iNewNumber + 1;

                                Param = new List<MySqlParameter>
                                {
                                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                                    , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                                    , new MySqlParameter("@iLevelKey", rRow["GroupId"].ToString())
                                    , new MySqlParameter("@iSort", iNewNumber)
                                };
                                result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);
                            }
                        }
                    }
                }
                else
                {
                    // Moving down: with preNode at 2 and fixNode at 5, preNode becomes 5 and the
                    // rows after it take 2, 3 and 4, ending with fixNode.
                    bool isFind = false;
                    foreach (DataRow rRow in row)
                    {
                        if (rRow["TxKey"].ToString().Equals(preNode.GetValue("TxKey").ToString()) || isFind)
                        {
                            if (rRow["TxKey"].ToString().Equals(preNode.GetValue("TxKey").ToString()))
                            {
                                // preNode's own row is skipped here because its Sort was written
                                // before the loop; it only opens the range.
                                isFind = true;
                            }
                            else
                            {
                                isFind = true;

                                Param = new List<MySqlParameter>
                                {
                                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                                    , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                                    , new MySqlParameter("@iLevelKey", rRow["GroupId"].ToString())
                                    , new MySqlParameter("@iSort", iCurNumber)
                                };
                                // Each shifted row takes the slot vacated by the previous one,
                                // starting from preNode's old Sort.
                                iCurNumber = iCurNumber + 1;

                                result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);

                                // The loop stops after fixNode's row has been moved down by one.
                                if (rRow["TxKey"].ToString().Equals(fixNode.GetValue("TxKey").ToString()))
                                {
                                    isFind = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                // The log text includes the moved term's TxName; 701 is passed through to the work
                // log unchanged.
                Main.MakeWorkLog(this.Text, "", "",  preNode.GetValue("TxName").ToString() + "진료용어 순서 변경", 701, 0, null);
            }
        }

        /// <summary>
        /// Same reorder as mfnChangeNodeSort, but rows are matched by GroupId, and the visible
        /// subtree is reloaded afterwards.
        /// </summary>
        private void mfnChangeGroupNodeSort(TreeListNode preNode, TreeListNode fixNode)
        {
            if (preNode == null || fixNode == null)
            {
                return;
            }

            int   iCurNumber = Convert.ToInt32(preNode.GetValue("Sort"));
            int   iNewNumber = Convert.ToInt32(fixNode.GetValue("Sort"));

            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID)
                , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@iLevelKey", preNode.GetValue("GroupId").ToString())
                , new MySqlParameter("@iSort", iNewNumber)
            };
            int result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);

            if (result > 0)                               
            {
                DataTable dt = (DataTable)TreeTxTreat.DataSource;
                List<DataRow> row = dt.AsEnumerable().Where(t => t.Field<string>("UpperGroupId") == preNode.GetValue("UpperGroupId").ToString()).ToList();

                if (iCurNumber > iNewNumber)
                {
                    bool isFind = false;
                    foreach (DataRow rRow in row)
                    {
                        // Group rows are identified by GroupId rather than TxKey.
                        if (rRow["GroupId"].ToString().Equals(fixNode.GetValue("GroupId").ToString()) || isFind)
                        {
                            if (rRow["GroupId"].ToString().Equals(preNode.GetValue("GroupId").ToString()))
                            {
                                isFind = false;
                                break;
                            }
                            else
                            {
                                isFind = true;
                                iNewNumber = iNewNumber + 1;

                                Param = new List<MySqlParameter>
                                {
                                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                                    , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                                    , new MySqlParameter("@iLevelKey", rRow["GroupId"].ToString())
                                    , new MySqlParameter("@iSort", iNewNumber)
                                };
                                result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);
                            }
                        }
                    }
                }
                else
                {
                    bool isFind = false;
                    foreach (DataRow rRow in row)
                    {
                        if (rRow["GroupId"].ToString().Equals(preNode.GetValue("GroupId").ToString()) || isFind)
                        {
                            if (rRow["GroupId"].ToString().Equals(preNode.GetValue("GroupId").ToString()))
                            {
                                isFind = true;
                            }
                            else
                            {
                                isFind = true;

                                Param = new List<MySqlParameter>
                                {
                                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                                    , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
                                    , new MySqlParameter("@iLevelKey", rRow["GroupId"].ToString())
                                    , new MySqlParameter("@iSort", iCurNumber)
                                };
                                iCurNumber = iCurNumber + 1;

                                result  = _dbTXSetting.ExecuteNonQuery(this.Name, "C", Param);

                                // Unlike the other comparisons in this method, the stop test here
                                // compares TxKey values.
                                if (rRow["TxKey"].ToString().Equals(fixNode.GetValue("TxKey").ToString()))
                                {
                                    isFind = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                Main.MakeWorkLog(this.Text, "", "",  preNode.GetValue("TxName").ToString() + "진료그룹용어 순서 변경", 701, 0, null);

                // Reloads the subtree so the tree shows the new order: a fixed key is used for
                // _treatKind "2500", and the selected tile's Name otherwise.
                if (_treatKind.Equals("2500"))
                {
                    getSubTreeList("250000000000000000000000");
                }
                else
                {
                    getSubTreeList(tileControl1.SelectedItem.Name.ToString());
                }
            }
        }

        /// <summary>
        /// Returns null when the drag data holds no TreeListNode, which the sort methods above
        /// treat as "do nothing".
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode; 
        }   

        private void tileControl1_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int pos = 1;
            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID)
                , new MySqlParameter("@iDoctorID", ucDefaultDoctorCombo1.SearchCode)
            };
            // Each tile's Sort becomes its 1-based position in the first tile group, and its Name
            // is used as the groupid.
            foreach (TileItem item in tileControl1.Groups[0].Items)
            {
                // The pos suffix keeps parameter names unique, because all the statements go into
                // one batch that shares a single parameter list.
                sb.Append($"UPDATE txtree Set Sort = @iSort{pos}, UpdID = @iUserID, UpdDate = Now()  WHERE doctorid = @iDoctorID \r\n            AND groupid = @iGroupId{pos} ;  ");
                Param.Add(new MySqlParameter($"@iSort{pos}", pos));
                Param.Add(new MySqlParameter($"@iGroupId{pos}", item.Name));
                pos++;
            }

            // All tile positions for the current doctor are written in a single call.
            int result = Sql.ExecuteNonQuery(sb.ToString(), Param);        
        }   

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only submits when the group name has non-blank text.
            if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(txtGroup.Text))
            {
                btnConfirm.PerformClick();
            }
        }

        private void 의사별복사ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the current doctor code as its source; Copy_OnReceiveDoctor is
            // subscribed to receive the chosen doctors.
            using (CreateCopyofDoctor frm = new CreateCopyofDoctor("진료 트리의 의사간 설정을 복사합니다.", ucDefaultDoctorCombo1.SearchCode))
            {
                frm.OnReceiveDoctor += new CreateCopyofDoctor.dgReceiveDoctors(Copy_OnReceiveDoctor);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }                  
        }

        private void Copy_OnReceiveDoctor(string source, string destination)
        {
           
        }

        private void aDASelection복사ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void contextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TreeTxTreat.FocusedNode["TxKey"].ToString().Equals(""))//Key가 존재하지 않으면 다른 작업을 할 필요가 없다. 안해주면 컬럼에러가 발생한다. 
            {
                e.Cancel = true;  
            }
            else
            {
                // FocusedRowHandle is checked first, so the Valid cell is only read when a grid
                // row is focused; Valid "N" shows recover, and Valid "Y" shows delete and modify.
                tsmRecoverSel.Visible       = grdAdaDetailView.FocusedRowHandle >= 0 && grdAdaDetailView.GetFocusedRowCellValue("Valid").Equals("N");
                tsmDeleteSelection.Visible  = tsmModifySel.Visible = grdAdaDetailView.FocusedRowHandle >= 0 && grdAdaDetailView.GetFocusedRowCellValue("Valid").Equals("Y");
            }                      
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The copy dialog is modal and is disposed when it closes.
            using (CreateTreateCopyTree ctctTree = new CreateTreateCopyTree() )
            { 
                ctctTree.StartPosition = FormStartPosition.CenterScreen;
                ctctTree.ShowDialog();
            }
        }

        private void tsmModifyAda_Click(object sender, EventArgs e)
        {
            // Reuses the add-ADA routine with its flag set to true.
            addAdaCode(true);
        }

        private void tsmModifySel_Click(object sender, EventArgs e)
        {
            // Reuses the add-selection routine with its flag set to true.
            addSelectionCode(true);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   }
}
