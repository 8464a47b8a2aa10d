/*
 * Event handlers for a treatment-summary form that pairs a pivot grid with a patient-list grid.
 * The checked combo decides which pivot fields sit in the row area and which filter combos are
 * shown, and it resizes the combo and the splitter to fit. Clicks on pivot cells or row headers
 * build an ActiveFilterString for the patient grid from the clicked row values. The filter combos
 * add conditions to the pivot's own filter string. Radio buttons and year buttons drive the date
 * controls, and menu items export either grid or hand the focused patient ID to the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class ReadRexTreatTree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each checked value X maps to pivot field "colX" and combo "cboX". Every pivot field
        /// whose name matches goes to the row area, and every other field goes to the filter area.
        /// The splitter is then set to the summed widths of visible row and data fields plus 20,
        /// with a floor of 490; for example, 300 + 150 gives 470, which becomes 490.
        /// </summary>
        private void chkCombo_EditValueChanged(object sender, System.EventArgs e)
        {
            // 필요한 항목을 가진 Field를 Filter로 이동
            var checkedItems = chkCombo.Properties.Items.GetCheckedValues().Cast<string>().ToList();

            List<string> colFieldNames = checkedItems.Select(item => "col" + item).ToList();
            List<string> cboFieldNames = checkedItems.Select(item => "cbo" + item).ToList();

            foreach (var item in pivotGridControl1.Fields)
            {
                if (item is DevExpress.XtraPivotGrid.PivotGridField field)
                {
                    if (colFieldNames.Contains(field.Name))
                    {
                        field.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                        // Each match is put at index 0 in the order it is reached in Fields.
                        field.AreaIndex = 0; // 맨 앞으로 이동
                    }
                    else
                    {
                        field.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                    }
                }
            }

            foreach (Control control in pnlResultSearch.Controls)
            {
                if (control is DevExpress.XtraEditors.ComboBoxEdit combo)
                {
                    // Only combos whose names match a checked item stay visible, so unchecking an
                    // item hides its combo.
                    combo.Visible = cboFieldNames.Contains(combo.Name);
                }
            }

            // 필요한 항목에 따라 ComboBoxEdit의 Width 동적으로 조정
            using (var g = chkCombo.CreateGraphics())
            {
                SizeF size = g.MeasureString(chkCombo.Text, chkCombo.Font);
                // For example, text measured at 212.4 px gives 242 px, and anything under 100 is
                // raised to 100.
                int dynamicWidth = (int)size.Width + 30; // 텍스트 길이 + 여백
                chkCombo.Width = Math.Max(dynamicWidth, 100); // 최소 width 100px
            }

            // 필터의 총 폭 계산
            int fieldAreaWith = pivotGridControl1.Fields.Cast<DevExpress.XtraPivotGrid.PivotGridField>()
                     .Where(field => (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea
                                      || field.Area == DevExpress.XtraPivotGrid.PivotArea.DataArea)
                                      && field.Visible == true)
                     .Sum(field => field.Width);

            // 최대 width, 최소 width
            splitContainerControl1.SplitterPosition = Math.Max((fieldAreaWith + 20), 490);
        }

        /// <summary>
        /// Totals are switched only for fields that are in the row area now; a field moved there
        /// later keeps whatever setting it had.
        /// </summary>
        private void chkTotalVisibility_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkTotalVisibility.Checked)
            {
                foreach (DevExpress.XtraPivotGrid.PivotGridField pivotField in pivotGridControl1.Fields)
                {
                    if (pivotField.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
                    {
                        pivotField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
                    }
                }
            }
            else
            {
                foreach (DevExpress.XtraPivotGrid.PivotGridField pivotField in pivotGridControl1.Fields)
                {
                    if (pivotField.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
                    {
                        pivotField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.AutomaticTotals;
                    }
                }
            }

            // Refreshes the data so the totals rows appear or disappear at once.
            pivotGridControl1.RefreshData();
        }

        private void rdoGroupName1_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the grouping radio buttons redraws the chart series.
            chartcontrol1_Series();
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date combo is rebound before the controls are enabled for the chosen mode.
            mfncboDateBinding();

            // Year and year-month modes use cboYear with its arrow buttons, while period mode uses
            // the two date editors; if none of the three is checked, the enabled states stay as
            // they were.
            if (rdoYear.Checked || rdoYearMon.Checked)
            {
                cboYear.Enabled = true;
                btnLeft.Enabled = true;
                btnRight.Enabled = true;
                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
            else if (rdoPeriod.Checked)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
                dteDateF.Enabled = true;
                dteDateT.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the year selection one item toward the end of the list and stops at the last item.
        /// With an empty list, Count - 1 is -1, which equals the unselected index, so nothing
        /// changes.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int iIdx = cboYear.SelectedIndex;
            int minIdx = cboYear.Properties.Items.Count - 1;

            if (iIdx != minIdx)
                cboYear.SelectedIndex = iIdx + 1;
        }

        /// <summary>
        /// Moves the year selection one item toward the start of the list and stops at index 0.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int iIdx = cboYear.SelectedIndex;

            if (iIdx != 0)
                cboYear.SelectedIndex = iIdx - 1;
        }

        private void 진료소계ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name ends with a timestamp down to the minute, so exports made in different
            // minutes get different names.
            Util.GridObjectMgr.FunctionExcel(pivotGridControl1, string.Format("{0}_{1}", " 진료트리 진료소계", DateTime.Now.ToString("yyyyMMddHHmm")));
        }

        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.GridObjectMgr.FunctionExcel(gridControl1, string.Format("{0}_{1}", " 진료트리 환자목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is no ID to read.
            if (gridView1.FocusedRowHandle < 0) return;

            (Program.MainForm as iProCloud.Interface.ICommon).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }

        private void 전자차트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;

            Program.MainForm.ShowChartMain(new iProCloud.Model.PatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString()));
        }

        /// <summary>
        /// Filters the patient grid to the row of the clicked data cell by ANDing one equality test
        /// for each row-area field.
        /// </summary>
        private void pivotGridControl1_CellClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
            // 해당 Row 데이터 추출
            if (e.RowField != null)
            {
                List<DevExpress.XtraPivotGrid.PivotGridField> lstRowFields = pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea);
                string fieldName = "";
                object fieldValue = null;
                string filterString = "";

                foreach (DevExpress.XtraPivotGrid.PivotGridField field in lstRowFields)
                {
                    // Every "col" in the name is removed to get the grid column name, so field
                    // colA maps to [A].
                    fieldName = field.Name.Replace("col", "");
                    fieldValue = e.GetFieldValue(field);

                    // The string restarts at the field with AreaIndex 0, so that field must come
                    // first in lstRowFields or earlier conditions are lost. Doubling quotes turns
                    // the value a'b into [A] = 'a''b'.
                    if (field.AreaIndex == 0)
                        filterString = "[" + fieldName + "] = '"
                                                + (fieldValue != null ? fieldValue.ToString().Replace("'", "''") : "") + "'";
                    else
                        filterString = filterString
                                            + " AND [" + fieldName + "] = '"
                                            + (fieldValue != null ? fieldValue.ToString().Replace("'", "''") : "") + "'";

                }

                gridView1.ActiveFilterString = filterString;
                
                // The caption comes from the clicked row field, but the value is whatever the loop
                // read last, which is the value of the last field in lstRowFields.
                lblTitle.Text = "■ 환자목록 : " + e.RowField.Caption + "("
                                                + (fieldValue != null ? fieldValue.ToString() : "") + ")";
            }
            else if (e.RowValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
            {
                // A click on a total row removes the filter and lists every patient.
                gridView1.ActiveFilterString = "";
                lblTitle.Text = "■ 환자목록 : 전체";
            }
        }

        /// <summary>
        /// Handles clicks on row or column header values, which CellClick does not cover, and
        /// filters the patient list by the clicked value together with the values of the outer
        /// fields.
        /// </summary>
        private void pivotGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraPivotGrid.PivotGridHitInfo hitInfo = pivotGridControl1.CalcHitInfo(e.Location);

            if (hitInfo.HitTest == DevExpress.XtraPivotGrid.PivotGridHitTest.Value)
            {
                // A header value with no field is treated as the grand total.
                if (hitInfo.ValueInfo.Field == null)                // 전체 Cell
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : 전체";
                }
                else
                {
                    int selectedFieldIdx = hitInfo.ValueInfo.Field.AreaIndex;

                    // MinIndex is the first row index under the clicked header, and it is used to
                    // read the value of each outer field.
                    int selectedIdx = hitInfo.ValueInfo.MinIndex;

                    List<DevExpress.XtraPivotGrid.PivotGridField> lstRowFields = pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea);
                    string fieldName = "";
                    object fieldValue = null;
                    string filterString = "";

                    if (hitInfo.ValueInfo.Value == null || hitInfo.ValueInfo.ValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
                    {
                        gridView1.ActiveFilterString = "";
                        lblTitle.Text = "■ 환자목록 : 전체";
                    }
                    else
                    {
                        foreach (DevExpress.XtraPivotGrid.PivotGridField field in lstRowFields)
                        {
                            // For example, with row fields at indexes 0, 1 and 2, clicking a
                            // level-1 value filters on fields 0 and 1 only.
                            if (field.AreaIndex > selectedFieldIdx) // 선택한 Cell보다 하단에 있는 항목은 제외
                                continue;

                            fieldName = field.Name.ToString().Replace("col", "");
                            fieldValue = pivotGridControl1.GetFieldValue(field, selectedIdx);

                            if (field.AreaIndex == 0)
                                filterString = "[" + fieldName + "] = '" + Convert.ToString(fieldValue).Replace("'", "''") + "'";
                            else
                                filterString = filterString + " AND [" + fieldName + "] = '" + Convert.ToString(fieldValue).Replace("'", "''") + "'";
                        }

                        gridView1.ActiveFilterString = filterString;

                        lblTitle.Text = "■ 환자목록 : " + hitInfo.ValueInfo.Field.Caption + "(" + hitInfo.ValueInfo.Value + ")";
                    }
                }
            }
        }

        private void pivotGridControl1_CustomDrawCell(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgs e)
        {
            if (e.RowValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
            {
                // Total rows get a light blue background and bold text. Grand totals use the same
                // color at alpha 180, so they are drawn partly transparent.
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 250, 255);
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
            else if (e.RowValueType == DevExpress.XtraPivotGrid.PivotGridValueType.GrandTotal)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(180, 240, 250, 255);
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
        }

        private void pivotGridControl1_CustomDrawFieldHeaderArea(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawHeaderAreaEventArgs e)
        {
            if (e.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
            {
                // The header area is left undrawn while the row area holds no fields.
                if (pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea).Count == 0)
                    e.Handled = true;
            }
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {
            if (e.ValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
            {
                // The inner type test repeats the outer one, so only IsColumn matters here: row
                // totals read "합계", while column totals keep their default text.
                if (!e.IsColumn && e.ValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
                {
                    e.DisplayText = "합계";
                    return;
                }

            }
            else if (e.ValueType == DevExpress.XtraPivotGrid.PivotGridValueType.GrandTotal)
            {
                // In the grand-total caption, "Total" is replaced by " 계".
                e.DisplayText = e.DisplayText.Replace("Total", " 계");
                return;
            }
        }

        private void cboResultSearch_SelectedValueChanged(object sender, System.EventArgs e)
        {
            string fieldName = "";
            string keyword = "";

            if (sender is DevExpress.XtraEditors.ComboBoxEdit senderItory)
            {
                // A combo named "cboX" targets the pivot field "colX", and its selected text
                // becomes the keyword.
                fieldName = senderItory.Name.Replace("cbo", "col");
                keyword = senderItory.SelectedItem.ToString();
            }

            pivotgridfiltervalues(fieldName, keyword);
        }

        private void pivotgridfiltervalues(string strFleld, string strKeyword)
        {
            // Clears any value filter on the field first, then works only with ActiveFilterString.
            var field = pivotGridControl1.Fields[strFleld];

            field.FilterValues.Clear();

            // The keyword is added as a condition only when the field is in the row area and the
            // text is not one of the six listed captions. Any other case falls through to the else
            // branch.
            if (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea
                && strKeyword != "진료의사"
                && strKeyword != "치과위생사"
                && strKeyword != "진료구분"
                && strKeyword != "대분류"
                && strKeyword != "중분류"
                && strKeyword != "진료용어"
                && strKeyword != null)
            {
                string sFilterString = pivotGridControl1.ActiveFilterString;
                string sKeyword = strKeyword.Replace("'", "''");

                // The new condition is ANDed onto the existing string, so selecting again in the
                // same combo adds another condition instead of replacing the first one.
                if (sFilterString.Length > 0)
                    sFilterString = sFilterString + " AND ";

                // colNurseName matches by substring with LIKE '%…%', and every other field matches
                // by equality; for example, colB with keyword y appends [B]= 'y'.
                sFilterString = sFilterString
                    + "[" + strFleld.Replace("col", "") + "]"
                    + (strFleld.Equals("colNurseName") ? "LIKE '%" + sKeyword + "%'" : "= '" + sKeyword + "' ");
                pivotGridControl1.ActiveFilterString = sFilterString;
            }
            else
            {
                field.FilterValues.Clear();
                // Clears the whole pivot filter string, which also drops conditions set from the
                // other combos.
                pivotGridControl1.ActiveFilterString = "";
            }

            pivotGridControl1.RefreshData();
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // If the start date is left later than the end date, the end date is raised to match
            // it.
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            // If the end date is left earlier than the start date, the start date is lowered to
            // match it.
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateF.DateTime = dteDateT.DateTime;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, while the base
            // call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
