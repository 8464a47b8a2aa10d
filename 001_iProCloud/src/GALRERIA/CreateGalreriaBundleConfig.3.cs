/*
 * Event handlers and helpers for the bundle-button settings form: copying one doctor's bundles to
 * another, reordering group panels and grid rows by drag and drop, and adding or deleting fee,
 * disease, note and memo entries for the current group. Most handlers read the shared group id
 * grID and return early when it is -1. Database work goes through _dbGALRERIA, which runs a named
 * query picked by the form name plus a keyword such as "DC", "P", "D", "PD", "DD", "S", "Price",
 * "Disease", "Treat" or "Prop". Notes and memos are kept per group as JSON: JsonToTable rebuilds
 * their grids after the edit popup closes, and TableToJson turns the remaining rows back into JSON
 * when one is deleted.
 */
using DevExpress.Utils.Menu;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaBundleConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 묶음버튼 의사별 복사
        /// </summary>
        /// <param name="astrDoctor">원천 의사</param>
        /// <param name="astrCopyDoctor">대상 의사</param>
        void mfnDoctorBundleCopy(string astrDoctor, string astrCopyDoctor)
        {
            // Parameters for the "DC" copy query: source doctor, target doctor and the logged-in
            // user who performs the copy.
            List<MySql.Data.MySqlClient.MySqlParameter> list = new List<MySql.Data.MySqlClient.MySqlParameter>();
            list.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", astrDoctor));
            list.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCopyDoctorId", astrCopyDoctor));
            list.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));

            // Any positive affected-row count counts as success; zero or less shows the error
            // message instead.
            int result = _dbGALRERIA.ExecuteNonQuery(this.Name, "DC", list);
            
            if (result > 0)
            {
                // The combo is switched to the target doctor first, because SelectDoctor is read
                // back from its SearchCode; the reload and TabPageSetting then show the copied
                // bundles.
                ucDefaultDoctorCombo1.DTSetComboDoctor(astrCopyDoctor);
                SelectDoctor = ucDefaultDoctorCombo1.SearchCode;
                mfnLoadBundleDataSet();
                TabPageSetting("");
            }
            else
            {
                iProMessageBox.Show("묶음버튼 의사별 복사중 오류발생", "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The panel arrives as drag data because LayoutPanel_MouseDown passes the panel itself to
        /// DoDragDrop; GetData by type returns null for any other payload.
        /// </summary>
        private void LayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            // 드래그된 패널을 가져옵니다.
            FlowLayoutPanel draggedPanel = (FlowLayoutPanel)e.Data.GetData(typeof(FlowLayoutPanel));

			if (draggedPanel == null)
				return;

            // The handler is attached to the container panel, so sender is the panel dropped on
            // and its children are the group panels.
            FlowLayoutPanel dropPanel = sender as FlowLayoutPanel;
            FlowLayoutPanel sourcePanel = (FlowLayoutPanel)draggedPanel.Parent;
            // e.X and e.Y are screen coordinates, so they are turned into client coordinates
            // before finding the child panel under the cursor.
            FlowLayoutPanel targetPanel = (FlowLayoutPanel)dropPanel.GetChildAtPoint(dropPanel.PointToClient(new Point(e.X, e.Y)));

            // Dropping on empty space (no child found) or onto a panel with the same Tag ends the
            // handler with no prompt.
            if (targetPanel == null || draggedPanel.Tag == targetPanel.Tag)
                return;

            // Each panel's Tag holds a GroupID, which is looked up in mdtMediumGroup to get the
            // group names shown in the prompt; if no row matches, indexing [0] throws.
            string groupName = mdtMediumGroup.Select("GroupID = '" + draggedPanel.Tag + "'")[0]["GroupName"].ToString();
            string targetGroupName = mdtMediumGroup.Select("GroupID = '" + targetPanel.Tag + "'")[0]["GroupName"].ToString();

            if (iProMessageBox.Show($"[{groupName}]  버튼그룹을 [{targetGroupName}] 버튼그룹으로 이동 합니까?"
                   , "이동 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Reordering only happens when the dragged panel already sits in the drop panel;
                // otherwise nothing changes after the user confirms.
                if (sourcePanel == dropPanel)
                {
                    // 드롭된 위치에 있는 패널을 찾습니다.
                    if (targetPanel == null)
                        return;

                    // 드래그된 패널을 드롭된 위치에 삽입합니다.
                    int index = dropPanel.Controls.GetChildIndex(targetPanel);
                    // FlowLayoutPanel lays out children in index order, so taking the target's
                    // index moves the dragged panel into its place. Example: children [A, B, C],
                    // drag C onto A: A's index is 0, C is set to 0, giving [C, A, B].
                    dropPanel.Controls.SetChildIndex(draggedPanel, index);
                    dropPanel.Invalidate();

                    // The new panel order is persisted only after the layout has changed.
                    mfnSaveBundle();
                }
            }
        }

        private void LayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting every effect on enter is what lets LayoutPanel_DragDrop receive the drop.
            e.Effect = DragDropEffects.All;
        }

        private void LayoutPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts the drag with the clicked panel as data, which LayoutPanel_DragDrop reads
            // back by type.
            DoDragDrop(sender, DragDropEffects.Move);
        }

        /// <summary>
        /// 묶음우선순위 순서 저장 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Behavior_DragOver(Object sender, DragOverEventArgs e)
        {
            // Copies the insert type, indicator position, action and cursor that the grid computes
            // for this point onto the event, so the drop marker follows the grid's own row layout.
            var args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);

            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// 묶음우선순위 순서 저장 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>      
        private void Behavior_DragDrop(Object sender, DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            // Only reordering within one grid is handled; cancelled drops and drops from another
            // view are ignored.
            if (e.Action == DragDropActions.None || targetView != sourceView)
                return;

            // Row handles are view positions, so each is mapped to a data-source index before
            // indexing the DataTable.
            DataTable data = sourceView.GridControl.DataSource as DataTable;
            Point p = targetView.GridControl.PointToClient(Cursor.Position);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = targetView.CalcHitInfo(p);
            // The drag data is the array of row handles being dragged.
            int[] data1 = e.GetData<int[]>();

            int InsertRowIndexHandle = hitInfo.RowHandle;
            int InsertDataIndex = targetView.GetDataSourceRowIndex(InsertRowIndexHandle);

            // All dragged rows are collected before any are removed, because removing a row shifts
            // the indices of the rows after it.
            List<DataRow> selectedRows = new List<DataRow>();
            foreach (int selectedRowHandle in data1)
            {                
                int DataIndex = sourceView.GetDataSourceRowIndex(selectedRowHandle);
                DataRow row = data.Rows[DataIndex];
                selectedRows.Add(row);
            }

            int InsertIndex, InsertRowHandle;
            switch (e.InsertType)
            {
                case InsertType.After:
                    // For an After drop the insert index is moved back by one when the target
                    // index is greater than the last dragged entry, since removing a row above the
                    // target pulls it up by one.
                    InsertIndex = InsertDataIndex > data1[data1.Length - 1] ? InsertDataIndex - 1 : InsertDataIndex;

                    // Rows are handled from last to first and each is inserted at the same index,
                    // so earlier rows land in front of later ones. Each row is copied into a fresh
                    // row through ItemArray before the original is removed, so its values survive
                    // the removal.
                    for (int dataIndex = selectedRows.Count - 1; dataIndex >= 0; dataIndex--)
                    {
                        DataRow selectedRow = selectedRows[dataIndex];
                        DataRow newRow = data.NewRow();
                        newRow.ItemArray = selectedRow.ItemArray;
                        data.Rows.Remove(selectedRow);
                        data.Rows.InsertAt(newRow, InsertIndex);                        
                    }
                    break;

                case InsertType.Before:
                    // For a Before drop the insert index is moved forward by one when the target
                    // index is smaller than the first dragged entry.
                    InsertIndex = InsertDataIndex < data1[0] ? InsertDataIndex + 1 : InsertDataIndex;

                    for (int dataIndex = 0; dataIndex < selectedRows.Count; dataIndex++)
                    {
                        DataRow selectedRow = selectedRows[dataIndex];
                        DataRow newRow = data.NewRow();
                        newRow.ItemArray = selectedRow.ItemArray;
                        data.Rows.Remove(selectedRow);
                        data.Rows.InsertAt(newRow, InsertIndex);
                    }
                    break;                

                default:
                    // Any other insert type moves no rows.
                    InsertIndex = -1;
                    break;
            }

            // The data index is mapped back to a row handle so the moved row ends up focused and
            // selected.
            InsertRowHandle = targetView.GetRowHandle(InsertIndex);
            targetView.FocusedRowHandle = InsertRowHandle;

            targetView.SelectRow(targetView.FocusedRowHandle);

            // Passes the view's name to changeSort only after the table order has been rewritten.
            changeSort(sourceView.Name);
        }

        /// <summary>
        /// 버튼 속성 가져오기
        /// </summary>
        /// <param name="btnName"></param>
        /// <returns></returns>
        private string getBtnPropName(string btnName)
        {
            // Runs the "Prop" query with the current group and the property code, and returns the
            // CodeName of the first row; an empty result throws on Rows[0].
            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
                new MySql.Data.MySqlClient.MySqlParameter("@iBtn", btnName),
            };

            DataTable dt = _dbGALRERIA.ExecuteData(this.Name, "Prop", parameters);

            return dt.Rows[0]["CodeName"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {            
            SimpleButton btn = (SimpleButton)sender;

            // These placeholders are replaced in the switch. For any button other than btnNote or
            // btnMemo they stay as a new grid with no DataSource, so the null check below returns.
            GridControl grd = new GridControl();
            GridView grv = new GridView();

            if (grID == -1)
                return;

            switch(btn.Name)
            {
                case "btnNote":
                    grd = grdNote;
                    grv = grdNoteView;
                    break;
                case "btnMemo":
                    grd = grdMemo;
                    grv = grdMemoView;
                    break;
            }

            if (grd.DataSource == null)
                return;
            // A blank row is put at the end of the bound table, at the view's row count, and the
            // grid is refreshed so the row appears.
            DataRow newRow = (grd.DataSource as System.Data.DataTable).NewRow();
            (grd.DataSource as System.Data.DataTable).Rows.InsertAt(newRow, grv.RowCount);

            grd.RefreshDataSource();
            grv.RefreshData();

            // The new last row is focused before the popup editor opens, and the focus is set
            // again after ShowEditForm. Saving is done later by grdView_ValidateRow.
            grv.FocusedRowHandle = grv.RowCount - 1; ;           

            int iRowHandle = grv.FocusedRowHandle;
            grv.ShowEditForm();
            grv.FocusedRowHandle = iRowHandle;
        }

        /// <summary>
        /// 팝업창 속성 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // The popup title is chosen from the view name; other views get an empty title.
            GridView grv = sender as GridView;
            string title = "";

            switch (grv.Name)
            {
                case "grdNoteView":
                    title = "내역 설명";
                    break;
                case "grdMemoView":
                    title = "진료메모";
                    break;
            }

            //팝업창 폼 설정
            e.EditForm.Width = 350;
            e.EditForm.Text = title;
            e.EditForm.MaximizeBox = false;

            // Walks the popup's controls (edit form container, then panel, then buttons) to find
            // the Update and Cancel buttons. They are matched by type name, then relabeled and
            // recolored: dark blue for update, light grey for cancel.
            foreach (Control ctl in e.EditForm.Controls)
            {
                if (ctl.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control ctl1 in ctl.Controls)
                    {
                        if (ctl1.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                        {
                            foreach (Control ctl2 in ctl1.Controls)
                            {
                                //버튼 설정
                                if (ctl2.GetType().Name == "EditFormUpdateButton")
                                {
                                    SimpleButton save = (SimpleButton)ctl2;

                                    save.Text = "추가";
                                    save.BackColor = Color.FromArgb(66, 94, 128);                                    
                                }
                                else if (ctl2.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton cancel = (SimpleButton)ctl2;

                                    cancel.Text = "취소";
                                    cancel.BackColor = Color.FromArgb(240, 240, 240);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 팝업창 닫혔을때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_EditFormHidden(object sender, EditFormHiddenEventArgs e)
        {            
            // When the popup closes, the group's "Treat" row is reloaded; Rows[0] throws if the
            // query returns no row.
            GridView grv = sender as GridView;

            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
            };

            DataRow dr = _dbGALRERIA.ExecuteData(this.Name, "Treat", parameters).Rows[0];

            // The grid is rebuilt from the stored TreatNote or Memo JSON, tagged "N" or "M". The
            // grid then shows only what the database holds, so a blank row from btnAdd_Click stays
            // only if it was saved.
            switch (grv.Name)
            {
                case "grdNoteView":
                    grdNote.DataSource = JsonToTable(dr["TreatNote"].ToString(),"N");
                    break;
                case "grdMemoView":
                    grdMemo.DataSource = JsonToTable(dr["Memo"].ToString(), "M");
                    break;
            }
            // Focuses the last row after the reload.
            grv.FocusedRowHandle = grv.RowCount - 1;
        }

        private void grdView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView grv = sender as GridView;

            // Only rows committed from the popup edit form are saved; validation outside the popup
            // is skipped.
            if (grv.IsEditFormVisible == false)
                return;
            
            DataRow dr = (e.Row as DataRowView).Row;
            // The view name tells mfnGridSave which grid the row belongs to.
            mfnGridSave(grv.Name, dr);
        }

        /// <summary>
        /// 의사 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcDefaultDoctorCombo1_DTComboSelectedValue(object sender, iProControl.ComControl.ucDefaultDoctorCombo.ComboBoxEventArgs e)
        {
            // A new doctor choice updates SelectDoctor and reloads the tab pages for that doctor.
            SelectDoctor = this.ucDefaultDoctorCombo1.SearchCode;
            TabPageSetting("");
        }

        /// <summary>
        /// 의사별 복사 이벤트
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        private void UcDefaultDoctorCombo1_DTReceiveDoctor(string source, string destination)
        {
            // Before copying, counts the source doctor's groups with Valid = 'Y'; the id is
            // escaped with MySqlHelper.EscapeString, and null is treated as an empty string.
            string strSQL = "SELECT COUNT(*) FROM BundleGroupCode WHERE Valid = 'Y' AND DoctorID = '{0}'";

            int rowCount = iProCloud.Util.Sql.ExecuteScalar(string.Format(strSQL, MySql.Data.MySqlClient.MySqlHelper.EscapeString(source ?? "")), null);
            // With no bundle groups on the source doctor, the copy is refused and a message is
            // shown.
            if (rowCount == 0)
            {
                iProMessageBox.Show($"원천 의사에게 설정된 묶음버튼이 없습니다.", "", MessageBoxButtons.OK);
                return;
            }

            this.mfnDoctorBundleCopy(source, destination);

            // Logs the copy as a settings change, with source and target in the log text.
            Main.MakeWorkLog(this.Name, source, "", $"묶음버튼 의사별복사 [{source}=>{destination}]", Convert.ToInt32(WorkType.설정수정));
        }

        /// <summary>
        /// 의사 초기화 이벤트
        /// </summary>
        /// <param name="name"></param>
        private void UcDefaultDoctorCombo1_DTDefaultSet(string name)
        {
            // Resetting the combo reloads the tabs for whatever doctor the combo now holds, just
            // like a normal selection.
            SelectDoctor = this.ucDefaultDoctorCombo1.SearchCode;
            TabPageSetting("");
        }

        /// <summary>
        /// 수가, 상병, 속성 추가 팝업창 호출
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEvent_Click(object sender, EventArgs e)
        {         
            SimpleButton btn = (SimpleButton)sender;
            

            // Close is checked before the grID test so the form can close when no group is
            // selected; it sets the form's DialogResult from the dialogResult field.
            if (btn.Name == "btnClose")
            {
                this.DialogResult = dialogResult;
                return;
            }
            else if (grID == -1)
                return;            

            switch (btn.Name)
            {
                // Opens the fee search popup in mode 10 with SearchMode on; a null Tag means
                // nothing was picked.
                case "btnPrice":                
                    CreateSugaSetting pop = new CreateSugaSetting();
                    pop.ShowMode = 10;
                    pop.SearchMode = true;
                    pop.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    pop.ShowDialog();
                    if (pop.Tag == null)
                        return;
                    else
                    {
                        // The popup returns an array: element 0 goes to @iName, 1 to @iCode and 2
                        // to @iInsu. A code already in the grid's ItemsCode column is rejected
                        // before the insert.
                        Array _values = (Array)pop.Tag;
                        if ((grdPrice.DataSource as System.Data.DataTable).Select("ItemsCode = '" + _values.GetValue(1).ToString() + "'").Length == 1)
                        {
                            iProMessageBox.Show("이미 존재하는 코드입니다.", "", MessageBoxButtons.OK);
                            return;
                        }

                        List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),                        
                            new MySql.Data.MySqlClient.MySqlParameter("@iName", _values.GetValue(0).ToString()),
                            new MySql.Data.MySqlClient.MySqlParameter("@iCode", _values.GetValue(1).ToString()),
                            new MySql.Data.MySqlClient.MySqlParameter("@iInsu", _values.GetValue(2).ToString()),
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                        };

                        // On a successful "P" insert the fee grid is reloaded with the same
                        // parameters through the "Price" query.
                        int result = _dbGALRERIA.ExecuteNonQuery(this.Name, "P", parameters);

                        if (result > 0)
                        {
                            grdPrice.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Price", parameters);
                        }
                    }                    
                    break;
                case "btnDisease":
                    // The disease popup returns an array whose element 0 is the disease code; a
                    // code already in the DCode column is rejected.
                    iProCloud.GALRERIAPopUp.SearchDiseaseAll pop1 = new iProCloud.GALRERIAPopUp.SearchDiseaseAll();
                    pop1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    pop1.ShowDialog();
                    if (pop1.Tag == null)
                        return;
                    else
                    {
                        Array _values = (Array)pop1.Tag;
                        if ((grdDisease.DataSource as System.Data.DataTable).Select("DCode = '" + _values.GetValue(0).ToString() + "'").Length == 1)
                        {
                            iProMessageBox.Show("이미 존재하는 코드입니다.", "", MessageBoxButtons.OK);
                            return;
                        }

                        List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
                            new MySql.Data.MySqlClient.MySqlParameter("@iDCode", _values.GetValue(0).ToString()),                     
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                        };

                        // On a successful "D" insert the disease grid is reloaded through the
                        // "Disease" query.
                        int result = _dbGALRERIA.ExecuteNonQuery(this.Name, "D", parameters);

                        if (result > 0)
                        {
                            grdDisease.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Disease", parameters);
                        }
                    }                    
                    break;
                case "btnProp":
                    // The property popup gets the current group id and returns the chosen property
                    // code in its Tag.
                    CreateBundlePopUp pop2 = new CreateBundlePopUp(grID);
                    pop2.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    pop2.ShowDialog();
                    if (pop2.Tag == null)
                        return;

                    string title = "";
                    // Codes JS005 to JS008 each get a fixed label prefix followed by the name from
                    // getBtnPropName; any other code clears the label.
                    switch(pop2.Tag.ToString())
                    {
                        case "JS005":
                            title = "검체검사위탁 : " + getBtnPropName(pop2.Tag.ToString());
                            break;
                        case "JS006":
                            title = "위탁진료 : " + getBtnPropName(pop2.Tag.ToString());
                            break;
                        case "JS007":
                            title = "개방병원의뢰진료 : " + getBtnPropName(pop2.Tag.ToString());
                            break;
                        case "JS008":
                            title = "시설공동이용 : " + getBtnPropName(pop2.Tag.ToString());
                            break;
                        default:
                            title = "";
                            break;
                    }

                    lbBtnProp.Text = title;
                    break;
                case "btnSave":
                    // Saving the whole form is left to mfnCommonSave.
                    this.mfnCommonSave();
                    break;
            }
        }
        
        private void chkTxName_CheckedChanged(object sender, EventArgs e)
        {
            // The name text box is editable only while the check box is ticked.
            txtTxName.Enabled = chkTxName.Checked;
        }

        private void grdDel_Click(object sender, EventArgs e)
        {
            // The sender is the in-place delete button, and its Parent is the grid control, so the
            // grid name picks both the dialog title and the delete action. Any name not matched
            // first falls to the memo label.
            ButtonEdit btn = (ButtonEdit)sender;
            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            string Keyword = "";
            string text = btn.Parent.Name == "grdPrice" ? "수가" : btn.Parent.Name == "grdDisease" ? "상병" : btn.Parent.Name == "grdNote" ? "내역 설명" : "진료메모";

            // Answering No leaves everything as it is.
            if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.",  text + " 삭제", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            switch(btn.Parent.Name)
            {
                // Fee and disease entries are deleted on the server by the focused row's code with
                // the "PD" and "DD" queries.
                case "grdPrice":
                    parameters = new List<MySql.Data.MySqlClient.MySqlParameter>{
                        new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iCode", grdPriceView.GetFocusedRowCellValue("ItemsCode")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID), };
                    Keyword = "PD";
                    break;
                case "grdDisease":
                    parameters = new List<MySql.Data.MySqlClient.MySqlParameter>{
                        new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iCode", grdDiseaseView.GetFocusedRowCellValue("DCode")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID), };
                    Keyword = "DD";
                    break;
                case "grdNote":
                    // A note or memo is removed from the grid first, and the remaining rows are
                    // then turned into JSON by TableToJson and saved whole with "S". The delete
                    // must come first or the removed entry would be saved again.
                    grdNoteView.DeleteRow(grdNoteView.FocusedRowHandle);
                    parameters = new List<MySql.Data.MySqlClient.MySqlParameter>{
                        new MySql.Data.MySqlClient.MySqlParameter("@iTag", "N"),
                        new MySql.Data.MySqlClient.MySqlParameter("@iGroupID", grID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iNote", TableToJson("N")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    Keyword = "S";
                    break;
                case "grdMemo":
                    grdMemoView.DeleteRow(grdMemoView.FocusedRowHandle);
                    parameters = new List<MySql.Data.MySqlClient.MySqlParameter>{
                        new MySql.Data.MySqlClient.MySqlParameter("@iTag", "M"),
                        new MySql.Data.MySqlClient.MySqlParameter("@iGroupID", grID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iMemo", TableToJson("M")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    Keyword = "S";
                    break;
            }

            int result = _dbGALRERIA.ExecuteNonQuery(this.Name, Keyword, parameters);

            if (result > 0)
            {
                iProMessageBox.Show("삭제완료", "", MessageBoxButtons.OK);
                // Only the fee and disease grids are reloaded after a delete; note and memo grids
                // already lost the row locally.
                switch (Keyword)
                {
                    case "PD":
                        grdPrice.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Price", parameters);
                        break;
                    case "DD":
                        grdDisease.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Disease", parameters);
                        break;
                }                
            }
        }
    }
}
