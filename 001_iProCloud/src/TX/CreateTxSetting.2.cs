/*
 * Hosts a settings screen whose left menu swaps embedded sub-forms into the main area, plus a
 * treatment-kind grid that supports editing through a context menu and reordering rows by drag and
 * drop. Each sub-form is created on its first selection, kept in a field, and later brought to the
 * front again rather than rebuilt. Before switching, the page being left may be told to apply its
 * pending sort change. The grid handlers share grdTxSettingView: drawing locks some columns by row
 * kind, the popup menu opens a modal edit dialog, and the drag handlers move rows in the bound
 * DataTable.
 */
using iProCloud.iProControl.ComControl;
using iProCloud.JX;
using iProCloud.TX.DTTimer;
using iProCloud.TX.TXSetting;
using iProCloud.TXPopUp;
using iProCloud.TX.TXPopUp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;
using DevExpress.XtraEditors;

namespace iProCloud.TX
{
    public partial class CreateTxSetting : iProSetting
    {
        /// <summary>
        /// Runs on every menu pick and does two things in order: it first settles the page being
        /// left (selectPage still holds it), then records and shows the new page. Each branch
        /// creates its form only when the field is null, making it a borderless non-top-level form
        /// docked to fill this control, then brings it to the front and sets ShowSave for that
        /// page.
        /// </summary>
        private void CreateTxSetting_DTMenuItemSelect(object sender, iProCloud.iProControl.ComControl.iProSetting.MunuItemEventArgs e)
        {
            // A null value exits before anything else, so the current page keeps its pending sort
            // change and selectPage stays unchanged.
            if (e.eventValue == null) return;

            //확인하던 페이지 처리...

            if (selectPage == "CreateTxNote")
            {
                // Only these three pages are checked; when the page being left has its ChnageSort
                // flag set, its sort method runs now, before selectPage is replaced at the
                // assignment below.
                if (createTxNote.ChnageSort)
                    createTxNote.ChageSort();
            }
            else if (selectPage == "CreateTxNext")
            { 
                if(createTxNext.ChnageSort)
                    createTxNext.ChangeSort();
            }
            else if (selectPage == "CreateTxPI")
            {
                if(createTxPI.ChnageSort)
                    createTxPI.ChangeSort();
            }


            // selectPage must be set after the block above, because that block reads the previous
            // page from it.
            selectPage = e.eventValue;
            if (e.eventValue == "CreateTxOrtho")
            {
                if (createTxOrtho == null)
                {
                    createTxOrtho = new CreateTxOrthoSetting();
                    createTxOrtho.FormBorderStyle = FormBorderStyle.None;
                    createTxOrtho.TopLevel = false;
                    createTxOrtho.Dock = DockStyle.Fill;
                    this.Controls.Add(createTxOrtho);
                    // The treating doctor is the logged-in UserID when LoginInfo.Gubun is 0 and
                    // DefaultID for any other value; the same rule is used for every page that
                    // takes a TreatDoctor.
                    createTxOrtho.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    createTxOrtho.Show();
                }
                // Reselecting an existing page only raises it in z-order above the other docked
                // forms; its state from the last visit is kept.
                createTxOrtho.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateTxTree")
            {
                // The menu values CreateTxTree, CreateTxTreePlan and CreateTxPlan all share this
                // one createTxTree instance, so the mode must be set on every selection and not
                // only at creation.
                if (createTxTree == null)
                {
                    createTxTree = new CreateTxTree();
                    createTxTree.FormBorderStyle = FormBorderStyle.None;
                    createTxTree.TopLevel = false;
                    createTxTree.Dock = DockStyle.Fill;
                    createTxTree.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createTxTree);
                    createTxTree.Show();
                }
                // Set outside the creation block so that switching from a plan entry back to this
                // entry turns plan mode off on the shared instance.
                createTxTree.TreatPlanMode = false;
                createTxTree.ShowConfirm = false;
                createTxTree.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateTxTreePlan")
            {
                if (createTxTree == null)
                {
                    createTxTree = new CreateTxTree();
                    createTxTree.FormBorderStyle = FormBorderStyle.None;
                    createTxTree.TopLevel = false;
                    createTxTree.TreatPlanMode = true;
                    createTxTree.Dock = DockStyle.Fill;
                    createTxTree.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createTxTree);
                    createTxTree.Show();
                }
                // Re-applied here because the instance may have been created by a different branch
                // with another mode.
                createTxTree.TreatPlanMode = true;
                createTxTree.ShowConfirm = false;
                createTxTree.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreatePicUpload")
            {
                if (createPicUpload == null)
                {
                    createPicUpload = new CreatePicUpload();
                    createPicUpload.FormBorderStyle = FormBorderStyle.None;
                    createPicUpload.TopLevel = false;
                    createPicUpload.Dock = DockStyle.Fill;
                    this.Controls.Add(createPicUpload);
                    createPicUpload.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    createPicUpload.Show();
                }
                createPicUpload.BringToFront();
                ShowSave = false;
            }

            else if (e.eventValue == "CreateTxPlan")
            {
                // Unlike the other two tree entries, this one leaves ShowConfirm untouched and
                // reloads the tree through OpenTree on every selection.
                if (createTxTree == null)
                {
                    createTxTree = new CreateTxTree();
                    createTxTree.FormBorderStyle = FormBorderStyle.None;
                    createTxTree.TopLevel = false;
                    createTxTree.Dock = DockStyle.Fill;
                    this.Controls.Add(createTxTree);
                    createTxTree.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    createTxTree.Show();
                }
                // Plan mode is switched on before OpenTree so that the reload runs with the mode
                // already set.
                createTxTree.TreatPlanMode = true;
                createTxTree.OpenTree();
                createTxTree.BringToFront();

                ShowSave = false;
            }
            else if (e.eventValue == "CreateMobileSetting")
            {
                if (createMobileSetting == null)
                {
                    createMobileSetting = new CreateMobileSetting();
                    createMobileSetting.FormBorderStyle = FormBorderStyle.None;
                    createMobileSetting.TopLevel = false;
                    createMobileSetting.Dock = DockStyle.Fill;
                    createMobileSetting.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createMobileSetting);
                    createMobileSetting.Show();
                }
                createMobileSetting.BringToFront();
                // The save control is shown only for the pages that save through this screen: the
                // mobile, galreria, medical alert and manager choice pages and the default panel.
                ShowSave = true;
            }
            else if (e.eventValue == "CreateTxPI")
            {
                if (createTxPI == null)
                {
                    createTxPI = new CreateTxPI();
                    createTxPI.FormBorderStyle = FormBorderStyle.None;
                    createTxPI.TopLevel = false;
                    createTxPI.Dock = DockStyle.Fill;
                    createTxPI.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createTxPI);
                    createTxPI.Show();
                }
                createTxPI.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateTxNext")
            {
                if (createTxNext == null)
                {
                    createTxNext = new CreateTxNext();
                    createTxNext.FormBorderStyle = FormBorderStyle.None;
                    createTxNext.TopLevel = false;
                    createTxNext.Dock = DockStyle.Fill;
                    createTxNext.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createTxNext);
                    createTxNext.Show();
                }
                createTxNext.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateTxNote")
            {
                if (createTxNote == null)
                {
                    createTxNote = new CreateTxNote();
                    createTxNote.FormBorderStyle = FormBorderStyle.None;
                    createTxNote.TopLevel = false;
                    createTxNote.Dock = DockStyle.Fill;
                    // These two display options are set only when the form is first created and
                    // are not re-applied on later visits.
                    createTxNote.ShowDoctor = true;
                    createTxNote.ShowTreatList = true;
                    createTxNote.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createTxNote);
                    createTxNote.Show();
                }
                createTxNote.BringToFront();
                ShowSave = false;
            }

