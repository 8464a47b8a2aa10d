/*
 * Drives an interactive summary screen in which a pivot grid groups records and a second grid
 * lists the matching patients. The pivot grid, the patient grid and the filter combos are linked
 * by name: a checked value X in chkCombo stands for the pivot field colX and the combo cboX.
 * Clicking pivot cells or value headers turns the row-area values into a filter string for
 * gridView1, and picking a value in a combo filters the pivot grid itself. The date radio buttons
 * choose between year navigation and a from/to range. The context menu items export the grids or
 * act on the focused patient row.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class ReadRexTreatPic : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Each checked field is moved into the row area at index 0, one at a time in Fields order.
        /// Every other PivotGridField, including previously chosen ones, goes to the filter area.
        /// Afterwards the combo and splitter widths are recomputed to fit the new layout.
        /// </summary>
        private void chkCombo_EditValueChanged(object sender, EventArgs e)
        {
            var checkedValues = chkCombo.Properties.Items.GetCheckedValues().Cast<string>().ToList();
            
            // The prefixes must match the designer names of the pivot fields ("col") and the
            // search combos ("cbo"). A value with no matching name is ignored silently.
            var fieldCol = checkedValues.Select(item => "col" + item).ToList();
            var fieldCbo = checkedValues.Select(item => "cbo" + item).ToList();

            foreach (var grp in pivotGridControl1.Fields)
            {
                if (grp is PivotGridField field)
                {
                    if(fieldCol.Contains(field.Name))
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

            // Only ComboBoxEdit controls placed directly on pnlResultSearch are affected. Each one
            // is shown only when its field is checked.
            foreach (var control in pnlResultSearch.Controls)
            {
                if (control is ComboBoxEdit combo)
                {
                    combo.Visible = fieldCbo.Contains(combo.Name);
                }
            }

            using (Graphics g = chkCombo.CreateGraphics())
            {
                // Example: text measuring 150.4px gives 180px, while 40px gives 70 and is raised
                // to the 100px minimum.
                SizeF textSize = g.MeasureString(chkCombo.Text, chkCombo.Font);
                int textWidth = (int)textSize.Width + 30; // 적절한 여백 추가
                chkCombo.Width = Math.Max(textWidth, 100); // 최소 100으로 설정
            }

            // Only visible row and data fields count, because these are the columns the left pane
            // has to fit.
            int totalWidth = pivotGridControl1.Fields.Cast<PivotGridField>()
                    .Where(field => field.Area == PivotArea.RowArea || field.Area == PivotArea.DataArea)
                    .Where(field => field.Visible)
                    .Sum(field => field.Width);

            // Example: field widths 200 and 150 give 370, which is below the 490 floor, so the
            // splitter stays at 490. A total of 600 gives 620.
            splitContainerControl1.SplitterPosition = Math.Max(totalWidth + 20, 490);
        }

        /// <summary>
        /// Only row-area fields are switched, so subtotals follow whichever fields chkCombo placed
        /// there. RefreshData makes the new totals setting show at once.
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
            // mfncboDateBinding runs before the enable states change and runs for every radio in
            // the group. If no radio is checked, the enable states are left as they were.
            mfncboDateBinding();

            if (rdoYear.Checked == true || rdoYearMon.Checked == true)
            {
                cboYear.Enabled = true;
                btnLeft.Enabled = true;
                btnRight.Enabled = true;

                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
            else if(rdoPeriod.Checked == true)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;

                dteDateF.Enabled = true;
                dteDateT.Enabled = true;
            }
        }

        /// <summary>
        /// btnLeft moves to the next higher index and stops at the last item. btnRight moves to the
        /// next lower index and stops at index 0.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            var currIndex = cboYear.SelectedIndex;

            if (currIndex != cboYear.Properties.Items.Count - 1)
                cboYear.SelectedIndex = currIndex + 1;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            var currIndex = cboYear.SelectedIndex;

            if (currIndex != 0)
                cboYear.SelectedIndex = currIndex - 1;
        }

        private void 진료소계ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export name gets a minute-resolution timestamp, so repeated exports within the
            // same minute get the same name.
            GridObjectMgr.FunctionExcel(pivotGridControl1, string.Format("{0}_{1}", " 서식진료소계", DateTime.Now.ToString("yyyyMMddHHmm")));
        }

        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(gridControl1, string.Format("{0}_{1}", " 서식환자목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A negative handle means the focus is not on a data row, so there is no ID to read.
            if (gridView1.FocusedRowHandle < 0) return;

            ((ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// Builds the filter from every row-area field value at the clicked cell. The field at
        /// AreaIndex 0 starts the string and the others are appended with AND. Example: colDoctor
        /// at 0 with value A and colKind at 1 with value B give "[Doctor] = 'A' AND [Kind] = 'B'".
        /// </summary>
        private void pivotGridControl1_CellClick(object sender, PivotCellEventArgs e)
        {
            if (e.RowField != null) // 환자목록 필터링
            {
                var fields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                var strFieldName = "";
                var objVal = default(object);
                var filter = "";

                foreach (var field in fields)
                {
                    // Replace removes every "col" in the name, not just the prefix. The result
                    // must match a column name in gridView1's data.
                    strFieldName = field.Name.Replace("col", "");
                    objVal = e.GetFieldValue(field);

                    if (field.AreaIndex == 0)
                    {
                        filter = $"[{strFieldName}] = '{objVal}'";
                    }
                    else
                    {
                        filter += $" AND [{strFieldName}] = '{objVal}'";
                    }
                }

                gridView1.ActiveFilterString = filter;
                // objVal holds the value of the last row field the loop reached, so the title
                // shows that value next to the clicked field's caption.
                lblTitle.Text = "■ 환자목록 : " + e.RowField.Caption + "(" + objVal + ")";
            }
            else if(e.RowValueType == PivotGridValueType.GrandTotal)
            {
                gridView1.ActiveFilterString = "";
                lblTitle.Text = "■ 환자목록 : " + "전체";
            }
        }

        /// <summary>
        /// Handles clicks on row value headers rather than data cells. Only the clicked field and
        /// the fields above it are filtered, and their values are read at the header's MinIndex.
        /// </summary>
        private void pivotGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo info = pivotGridControl1.CalcHitInfo(e.Location);

            if (info.HitTest == PivotGridHitTest.Value)
            {
                // A value header with no field is treated like a grand total, so the whole patient
                // list is shown.
                if (info.ValueInfo.Field ==  null)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : " + "전체";
                    return;
                }

                var MaxAreaIndex = info.ValueInfo.Field.AreaIndex;
                var MinIntdex = info.ValueInfo.MinIndex;

                var fields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                var strFieldName = "";
                var objVal = default(object);
                var filter = "";

                if(info.ValueInfo.Value == null || info.ValueInfo.ValueType == PivotGridValueType.GrandTotal)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : " + "전체";
                    return;
                }

                foreach (var field in fields)
                {
                    var pivotField = field as DevExpress.XtraPivotGrid.PivotGridField;
                    var areaIndex = pivotField.AreaIndex; // 'PivotArea.RowArea' (0) 일 때 해당 필드의 인덱스 위치값

                    // Example: with row fields at indexes 0, 1 and 2, clicking a level-1 header
                    // filters on fields 0 and 1 only, so every patient under that group stays
                    // listed.
                    if (areaIndex > MaxAreaIndex) continue;

                    strFieldName = field.Name.ToString().Replace("col", "");
                    objVal = pivotGridControl1.GetFieldValue(field, MinIntdex);

                    if(field.AreaIndex == 0)
                    {
                        filter = $"[{strFieldName}] = '{objVal}'";
                    }
                    else
                    {
                        filter += $" AND [{strFieldName}] = '{objVal}'";
                    }
                }

                gridView1.ActiveFilterString = filter;
                lblTitle.Text = "■ 환자목록 : " + info.ValueInfo.Field.Caption + "(" + info.ValueInfo.Value + ")";
            }
        }

        private void pivotGridControl1_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            // Grand total rows are bold on a light blue background. Total rows use the same colour
            // at alpha 180.
            if (e.RowValueType == PivotGridValueType.GrandTotal)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 250, 255);
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            else if (e.RowValueType == PivotGridValueType.Total)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
                e.Appearance.BackColor = Color.FromArgb(180, 240, 250, 255);
            }
        }

        private void pivotGridControl1_CustomDrawFieldHeaderArea(object sender, PivotCustomDrawHeaderAreaEventArgs e)
        {
            if (e.Area == PivotArea.RowArea)
            {
                // Marking the event handled suppresses the default drawing of the empty row header
                // area when no field is in it.
                if (pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea).Count == 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {
            // ValueType이 GrandTotal이면 행 단위 총계는 "합계"로 표시
            if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                // Column grand totals keep their default text; only the row grand total is
                // renamed.
                if (!e.IsColumn)
                {
                    e.DisplayText = "합계";
                }
            }
            // ValueType이 Total이면 "Total" 문구를 " 계"로 변경
            else if (e.ValueType == PivotGridValueType.Total)
            {
                e.DisplayText = e.DisplayText.Replace("Total", " 계");
            }
        }

        private void cboResultSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            var fieldName = "";
            var pivotKeyword = "";

            // 펼위값 Combo 선택시 items 리스트 출력
            if (sender is ComboBoxEdit combo)
            {
                // The combo name is mapped back to its pivot field, which is the reverse of the
                // chkCombo mapping. The selected item becomes the keyword.
                fieldName = combo.Name.Replace("cbo", "col");
                pivotKeyword = combo.SelectedItem.ToString();
            }

            pivotgridfiltervalues(fieldName, pivotKeyword);
        }

        /// <summary>
        /// Clears the field's FilterValues and then either adds a condition to the pivot's
        /// ActiveFilterString or resets the whole filter. Conditions from earlier picks accumulate
        /// with AND. Picking one of the four listed literals resets every condition, not just this
        /// field's. The same reset happens when the field is not in the row area.
        /// </summary>
        private void pivotgridfiltervalues(string strFleld, string strKeyword)
        {
            var field = pivotGridControl1.Fields[strFleld];
            field.FilterValues.Clear();

            // RowArea 필드이고 항목명이 아닌 값이면 필터 추가, 그 외에는 필터 초기화
            if (field.Area == PivotArea.RowArea && strKeyword != "진료의사" && strKeyword != "치과위생사" && strKeyword != "진료구분" && strKeyword != "서식이름" && strKeyword != null)
            {
                 var filter = pivotGridControl1.ActiveFilterString;
                if (filter.Length > 0) filter += " AND ";
                // colNurseName matches as a substring with LIKE, while other fields match by
                // equality. Example: "[A] = 'x'" followed by a pick of y on colB becomes "[A] =
                // 'x' AND [B]= 'y' ".
                filter = filter + "[" + strFleld.Replace("col", "") + "]" + (strFleld.Equals("colNurseName") ? "LIKE '%" + strKeyword + "%'" : "= '" + strKeyword + "' ");

                pivotGridControl1.ActiveFilterString = filter;
            }
            else
            {
                field.FilterValues.Clear();
                pivotGridControl1.ActiveFilterString = "";
            }

            pivotGridControl1.RefreshData();
        }

        private void 전자차트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PatientInfo passed to the chart is built from the focused row's ID column.
            if (gridView1.FocusedRowHandle < 0) return;

            Program.MainForm.ShowChartMain(new PatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString()));
        }

        private void 서식동의서ScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;

            PatientInfo pPatientInfo = new PatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());

            // C85 selects the dialog to open: 8000 opens CreatePic, 8700 opens CreateConsentForm
            // and 8800 opens ReadScan. Any other code does nothing.
            string kindNo = gridView1.GetFocusedRowCellValue("C85").ToString();

            switch (kindNo)
            {
                case "8000": // 일반형
                    {
                        using (TX.CreatePic createPic = new TX.CreatePic())
                        {
                            // The annotation file is fetched using columns C88 and C94 before the
                            // dialog is set up, and its returned name is passed to the dialog.
                            string annoFname = iProCloud.Util.CloudMgr.DownloadAnnoFile(gridView1.GetFocusedRowCellValue("C88").ToString(), gridView1.GetFocusedRowCellValue("C94").ToString());
                            createPic.PatientInfo = pPatientInfo;

                            // If any settings item for this row's doctor (C23) and code has
                            // DefaultSetUse "Y", the "Default" items are used instead of the
                            // doctor's own. Either way the items are filtered to Gubun "M" and
                            // UseYn "Y" and sorted by Sort.
                            bool UseDefaultSetting = Main.TxSettingItems.Where(t => t.DoctorID == gridView1.GetFocusedRowCellValue("C23").ToString() && t.Code == kindNo && t.DefaultSetUse.Equals("Y")).Count() > 0;
                            var txSettingItemsNormal = Main.TxSettingItems.Where(t => t.DoctorID == (UseDefaultSetting ? "Default" : gridView1.GetFocusedRowCellValue("C23").ToString()) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();

                            createPic.txSettingItems = txSettingItemsNormal;
                            createPic.FilterKindNo = gridView1.GetFocusedRowCellValue("C91").ToString();
                            createPic.StartPosition = FormStartPosition.CenterParent;
                            createPic.AnnoFileName = annoFname;
                            createPic.ShowDialog(this);
                        }
                    }
                    break;

                case "8700": // 동의서형   
                    {
                        using (TX.CreateConsentForm createConsentForm = new TX.CreateConsentForm())
                        {
                            // C34 is converted to an int as the master key that identifies the
                            // record being opened.
                            createConsentForm.MasterKey = Convert.ToInt32(gridView1.GetFocusedRowCellValue("C34"));
                            createConsentForm.PatientInfo = pPatientInfo;
                            createConsentForm.TreatDoctor = gridView1.GetFocusedRowCellValue("C23").ToString();
                            createConsentForm.ShowDialog(this);
                        }
                    }
                    break;
                case "8800":
                    {
                        using (TX.ReadScan readPic = new TX.ReadScan())
                        {
                            readPic.MasterKey = Convert.ToInt32(gridView1.GetFocusedRowCellValue("C34"));
                            readPic.PatientInfo = pPatientInfo;
                            readPic.FilterKindNo = gridView1.GetFocusedRowCellValue("C91").ToString();
                            // Unlike the 8000 case, ReadScan gets the full settings list without
                            // filtering by doctor or Gubun.
                            readPic.txSettingItems = Main.TxSettingItems;
                            readPic.TreatDoctor = gridView1.GetFocusedRowCellValue("C23").ToString();
                            readPic.ShowDialog(this);
                        }

                    }
                    break;
               
            }
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // Leaving either date edit keeps the from date at or before the to date by moving the
            // other edit. A from date set past the to date pulls the to date forward, and a to
            // date set before the from date pulls the from date back.
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateF.DateTime = dteDateT.DateTime;
        }

        /// <summary>
        /// Disposes the designer components container first and then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
