/*
 * Drives an analysis form that pairs a DevExpress pivot grid of treatment data with a patient
 * grid. The checked-combo selection decides which pivot fields become rows and which matching
 * search combo boxes are visible; those combos then add filters to the pivot. Clicking a pivot
 * cell or row value builds a filter string from the row fields and applies it to gridView1, so the
 * patient list follows the pivot selection. Radio buttons switch between stepping through years
 * and picking a free date range, and menu items export either grid to Excel or open the focused
 * patient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.REX
{
    public partial class ReadRexTreatOrtho : XtraForm
    {
        private void chkCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Checked values are bare suffixes: a value V maps to pivot field "colV" and search
            // combo "cboV", which is why the names are built by prefixing.
            List<string> selectedValues = chkCombo.Properties.Items.GetCheckedValues().Cast<string>().ToList();
            List<string> cols = selectedValues.Select(item => "col" + item).ToList();
            List<string> cbos = selectedValues.Select(item => "cbo" + item).ToList();

            foreach (var item in pivotGridControl1.Fields)
            {
                var field = item as PivotGridField;
                if (field != null)
                {
                    // Every selected field is put at AreaIndex 0 in turn, so with several checked
                    // the last one processed ends up first; unchecked fields are moved to the
                    // filter area rather than hidden.
                    if (cols.Contains(field.Name))
                    {
                        field.Area = PivotArea.RowArea;
                        field.AreaIndex = 0;
                    }
                    else
                    {
                        field.Area = PivotArea.FilterArea;
                    }
                }
            }

            foreach (Control item in pnlResultSearch.Controls)
            {
                if (item is ComboBoxEdit comboBox)
                {
                    comboBox.Visible = cbos.Contains(comboBox.Name);
                }
            }

            using (Graphics graphics = chkCombo.CreateGraphics())
            {
                SizeF textSize = graphics.MeasureString(chkCombo.Text, chkCombo.Font);
                // The combo grows to fit its checked-item text plus 30 pixels of padding, never
                // narrower than 100, e.g. text measuring 140 gives 170.
                int newWidth = (int)textSize.Width + 30;
                chkCombo.Width = Math.Max(newWidth, 100);
            }

            // Sums the widths of visible row and data fields to size the left panel; e.g. widths
            // 300 and 250 give 550, so the splitter goes to 570, while 150 and 200 give 370 and
            // the 490 minimum applies.
            int Total = pivotGridControl1.Fields
                                        .Cast<PivotGridField>()
                                        .Where(field => (field.Area == PivotArea.RowArea || field.Area == PivotArea.DataArea) && field.Visible)
                                        .Sum(field => field.Width);

            splitContainerControl1.SplitterPosition = Math.Max(Total + 20, 490);
        }

        /// <summary>
        /// Only row-area fields have subtotals switched; column fields keep their setting, and
        /// RefreshData redraws with the change.
        /// </summary>
        private void chkTotalVisibility_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTotalVisibility.Checked == false)
            {
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Area == PivotArea.RowArea)
                    {
                        field.TotalsVisibility = PivotTotalsVisibility.None;
                    }
                }
            }
            else
            {
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Area == PivotArea.RowArea)
                    {
                        field.TotalsVisibility = PivotTotalsVisibility.AutomaticTotals;
                    }
                }
            }
            pivotGridControl1.RefreshData();
        }

        private void rdoGroupName1_CheckedChanged(object sender, EventArgs e)
        {
            chartcontrol1_Series();
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // The year combo is rebound before the controls are enabled, so the year buttons act
            // on the list for the newly chosen mode.
            mfncboDateBinding();

            // Year and year-month modes are driven by cboYear and the step buttons; period mode
            // uses the two date editors instead, so each pair is disabled while the other is
            // active.
            if (rdoYear.Checked == true || rdoYearMon.Checked == true)
            {
                cboYear.Enabled = true;
                btnLeft.Enabled = true;
                btnRight.Enabled = true;
                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
            else if (rdoPeriod.Checked == true)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
                dteDateF.Enabled = true;
                dteDateT.Enabled = true;
            }
        }

        /// <summary>
        /// Moves one item down the cboYear list and stops at the last item; btnRight does the
        /// reverse and stops at index 0.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int selectedIndex = cboYear.SelectedIndex;

            // 마지막 위치가 아니라면  1증가 
            if (selectedIndex != cboYear.Properties.Items.Count - 1)
            {
                cboYear.SelectedIndex = selectedIndex + 1;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // 선택된 항목의 인덱스를 가져옵니다.
            int selectedIndex = cboYear.SelectedIndex;

            // 만약 선택된 항목이 리스트의 처음이 아니라면
            if (selectedIndex != 0)
            {
                // 리스트의 이전 항목으로 선택 항목을 변경합니다.
                cboYear.SelectedIndex = selectedIndex - 1;
            }
        }

        private void 진료소계ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export file name is a fixed prefix followed by an underscore and a twelve-digit
            // timestamp down to the minute.
            GridObjectMgr.FunctionExcel(pivotGridControl1,
                String.Format("{0}_{1}", " Ortho진료소계", DateTime.Now.ToString("yyyyMMddHHmm")));
        }

        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(gridControl1,
                String.Format("{0}_{1}", " Ortho환자목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so nothing is sent; otherwise
            // the ID column value goes to the main form through ICommon.
            if (gridView1.FocusedRowHandle < 0) return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString()); // 메인폼에 이벤트전송
        }

        private void 전자차트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;

            Program.MainForm.ShowChartMain(new PatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString()));
        }

        private void pivotGridControl1_CellClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
            if (e.RowField != null)
            {
                // Builds an equality clause per row field from the clicked cell's values, escaping
                // single quotes by doubling them; the field at AreaIndex 0 starts the string and
                // the others append with AND, e.g. "[Group] = 'A' AND [Kind] = 'B''s'".
                List<PivotGridField> fields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                string strFiledName = "";
                object strcellValue = null;
                string strWhere = "";

                foreach (PivotGridField field in fields)
                {
                    strFiledName = field.Name.Replace("col", "");
                    strcellValue = e.GetFieldValue(field);
                    if (field.AreaIndex == 0)
                    {
                        strWhere = "[" + strFiledName + "] = '" + Convert.ToString(strcellValue).Replace("'", "''") + "'";
                    }
                    else
                    {
                        strWhere = strWhere + " AND [" + strFiledName + "] = '" + Convert.ToString(strcellValue).Replace("'", "''") + "'";
                    }
                }

                gridView1.ActiveFilterString = strWhere;
                // The title shows the clicked row field's caption with the value from the last
                // field in the loop.
                lblTitle.Text = "■ 환자목록 : " + e.RowField.Caption + "(" + strcellValue + ")";
            }
            else if (e.RowValueType == PivotGridValueType.Total)
            {
                gridView1.ActiveFilterString = "";
                lblTitle.Text = "■ 환자목록 : 전체";
            }
        }

        private void pivotGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo hitInfo = pivotGridControl1.CalcHitInfo(e.Location);
            if (hitInfo.HitTest != PivotGridHitTest.Value) return;

            if (hitInfo.ValueInfo.Field == null)
            {
                gridView1.ActiveFilterString = "";
                lblTitle.Text = "■ 환자목록 : 전체";
            }
            else
            {
                // For a clicked row header, only fields at or above the clicked level are
                // filtered, and each value is read at the header's MinIndex, the first pivot row
                // it spans.
                int selectedField = hitInfo.ValueInfo.Field.AreaIndex;
                int minIndex = hitInfo.ValueInfo.MinIndex;

                List<PivotGridField> fields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                string strFiledName = "";
                object strcellValue = null;

                string strWhere = "";

                // Total headers and null values clear the filter instead of matching a value.
                if (hitInfo.ValueInfo.Value == null || hitInfo.ValueInfo.ValueType == PivotGridValueType.Total)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : 전체";
                }
                else
                {
                    foreach (PivotGridField field in fields)
                    {
                        if (field.AreaIndex > selectedField) continue;

                        strFiledName = field.Name.ToString().Replace("col", "");
                        strcellValue = pivotGridControl1.GetFieldValue(field, minIndex);

                        if (field.AreaIndex == 0)
                        {
                            strWhere = "[" + strFiledName + "] = '" + Convert.ToString(strcellValue).Replace("'", "''") + "'";
                        }
                        else
                        {
                            strWhere = strWhere + " AND [" + strFiledName + "] = '" + Convert.ToString(strcellValue).Replace("'", "''") + "'";
                        }
                    }
                    gridView1.ActiveFilterString = strWhere;
                    lblTitle.Text = "■ 환자목록 : " + hitInfo.ValueInfo.Field.Caption +
                    "(" + hitInfo.ValueInfo.Value + ")";
                }
            }
        }

        private void pivotGridControl1_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            // Subtotal rows get an opaque light tint and grand totals the same colour at alpha
            // 180; both are drawn bold via FontStyleDelta.
            if (e.RowValueType == PivotGridValueType.Total)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 250, 255);
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            else if (e.RowValueType == PivotGridValueType.GrandTotal)
            {
                e.Appearance.BackColor = Color.FromArgb(180, 240, 250, 255);
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        private void pivotGridControl1_CustomDrawFieldHeaderArea(object sender, PivotCustomDrawHeaderAreaEventArgs e)
        {
            // Setting Handled skips the default painting, so the empty row header area is not
            // drawn when no field is in the row area.
            if (e.Area == PivotArea.RowArea && pivotGridControl1.GetFieldsByArea(PivotArea.RowArea).Count == 0)
                e.Handled = true;
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Row subtotals get a fixed label, while column subtotals keep their default text;
            // grand totals keep their text with "Total" replaced.
            if (e.ValueType == PivotGridValueType.Total)
            {
                if (!e.IsColumn)
                {
                    e.DisplayText = "합계";
                }
            }
            else if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                e.DisplayText = e.DisplayText.Replace("Total", " 계");
            }
        }

        private void cboResultSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            string strFleld = "";
            string strKeyword = "";

            ComboBoxEdit cb = sender as ComboBoxEdit;

            if (cb != null)
            {
                // Maps the combo back to its pivot field by swapping the cbo prefix for col; if
                // the sender is not a ComboBoxEdit both strings stay empty.
                strFleld = cb.Name.Replace("cbo", "col");
                strKeyword = cb.SelectedItem.ToString();
            }

            pivotgridfiltervalues(strFleld, strKeyword);
        }

        private void pivotgridfiltervalues(string strFleld, string strKeyword)
        {
            // Looks up the field by its name and drops any value filter already set on it before a
            // new filter is applied.
            PivotGridField field = pivotGridControl1.Fields[strFleld];
            field.FilterValues.Clear();

            // A keyword equal to one of the listed fixed strings, or null, falls to the else
            // branch, which clears the pivot filter instead of adding to it.
            if (field.Area == PivotArea.RowArea &&
                strKeyword != "진료의사" && strKeyword != "치과위생사" &&
                strKeyword != "진료구분" && strKeyword != "대분류" && strKeyword != "중분류" &&
                strKeyword != "진료용어" && strKeyword != null)
            {
                string strActiveFilterString = pivotGridControl1.ActiveFilterString;
                // New conditions are appended to the current filter with AND, so successive combo
                // choices narrow the pivot cumulatively until one resets it.
                if (strActiveFilterString.Length > 0) strActiveFilterString = strActiveFilterString + " AND ";

                string strSafeKeyword = strKeyword.Replace("'", "''");
                // The nurse-name field matches by substring with LIKE and % wildcards; every other
                // field needs an exact, quote-escaped match.
                strActiveFilterString = strActiveFilterString + "[" + strFleld.Replace("col", "") + "]" +
                    (strFleld.Equals("colNurseName") ? "LIKE '%" + strSafeKeyword + "%'" : "= '" + strSafeKeyword + "' ");

                pivotGridControl1.ActiveFilterString = strActiveFilterString;
            }
            else
            {
                field.FilterValues.Clear();
                pivotGridControl1.ActiveFilterString = "";
            }
            pivotGridControl1.RefreshData();
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // Leaving either date editor keeps the range ordered by moving the other date: a From
            // later than To pulls To up to it, and dteDateT_Leave pulls From down.
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateF.DateTime = dteDateT.DateTime;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when called from Dispose; the base class still
            // runs on every path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