            else if (e.eventValue == "CreateToothSetting")
            {
                if (createToothSetting == null)
                {
                    createToothSetting = new JX.CreateToothSetting();
                    createToothSetting.FormBorderStyle = FormBorderStyle.None;
                    createToothSetting.TopLevel = false;
                    createToothSetting.Dock = DockStyle.Fill;
                    createToothSetting.TreatDoctor = (LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
                    this.Controls.Add(createToothSetting);
                    createToothSetting.Show();
                }
                createToothSetting.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateSugaSetting")
            {
                if (createSuga == null)
                {
                    // This page and the next three are created without a TreatDoctor value.
                    createSuga = new GALRERIA.CreateSugaSetting();
                    createSuga.FormBorderStyle = FormBorderStyle.None;
                    createSuga.TopLevel = false;
                    createSuga.Dock = DockStyle.Fill;
                    this.Controls.Add(createSuga);
                    createSuga.Show();
                }
                createSuga.BringToFront();
                ShowSave = false;

            }

            else if (e.eventValue == "CreateGalreriaBundleConfig")
            {
                if (createGalreriaBundleConfig == null)
                {
                    createGalreriaBundleConfig = new GALRERIA.CreateGalreriaBundleConfig();
                    createGalreriaBundleConfig.FormBorderStyle = FormBorderStyle.None;
                    createGalreriaBundleConfig.TopLevel = false;
                    createGalreriaBundleConfig.Dock = DockStyle.Fill;
                    this.Controls.Add(createGalreriaBundleConfig);
                    createGalreriaBundleConfig.Show();
                }
                createGalreriaBundleConfig.BringToFront();
                ShowSave = false;

            }

            else if (e.eventValue == "CreateBundlePres")
            {
                if (createBundlePres == null)
                {
                    createBundlePres = new GALRERIA.CreateBundlePres();
                    createBundlePres.FormBorderStyle = FormBorderStyle.None;
                    createBundlePres.TopLevel = false;
                    createBundlePres.Dock = DockStyle.Fill;
                    this.Controls.Add(createBundlePres);
                    createBundlePres.Show();
                }
                createBundlePres.BringToFront();
                ShowSave = false;
            }

            else if (e.eventValue == "CreateGalreriaSetting")
            {
                if (createGalreriaSetting == null)
                {
                    createGalreriaSetting = new GALRERIA.CreateGalreriaSetting();
                    createGalreriaSetting.FormBorderStyle = FormBorderStyle.None;
                    createGalreriaSetting.TopLevel = false;
                    createGalreriaSetting.Dock = DockStyle.Fill;
                    this.Controls.Add(createGalreriaSetting);
                    createGalreriaSetting.Show();
                }
                createGalreriaSetting.BringToFront();
                // Open is called on every selection, after the form is brought to the front, so
                // this page reloads its data each time it is shown.
                createGalreriaSetting.Open();

                ShowSave = true;
            }
            else if (e.eventValue == "CreateMedicalAlertSetting")
            {
                if (createMedicalAlertSetting == null)
                {
                    createMedicalAlertSetting = new CreateMedicalAlertSetting();
                    createMedicalAlertSetting.FormBorderStyle = FormBorderStyle.None;
                    createMedicalAlertSetting.TopLevel = false;
                    createMedicalAlertSetting.Dock = DockStyle.Fill;
                    // The embedded form's own close control is hidden, since the page is closed by
                    // picking another menu entry.
                    createMedicalAlertSetting.ShowClose = false;
                    this.Controls.Add(createMedicalAlertSetting);
                    createMedicalAlertSetting.Show();
                }
                createMedicalAlertSetting.BringToFront();
                ShowSave = true;
            }
            else if (e.eventValue == "SearchDiseaseAll")
            {
                if (searchDiseaseAll == null)
                {
                    searchDiseaseAll = new GALRERIAPopUp.SearchDiseaseAll();
                    searchDiseaseAll.FormBorderStyle = FormBorderStyle.None;
                    searchDiseaseAll.TopLevel = false;
                    searchDiseaseAll.Dock = DockStyle.Fill;
                    // Opened with AddFavorite set, and only at creation.
                    searchDiseaseAll.AddFavorite = true;
                    this.Controls.Add(searchDiseaseAll);
                    searchDiseaseAll.Show();
                }
                searchDiseaseAll.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateDTTimerSetting")
            {
                if (createDTTimerSetting == null)
                {
                    createDTTimerSetting = new CreateDTTimerSetting();
                    createDTTimerSetting.FormBorderStyle = FormBorderStyle.None;
                    createDTTimerSetting.TopLevel = false;
                    createDTTimerSetting.Dock = DockStyle.Fill;
                    this.Controls.Add(createDTTimerSetting);
                    createDTTimerSetting.Show();
                }
                createDTTimerSetting.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreatePlanGubun")
            {
                if (createTxPlanGubun == null)
                {
                    createTxPlanGubun = new CreateTxPlanGubun();
                    createTxPlanGubun.FormBorderStyle = FormBorderStyle.None;
                    createTxPlanGubun.TopLevel = false;
                    createTxPlanGubun.Dock = DockStyle.Fill;
                    this.Controls.Add(createTxPlanGubun);
                    createTxPlanGubun.Show();
                }
                createTxPlanGubun.BringToFront();
                ShowSave = false;
            }
            else if (e.eventValue == "CreateManagerChoice")
            {
                if (createManagerChoice == null)
                {
                    // Created with the argument "T", and HiddeenSave is called once so that the
                    // form's own save control does not duplicate the host's save control.
                    createManagerChoice = new CreateManagerChoice("T");
                    createManagerChoice.FormBorderStyle = FormBorderStyle.None;
                    createManagerChoice.TopLevel = false;
                    createManagerChoice.Dock = DockStyle.Fill;
                    createManagerChoice.HiddeenSave();
                    this.Controls.Add(createManagerChoice);
                    createManagerChoice.Show();
                }
                createManagerChoice.BringToFront();
                ShowSave = true;
            }
            else
            {
                // Any unlisted menu value falls back to the main panel holding the treatment-kind
                // grid, with saving enabled.
                ShowSave = true;
                pnlMain.BringToFront();
            }
        }
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

            // Negative row handles belong to non-data rows such as group or filter rows, which
            // have no cell values to read.
            if (e.RowHandle < 0)
                return;

            if (!grdTxSettingView.GetRowCellValue(e.RowHandle, "Gubun").Equals("M"))
            {
            }
        }

        /// <summary>
        /// Runs for each cell drawn; rows whose Gubun is anything other than "M" get a gray
        /// background in the UseYn and InputType cells.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Skips non-data rows, whose handles are negative and have no Gubun value.
            if (e.RowHandle < 0)
                return;

            // Assumes every data row has a non-null Gubun; Equals is called on the returned value
            // directly.
            if (!grdTxSettingView.GetRowCellValue(e.RowHandle, "Gubun").Equals("M"))
            {
                //수정할수없는부분
                if (e.Column.FieldName == ("UseYn") || e.Column.FieldName == "InputType")
                {
                    e.Appearance.BackColor = Color.Gray;
                    // AllowEdit belongs to the column, not the cell, so this changes editing for
                    // every row of that column at the moment this cell is drawn.
                    e.Column.OptionsColumn.AllowEdit = false;
                }
                else
                    e.Column.OptionsColumn.AllowEdit = true;
            }

        }

        private void tsmNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds an edit entry to the grid's context menu, but only when a data row has focus and
        /// the grid supplied a menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (grdTxSettingView.FocusedRowHandle < 0)
                return;

            if (e.Menu == null)
                return;

            // A new item is built on every showing, so its Click handler is attached once per item
            // and does not pile up across showings.
            DevExpress.Utils.Menu.DXMenuItem ModifyMenuItem = new DevExpress.Utils.Menu.DXMenuItem("진료용어수정");
            // Uses the doctor combo's font so the added entry matches the screen's font.
            ModifyMenuItem.Appearance.Font = ucDefaultDoctorCombo1.Font;
            ModifyMenuItem.Click += new EventHandler(ModifyMenuItem_Click);
            e.Menu.Items.Add(ModifyMenuItem);

        }

