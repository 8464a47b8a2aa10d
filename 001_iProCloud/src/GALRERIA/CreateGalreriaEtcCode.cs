/*
 * Shows and edits the codes of one CodeKind in a grid bound to a DataTable, and saves each change
 * through DBINXSetting using this form's Name plus a command letter ("Q", "A", "U", "D", "EU").
 * Load fetches the list, and edits made in the popup edit form fire CellValueChanged, which saves
 * the row and reloads. The delete button removes one row in the database and then in the grid.
 * Drag and drop only reorders rows in memory and raises changeSort, and FormClosed then writes the
 * new order back. dialogResult records whether any add or update succeeded, so the caller can tell
 * whether to refresh.
 */
using System;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaEtcCode : DevExpress.XtraEditors.XtraForm
    {
        public string CodeKind { get; set; }
        DBINXSetting _dbinxSetting;
        /// <summary>
        /// Set by Behavior_DragDrop and read in FormClosed, so reordering costs no database call
        /// until the form closes.
        /// </summary>
        private bool changeSort;
        /// <summary>
        /// Starts as Cancel and becomes OK only after saveGroup gets affected rows back;
        /// btnClose_Click hands it to the form.
        /// </summary>
        DialogResult dialogResult;

        public CreateGalreriaEtcCode()
        {
            InitializeComponent();
            _dbinxSetting = new DBINXSetting();
            dialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs the "Q" command for the current CodeKind and binds the result. It is called on load
        /// and again after every successful save, so the grid is replaced with the stored rows.
        /// </summary>
        void GetEtcCodeList()
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                 new MySqlParameter("@iCodeKind",CodeKind),
            };
            DataTable dt = _dbinxSetting.ExecuteData(this.Name, "Q", parameters);
            grdStatus.DataSource = dt;
            dt.Dispose();
        }

        private void btnStatusNew_Click(object sender, EventArgs e)
        {
            // The new-item row has a negative row handle, which grdStatusView_ShowingPopupEditForm
            // and saveGroup both read as "add" rather than "modify".
            grdStatusView.AddNewRow();
            grdStatusView.ShowEditForm();
        }

        private void btnModifyStatus_Click(object sender, EventArgs e)
        {
            int curRowHandle = grdStatusView.FocusedRowHandle;
            // Opening the edit form can move focus, so the handle saved beforehand is restored.
            grdStatusView.ShowEditForm();
            grdStatusView.FocusedRowHandle = curRowHandle;
        }

        private void grdStatusView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            bool isModify = false;
            e.EditForm.Width = 350;
            // Existing rows have handles of 0 or more, while the new-item row is negative.
            if (e.RowHandle >= 0) isModify = true;
            e.EditForm.Text = isModify ? "수정" : "추가";
            e.EditForm.MaximizeBox = false;
            // The update and cancel buttons are found by walking three levels of the edit form's
            // controls and matching type names. If that layout differs, the loops find nothing and
            // the buttons keep their default text.
            foreach (Control control in e.EditForm.Controls)
            {
                if (control.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control subControl in control.Controls)
                    {
                        if (subControl.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                        {
                            foreach (Control subControl2 in subControl.Controls)
                            {
                                if (subControl2.GetType().Name == "EditFormUpdateButton")
                                {
                                    SimpleButton simpleButton = (SimpleButton)subControl2;
                                    simpleButton.Text = isModify ? "수정" : "추가";
                                }
                                else if (subControl2.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton simpleButton = (SimpleButton)subControl2;
                                    simpleButton.Text = "취소";
                                }
                            }
                        }
                    }
                }
            }
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A negative handle means the new-item row or no row, which has nothing stored to
            // delete.
            if (grdStatusView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show(grdStatusView.GetFocusedRowCellValue("CodeName").ToString() + "를(을)  삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "전체삭제", MessageBoxButtons.YesNo) == DialogResult.No) return;
            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCodeKind",CodeKind),
                 new MySqlParameter("@iCode",grdStatusView.GetFocusedRowCellValue("Code").ToString()),
                 new MySqlParameter("@iUserID",LoginInfo.UserID),
            };
            int exec = _dbinxSetting.ExecuteNonQuery(this.Name, "D", parameters);
            // The grid row is removed only when the database reports at least one affected row, so
            // a failed delete leaves it visible.
            if (exec > 0) grdStatusView.DeleteSelectedRows();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK only if a save succeeded; FormClosed may still set OK after a reorder.
            DialogResult = dialogResult;
        }

        private void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // The grid helper works out where the drop would land, and its result is copied onto
            // the generic event so the drop indicator and cursor match.
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;
            // Drops onto another view are ignored, so only reordering within this grid is handled.
            if (e.Action == DragDropActions.None || targetView != sourceView) return;
            DataTable source = sourceView.GridControl.DataSource as DataTable;
            Point p = targetView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hitInfo = targetView.CalcHitInfo(p);
            int[] selRows = e.GetData<int[]>();
            int targethandle = hitInfo.RowHandle;
            int targetindex = targetView.GetDataSourceRowIndex(targethandle);
            List<DataRow> rowsToMove = new List<DataRow>();
            foreach (int handle in selRows)
            {
                int index = sourceView.GetDataSourceRowIndex(handle);
                // Handles are turned into DataRow references before anything moves, because
                // removing rows shifts the indexes of the rest.
                DataRow row = source.Rows[index];
                rowsToMove.Add(row);
            }
            int newRowIndex;
            int newFocusedHandle;
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // Worked example: in rows 0 to 4, dragging row 1 before row 3 gives
                    // targetindex 3, which is greater than 1, so newRowIndex is 2. Removing row 1
                    // shifts old row 3 to index 2, and inserting there lands just before it.
                    newRowIndex = (targetindex > selRows[selRows.Length - 1]) ? targetindex - 1 : targetindex;
                    // Going backward while inserting at one fixed index keeps the dragged rows in
                    // their original order.
                    for (int i = rowsToMove.Count - 1; i >= 0; i--)
                    {
                        DataRow insertrow = rowsToMove[i];
                        DataRow newRow = source.NewRow();
                        // The values are copied while insertrow is still in the table, because
                        // Remove takes it out and only the new row is inserted.
                        newRow.ItemArray = insertrow.ItemArray;
                        source.Rows.Remove(insertrow);
                        source.Rows.InsertAt(newRow, newRowIndex);
                    }
                    break;
                case InsertType.After:
                    // Worked example: dragging row 3 after row 1 gives targetindex 1, which is
                    // less than 3, so newRowIndex is 2, the slot just below row 1.
                    newRowIndex = (targetindex < selRows[0]) ? targetindex + 1 : targetindex;
                    for (int i = 0; i < rowsToMove.Count; i++)
                    {
                        DataRow insertrow = rowsToMove[i];
                        DataRow newRow = source.NewRow();
                        newRow.ItemArray = insertrow.ItemArray;
                        source.Rows.Remove(insertrow);
                        source.Rows.InsertAt(newRow, newRowIndex);
                    }
                    break;
                default:
                    newRowIndex = -1;
                    break;
            }
            // Focus and selection follow the moved block, so it stays highlighted after the drop.
            newFocusedHandle = targetView.GetRowHandle(newRowIndex);
            targetView.FocusedRowHandle = newFocusedHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);
            // Set after any drop within this view that gets this far, including ones whose insert
            // type is neither Before nor After.
            changeSort = true;
        }

        private void CreateGalreriaEtcCode_Load(object sender, EventArgs e)
        {
            GetEtcCodeList();
        }

        //순서 변경 시 저장
        private void CreateGalreriaEtcCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (changeSort)
            {
                ArrayList paramList = new ArrayList();
                // Each row's grid position i + 1 becomes @iDisSeq, so three rows are stored as 1,
                // 2 and 3 in their on-screen order.
                for (int i = 0; i < grdStatusView.RowCount; i++)
                {
                    MySqlParameter[] parameters = new MySqlParameter[4];
                    parameters[0] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                    parameters[1] = new MySqlParameter("@iCodeKind", CodeKind);
                    parameters[2] = new MySqlParameter("@iCode", grdStatusView.GetRowCellValue(i, "Code").ToString());
                    parameters[3] = new MySqlParameter("@iDisSeq", i + 1);
                    paramList.Add(parameters);
                }
                // All parameter sets go in one "EU" call as a list of arrays, one array per row.
                _dbinxSetting.ExecuteNonQuery(this.Name, "EU", paramList);
                DialogResult = DialogResult.OK;
            }
        }

        private void grdStatusView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only changes made in the popup edit form are saved, because the designer sets
            // AllowEdit to false on the CodeName column, which blocks editing it directly in the
            // grid.
            if (!grdStatusView.IsEditFormVisible) return;
            // The cast depends on the grid being bound to a DataTable, as GetEtcCodeList does.
            var dataRow = ((DataRowView)grdStatusView.GetFocusedRow()).Row;
            saveGroup(dataRow);
        }

        private void saveGroup(DataRow data)
        {
            // A blank or whitespace-only name is skipped with no message, so nothing is saved for
            // that row.
            if (string.IsNullOrWhiteSpace(data["CodeName"].ToString())) return;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                 new MySqlParameter("@iCodeKind",CodeKind),
                 new MySqlParameter("@iCodeName",data["CodeName"].ToString()),
                 new MySqlParameter("@iUserID",LoginInfo.UserID),
                 new MySqlParameter("@iDesc1",""),
                 new MySqlParameter("@iDesc2",""),
                 new MySqlParameter("@iDesc3",""),
                 new MySqlParameter("@iDesc4",""),
            };
            int exec = 0;
            //신규
            if (grdStatusView.FocusedRowHandle < 0)
            {
                exec = _dbinxSetting.ExecuteNonQuery(this.Name, "A", parameters);
            }
            //수정
            else
            {
                parameters.Add(new MySqlParameter("@iCode", grdStatusView.GetFocusedRowCellValue("Code").ToString()));
                exec = _dbinxSetting.ExecuteNonQuery(this.Name, "U", parameters);
            }
            // On success the list is reloaded, so an added row then carries the values the
            // database stored for it, such as Code.
            if (exec > 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE);
                dialogResult = DialogResult.OK;
                GetEtcCodeList();
            }

        }

    }
}
