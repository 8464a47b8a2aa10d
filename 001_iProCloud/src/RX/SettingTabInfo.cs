/*
 * Lets the user pick which patient-information tabs are shown and in what order, and keeps that
 * choice in the ColumnChoice table for this PC and page. On load, GetChoice reads the stored JSON
 * layout, or builds the default list and marks the next save as an insert. The grid is bound
 * straight to that List<ColumnChoice>, so Behavior_DragDrop reorders the list itself. btnSC_Click
 * then reads the rows back in grid order, renumbers them and writes the layout as JSON. PageID and
 * SetVisible must be set before the form loads, because GetChoice reads them.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.RX
{
    public partial class SettingTabInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Together with the value of Common.getMacAddress(), this is the key for the ColumnChoice
        /// rows that are read, deleted, inserted and updated.
        /// </summary>
        public string PageID { get; set; }

        /// <summary>
        /// Set to true only when GetChoice falls back to the default list. btnSC_Click uses it to
        /// choose INSERT instead of UPDATE.
        /// </summary>
        private bool newSave = false;

        /// <summary>
        /// These two flags each add one optional entry to the default list. They also raise the
        /// layout size GetChoice expects above 11.
        /// </summary>
        private bool mCCNextVisible = false;
        private bool mMemoVisible = false;

        /// <summary>
        /// Hooks the drag events onto the drag-drop behavior that InitializeComponent attached to
        /// grdTreatListView, so this runs after InitializeComponent.
        /// </summary>
        public SettingTabInfo(string type)
        {
            InitializeComponent();
            BehaviorManager manager = behaviorManager1;
            DevExpress.Utils.DragDrop.DragDropBehavior behavior = manager.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(grdTreatListView);
            behavior.DragDrop += Behavior_DragDrop;
            behavior.DragOver += Behavior_DragOver;
        }

        /// <summary>
        /// Must be called before the form loads. GetChoice reads both flags only once, during Load.
        /// </summary>
        public void SetVisible(bool p_ccnext, bool p_memo)
        {
            this.mCCNextVisible = p_ccnext;
            this.mMemoVisible = p_memo;
        }

        private void GetChoice()
        {
            // The first query takes only the newest row (highest Seq) for this PC and page. Its
            // Layout column holds the serialized List<ColumnChoice>.
            string sql =
@"
SELECT * FROM ColumnChoice WHERE PcName = @PcName AND PageID = @PageID ORDER BY Seq Desc Limit 1;
SELECT * FROM ColumnChoice WHERE PcName = '' AND PageID = @PageID;";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@PcName", Common.getMacAddress()));
            parameters.Add(new MySqlParameter("@PageID", PageID));

            DataSet ds = Sql.ExecuteDataSet(sql, parameters);
            List<ColumnChoice> datasources = null;

            // With no rows in the first table, datasources stays null, the grid has 0 rows, and
            // the code below rebuilds the defaults.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    datasources = JsonConvert.DeserializeObject<List<ColumnChoice>>(ds.Tables[0].Rows[0]["Layout"].ToString());
                }

                // The list is bound before the size check, so RowCount reflects the stored layout.
                grdTreatList.DataSource = datasources;

                ds.Dispose();

                // Expected size is 11 plus one per enabled flag. For example, with both flags on
                // it is 13, so a stored 11-entry layout is replaced by the defaults.
                if (grdTreatListView.RowCount == 0 || datasources.Count != 11 + (this.mCCNextVisible ? 1 : 0) + (this.mMemoVisible ? 1 : 0))
                {
                    // Rows for this PC and page are deleted when the loaded list has a size other
                    // than 0 or 11. A stored 11-entry layout is kept in the table, and the later
                    // INSERT adds a second row beside it.
                    if (datasources != null)
                        if (!(grdTreatListView.RowCount == 0 || grdTreatListView.RowCount == 11) || (datasources.Count != 0 && datasources.Count != 11))
                        {
                            List<MySqlParameter> deleteParameters = new List<MySqlParameter>();
                            deleteParameters.Add(new MySqlParameter("@PcName", Common.getMacAddress()));
                            deleteParameters.Add(new MySqlParameter("@PageID", PageID));
                            Sql.ExecuteNonQuery("Delete FROM ColumnChoice WHERE PcName = @PcName AND PageID = @PageID;", deleteParameters);
                        }

                    this.newSave = true;

                    // The default layout shows every tab. Choice "1" matches the toggle editor's
                    // checked value, and the optional entries keep the fixed Orderby values 12 and
                    // 13.
                    datasources = new List<ColumnChoice>();
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "접수", ColumnID = "Visit", Orderby = 1 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "보험", ColumnID = "InsuranceHistory", Orderby = 2 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "예약", ColumnID = "AppTime", Orderby = 3 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "리콜", ColumnID = "Recall", Orderby = 4 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "수납", ColumnID = "Receipt", Orderby = 5 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "가족", ColumnID = "Family", Orderby = 6 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "소개", ColumnID = "Intro", Orderby = 7 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "SMS", ColumnID = "SMS", Orderby = 8 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "기공물", ColumnID = "Craft", Orderby = 9 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "해피콜", ColumnID = "Happy", Orderby = 10 });
                    datasources.Add(new ColumnChoice() { Choice = "1", Column = "고객신문고", ColumnID = "Opinion", Orderby = 11 });
                    if (this.mCCNextVisible) datasources.Add(new ColumnChoice() { Choice = "1", Column = "CC Next", ColumnID = "CCNext", Orderby = 12 });
                    if (this.mMemoVisible) datasources.Add(new ColumnChoice() { Choice = "1", Column = "Memo", ColumnID = "Memo", Orderby = 13 });


                    grdTreatList.DataSource = datasources;
                }
            }
        }

        /// <summary>
        /// Delegates the drop-position feedback to the shared Common helper.
        /// </summary>
        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            Common.Behavior_DragOver(e);
        }

        /// <summary>
        /// Handles drops only within the same view. It moves the dragged items inside the bound
        /// list and then focuses and selects the row at the insert position.
        /// </summary>
        private void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;
            if (e.Action == DragDropActions.None || targetView != sourceView)
                return;

            List<ColumnChoice> datasources = sourceView.GridControl.DataSource as List<ColumnChoice>;
            Point pt = targetView.GridControl.PointToClient(MousePosition);
            GridHitInfo info = targetView.CalcHitInfo(pt);
            // The dragged rows arrive as row handles. Each one is mapped to its data-source index
            // to fetch the ColumnChoice object.
            int[] draggingRows = e.GetData<int[]>();
            int targetRow = info.RowHandle;
            int targetIndex = targetView.GetDataSourceRowIndex(targetRow);
            List<ColumnChoice> draggingObjs = new List<ColumnChoice>();
            foreach (int handle in draggingRows)
            {
                int i = sourceView.GetDataSourceRowIndex(handle);
                ColumnChoice dragObj = datasources[i];
                draggingObjs.Add(dragObj);
            }
            int insertPos;
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // When moving downward, the target index shifts up by one once the dragged
                    // item is removed. For example, dragging row 1 before row 4 gives insertPos 3,
                    // and after the removal index 3 lands just above the old row 4.
                    insertPos = targetIndex > draggingRows[draggingRows.Length - 1] ? targetIndex - 1 : targetIndex;
                    // Walks the dragged items backwards, so earlier items are inserted at the same
                    // position in front of later ones.
                    for (int i = draggingObjs.Count - 1; i >= 0; i--)
                    {
                        ColumnChoice dragObj = draggingObjs[i];
                        datasources.Remove(dragObj);
                        datasources.Insert(insertPos, dragObj);
                    }
                    break;
                case InsertType.After:
                    // When moving upward, the item goes one past the target. For example, dragging
                    // row 5 after row 2 gives insertPos 3, which is directly below row 2.
                    insertPos = targetIndex < draggingRows[0] ? targetIndex + 1 : targetIndex;
                    for (int i = 0; i < draggingObjs.Count; i++)
                    {
                        ColumnChoice dragObj = draggingObjs[i];
                        datasources.Remove(dragObj);
                        datasources.Insert(insertPos, dragObj);
                    }
                    break;
                default:
                    insertPos = -1;
                    break;
            }
            // The focus follows the moved item. For any other insert type, insertPos is -1.
            int handlePos = targetView.GetRowHandle(insertPos);
            targetView.FocusedRowHandle = handlePos;
            targetView.SelectRow(targetView.FocusedRowHandle);
        }

        /// <summary>
        /// Loading reads PageID and the visibility flags, so the caller sets them before showing
        /// the form.
        /// </summary>
        private void SettingTabInfo_Load(object sender, EventArgs e)
        {
            GetChoice();
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            List<ColumnChoice> colchoice = new List<ColumnChoice>();

            int Seq = 0;
            // Orderby is rebuilt from the grid's current row order starting at 0, so a drag
            // reorder is saved as new sequence numbers.
            for (int i = 0; i < grdTreatListView.RowCount; i++)
            {
                ColumnChoice data = new ColumnChoice();
                data.Column = grdTreatListView.GetRowCellValue(i, "Column").ToString();
                data.ColumnID = grdTreatListView.GetRowCellValue(i, "ColumnID").ToString();
                data.Choice = grdTreatListView.GetRowCellValue(i, "Choice").ToString();
                data.Orderby = Seq;

                colchoice.Add(data);
                Seq++;
            }

            // With an empty grid, nothing is written and the form stays open.
            if (colchoice.Count > 0)
            {
                string layout = JsonConvert.SerializeObject(colchoice);

                string sql = "";

                if(this.newSave)
                    sql = 
                    @"INSERT INTO ColumnChoice (PcName, PageID, Layout, AddID, AddDate)
                    Values(@PcName, @PageID, @Layout, @UserID, Now()) ;";
                else 
                    sql = 
                    @"UPDATE ColumnChoice SET Layout = @Layout, UpdID = @UserID, UpdDate = Now()
                    WHERE PcName = @PcName AND PageID = @PageID ;";

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@PcName", Common.getMacAddress()));
                parameters.Add(new MySqlParameter("@PageID", PageID));
                parameters.Add(new MySqlParameter("@Layout", layout));
                parameters.Add(new MySqlParameter("@UserID", LoginInfo.UserID));

                // If no row is affected, for example when the UPDATE finds no matching row, no
                // message is shown and DialogResult stays unset.
                int Result = Sql.ExecuteNonQuery(sql, parameters);

                if (Result > 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes a modal form without saving and returns Cancel.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