        /// <summary>
        /// Fills a modal CreateTreatKind dialog in edit mode from the focused grid row and reloads
        /// the grid data through getTreatKindInfo only when the dialog returns OK.
        /// </summary>
        private void ShowModifyForm()
        {
            // The using block disposes the dialog after ShowDialog returns, whatever result it
            // gave.
            using (CreateTreatKind frm = new CreateTreatKind())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Modify = true;
                // Each field is read from the focused row; a null cell makes ToString throw, and
                // Convert.ToInt32 throws on DBNull, so the row must have a value in all of these
                // columns.
                frm.Code = grdTxSettingView.GetFocusedRowCellValue("Code").ToString();
                frm.CodeName = grdTxSettingView.GetFocusedRowCellValue("CodeName").ToString();
                // The two color columns are converted to integers; for example a stored value of
                // 255 is handed to the dialog as 255.
                frm.GubunColor = Convert.ToInt32(grdTxSettingView.GetFocusedRowCellValue("KindColor"));
                frm.ListColor = Convert.ToInt32(grdTxSettingView.GetFocusedRowCellValue("ListColor"));
                frm.InputType = grdTxSettingView.GetFocusedRowCellValue("InputType").ToString();
                // Y/N columns become booleans by exact comparison with "Y", so "y", "N" or an
                // empty string all give false.
                frm.ShowChart = grdTxSettingView.GetFocusedRowCellValue("ChartShowYn").ToString().Equals("Y");
                frm.Id = Convert.ToInt32(grdTxSettingView.GetFocusedRowCellValue("Id"));

                // The doctor comes from the combo's current SearchCode, not from the grid row.
                frm.DoctorID = ucDefaultDoctorCombo1.SearchCode;

                frm.DefaultSetUse = grdTxSettingView.GetFocusedRowCellValue("DefaultSetUse").ToString().Equals("Y");
                frm.Use = grdTxSettingView.GetFocusedRowCellValue("UseYn").ToString().Equals("Y");
                frm.Gubun = grdTxSettingView.GetFocusedRowCellValue("Gubun").ToString();

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    getTreatKindInfo();
            }
        }
        /// <summary>
        /// Handler attached to the context-menu item; it opens the same edit dialog for whichever
        /// row has focus.
        /// </summary>
        private void ModifyMenuItem_Click(object sender, EventArgs e)
        {
            ShowModifyForm();
        }


