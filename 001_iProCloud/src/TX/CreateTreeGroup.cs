/*
 * Shows one doctor's top-level groups for one treatment kind in a grid, and lets the user add,
 * rename, delete and reorder them. On load the form sets its title and calls InitGruopMenu, which
 * binds a DataTable read from txtree and clears changeSort. The New and Modify buttons open the
 * grid's in-place edit form. Row validation then calls saveGroup, which inserts or updates and
 * then reloads the list. The delete button column removes a group at once, while drag-and-drop
 * only reorders the bound DataTable and sets changeSort. The new order is written only when the
 * form closes. TreatKind, KindName and TreatDoctor must be set before the form loads, because
 * every query and log entry reads them.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreateTreeGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every write goes through this object's ExecuteNonQuery, called with this form's Name, a
        /// two-letter command code (IG, UG, DG or SG) and its parameters.
        /// </summary>
        private DBTXSetting _dbTXSetting;
        public string TreatKind { get; set; }
        public string KindName { get; set; }
        public string TreatDoctor { get; set; }
        /// <summary>
        /// Set by a drag-drop reorder and cleared by each reload; FormClosed writes the sort order
        /// only when this is true.
        /// </summary>
        bool changeSort;

        /// <summary>
        /// Set to OK by saveGroup after a successful save.
        /// </summary>
        DialogResult dialogResult;

        public CreateTreeGroup()
        {
            InitializeComponent();
            _dbTXSetting = new DBTXSetting();
        }

        private void Save()
        {

        }
        private void InitGruopMenu()
        {
            string sql = $" Select DefaultSetUse FROM Txsetting WHERE DoctorID = '{TreatDoctor}' AND Code = '{TreatKind}'   AND Gubun = 'M';  ";


            // Only top-level groups are read: UpperGroupID must equal TreatKind followed by twenty
            // zeros (TreatKind "A1" gives "A1" plus twenty zeros), only rows with Valid = 'Y' are
            // read, and they are ordered by Sort.
            sql = @"SELECT GroupID, GroupName FROM txtree  WHERE DoctorID = @DoctorID AND TreatKind = @TreatKind  AND UpperGroupID = @UpperGroupID AND Valid = 'Y'
                                            ORDER BY Sort;";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@DoctorID", TreatDoctor ?? string.Empty));
            parameters.Add(new MySqlParameter("@TreatKind", TreatKind ?? string.Empty));
            // If TreatKind is null, the concatenation yields just the twenty zeros, because C#
            // treats a null string as empty here.
            parameters.Add(new MySqlParameter("@UpperGroupID", TreatKind + "00000000000000000000"));

            DataTable DT = Sql.ExecuteData(sql, parameters);

            // Rebinding replaces the grid's rows with the stored order, so any unsaved drag
            // reorder is dropped and changeSort is reset to match.
            grdStatus.DataSource = DT;

            changeSort = false;
        }

        private void btnStatusNew_Click(object sender, EventArgs e)
        {
            // AddNewRow focuses the new-item row, whose handle is negative; saveGroup relies on
            // that negative handle to choose an insert.
            grdStatusView.AddNewRow();
            grdStatusView.ShowEditForm();
        }

        private void btnModifyStatus_Click(object sender, EventArgs e)
        {
            // The focused handle is saved and restored around ShowEditForm, so the same row stays
            // focused after the edit form opens.
            int rowHandle = grdStatusView.FocusedRowHandle;
            grdStatusView.ShowEditForm();
            grdStatusView.FocusedRowHandle = rowHandle;

        }
        private void saveGroup(DataRow data)
        {
            // A blank or whitespace name returns without any database call or message.
            if (String.IsNullOrWhiteSpace(data["GroupName"].ToString()))
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iTreatKind", TreatKind));
            parameters.Add(new MySqlParameter("@iDoctorID", TreatDoctor));
            parameters.Add(new MySqlParameter("@iGroupName", data["GroupName"].ToString()));
            parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));

            int result = 0;

            // A negative focused handle means the new-item row, so command IG inserts; otherwise
            // UG updates the existing GroupID.
            if (grdStatusView.FocusedRowHandle < 0)
                result = _dbTXSetting.ExecuteNonQuery(this.Name, "IG", parameters);
            else
            {
                parameters.Add(new MySqlParameter("@iGroupID", data["GroupID"].ToString()));
                result = _dbTXSetting.ExecuteNonQuery(this.Name, "UG", parameters);
            }

            // On success the method shows the save message and writes a work log (700 for an add,
            // 701 for an edit). It then reloads from the database so the grid shows stored values,
            // including a new row's GroupID.
            if (result > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
                dialogResult = DialogResult.OK;
                if (grdStatusView.FocusedRowHandle < 0)
                    Main.MakeWorkLog(this.Text, "", "", KindName + " 구분 추가", 700, 0);
                else
                    Main.MakeWorkLog(this.Text, "", "", KindName + " 구분 수정", 701, 0, data["GroupID"].ToString());
                InitGruopMenu();
            }
        }

        /// <summary>
        /// Sizes the popup edit form to 350×150 and captions it and its update button as add or
        /// edit. A row handle of 0 or more means an existing row, which is edit mode.
        /// </summary>
        private void grdStatusView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            bool editMode = false;

            e.EditForm.Width = 350;
            e.EditForm.Height = 150;

            if (e.RowHandle >= 0)
                editMode = true;

            e.EditForm.Text = (editMode ? "수정" : "추가");
            e.EditForm.MaximizeBox = false;

            // Walks container, then panel, then buttons, and matches the update and cancel buttons
            // by runtime type name before relabelling them.
            foreach (Control control in e.EditForm.Controls)
            {
                if (control.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control control2 in control.Controls)
                    {
                        if (control2.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                        {
                            foreach (Control control3 in control2.Controls)
                            {
                                if (control3.GetType().Name == "EditFormUpdateButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)control3;
                                    btn.Text = (editMode ? "수정" : "추가");
                                }
                                else if (control3.GetType().Name == "EditFormCancelButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)control3;
                                    btn.Text = "취소";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the delete button column. A negative focused handle is the new-item row, so
        /// nothing is deleted.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (grdStatusView.FocusedRowHandle < 0)
                return;

            string groupID = grdStatusView.GetFocusedRowCellValue("GroupID").ToString();            
            // Counts valid TxTreeTreat rows under this group; when any exist, the confirmation
            // warns that they are deleted too and cannot be restored.
            string sql = "SELECT COUNT(*) FROM TxTreeTreat a WHERE  a.TreatKind = @TreatKind  AND a.GroupID = @GroupID AND a.DoctorID = @DoctorID  AND a.Valid = 'Y' ; ";
            List<MySqlParameter> countParameters = new List<MySqlParameter>();
            countParameters.Add(new MySqlParameter("@TreatKind", TreatKind ?? string.Empty));
            countParameters.Add(new MySqlParameter("@GroupID", groupID));
            countParameters.Add(new MySqlParameter("@DoctorID", TreatDoctor ?? string.Empty));
            int result = Sql.ExecuteScalar(sql, countParameters);

            string message = string.Empty;
            if (result > 0)
                message = $"'{grdStatusView.GetFocusedRowCellValue("GroupName").ToString()}'에 상용구가 설정되어 있습니다.\r\n설정된 상용구도 같이 삭제가 되며 복구할 수 없습니다.\r\n\r\n그래도 삭제하시겠습니까?";
            else
                message = $"'{grdStatusView.GetFocusedRowCellValue("GroupName").ToString()}'을(를) 삭제하시겠습니까?";

            if(iProMessageBox.Show(message, "삭제", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@iGroupID", groupID));
                parameters.Add(new MySqlParameter("@iDoctorID", TreatDoctor));
                parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));

                // After DG succeeds, the row is removed from the grid directly rather than by
                // reloading, and a work log with code 702 is written.
                result = _dbTXSetting.ExecuteNonQuery(this.Name, "DG", parameters);
                if (result > 0)
                {
                    grdStatusView.DeleteSelectedRows();
                    Main.MakeWorkLog(this.Text, "", "", KindName + " 구분 삭제", 702, 0, groupID);
                }
            }
        }

        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            // Copies the grid's computed insert position, indicator, action and cursor onto the
            // behavior's arguments, so the drop marker follows the grid's own row rules.
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }
        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            GridView viewTarget = e.Target as GridView;
            GridView viewSource = e.Source as GridView;

            // Only drops within the same view are handled; a cancelled drag or one from another
            // view changes nothing.
            if (e.Action == DragDropActions.None || viewTarget != viewSource)
                return;
            var dataSource = viewSource.GridControl.DataSource as DataTable;
            Point hitPoint = viewTarget.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hitInfo = viewTarget.CalcHitInfo(hitPoint);
            // The drag payload is the array of dragged row handles; each is mapped to its
            // DataTable row before anything moves.
            int[] dragCellsIndices = e.GetData<int[]>();
            int targetRowHandle = hitInfo.RowHandle;
            int targetRowIndex = viewTarget.GetDataSourceRowIndex(targetRowHandle);
            var dragRows = new List<DataRow>();
            foreach (int rowHandle in dragCellsIndices)
            {
                int rowIndex = viewSource.GetDataSourceRowIndex(rowHandle);
                DataRow rowObj = dataSource.Rows[rowIndex];
                dragRows.Add(rowObj);
            }
            int dropIndex;
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // Removing a dragged row above the target shifts the target up one. For
                    // example, with rows 0–4, dragging row 1 before row 3 gives dropIndex 2; after
                    // the remove, old row 3 sits at index 2, and the insert lands just before it.
                    // The values are copied into a new row before the original is removed, and the
                    // backward loop keeps the dragged rows in order.
                    dropIndex = targetRowIndex > dragCellsIndices[dragCellsIndices.Length - 1] ? targetRowIndex - 1 : targetRowIndex;
                    for (int i = dragRows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = dragRows[i];
                        DataRow newRow = dataSource.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        dataSource.Rows.Remove(row);
                        dataSource.Rows.InsertAt(newRow, dropIndex);
                    }
                    break;
                case InsertType.After:
                    // Example: with rows 0–4, dragging row 3 after row 1 gives dropIndex 2 because
                    // 1 < 3; removing row 3 leaves row 1 at index 1, so the row is inserted right
                    // after it. The forward loop keeps multiple rows in order.
                    dropIndex = targetRowIndex < dragCellsIndices[0] ? targetRowIndex + 1 : targetRowIndex;
                    for (int i = 0; i < dragRows.Count; i++)
                    {
                        DataRow row = dragRows[i];
                        DataRow newRow = dataSource.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        dataSource.Rows.Remove(row);
                        dataSource.Rows.InsertAt(newRow, dropIndex);
                    }
                    break;
                default:
                    // Any other insert type moves no rows.
                    dropIndex = -1; break;
            }
            // Focuses and selects the row at the drop position so the moved item stays
            // highlighted.
            var focus = viewTarget.GetRowHandle(dropIndex);
            viewTarget.FocusedRowHandle = focus;
            viewTarget.SelectRow(viewTarget.FocusedRowHandle);

            changeSort = true;
        }

        private void CreateTreeGroup_Load(object sender, EventArgs e)
        {
            // The title is set first because saveGroup and the close handler use this.Text as the
            // form name in work logs.
            this.Text = KindName + " 구분 설정";
            InitGruopMenu();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateTreeGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes Sort i+1 for each grid row i in current display order, so three rows get 1, 2
            // and 3. All rows go as one parameter list with command SG, and DialogResult is then
            // set to OK.
            if (changeSort)
            {
                ArrayList paramList = new ArrayList();

                for (int i = 0; i < grdStatusView.RowCount; i++)
                {
                    MySqlParameter[] parameter = new MySqlParameter[4];
                    parameter[0] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                    parameter[1] = new MySqlParameter("@iGroupID", grdStatusView.GetRowCellValue(i, "GroupID").ToString());
                    parameter[2] = new MySqlParameter("@iSort", (i + 1));
                    parameter[3] = new MySqlParameter("@iDoctorID", TreatDoctor);
                    paramList.Add(parameter);
                }

                _dbTXSetting.ExecuteNonQuery(this.Name, "SG", paramList);

                Main.MakeWorkLog(this.Text, "", "", KindName + " 구분 순서변경", 701, 0);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void grdStatusView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        private void grdStatusView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

        }

        private void grdStatusView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Only validation that happens while the edit form is open writes to the database; row
            // validation at other times is ignored.
            if (!grdStatusView.IsEditFormVisible)
                return;

            DataRow row = ((e.Row as DataRowView)).Row;

            saveGroup(row);
        }
    }
}
