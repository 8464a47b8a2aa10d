/*
 * Maintains two code lists through DBRXSetting: visit-type entries (code kind "A07") in the main
 * grid, and their categories (code kind "A35") in a side panel that starts hidden. Load binds the
 * categories first, both as the grid behind the side panel and as the lookup editor of the
 * entries' Desc1 column, then queries the entries. Both grids edit rows in popup edit forms, and
 * ValidateRow sends an add ("A") or an update ("U") depending on whether the row's Code is empty;
 * the delete buttons send "D". Drag-and-drop reorders rows inside the bound DataTable and then
 * rewrites each row's display sequence. Successful entry saves, deletes and reorders, and category
 * saves, switch the result exposed by mDialogResult to OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MySql.Data.MySqlClient;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using iProCloud.Util;
using welroRen;
using welroRen.Control;
using iProCloud.Model;
using iProCloud.DBService;

namespace iProCloud.RX.RXSetting
{
	public partial class CreateSogaeType : DevExpress.XtraEditors.XtraForm
	{
        #region "필드"

        /// <summary>
        /// Created in the constructor; every call passes this.Name, a one-letter operation ("Q",
        /// "A", "U" or "D") and the parameters for that operation.
        /// </summary>
        private DBRXSetting _dbRXSetting;

        #endregion

        #region "속성 및 생성자"

        /// <summary>
        /// DialogResult를 리턴합니다.
        /// </summary>
        public System.Windows.Forms.DialogResult mDialogResult { get { return _dialogResult; } }

        bool sortGubun = false;
        /// <summary>
        /// Starts as Cancel, so a caller reading mDialogResult sees Cancel unless at least one
        /// write in this form returned a positive result.
        /// </summary>
        private DialogResult _dialogResult = DialogResult.Cancel;
        /// <summary>
        /// Only SaveChangeSort reads this flag; this form never assigns it.
        /// </summary>
        public bool sortChange { get; set; }

        public CreateSogaeType()
        {
            InitializeComponent();
            _dbRXSetting = new DBRXSetting();
        }

        #endregion

        #region "폼 이벤트"

        /// <summary>
        /// 폼 로드
        /// </summary>
        private void CreateSogaeType_Load(object sender, EventArgs e)
        {
            // Categories are bound before entries so that the Desc1 lookup editor already has its
            // list when the entry rows appear.
            comboBind();
            getEtcCode();
        }

		#endregion

        private void CreateSogaeType_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region "버튼 이벤트"

        /// <summary>
        /// 신규 버튼
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // AddNewRow raises InitNewRow, which fills the blank defaults; the popup then opens on
            // that row, which has a negative row handle until it is saved.
            grdEtcCodeView.AddNewRow();
            grdEtcCodeView.ShowEditForm();
        }

        private void tsmModifyGubun_Click(object sender, EventArgs e)
        {
            // The context menu items reuse the buttons' handlers, so both paths share the same
            // checks.
            btnModifyGubun.PerformClick();
        }

        private void tsmModify_Click(object sender, EventArgs e)
        {
            btnModify.PerformClick();
        }

        /// <summary>
        /// 수정 버튼
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // A negative focused handle means no data row is focused, so there is nothing to edit.
            if (grdEtcCodeView.FocusedRowHandle < 0) return;
            int rowHandle = grdEtcCodeView.FocusedRowHandle;
            grdEtcCodeView.ShowEditForm();
            // The handle is saved before the popup opens and assigned back afterwards so that
            // focus stays on the row being edited.
            grdEtcCodeView.FocusedRowHandle = rowHandle;
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows only the entry item when the menu's parent is the control named "grdEtcCode";
            // any other parent shows only the category item.
            if (contextMenuStrip1.Parent.Name == "grdEtcCode")
            {
                tsmModify.Visible = true;
                tsmModifyGubun.Visible = false;
            }
            else
            {
                tsmModify.Visible = false;
                tsmModifyGubun.Visible = true;
            }
        }

		#endregion

        #region "EtcCode 영역"

        /// <summary>
        /// EtcCode 쿼리
        /// </summary>
        private void getEtcCode()
        {
            List<MySqlParameter> parmList = new List<MySqlParameter>
            {
                new MySqlParameter("@iCodeKind", "A07")
            };

            // Replaces the whole data source, so any row order changed in the grid but not yet
            // saved is lost.
            grdEtcCode.DataSource = _dbRXSetting.ExecuteData(this.Name, "Q", parmList);
        }

        /// <summary>
        /// EtcCode 팝업
        /// </summary>
        private void grdEtcCodeView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            bool isNew = false;
            e.EditForm.Width = 350;
            // A non-negative handle means an existing row; with the flag set, the title and the
            // update button read "수정", while a new row (negative handle) gets "추가".
            if (e.RowHandle >= 0) isNew = true;

            e.EditForm.Text = string.Format((isNew ? "{0} 수정" : "{0} 추가"), "내원 유형");
            ((Form)e.EditForm).MaximizeBox = false;
            // Finds the edit form's update and cancel buttons by walking EditFormContainer, then
            // PanelControl, then the buttons matched by type name, and relabels and recolors them;
            // if that nesting differs, the loop matches nothing and the default buttons stay
            // unchanged.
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
                                    SimpleButton btn = (SimpleButton)control3;
                                    btn.Text = (isNew ? "수정" : "추가");
                                    btn.Appearance.BackColor = Color.FromArgb(66, 94, 128);
                                    btn.Appearance.ForeColor = Color.White;
                                }
                                else if (control3.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton btn = (SimpleButton)control3;
                                    btn.Text = "취소";
                                    btn.Appearance.BackColor = Color.FromArgb(214, 219, 233);
                                }
                            }
                        }
                    }

                }
            }


        }

        /// <summary>
        /// EtcCode 저장
        /// </summary>
        private void grdEtcCodeView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // ValidateRow also fires for edits made outside the popup; only rows validated while
            // the edit form is open are written.
            if (grdEtcCodeView.IsEditFormVisible == true)
            {
                DataRow row = ((DataRowView)e.Row).Row;
                // A blank name returns without writing, but the row is not marked invalid, so it
                // stays in the grid unsaved until the next reload.
                if (String.IsNullOrWhiteSpace(row["CodeName"].ToString())) return;

                List<MySqlParameter> parmList = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iCodeKind", "A07"),
                    new MySqlParameter("@iCodeName", row["CodeName"].ToString()),
                    new MySqlParameter("@iDesc1", row["Desc1"].ToString()),
                    new MySqlParameter("@iDesc2", row["Desc2"].ToString()),
                    new MySqlParameter("@iDesc3", ""),
                    new MySqlParameter("@iDesc4", ""),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                };

                int result = -1;

                // An empty Code marks a row created by InitNewRow, so it is added; any other Code
                // is sent as @iCode with an update.
                if (String.IsNullOrWhiteSpace(row["Code"].ToString()))
                {
                    result = _dbRXSetting.ExecuteNonQuery(this.Name, "A", parmList);
                }
                else
                {
                    parmList.Add(new MySqlParameter("@iCode", row["Code"].ToString()));
                    result = _dbRXSetting.ExecuteNonQuery(this.Name, "U", parmList);
                }

                // On success the list is reloaded, so a newly added row picks up the Code assigned
                // in the database.
                if (result > 0)
                {
                    getEtcCode();
                    _dialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// EtcCode InitNewRow
        /// </summary>
        private void grdEtcCodeView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The empty Code is what later tells ValidateRow to add instead of update.
            grdEtcCodeView.SetFocusedRowCellValue("Code", "");
            grdEtcCodeView.SetFocusedRowCellValue("CodeName", "");
            grdEtcCodeView.SetFocusedRowCellValue("Desc1", "");
            // "N" equals the check editor's ValueUnchecked, so the 소개자 box starts unchecked.
            grdEtcCodeView.SetFocusedRowCellValue("Desc2", "N");
        }

        /// <summary>
        /// EtcCode Delete
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Deletes the focused row after a Yes/No prompt; answering No, or having no row
            // focused, leaves everything unchanged.
            if (grdEtcCodeView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show(grdEtcCodeView.GetFocusedRowCellValue("CodeName").ToString() + "를(을)  삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "삭제", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;

            List<MySqlParameter> parmList = new List<MySqlParameter>()
            {
                 new MySqlParameter("@iCodeKind", "A07"),
                 new MySqlParameter("@iCode", grdEtcCodeView.GetFocusedRowCellValue("Code").ToString()),
                 new MySqlParameter("@iUserID", LoginInfo.UserID),
            };

            int result = _dbRXSetting.ExecuteNonQuery(this.Name, "D", parmList);
            if (result > 0)
            {
                global::iProCloud.Main.MakeWorkLog(this.Text, "", "", "내원유형 삭제", 802);//작업로그 남기기
                // On success the row is removed locally instead of re-querying, and a work-log
                // entry is written first.
                grdEtcCodeView.DeleteSelectedRows();
                _dialogResult = DialogResult.OK;
            }
        }


        private void saveEtcSort()
        {
            ArrayList parmList = new ArrayList();
            for (int i = 0; i < grdEtcCodeView.RowCount; i++)
            {
                MySqlParameter[] parameter = new MySqlParameter[4]
           {
                        new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
                        new MySqlParameter("@iCodeKind", "A07"),
                        new MySqlParameter("@iCode", grdEtcCodeView.GetRowCellValue(i, "Code").ToString()),
                        new MySqlParameter("@iDisSeq", (i + 1))
           };
                parmList.Add(parameter);
            }

            int result = _dbRXSetting.ExecuteNonQuery(this.Name, "U", parmList);
            if (result > 0) _dialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// 구분 버튼(내원유형 버튼)
        /// </summary>
        private void btnAddGubun_Click(object sender, EventArgs e)
        {
            // Disabling the bottom panel blocks the entry buttons while categories are being
            // edited; btnClose_Click enables them again.
            pnlGubun.Visible = true;
            pnlBottom.Enabled = false;
        }

        /// <summary>
        /// Writes the same sequence as saveEtcSort, but only when sortChange is true; otherwise it
        /// does nothing.
        /// </summary>
        public void SaveChangeSort()
        {
            if (sortChange)
            {
                ArrayList parmList = new ArrayList();
                for (int i = 0; i < grdEtcCodeView.RowCount; i++)
                {
                    MySqlParameter[] parameter = new MySqlParameter[4]
               {
                            new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
                            new MySqlParameter("@iCodeKind", "A07"),
                            new MySqlParameter("@iCode", grdEtcCodeView.GetRowCellValue(i, "Code").ToString()),
                            new MySqlParameter("@iDisSeq", (i + 1))
               };
                    parmList.Add(parameter);
                }

                int result = _dbRXSetting.ExecuteNonQuery(this.Name, "U", parmList);
                if (result > 0) _dialogResult = DialogResult.OK;
            }
        }

        #region "구분 설정 영역"
        /// <summary>
        /// 구분 그리드 새로고침 및 콤보박스 바인드
        /// </summary>
        private void comboBind()
        {
            List<MySqlParameter> parmList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCodeKind", "A35"),
            };

            DataTable dtResult = _dbRXSetting.ExecuteData(this.Name, "Q", parmList);

            // The one query result feeds both the Desc1 lookup editor of the entry grid and the
            // category grid, so a single call refreshes both.
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, dtResult, "CodeName", "Code");
            grdGubun.DataSource = dtResult;

        }

        private void btnGubunNew_Click(object sender, EventArgs e)
        {
            // InitNewRow blanks Code and CodeName, and the empty Code later tells saveGroup to add
            // the row.
            grdGubunView.AddNewRow();
            grdGubunView.ShowEditForm();
        }


        private void btnModifyGubun_Click(object sender, EventArgs e)
        {
            // Same focus rule as btnModify_Click: there is nothing to edit without a focused data
            // row, and focus is restored after the popup opens.
            if (grdGubunView.FocusedRowHandle < 0) return;
            int rowHandle = grdGubunView.FocusedRowHandle;
            grdGubunView.ShowEditForm();
            grdGubunView.FocusedRowHandle = rowHandle;
        }


        private void grdGubunView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Reads the focused row, not e.Row, and saves only while the category edit form is
            // open.
            if (grdGubunView.IsEditFormVisible == true)
            {
                DataRow row = ((DataRowView)grdGubunView.GetFocusedRow()).Row;
                saveGroup(row);
            }
        }

        private void grdGubunView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            bool isNew = false;
            e.EditForm.Width = 350;
            if (e.RowHandle >= 0) isNew = true;

            // Same caption rule as the entry popup, but the title is only the verb.
            e.EditForm.Text = isNew ? "수정" : "추가";
            ((Form)e.EditForm).MaximizeBox = false;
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
                                    SimpleButton btn = (SimpleButton)control3;
                                    btn.Text = (isNew ? "수정" : "추가");
                                    btn.Appearance.BackColor = Color.FromArgb(66, 94, 128);
                                    btn.Appearance.ForeColor = Color.White;
                                }
                                else if (control3.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton btn = (SimpleButton)control3;
                                    btn.Text = "취소";
                                    btn.Appearance.BackColor = Color.FromArgb(214, 219, 233);
                                }
                            }
                        }
                    }

                }
            }

        }

        private void grdGubunView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            grdGubunView.SetFocusedRowCellValue("Code", "");
            grdGubunView.SetFocusedRowCellValue("CodeName", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The panel can only be clicked while it is visible, so in practice this hides it; the
            // categories are rebound so the entry lookup reflects any changes.
            pnlGubun.Visible = !pnlGubun.Visible;
            comboBind();
            // The bottom buttons are enabled exactly when the panel is hidden.
            pnlBottom.Enabled = !pnlGubun.Visible;
        }
        #endregion

        #region 드래그앤드롭
        /// <summary>
        /// Handles drops for both grids, which share this handler and the DragOver handler.
        /// </summary>
        private void dragDropEvents1_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            // Only drops within the grid the rows came from are handled; drops between different
            // views are ignored.
            if (e.Action == DragDropActions.None || targetView != sourceView)
                return;

            var sourceSource = sourceView.GridControl.DataSource as System.Data.DataTable;

            Point pt = targetView.GridControl.PointToClient(Cursor.Position);
            // The row under the cursor is found from its screen position and then converted to a
            // data-source index; the dragged handles are converted to DataTable rows the same way.
            GridHitInfo info = targetView.CalcHitInfo(pt);
            var sources = e.GetData<int[]>();

            int draggedIndex = info.RowHandle;
            int draggedHandle = targetView.GetDataSourceRowIndex(draggedIndex);
            List<DataRow> rows = new List<DataRow>();

            foreach (int i in sources)
            {
                int index = sourceView.GetDataSourceRowIndex(i);
                var row = sourceSource.Rows[index];
                rows.Add(row);
            }

            int insertIndex;
            switch (e.InsertType)
            {
                case InsertType.After:
                    // For example, dragging handle 1 onto data index 3 gives an insert index of 2,
                    // because the target index is reduced by one when it lies past the last
                    // dragged row.
                    insertIndex = draggedHandle > sources[sources.Length - 1] ? draggedHandle - 1 : draggedHandle;

                    // Each value set is copied into a new row before Remove, since a removed row
                    // is detached from the table; the loop runs from the last dragged row to the
                    // first.
                    for (int i = rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = rows[i];
                        DataRow newRow = sourceSource.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        sourceSource.Rows.Remove(row);
                        sourceSource.Rows.InsertAt(newRow, insertIndex);
                    }
                    break;
                case InsertType.Before:
                    // For example, dragging handle 3 onto data index 1 gives an insert index of 2,
                    // because the target index is raised by one when it lies before the first
                    // dragged row.
                    insertIndex = draggedHandle < sources[0] ? draggedHandle + 1 : draggedHandle;

                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataRow row = rows[i];
                        DataRow newRow = sourceSource.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        sourceSource.Rows.Remove(row);
                        sourceSource.Rows.InsertAt(newRow, insertIndex);
                    }
                    break;
                default:
                    insertIndex = -1;
                    break;
            }

            // The inserted position is converted back to a grid handle so the moved row ends up
            // focused and selected.
            int newRowHandle = targetView.GetRowHandle(insertIndex);

            targetView.FocusedRowHandle = newRowHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);
            // The visibility of the category panel decides which list's sequence is saved, not
            // which grid the drop came from.
            if (pnlGubun.Visible)
            {
                saveGubunSort();
            }
            else
            {
                saveEtcSort();
            }
        }
        #endregion
        private void dragDropEvents1_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // The grid helper works out the insert position, indicator and allowed action, which
            // are copied onto the generic arguments so DragDrop later receives the same
            // InsertType.
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }


        /// <summary>
        /// Uses the same add-or-update rule as the entry save, with code kind "A35" and all four
        /// descriptions blank; a blank name skips the write, and success rebinds the categories.
        /// </summary>
        private void saveGroup(DataRow data)
        {
            if (String.IsNullOrWhiteSpace(data["CodeName"].ToString())) return;

            List<MySqlParameter> parmList = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iCodeKind", "A35"),
                    new MySqlParameter("@iCodeName", data["CodeName"].ToString()),
                    new MySqlParameter("@iDesc1", ""),
                    new MySqlParameter("@iDesc2", ""),
                    new MySqlParameter("@iDesc3", ""),
                    new MySqlParameter("@iDesc4", ""),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                };

            int result = -1;

            if (String.IsNullOrWhiteSpace(data["Code"].ToString()))
            {
                result = _dbRXSetting.ExecuteNonQuery(this.Name, "A", parmList);
            }
            else
            {
                parmList.Add(new MySqlParameter("@iCode", data["Code"].ToString()));
                result = _dbRXSetting.ExecuteNonQuery(this.Name, "U", parmList);
            }

            if (result > 0)
            {
                comboBind();
                _dialogResult = DialogResult.OK;
            }
        }


        private void grdGubunView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (grdGubunView.IsEditFormVisible == true)
            {
                DataRow row = ((DataRowView)grdGubunView.GetFocusedRow()).Row;
                saveGroup(row);
            }
        }

        private void grdGubunView_EditFormHidden(object sender, EditFormHiddenEventArgs e)
        {
            // Runs whether the popup was saved or cancelled, so rebinding drops any unsaved new
            // category row.
            comboBind();
        }

        private void btnStatusDel_Click(object sender, EventArgs e)
        {
            // Same prompt and "D" call as the entry delete, but for code kind "A35"; success logs
            // the work and rebinds the categories without changing the dialog result.
            if (grdGubunView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show(grdGubunView.GetFocusedRowCellValue("CodeName").ToString() + "를(을)  삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "내원 유형 분류 삭제", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;

            List<MySqlParameter> parmList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCodeKind", "A35"),
                 new MySqlParameter("@iCode", grdGubunView.GetFocusedRowCellValue("Code").ToString()),
                 new MySqlParameter("@iUserID", LoginInfo.UserID),
            };

            int result = _dbRXSetting.ExecuteNonQuery(this.Name, "D", parmList);
            if (result > 0)
            {
                global::iProCloud.Main.MakeWorkLog(this.Text, "", "", "내원유형 분류 삭제", 802);//작업로그 남기기
                comboBind();
            }
        }

        /// <summary>
        /// Writes the category order with the same one-array-per-row scheme as saveEtcSort; this
        /// path does not change the dialog result.
        /// </summary>
        private void saveGubunSort()
        {
            ArrayList parmList = new ArrayList();
            for (int i = 0; i < grdGubunView.RowCount; i++)
            {
                MySqlParameter[] parameter = new MySqlParameter[4]
           {
                        new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
                        new MySqlParameter("@iCodeKind","A35"),
                        new MySqlParameter("@iCode", grdGubunView.GetRowCellValue(i, "Code").ToString()),
                        new MySqlParameter("@iDisSeq", (i + 1))
           };
                parmList.Add(parameter);
            }

            int result = _dbRXSetting.ExecuteNonQuery(this.Name, "U", parmList);
            if (result < 0)
            {
                iProMessageBox.Show("", "", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
    }
}