        /// <summary>
        /// Lets the grid work out where the dragged rows would land and copies that result (insert
        /// position, indicator place, action, cursor) into the drag-drop behavior's arguments so
        /// the indicator and cursor follow the grid's rules.
        /// </summary>
        private void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor; // set a target cursor
            // Marks the grid-level arguments as handled once their values have been copied across.
            args.Handled = true;

        }
        /// <summary>
        /// Moves the dragged rows inside the bound DataTable; nothing happens when the drop was
        /// cancelled or when the source and target views differ.
        /// </summary>
        private void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView targetView = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView sourceView = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.None || targetView != sourceView) return;
            // Assumes the grid is bound directly to a DataTable; the row moves below work on that
            // table's Rows collection.
            DataTable dataTable = sourceView.GridControl.DataSource as DataTable;
            // Obtain the target grid row underneath the mouse pointer
            Point p = targetView.GridControl.PointToClient(Cursor.Position);
            // The screen cursor is converted to grid client coordinates first, because CalcHitInfo
            // expects a point relative to the grid control.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = targetView.CalcHitInfo(p);
            // Obtain the selected row index
            int[] dragRows = e.GetData<int[]>();
            // Obtain the target row index
            int targetRowHandle = hitInfo.RowHandle;
            // The target row handle is turned into its index in the data table, which can differ
            // from the visible position when the view is sorted or filtered.
            int targetRowIndex = targetView.GetDataSourceRowIndex(targetRowHandle);
            // Create a list of the dragged rows
            List<DataRow> rowsToMove = new List<DataRow>();
            // Dragged items arrive as row handles; each is mapped to its data-table index and then
            // to its DataRow before anything moves, so later removals cannot change which rows
            // were picked.
            foreach (int rowHandle in dragRows)
            {
                int rrIndex = sourceView.GetDataSourceRowIndex((int)rowHandle);
                DataRow row = dataTable.Rows[rrIndex];
                rowsToMove.Add(row);
            }
            // Determine the new insertion index
            int insertIndex;
            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    // When dropping below the last dragged row, the index drops by one because
                    // removing the dragged row shifts later rows up. Example: with rows A0 to G6,
                    // dragging C (2) before F (5) gives insertIndex 4; removing C leaves F at 4,
                    // and inserting there places C just before F.
                    insertIndex = (targetRowIndex > dragRows[dragRows.Length - 1]) ? (targetRowIndex - 1) : targetRowIndex;
                    // Rows are taken from last to first, and each one is inserted at the same
                    // index.
                    for (int i = rowsToMove.Count - 1; i >= 0; i--)
                    {
                        var rmove = rowsToMove[i];
                        DataRow newRow = dataTable.NewRow();
                        // A fresh row from NewRow is filled with the moved row's values; the
                        // original is removed and the copy is inserted, so the table records a
                        // removal and an addition rather than a move.
                        newRow.ItemArray = rmove.ItemArray;
                        dataTable.Rows.Remove(rmove);
                        dataTable.Rows.InsertAt(newRow, insertIndex);
                    }
                    break;
                case DevExpress.Utils.DragDrop.InsertType.After:
                    // When dropping above the first dragged row, the index grows by one to land
                    // after the target. Example: dragging E (4) after B (1) gives insertIndex 2;
                    // after E is removed, inserting at 2 places it right after B.
                    insertIndex = (targetRowIndex < dragRows[0]) ? (targetRowIndex + 1) : targetRowIndex;
                    // Rows are taken first to last, and each one is inserted at the same index.
                    for (int i = 0; i < rowsToMove.Count; i++)
                    {
                        var rmove = rowsToMove[i];
                        DataRow newRow = dataTable.NewRow();
                        newRow.ItemArray = rmove.ItemArray;
                        dataTable.Rows.Remove(rmove);
                        dataTable.Rows.InsertAt(newRow, insertIndex);
                    }
                    break;
                // A drop past the last data row moves nothing; insertIndex is set to -1 only so
                // the focus step below has a value.
                default:
                    // InsertType.None (the dragged row is dropped beyond the last data row)
                    insertIndex = -1;
                    break;
            }

            // The insert index is mapped back to a row handle, and that row gets focus and
            // selection so the moved row stays highlighted after the table changes.
            int newFocused = targetView.GetRowHandle(insertIndex);
            targetView.FocusedRowHandle = newFocused;
            targetView.SelectRow(targetView.FocusedRowHandle);
        }

    }
   
}
