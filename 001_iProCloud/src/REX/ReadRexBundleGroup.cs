/*
 * A WinForms form that breaks counts down by group, doctor and nurse in a pivot grid, lists the
 * matching rows in a grid, and draws a pie chart of group shares. The date picker is filled from
 * the year-month values found in GalreriaTreatDay, which the constructor loads into dtTreatDate
 * before binding cboYear. The checked items of chkCombo decide which pivot fields sit in the row
 * area and which result-search combos are shown. Clicking a pivot cell or row header turns the
 * row-field values at that point into a filter string for gridView1. The result-search combos
 * instead add conditions to the pivot grid's own ActiveFilterString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;


namespace iProCloud.REX
{
    public partial class ReadRexBundleGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Year-month rows with TreatDate (year and month caption) and TreatYear (year caption),
        /// newest first; shared by mfnGetTreatDate and mfncboDateBinding.
        /// </summary>
        DataTable dtTreatDate;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private Wating wating;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField colCnt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName1;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName2;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 진료소계ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
        private DevExpress.XtraPivotGrid.PivotGridField colDoctorName;
        private DevExpress.XtraPivotGrid.PivotGridField colNurseName;
        private DevExpress.Utils.Layout.StackPanel pnlResultSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboDoctorName;
        private DevExpress.XtraEditors.ComboBoxEdit cboNurseName;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName1;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName2;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName3;
        private DevExpress.XtraEditors.SimpleButton btnResultSearchClear;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkCombo;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.CheckEdit chkTotalVisibility;
        private DevExpress.XtraEditors.SimpleButton btnResultSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private System.Windows.Forms.RadioButton rdoGroupName1;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraEditors.LabelControl lblChartControlTitle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private iProCloud.iProControl.ucNurseCombo ucNurseCombo1;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucBtnSelectDoctor1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.ComponentModel.IContainer components = null;

        public ReadRexBundleGroup()
        {
            InitializeComponent();

            // dtTreatDate must be filled before mfncboDateBinding runs, since the binding reads
            // its rows.
            mfnGetTreatDate();
            mfncboDateBinding();

            ucNurseCombo1.DTComboBind();

            rdoYear.CheckedChanged += rdoDate_CheckedChanged;
            rdoYearMon.CheckedChanged += rdoDate_CheckedChanged;

            gridControl1.ContextMenuStrip = conPatientSelect;
            // Runs the selection handler once by hand, so the pivot row fields, visible combos and
            // splitter width match the designer's initial checked items before the form is shown.
            chkCombo_EditValueChanged(null, null);
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 3;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            pivotGridControl1.Appearance.SelectedCell.ForeColor = System.Drawing.Color.Black;
            pivotGridControl1.Appearance.FieldValueGrandTotal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            pivotGridControl1.Appearance.FieldValueGrandTotal.ForeColor = System.Drawing.Color.Black;

            dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
        }
        /// <summary>
        /// Reads each distinct year-month of valid rows; characters 1–4 of TreatDate give the year
        /// and 5–6 the month. Because both parts have fixed width, sorting the formatted caption in
        /// descending order also sorts chronologically, so row 0 is the latest month.
        /// </summary>
        private void mfnGetTreatDate()
        {
            string strSql = @"SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear
  FROM GalreriaTreatDay
 WHERE Valid ='Y'
GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5,2)
ORDER BY TreatDate Desc; ";

            dtTreatDate = Util.Sql.ExecuteData(strSql);

            // 데이터가 없을때 현재 년월을 기본값으로 추가
            if(dtTreatDate.Rows.Count == 0)
            {
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills cboYear with either every year-month caption or only the distinct years, depending
        /// on rdoYearMon, then selects the first (newest) entry.
        /// </summary>
        private void mfncboDateBinding()
        {
            cboYear.Properties.Items.Clear();

            if (dtTreatDate.Rows.Count > 0)
            {
                if (rdoYearMon.Checked)
                {
                    foreach (DataRow row in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(row["TreatDate"]);
                    }
                }
                else
                {
                    // ToTable with distinct=true keeps one row per TreatYear in first-seen order,
                    // so the years stay newest first.
                    DataTable dt = dtTreatDate.DefaultView.ToTable(true, "TreatYear");
                    foreach (DataRow row in dt.Rows)
                    {
                        cboYear.Properties.Items.Add(row["TreatYear"]);
                    }
                }

                cboYear.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebinds cboYear for the new mode, then enables either the combo with its step buttons
        /// (year or year-month) or the two date editors (period), never both.
        /// </summary>
        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            mfncboDateBinding();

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
        /// Items are newest first, so stepping left moves to the next index, an older period; the
        /// last index is the oldest and stops the move.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int item = cboYear.SelectedIndex;
            if (item != cboYear.Properties.Items.Count - 1)
            {
                cboYear.SelectedIndex = item + 1;
            }
        }

        /// <summary>
        /// Steps toward index 0, the newest period; at index 0 the selection stays put.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int item = cboYear.SelectedIndex;
            if (item != 0)
            {
                cboYear.SelectedIndex = item - 1;
            }
        }

        /// <summary>
        /// When every item is checked, one summary caption replaces the joined item list. All() is
        /// also true for an empty item list, so an empty combo shows the same caption.
        /// </summary>
        private void chkCombo_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (chkCombo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().All
                (item => item.CheckState == CheckState.Checked))
                e.DisplayText = "전체";
        }

        /// <summary>
        /// Each checked value X is matched to the pivot field named "colX" and the combo named
        /// "cboX"; for example a checked "DoctorName" moves colDoctorName into the row area and
        /// shows cboDoctorName.
        /// </summary>
        private void chkCombo_EditValueChanged(object sender, EventArgs e)
        {
            dynamic objCombo = chkCombo.Properties.Items.GetCheckedValues();

            List<string> lstSelectedItem = ((List<object>)objCombo).Cast<string>().ToList();
            List<string> lstfieldnames = lstSelectedItem.Select(item => "col" + item).ToList();
            List<string> lstcomboNmaes = lstSelectedItem.Select(item => "cbo" + item).ToList();

            // Each matching field is set to AreaIndex 0 in turn, so their final order depends on
            // the order of pivotGridControl1.Fields. Every other field, whether or not it has a
            // combo, is moved to the filter area.
            foreach (var field in pivotGridControl1.Fields)
            {
                if (field is PivotGridField pgfield)
                {
                    if (lstfieldnames.Contains(pgfield.Name))
                    {
                        pgfield.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                        pgfield.AreaIndex = 0;
                    }
                    else
                    {
                        pgfield.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                    }
                }
            }

            foreach (var obj in pnlResultSearch.Controls)
            {
                if (obj is DevExpress.XtraEditors.ComboBoxEdit item)
                {
                    item.Visible = lstcomboNmaes.Contains(item.Name);
                }
            }

            // Resizes the combo to fit its current text after the selection changed, with a floor
            // of 100 px.
            using (var g = chkCombo.CreateGraphics())
            {
                // 실제 텍스트의 너비 측정
                var textSize = g.MeasureString(chkCombo.Text, chkCombo.Font);

                // 너비 계산 (좌우 여백 + 텍스트 너비 + 화살표 영역)
                var calculatedWidth = (int)textSize.Width + 30; // 30px: 좌우 여백(20px) + 드롭다운 화살표 영역(10px)

                // 최소 너비 유지
                chkCombo.Width = Math.Max(calculatedWidth, 100);
            }


            // Widens the pivot panel to the total width of the visible row and data fields plus 20
            // px, at least 532; for example fields of 100, 100 and 80 px give 300, so 532 is used.
            int SumOfRowsAndHeaderFieldWidth = 0;

            SumOfRowsAndHeaderFieldWidth = pivotGridControl1.Fields.Cast<PivotGridField>()
                .Where(field => (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea || field.Area == DevExpress.XtraPivotGrid.PivotArea.DataArea) && field.Visible)
                .Sum(field => field.Width);


            splitContainerControl1.SplitterPosition = Math.Max((SumOfRowsAndHeaderFieldWidth + 20), 532);
        }

        /// <summary>
        /// Switches subtotals on or off only for fields in the row area at this moment; fields
        /// moved into the row area later keep whatever setting they already had.
        /// </summary>
        private void chkTotalVisibility_CheckedChanged(object sender, EventArgs e)
        {

            if (!chkTotalVisibility.Checked)
            {
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
                    {
                        field.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
                    }
                }
            }
            else
            {
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
                    {
                        field.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.AutomaticTotals;
                    }
                }
            }

            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Toggles the result-search panel. Hiding it first resets every combo to index 0, so no
        /// hidden selection stays in effect.
        /// </summary>
        private void btnResultSearch_Click(object sender, EventArgs e)
        {
            if (pnlResultSearch.Visible)
            {
                ResultSearchClear();
                pnlResultSearch.Visible = false;
            }
            else
            {

                pnlResultSearch.Visible = true;
            }
        }

        /// <summary>
        /// Resets the combos and then clears the whole pivot filter, including conditions that no
        /// combo set.
        /// </summary>
        private void btnResultSearchClear_Click(object sender, EventArgs e)
        {
            ResultSearchClear();
            pivotGridControl1.ActiveFilter.Clear();
        }
        /// <summary>
        /// Sets all five result-search combos to their first item, whether or not they are visible.
        /// </summary>
        private void ResultSearchClear()
        {
            cboDoctorName.SelectedIndex = 0;
            cboNurseName.SelectedIndex = 0;
            cboGroupName1.SelectedIndex = 0;
            cboGroupName2.SelectedIndex = 0;
            cboGroupName3.SelectedIndex = 0;
        }
        /// <summary>
        /// Turns the combo name into its pivot field name, e.g. cboGroupName2 becomes
        /// colGroupName2, and passes the chosen item text as the keyword.
        /// </summary>
        private void cboResultSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            string strField = "";
            string strKeyword = "";

            if (sender is DevExpress.XtraEditors.ComboBoxEdit combo)
            {
                strField = combo.Name.Replace("cbo", "col");
                strKeyword = combo.SelectedItem.ToString();
            }

            pivotgridfiltervalues(strField, strKeyword);
        }
        /// <summary>
        /// Builds a filter-criteria string for the pivot grid. The column name is the field name
        /// without "col", so colDoctorName filters [DoctorName].
        /// </summary>
        private void pivotgridfiltervalues(string strFleld, string strKeyword)
        {
            PivotGridField pivotGridField = pivotGridControl1.Fields[strFleld];
            pivotGridField.FilterValues.Clear();  // 초기화

            // A condition is added only when the field is currently a row field and the keyword is
            // not null and is none of the listed fixed keywords. Any other choice takes the else
            // branch.
            if (pivotGridField.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea
                && strKeyword != "진료의사" && strKeyword != "치과위생사" && strKeyword != "대분류" && strKeyword != "중분류" && strKeyword != "묶음버튼" && strKeyword != null)
            {
                string strFilterString = pivotGridControl1.ActiveFilterString;

                // New conditions are joined with AND to the existing string, so picks in different
                // combos combine. A new pick in the same combo adds another clause for that column
                // and does not replace the earlier one.
                if (strFilterString.Length > 0)
                    strFilterString = strFilterString + " AND ";

                // The nurse column matches by substring (LIKE '%keyword%'); every other column
                // needs an exact match, e.g. "[GroupName1]= 'A' ".
                strFilterString = strFilterString + "["
                    + strFleld.Replace("col", "") + "]"
                    + (strFleld.Equals("colNurseName") ? "LIKE '%" + strKeyword + "%'" : "="
                    + " '" + strKeyword + "' ");

                pivotGridControl1.ActiveFilterString = strFilterString;
            }
            else
            {
                // Empties the entire ActiveFilterString, not only this field's part, so the
                // conditions set by every combo are dropped together.
                pivotGridField.FilterValues.Clear();
                pivotGridControl1.ActiveFilterString = "";
            }

            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Filters the patient grid to the clicked data cell: each row field contributes "[Name] =
        /// 'value'" taken from that cell.
        /// </summary>
        private void pivotGridControl1_CellClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
            if (e.RowField != null)
            {
                var rowFields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);

                string strfieldname = "";
                object objValue = null;

                string strFilterString = "";

                foreach (var pgField in rowFields)
                {
                    strfieldname = pgField.Name.Replace("col", "");
                    objValue = e.GetFieldValue(pgField);

                    // The clause for AreaIndex 0 starts a fresh string, so it relies on the field
                    // at index 0 coming first in rowFields. If it came later, it would overwrite
                    // the clauses built before it.
                    if (pgField.AreaIndex == 0)
                    {
                        strFilterString = "[" + strfieldname + "] = '" + objValue + "'";
                    }
                    else
                    {
                        strFilterString = strFilterString + " AND [" + strfieldname + "] = '" + objValue + "'";
                    }
                }

                gridView1.ActiveFilterString = strFilterString;
                // objValue holds the value of the last field in the loop, so the title shows the
                // caption of the clicked row field with the deepest row value.
                lblTitle.Text = "■ 환자목록 : " + e.RowField.Caption + "(" + objValue + ")";
            }
            else
            {
                // A grand-total cell has no row field, so the grid filter is cleared to show all
                // rows.
                if (e.RowValueType == PivotGridValueType.GrandTotal)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : 전체";
                }
            }
        }
        /// <summary>
        /// Handles clicks on row or column value headers, where CellClick does not fire. The filter
        /// covers only the clicked header's level and the levels above it.
        /// </summary>
        private void pivotGridControl1_MouseDown(object sender, MouseEventArgs e)
        {

            var hitInfo = pivotGridControl1.CalcHitInfo(e.Location);

            if (hitInfo.HitTest == DevExpress.XtraPivotGrid.PivotGridHitTest.Value)
            {
                // A header with no field is the grand-total header, so the whole list is shown.
                if (hitInfo.ValueInfo.Field == null)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : 전체";
                    return;
                }
                int hitRowIndex = hitInfo.ValueInfo.Field.AreaIndex; //clicked row (AreaIndex=0)
                // MinIndex is the first row the header spans, so reading each outer field at that
                // index yields the parent values of the clicked header.
                int hitMinIndex = hitInfo.ValueInfo.MinIndex;
                var rowFields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                string strfieldname = "";
                object objValue = null;

                string strFilterString = "";

                if (hitInfo.ValueInfo.Value == null || hitInfo.ValueInfo.ValueType == PivotGridValueType.GrandTotal)
                {
                    gridView1.ActiveFilterString = "";
                    lblTitle.Text = "■ 환자목록 : 전체";
                    return;
                }

                // Fields nested deeper than the clicked one are skipped. For example, with
                // GroupName1, GroupName2 and DoctorName at indexes 0 to 2, clicking a GroupName2
                // header filters on GroupName1 and GroupName2 only.
                foreach (var pgField in rowFields)
                {
                    if (pgField.AreaIndex > hitRowIndex) continue;

                    strfieldname = pgField.Name.ToString().Replace("col", "");
                    objValue = pivotGridControl1.GetFieldValue(pgField, hitMinIndex);

                    if (pgField.AreaIndex == 0)
                    {
                        strFilterString = "[" + strfieldname + "] = '" + objValue + "'";
                    }
                    else
                    {
                        strFilterString = strFilterString + " AND [" + strfieldname + "] = '" + objValue + "'";
                    }
                }
                gridView1.ActiveFilterString = strFilterString;
                lblTitle.Text = "■ 환자목록 : " + hitInfo.ValueInfo.Field.Caption + "(" + hitInfo.ValueInfo.Value?.ToString() + ")";
            }
        }

        /// <summary>
        /// Grand-total rows are drawn opaque light blue and bold; subtotal rows get the same color
        /// at alpha 180, so they look lighter.
        /// </summary>
        private void pivotGridControl1_CustomDrawCell(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgs e)
        {
            if (e.RowValueType == PivotGridValueType.GrandTotal)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 250, 255);
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
            else if (e.RowValueType == PivotGridValueType.Total)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(180, 240, 250, 255);
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
        }

        /// <summary>
        /// Gives the row grand total its own caption and leaves the column grand total unchanged.
        /// In subtotal captions, "Total" is replaced with a local suffix.
        /// </summary>
        private void pivotGridControl1_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {
            if(e.ValueType == PivotGridValueType.GrandTotal)
            {
                if(e.IsColumn == false)
                {
                    e.DisplayText = "합계";
                }
            }
            else if(e.ValueType == PivotGridValueType.Total)
            {
                e.DisplayText = e.DisplayText.Replace("Total", " 계");
            }
        }

        /// <summary>
        /// When no field is in the row area, the default drawing of the empty row header area is
        /// suppressed.
        /// </summary>
        private void pivotGridControl1_CustomDrawFieldHeaderArea(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawHeaderAreaEventArgs e)
        {
            if (e.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
            {
                if (pivotGridControl1.GetFieldsByArea(PivotArea.RowArea).Count == 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Counts the grid's rows by GroupName1 or GroupName2, depending on rdoGroupName1, and
        /// binds one pie slice per group. gridControl1.DataSource must be a DataTable for the cast
        /// to work.
        /// </summary>
        private void chartcontrol1_Series()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupName");
            dt.Columns.Add("Cnt", typeof(int));

            if (rdoGroupName1.Checked == true)
            {
                dt = ((DataTable)gridControl1.DataSource).AsEnumerable()
                    .GroupBy(r => new { GroupName = r["GroupName1"] })
                    .Select(g =>
                    {
                        // The lambda runs during CopyToDataTable, before dt is reassigned, so
                        // NewRow still uses the two-column schema built above. CopyToDataTable
                        // throws when the source has no rows, so an empty grid ends the method
                        // here.
                        var row = dt.NewRow();
                        row["GroupName"] = g.Max(r => r.Field<string>("GroupName1"));
                        row["Cnt"] = g.Count();
                        return row;
                    }).CopyToDataTable();

                lblChartControlTitle.Text = "■ 대분류 분포";
            }
            else
            {
                dt = ((DataTable)gridControl1.DataSource).AsEnumerable()
            .GroupBy(r => new { GroupName = r["GroupName2"] })
            .Select(g =>
            {
                var row = dt.NewRow();
                row["GroupName"] = g.Max(r => r.Field<string>("GroupName2"));
                row["Cnt"] = g.Count();
                return row;
            }).CopyToDataTable();

                lblChartControlTitle.Text = "■ 중분류 분포";
            }


            // Each label shows name and count with a unit suffix; e.g. three rows in group A give
            // the label "A: 3건" and the value 3.
            List<string> labels = new List<string>();
            List<int> values = new List<int>();

            foreach (DataRow row in dt.Rows)
            {
                labels.Add(row["GroupName"].ToString() + ": " + row["Cnt"].ToString() + "건");
                values.Add(Convert.ToInt32(row["Cnt"]));
            }

            // Lets smart labels move left and outside the plot area without overlapping markers,
            // so outside pie labels stay readable.
            chart1.Series[0].SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            chart1.Series[0].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
            chart1.Series[0].SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left;

            chart1.Series[0].Points.DataBindXY(labels, values);

            chart1.Series[0]["PieLabelStyle"] = "outside";
            chart1.Series[0]["PieStartAngle"] = "45";
            chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart1.ChartAreas[0].Area3DStyle.Inclination = 30;

            // Disposes only the grouped copy; the grid's own DataTable is left as it is.
            dt.Dispose();
        }

        /// <summary>
        /// CheckedChanged fires both when rdoGroupName1 is checked and when it is unchecked, so the
        /// chart is rebuilt for whichever grouping is now in effect.
        /// </summary>
        private void rdoGroupName1_CheckedChanged(object sender, EventArgs e)
        {
            chartcontrol1_Series();
        }
    }
}
