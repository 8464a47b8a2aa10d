/*
 * Event handlers for the form's two grids: gridView1 holds the submission list and gridView2 the
 * query list. Edits to count or amount recompute the unit price. Context menus and double-clicks
 * open a standard code search whose result goes to mfnStCodeSet. Disease cells can be set, or
 * cleared to "ZZZ". The submission list can move a row to NonTreatList and record it in
 * mdtExcNonTreatList. Most handlers that change data set mbolChange. mbolSort and mbolFilter track
 * grid state so that sort and filter can be restored after a row is excluded. Closing the form
 * calls mfnChangeChk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using velbeVex;
using welroRen.Control;
using System.Linq;

namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport : DevExpress.XtraEditors.XtraForm
    {
        #region 그리드 설정
        // 그리드 번호
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The cast view is only needed for the total row count shown in the indicator header
            // cell.
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (e.Info.IsRowIndicator)
            {
                // Row handles are zero-based, so handle 0 is numbered "1".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The indicator header cell has the invalid row handle; it shows the total, e.g. "25"
            // for a grid of 25 rows.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Info.DisplayText = v.RowCount.ToString();
            }
        }

        private void repcboTreatDept_SelectedValueChanged(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            DevExpress.XtraEditors.ComboBoxEdit cbo = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            // Looks up the chosen CodeName in mdtTreatCombo and stores that row's Desc1 in the
            // treatment department column. Single quotes are doubled because DataTable.Select uses
            // quoted string literals.
            gridView1.SetFocusedRowCellValue(ColTreatDept, mdtTreatCombo.Select("CodeName = '" + cbo.SelectedItem.ToString().Replace("'", "''") + "'")[0]["Desc1"].ToString());

            // Commits the editor so the new department value is in the row before the view
            // refreshes.
            gridView1.CloseEditor();

            gridView1.RefreshData();
            mbolChange = true;
        }


        /// <summary>
        ///  제출목록 그리드의 "실시 횟수", "금액" 변경 될때 CalcFunc.CalcRound()를 이용하여 치료단가 환산
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            // Only the count and amount columns take part in the unit price calculation.
            if (e.Column.FieldName.Equals("Cnt") || e.Column.FieldName.Equals("Price"))
            {
                gridView1.CloseEditor();

                // A negative value returns before recalculating, so TreatPrice keeps its previous
                // value.
                if (Convert.ToDouble(e.Value) < 0) return;

                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue("Code").ToString()))
                {
                    // A row whose Code contains "2ZK30000" accepts only a count of 1. Any other
                    // count shows the message and is reset to 1 before the unit price is computed.
                    if (gridView1.GetFocusedRowCellValue("Code").ToString().Contains("2ZK30000") && e.Column.FieldName.Equals("Cnt") && e.Value.ToString() != "1")
                    {
                        iProMessageBox.Show("치과교정 코드의 실시 빈도는 1회만 입력 가능합니다.", "비급여보고");
                        gridView1.SetFocusedRowCellValue(colCnt, 1);
                    }
                }

                // Unit price is Price divided by Cnt, passed to CalcFunc.CalcRound with 1. For
                // example, Price 10000 and Cnt 3 pass 3333.33… to CalcRound.
                double treatprice = CalcFunc.CalcRound(Convert.ToDouble(gridView1.GetFocusedRowCellValue(colPrice)) / Convert.ToDouble(gridView1.GetFocusedRowCellValue(colCnt)), 1);
                gridView1.SetFocusedRowCellValue(colTreatPrice, treatprice);
                mbolChange = true;
            }
        }

        /// <summary>
        ///  조회목록 그리드의 "실시 횟수", "금액" 변경 될때 CalcFunc.CalcRound()를 이용하여 치료단가 환산
        /// </summary>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Same rules as the submission grid, applied to the query list's ColPre* columns.
            if (gridView2.RowCount <= 0) return;

            if (e.Column.FieldName.Equals("Cnt") || e.Column.FieldName.Equals("Price"))
            {
                gridView2.CloseEditor();

                if (Convert.ToDouble(e.Value) < 0) return;

                if (!string.IsNullOrEmpty(gridView2.GetFocusedRowCellValue("Code").ToString()))
                {
                    if (gridView2.GetFocusedRowCellValue("Code").ToString().Contains("2ZK30000") && e.Column.FieldName.Equals("Cnt") && e.Value.ToString() != "1")
                    {
                        iProMessageBox.Show("치과교정 코드의 실시 빈도는 1회만 입력 가능합니다.", "비급여보고");
                        gridView2.SetFocusedRowCellValue(ColPreCnt, 1);
                    }
                }

                double treatprice = CalcFunc.CalcRound(Convert.ToDouble(gridView2.GetFocusedRowCellValue(ColPrePrice)) / Convert.ToDouble(gridView2.GetFocusedRowCellValue(ColPreCnt)), 1);
                gridView2.SetFocusedRowCellValue(ColPreTreatPrice, treatprice);
                mbolChange = true;
            }
        }

        // 정렬 시 체크 (정렬푼 이유는 이 전의 정렬 상태를 유지 하기 위해)
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            // Read by the exclusion handler, which saves and restores the sort only when this flag
            // is set.
            mbolSort = true;
        }

        // 검색 값 가지고 있기
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The flag follows whether any filter text is active, so clearing every filter sets it
            // back to false.
            if (string.IsNullOrEmpty(gridView1.ActiveFilterString))
                mbolFilter = false;
            else
                mbolFilter = true;
        }
        private void gridView2_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Turning off the grid's built-in menu leaves contCode as the only popup; with no
            // rows, no menu appears at all.
            e.Allow = false;
            if (gridView2.RowCount <= 0) return;

            // The recommended standard code item is offered only when the row already carries a
            // Code.
            if (gridView2.GetFocusedRowCellValue("Code").ToString().Equals(""))
                추천표준코드적용ToolStripMenuItem.Visible = false;
            else
                추천표준코드적용ToolStripMenuItem.Visible = true;

            contCode.Show(MousePosition);
        }
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            if (gridView1.RowCount <= 0) return;

            // Adding a disease is offered only on the two disease code columns.
            if (gridView1.FocusedColumn == colDCode1 || gridView1.FocusedColumn == colDCode2)
                상병추가ToolStripMenuItem.Visible = true;
            else
                상병추가ToolStripMenuItem.Visible = false;

            if (gridView1.FocusedColumn == colDCode1)
            {
                // "ZZZ" is the empty marker written by the delete handler, so delete is hidden
                // when there is nothing to remove.
                if (gridView1.GetFocusedRowCellValue("Disease1").ToString().Equals("ZZZ"))
                    상병삭제ToolStripMenuItem.Visible = false;
                else
                    상병삭제ToolStripMenuItem.Visible = true;
            }

            if (gridView1.FocusedColumn == colDCode2)
            {
                if (gridView1.GetFocusedRowCellValue("Disease2").ToString().Equals("ZZZ"))
                    상병삭제ToolStripMenuItem.Visible = false;
                else
                    상병삭제ToolStripMenuItem.Visible = true;
            }

            contCode2.Show(MousePosition);
        }


        private void gridView2_Click(object sender, EventArgs e)
        {
            if (gridView2.RowCount < 0) return;
            // A negative focused handle means no data row is focused, such as a group row, so
            // nothing is sent to the main form.
            if (gridView2.FocusedRowHandle < 0) return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());

            // Price is editable only when the row's Gubun is "GALRERIA", its ItemsCode starts with
            // "G_" and its Price is still "0"; every other row locks the column again.
            if (gridView2.FocusedColumn == ColPrePrice)
            {
                // Re-evaluated on every click in the price column, so lock state always matches
                // the row just clicked.
                if (gridView2.GetFocusedRowCellValue("Gubun").ToString() == "GALRERIA" &&
                    gridView2.GetFocusedRowCellValue("ItemsCode").ToString().StartsWith("G_") &&
                    gridView2.GetFocusedRowCellValue("Price").ToString() == "0")
                {
                    ColPrePrice.OptionsColumn.AllowEdit = true;
                    ColPrePrice.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    ColPrePrice.OptionsColumn.AllowEdit = false;
                    ColPrePrice.OptionsColumn.ReadOnly = true;
                }
            }
        }


        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount < 0) return;
            if (gridView1.FocusedRowHandle < 0) return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }


        //표준코드검색
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the menu handler; it ignores sender and e, so null is passed.
            표준코드검색ToolStripMenuItem_Click(null, null);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            표준코드검색ToolStripMenuItem2_Click(null, null);
        }

        // 조회목록 우측 마우스 - 표준코드검색 클릭시 이벤트 발생 
        private void 표준코드검색ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.RowCount <= 0) return;

            // The focused handle is kept so focus can be put back after the code is applied, even
            // if the row count has changed.
            NonTreatReport objRent = gridView2.GetRow(gridView2.FocusedRowHandle) as NonTreatReport;
            int row = gridView2.FocusedRowHandle;

            // The row's ItemsName is the initial search text only when the row has a Code;
            // otherwise the search starts empty.
            using (SearchNonTreatItem popup = new SearchNonTreatItem(cboDate.SearchCode, objRent.Code.Equals("") ? "" : objRent.ItemsName, "S"))
            {
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowDialog();

                // The popup returns its selection through Tag as a string array: code at index 0,
                // name at index 1. A null array or empty code means the user chose nothing.
                string[] TagArry = (string[])popup.Tag;

                if (TagArry == null) return;
                if (TagArry[0].ToString() == null || TagArry[0].ToString() == "") return;

                // Mode "1" is used for the query list, while the submission list passes "2".
                mfnStCodeSet(objRent, TagArry[0].ToString(), TagArry[1].ToString(), "1");
            }
            // Focus is clamped to the last row, e.g. saved row 7 with 5 rows left focuses handle
            // 4.
            if (gridView2.RowCount > 0) gridView2.FocusedRowHandle = row >= gridView2.RowCount ? gridView2.RowCount - 1 : row;
        }

        // 제출목록 우측 마우스 - 표준코드검색 클릭시 이벤트 발생
        private void 표준코드검색ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            NonTreatReport objRent = gridView1.GetRow(gridView1.FocusedRowHandle) as NonTreatReport;
            int row = gridView1.FocusedRowHandle;

            SearchNonTreatItem popup = new SearchNonTreatItem(cboDate.SearchCode, objRent.Code.Equals("") ? "" : objRent.ItemsName, "S");
            popup.StartPosition = FormStartPosition.CenterParent;
            popup.ShowDialog();

            string[] TagArry = (string[])popup.Tag;

            if (TagArry == null) return;
            if (TagArry[0].ToString() == null || TagArry[0].ToString() == "") return;

            // Only the submission list checks mfnStCodeSet's result and reports failure.
            if (!mfnStCodeSet(objRent, TagArry[0].ToString(), TagArry[1].ToString(), "2"))
            {
                welroRen.Control.iProMessageBox.Show("표준코드 수정 중 오류발생", "표준코코드수정");
            }
        }

        // 우측 마우스로 추천표준코드 클릭시 이벤트 발생
        private void 추천표준코드적용ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NonTreatReport objRent = gridView2.GetRow(gridView2.FocusedRowHandle) as NonTreatReport;
            int row = gridView2.FocusedRowHandle;

            // Rows without a recommended Code are left unchanged.
            if (objRent.Code == "") return;

            // Applies the row's own recommended Code and Name as if they had been picked in the
            // search popup.
            mfnStCodeSet(objRent, objRent.Code, objRent.Name, "1");

            if (gridView2.RowCount > 0) gridView2.FocusedRowHandle = row >= gridView2.RowCount ? gridView2.RowCount - 1 : row;
        }

        // 제출 목록 우측마우스 표준코드삭제 클릭시 발생
        private void 표준코드삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            if (welroRen.Control.iProMessageBox.Show("선택하신 항목을 제출 대상에서 제외하시겠습니까?", "제출대상제외",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                string fieldName = "";
                string filterName = "";   
                int Row = 0;   
                DevExpress.Data.ColumnSortOrder sortOrder = new DevExpress.Data.ColumnSortOrder();

                // Detached because clearing the filter below would fire this handler and set
                // mbolFilter to false before it can be restored.
                gridView1.ColumnFilterChanged -= new EventHandler(gridView1_ColumnFilterChanged);

                // 정렬상태, 검색상태에 있으면 해당 상태 정보와, 행의 상태를 저장하고 상태 해지
                if (mbolSort)
                {
                    // The sort is recorded by the focused column's field name and its current sort
                    // order, together with the focused handle.
                    fieldName = gridView1.SortedColumns.View.FocusedColumn.FieldName;
                    sortOrder = gridView1.Columns[fieldName].SortOrder;
                    Row = gridView1.FocusedRowHandle;
                    gridView1.ClearSorting();
                }

                if (mbolFilter)
                {
                    filterName = gridView1.ActiveFilterString;
                    gridView1.ActiveFilter.Clear();
                    gridView1.ClearColumnsFilter();
                }

                // The row is read after sort and filter are cleared, so the handle refers to the
                // unsorted, unfiltered view.
                int focusedRow = gridView1.FocusedRowHandle;
                NonTreatReport objRent = gridView1.GetRow(focusedRow) as NonTreatReport;

                // 제외된 테이블 row 추가
                DataRow dr = mdtExcNonTreatList.NewRow();
                dr["TreatDate"] = objRent.TreatDate;
                dr["ID"] = objRent.ID;
                dr["Code"] = objRent.Code;
                // An empty ItemsCode is stored as "ZZZ" in the exclusion table.
                dr["ItemsCode"] = objRent.ItemsCode.Equals("") ? "ZZZ" : objRent.ItemsCode;
                dr["Price"] = objRent.Price;
                dr["C34"] = objRent.C34;
                dr["TreatID"] = objRent.TreatID;
                mdtExcNonTreatList.Rows.Add(dr);

                // 리스트 이동
                ReportList.Remove(objRent);
                NonTreatList.Add(objRent);

                mfnDisplayData();
                mbolChange = true;

                // 유지된 정렬상태, 검색상태를 원상복귀
                if (mbolSort && gridView1.RowCount > 0)
                {
                    // Only the saved field's sort order is restored, and focus is clamped to the
                    // last row when the list has shrunk.
                    gridView1.Columns[fieldName].SortOrder = sortOrder;
                    gridView1.FocusedRowHandle = Row < gridView1.RowCount ? Row : gridView1.RowCount - 1;
                }

                if (mbolFilter && gridView1.RowCount > 0)
                {
                    // Re-applying the filter can change which rows are visible, so focus goes to
                    // the first row.
                    gridView1.ActiveFilterString = filterName;
                    gridView1.FocusedRowHandle = 0;
                }

                // Reattached only on the Yes path, which is the only path that detaches it.
                gridView1.ColumnFilterChanged += new EventHandler(gridView1_ColumnFilterChanged);
            }
        }

        // 주상병부상병 추가 우측마우스 이벤트
        private void 상병추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (iProCloud.GALRERIAPopUp.SearchDiseaseAll frm = new iProCloud.GALRERIAPopUp.SearchDiseaseAll())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                // Tag carries the chosen disease code at index 0, written into whichever disease
                // column is focused.
                if (frm.DialogResult == DialogResult.OK && frm.Tag != null)
                {
                    string[] ArrySearch = (string[])frm.Tag;
                    if (gridView1.FocusedColumn == colDCode1) gridView1.SetFocusedRowCellValue(colDCode1, ArrySearch[0].ToString());
                    else if (gridView1.FocusedColumn == colDCode2) gridView1.SetFocusedRowCellValue(colDCode2, ArrySearch[0].ToString());
                    mbolChange = true;
                }
            }
        }

        // 주상병부상병 삭제 우측마우스 이벤트
        private void 상병삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            // "ZZZ" marks an empty disease and hides the delete menu item for that cell.
            if (gridView1.FocusedColumn == colDCode1) gridView1.SetFocusedRowCellValue(colDCode1, "ZZZ");
            else if (gridView1.FocusedColumn == colDCode2) gridView1.SetFocusedRowCellValue(colDCode2, "ZZZ");

            // AUD "U" flags the row as updated; UpdateCurrentRow then commits the pending edits.
            gridView1.SetFocusedRowCellValue("AUD", "U");
            gridView1.UpdateCurrentRow();
            mbolChange = true;
        }

        private void 비급여진료목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.RowCount <= 0) return;

            // Exports the query list grid to Excel; with no rows, nothing is exported.
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdNonCode, "", "");
        }

        private void 제출대상목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            iProCloud.Util.GridObjectMgr.FunctionExcel(grdGrid, "", "");
        }

        //폼 닫을 때
        private void CreateNonTreatReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the change check on every close, whatever the close reason.
            mfnChangeChk();
        }
        #endregion

        /// <summary>
        /// Disposes the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
