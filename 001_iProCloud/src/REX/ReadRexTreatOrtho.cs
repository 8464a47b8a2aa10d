/*
 * Windows form that counts and charts ortho treatment records for a period chosen by year,
 * year-month or date range. The year-month list comes from distinct treatment dates in the
 * database. A search runs one parameterized MySQL query on a BackgroundWorker and filters the rows
 * in memory by the selected doctors and nurses. The completed handler then binds the same
 * DataTable to the pivot grid, the patient grid and a 3D pie chart, and fills the result-filter
 * combos. The waiting form, the worker and the dtTreatDate table are fields shared between the
 * click handler, the worker callbacks and the binding helpers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace iProCloud.REX
{
    public partial class ReadRexTreatOrtho : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Year-month rows (TreatDate, TreatYear) loaded once in the constructor; mfncboDateBinding
        /// reads it, so mfnGetTreatDate must run first.
        /// </summary>
        DataTable dtTreatDate = null;
        /// <summary>
        /// Created on the first search click and reused; its IsBusy flag is what blocks overlapping
        /// searches.
        /// </summary>
        BackgroundWorker backgroundWorker = null;
        /// <summary>
        /// Progress form shown while a search runs; it is non-null only between btnSearch_Click and
        /// BackgroundWorker_RunWorkerCompleted.
        /// </summary>
        Wating wating = null;

        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private iProCloud.iProControl.ucCombo cboType;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucBtnSelectDoctor1;
        private iProCloud.iProControl.ucNurseCombo ucNurseCombo1;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField colCnt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName2;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName1;
        private DevExpress.XtraPivotGrid.PivotGridField colNurseName;
        private DevExpress.XtraPivotGrid.PivotGridField colDoctorName;
        private DevExpress.Utils.Layout.StackPanel pnlResultSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboDoctorName;
        private DevExpress.XtraEditors.ComboBoxEdit cboNurseName;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName1;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName2;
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
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName3;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName4;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName4;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 진료소계ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전자차트ToolStripMenuItem;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, loads the treatment-date list before binding it to cboYear, wires
        /// the date radio buttons and sets up the grid, pivot and splitter. The first search is not
        /// started here; the Load handler triggers it.
        /// </summary>
        public ReadRexTreatOrtho()
        {
            InitializeComponent();
            //PageLoad
            settingCombo();                           //기본 콤보값 바인딩
            // Must come before mfncboDateBinding, which dereferences dtTreatDate without a null
            // check.
            mfnGetTreatDate();                        //진료 년월 데이터 가져오기
            mfncboDateBinding();                      //진료 년월 바인딩
            cboType.DTSetComboIndex(0);               //예택 콤보 기본값

            //Event
            rdoYear.CheckedChanged += rdoDate_CheckedChanged;
            rdoYearMon.CheckedChanged += rdoDate_CheckedChanged;

            //차팅관련
            gridControl1.ContextMenuStrip = conPatientSelect;
            // Called directly with null arguments so the checked combo's initial state is applied
            // without waiting for a user edit.
            chkCombo_EditValueChanged(null, null);
            pivotGridControl1.Appearance.FieldValueGrandTotal.FontStyleDelta = FontStyle.Bold;
            pivotGridControl1.Appearance.FieldValueGrandTotal.ForeColor = Color.Black;

            // Places the splitter at one third of the container width, but never left of the
            // result-search button's right edge plus 10 pixels. For example, with a width of 900
            // the target is 300; if the button ends at 320, the splitter goes to 330 instead.
            if (splitContainerControl2.Width / 3 < btnResultSearch.Location.X + btnResultSearch.Width)
                splitContainerControl2.SplitterPosition = btnResultSearch.Location.X + btnResultSearch.Width + 10;
            else
                splitContainerControl2.SplitterPosition = this.splitContainerControl2.Width / 3;

            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.pivotGridControl1.Appearance.SelectedCell.ForeColor = Color.Black;
            // Both range pickers start on today, so the period search defaults to a single day.
            dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
        }
        /// <summary>
        /// Binds the nurse combo and builds the two-entry type combo from code/name arrays through
        /// CreateTable.
        /// </summary>
        private void settingCombo()
        {
            ucNurseCombo1.DTComboBind();  //담당 치과 위생사

            // The display names here are compared literally in BackgroundWorker_DoWork
            // (cboType.SearchName), so renaming the first one changes which column the title
            // search uses.
            string[] code = { "0", "1" };
            string[] codename = { "진료용어", "노트" };
            cboType.DTComboBind(CreateTable(code, codename), "Code", "CodeName");
            cboType.PopupWidth = 90;
            cboType.DorpDownRows = 2;
        }
        /// <summary>
        /// Refills cboYear from dtTreatDate, listing each year-month when the month radio is
        /// checked and only distinct years otherwise.
        /// </summary>
        private void mfncboDateBinding()
        {

            cboYear.Properties.Items.Clear();
            // dtTreatDate always has at least one row after mfnGetTreatDate, so this branch
            // normally runs and the final SelectedIndex assignment is valid.
            if (dtTreatDate.Rows.Count > 0)
            {
                // Rows arrive ordered by TreatDate descending, so the newest month is listed
                // first.
                if (rdoYearMon.Checked)
                {
                    foreach (DataRow row in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(row["TreatDate"]);
                    }
                }
                else
                { 
                    // ToTable(true, ...) removes duplicate years while keeping first-occurrence
                    // order, so one row per year remains with the newest first. For example, the
                    // months of two years collapse to two rows.
                    DataTable newDataTable = dtTreatDate.DefaultView.ToTable(true, "TreatYear");
                    foreach (DataRow row in newDataTable.Rows)
                    {
                        cboYear.Properties.Items.Add(row["TreatYear"]);
                    }
                }
                // Selecting index 0 picks the most recent month or year, which is the default
                // search period.
                cboYear.SelectedIndex = 0;

            }
        }
        /// <summary>
        /// Loads every distinct year-month that has matching treatment rows, formatted for display,
        /// into dtTreatDate.
        /// </summary>
        private void mfnGetTreatDate()
        {
            // C45 is cut as a yyyyMMdd string. The inner GROUP BY removes repeated dates and the
            // outer one collapses them to one row per year and month.
            string query = @"SELECT concat(LEFT(C45, 4),'년 ',SUBSTRING(C45,5,2),'월') TreatDate, concat(LEFT(C45, 4),'년') TreatYear
  FROM (SELECT C45
  FROM tx0124
WHERE C76 = 'Y' and  left(c85, 1) = '3' 
GROUP BY C45) a
GROUP  BY LEFT(C45, 4), SUBSTRING(C45, 5,2)
ORDER BY TreatDate Desc; ";

            dtTreatDate = Util.Sql.ExecuteData(query);
            // With no data, a single row for the current month is added so the combo is never
            // empty.
            if (dtTreatDate.Rows.Count == 0)
            {
                DataRow dr = dtTreatDate.NewRow();
                // This row has no space between year and month, unlike the query's format; DoWork
                // strips spaces before parsing, so both forms produce the same date string.
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Builds a two-column Code/CodeName table for combo binding, pairing the arrays by index;
        /// name must be at least as long as code.
        /// </summary>
        private DataTable CreateTable(string[] code, string[] name)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CodeName");
            dt.Columns.Add("Code");
            for (int i = 0; i < code.Length; i++)
            {
                DataRow row = dt.NewRow();
                row["Code"] = code[i];
                row["CodeName"] = name[i];
                dt.Rows.Add(row);
            }
            return dt;

        }
        /// <summary>
        /// Replaces the checked combo's text with "전체" when every item is checked; All is also true
        /// for an empty item list, so an empty combo shows the same text.
        /// </summary>
        private void chkCombo_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (chkCombo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().All(item => item.CheckState == CheckState.Checked))
            {
                e.DisplayText = "전체";
            }
        }
        /// <summary>
        /// Resets the result views and filter combos, shows the waiting form and starts the query
        /// on a background thread.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The worker is created lazily and its handlers are attached only once, so repeated
            // clicks do not stack duplicate handlers.
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
                this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            }

            // A click while a search is still running is ignored rather than queued.
            if (this.backgroundWorker.IsBusy)
                return;

            // The filter combos are cleared here and refilled in RunWorkerCompleted, each with a
            // header item at index 0.
            cboDoctorName.Properties.Items.Clear();
            cboNurseName.Properties.Items.Clear();
            cboGroupName1.Properties.Items.Clear();
            cboGroupName2.Properties.Items.Clear();

            cboGroupName3.Properties.Items.Clear();
            cboGroupName4.Properties.Items.Clear();

            // Detaching all three data sources before the run means an empty result leaves the
            // views blank instead of showing the previous search.
            pivotGridControl1.DataSource = gridControl1.DataSource = chart1.DataSource = null;
            chart1.Series[0].Points.Clear();
            this.gridView1.ActiveFilterString = "";
            lblTitle.Text = "■ 환자목록 : 전체";
            // The null check keeps a single waiting form even if this method is somehow entered
            // again before completion disposes it.
            if (this.wating == null)
            {
                this.wating = new Wating();
                this.wating.WatingCaption = "불러오는 중입니다.";
                this.wating.StartPosition = FormStartPosition.CenterScreen;
                this.wating.Show();
            }

            // Execution continues in BackgroundWorker_DoWork and then in
            // BackgroundWorker_RunWorkerCompleted, which receives the DataTable through e.Result.
            this.backgroundWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Turns the selected period into yyyyMMdd bounds, runs the main query, then narrows the
        /// rows by selected doctors and nurses before returning the table in e.Result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strDateF = "";
            string strDateT = "";
            // If no radio is checked, both bounds stay empty strings and the BETWEEN filter in the
            // query receives empty values.
            if (rdoYear.Checked)
            {

                // A year entry such as "2023년" becomes "20230101" to "20231231".
                strDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                strDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked)
            {
                // A month entry such as "2023년 02월" becomes "20230201" after the suffixes and
                // spaces are removed.
                strDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
                // The first day plus one month minus one day gives the month's last day:
                // 2023-02-01 → 2023-03-01 → 2023-02-28, so the upper bound is "20230228"; leap
                // years come out right the same way.
                DateTime lastDateOfMonth = DateTime.ParseExact(strDateF, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
              .AddMonths(1).AddDays(-1);
                string Endday = lastDateOfMonth.ToString("dd");
                strDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + Endday;
            }
            else if (rdoPeriod.Checked)
            {
                strDateF = dteDateF.DateTime.ToString("yyyyMMdd");
                strDateT = dteDateT.DateTime.ToString("yyyyMMdd");
            }

            // The doctor and nurse selections are applied after the query, in memory, rather than
            // as SQL parameters.
            string strDoctor = ucBtnSelectDoctor1.SelectDoctors;
            string strNurse = ucNurseCombo1.DTSelectCodes;
            // Selects which text column @iTitle is matched against: "name" compares with b.c11
            // (returned as GroupName4), anything else compares with C66.
            string type = cboType.SearchName == "진료용어" ? "name" : "note";  //진료용어, note

            // All user-supplied values for the SQL text are passed as MySqlParameter objects
            // instead of being concatenated into the query.
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iDateF", strDateF));
            parameter.Add(new MySqlParameter("@iDateT", strDateT));
            parameter.Add(new MySqlParameter("@iType", type));
            parameter.Add(new MySqlParameter("@iTitle", txtTitle.Text));

            // The derived table y splits the '§'-separated C88 value into at most five IDs. It
            // joins a numbers table of 1–5 wherever the separator count is at least n-1, then
            // looks each ID up in Doctor and regroups by c34 so NurseName and NurseID become
            // comma-joined lists. Each result row carries Cnt = 1, so summing Cnt in the pivot
            // counts rows. An empty @iTitle makes LIKE '%%', which matches any non-null value.
            string query = @"select a.c21 as ID
     , Concat(LEFT(a.c45,4), '-', SUBSTRING(a.c45,5,2), '-', RIGHT(a.c45,2)) as TreatDate 
     , d.Name
	 , d.ChartID
     , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C23) as DoctorName
     ,  a.C23 as DoctorID
     #, IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C88), '')  NurseName 
     , IFNULL(y.NurseName, '') as NurseName
     , IFNULL(y.NurseID, '') as NurseID
     , 'Ortho' as GroupName1
     ,  x.GroupName AS GroupName2
     ,  IFNULL(z.GroupName, '') AS GroupName3

--     , (select x. GroupName from txtree x where x.Doctorid = a.c23 AND x.uppergroupid = '300000000000000000000000' AND x.TreatKind = a.c85) as GroupName2
--     ,  (select z.GroupName from txtree z where z.groupid IN (select v.GROUPID from txtreetreat v where v.doctorid = a.c23 AND v.TxKey = b.c79) and z.DoctorID = a.c23) as GroupName3
     , b.c11 as GroupName4
     , a.c66
     , 1 as Cnt
  from tx0124 a
  join(
 SELECT h.c21, h.c45, h.c88, h.c34, group_concat(t.Name)  NurseName, group_concat(t.DoctorID)  NurseID
   FROM (
 select
  i.c21,
  i.c34,
  i.c45, i.c88,
  IFNULL(SUBSTRING_INDEX(SUBSTRING_INDEX(i.c88, '§', numbers.n), '§', -1), '') nurseID
from tx0124 i  INNER JOIN 
  (select 1 n union all
   select 2 union all select 3 union all
   select 4 union all select 5) numbers 
  on CHAR_LENGTH(IFNULL(i.c88, '§'))
     -CHAR_LENGTH(REPLACE(IFNULL(i.c88, '§'), '§', ''))>=numbers.n-1 
     WHERE i.c45 BETWEEN @iDateF AND @iDateT AND i.c76 = 'Y' ) h
  left join Doctor t on t.doctorID = h.nurseID group by h.c34) y on a.c34 = y.c34
  JOIN tx1686 b ON a.c34 = b.c34 
  JOIN Patient d ON a.C21 = d.ID
  JOIN TxSetting t ON a.C23 = t.DoctorID AND t.Code = '3000'
  JOIN txtree x ON   x.Doctorid = CASE WHEN t.DefaultSetUse = 'Y' THEN 'Default' ELSE a.c23 END  AND x.uppergroupid = '300000000000000000000000' AND x.TreatKind = a.c85 
  LEFT JOIN ( SELECT z.GroupName , v.doctorid , v.TXKey 
               FROM txtree Z JOIN txtreetreat V ON z.groupid = v.GROUPID   AND z.DoctorID = v.DoctorID AND v.TreatKind = '3000' ) z 
  ON CASE WHEN t.DefaultSetUse = 'Y' THEN 'Default' ELSE a.c23 END = z.doctorid AND  b.c79 = z.TxKey 
where a.c45 BETWEEN @iDateF AND @iDateT
    AND a.C76 = 'Y'
    AND CASE WHEN @iType = 'name' THEN b.c11 LIKE CONCAT('%', @iTitle, '%')
             ELSE C66 LIKE CONCAT('%', @iTitle, '%') END 
  and left(c85, 1) = '3';";

            // From here on the rows are filtered in memory, and the table can be replaced by a
            // filtered copy.
            DataTable dt = Util.Sql.ExecuteData(query, parameter);

            // A row is kept when its DoctorID occurs as a substring of the selected-doctors
            // string.
            if (!string.IsNullOrWhiteSpace(strDoctor))
            {
                // CopyToDataTable throws on an empty sequence, so the count is checked first. With
                // no match, the cleared table is returned at once and the nurse filter is skipped.
                if (dt.AsEnumerable().Where(r => strDoctor.Contains(r.Field<string>("DoctorID"))).Count() > 0)
                    dt = dt.AsEnumerable().Where(r => strDoctor.Contains(r.Field<string>("DoctorID"))).CopyToDataTable();
                else
                {
                    dt.Clear();
                    e.Result = dt;
                    return;
                }
            }

            // The selected nurse codes are '§'-separated. Each becomes a LIKE clause on the
            // comma-joined NurseID column, OR-ed together, so a row matches if any selected nurse
            // appears in it.
            if (!string.IsNullOrWhiteSpace(strNurse))
            {
                string strWhere = "";
                foreach (var item in strNurse.Split('§'))
                {
                    if (strWhere.Length > 0)
                        strWhere += " or ";
                    // For two codes "a§b" the filter text is " NurseID LIKE '%a%' or  NurseID LIKE
                    // '%b%'", evaluated by DataTable.Select.
                    strWhere += " NurseID LIKE '%" + item.Trim() + "%'";
                }

                // This is the same empty-sequence guard as for doctors: without a match the table
                // is cleared instead of copied.
                if (dt.Select(strWhere).Count() > 0)
                    dt = dt.Select(strWhere).CopyToDataTable();
                else
                    dt.Clear();
            }

            // The result is always a DataTable, possibly empty, which RunWorkerCompleted casts
            // without a type check.
            e.Result = dt;
        }

        /// <summary>
        /// Runs on the UI thread. When rows were found, it binds them to the pivot and grid, fills
        /// the filter combos with distinct values and draws the chart. In every case it then closes
        /// the waiting form.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt = (DataTable)e.Result;
            // With zero rows, the sources cleared in btnSearch_Click stay null and the combos stay
            // empty.
            if (dt.Rows.Count > 0)
            {
                pivotGridControl1.DataSource = dt;
                gridControl1.DataSource = dt;
                GridObjectMgr.SetIndicatorWidth(gridView1);
                gridView1.BestFitColumns();

                // ToTable(true, column) yields one row per distinct value of that column, which
                // becomes the combo's list.
                DataView dv = dt.DefaultView;
                DataTable doctorTable = dv.ToTable(true, new[] { "DoctorName" });
                DataTable nurseTable = dv.ToTable(true, new[] { "NurseName" });
                DataTable groupTable = dv.ToTable(true, new[] { "GroupName1" });
                DataTable groupTable2 = dv.ToTable(true, new[] { "GroupName2" });
                DataTable groupTable3 = dv.ToTable(true, new[] { "GroupName3" });
                DataTable groupTable4 = dv.ToTable(true, new[] { "GroupName4" });

                // Each combo gets a header entry first; ResultSearchClear later selects index 0,
                // so the header is the default "no filter" choice.
                cboDoctorName.Properties.Items.Add("진료의사");
                cboNurseName.Properties.Items.Add("치과위생사");
                cboGroupName1.Properties.Items.Add("진료구분");
                cboGroupName2.Properties.Items.Add("대분류");
                cboGroupName3.Properties.Items.Add("중분류");
                cboGroupName4.Properties.Items.Add("진료용어");

                foreach (DataRow row in doctorTable.Rows)
                {
                    cboDoctorName.Properties.Items.Add(row["DoctorName"]);
                }

                // NurseName holds comma-joined names from group_concat. Splitting them and
                // checking Contains lists each individual nurse once, even across rows.
                foreach (DataRow row in nurseTable.Rows)
                {
                    if (string.IsNullOrWhiteSpace(row["NurseName"].ToString()))
                        continue;
                    // For example, "Kim,Lee" and "Lee" yield the items Kim and Lee only once each.
                    string[] strNurse = row["NurseName"].ToString().Split(',');
                    foreach (var item in strNurse)
                    {
                        if (string.IsNullOrWhiteSpace(item))
                            continue;

                        if (!cboNurseName.Properties.Items.Contains(item))
                            cboNurseName.Properties.Items.Add(item);
                    }
                }

                foreach (DataRow row in groupTable.Rows)
                {
                    cboGroupName1.Properties.Items.Add(row["GroupName1"]);
                }
                foreach (DataRow row in groupTable2.Rows)
                {
                    cboGroupName2.Properties.Items.Add(row["GroupName2"]);
                }

                foreach (DataRow row in groupTable3.Rows)
                {
                    cboGroupName3.Properties.Items.Add(row["GroupName3"]);
                }
                foreach (DataRow row in groupTable4.Rows)
                {
                    cboGroupName4.Properties.Items.Add(row["GroupName4"]);
                }


                // Runs only after every combo has its header item, because it sets SelectedIndex 0
                // on four of them.
                ResultSearchClear();

                chartcontrol1_Series();
            }
            // The waiting form is hidden and disposed whether or not rows were found, and the
            // field is reset so the next search creates a new one.
            if (this.wating != null)
            {
                this.wating.Visible = false;
                this.wating.Dispose();
                this.wating = null;
            }


        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(sender, e);
        }
        private void gridControl1_SizeChanged(object sender, EventArgs e)
        {
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// The export button only opens a context menu at the cursor; the actual export runs from
        /// that menu's items.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Selects the first type entry and starts an initial search as soon as the form loads.
        /// </summary>
        private void ReadRexTreatOrtho_Load(object sender, EventArgs e)
        {
            cboType.DTSetComboIndex(0);
            // PerformClick goes through btnSearch_Click, so the initial load gets the same reset
            // and background handling as a manual search.
            btnSearch.PerformClick();
        }
        /// <summary>
        /// Toggles the visibility of the result-filter panel.
        /// </summary>
        private void btnResultSearch_Click(object sender, EventArgs e)
        {
            if (pnlResultSearch.Visible)
            {
                pnlResultSearch.Visible = false;
            }
            else
            {
                pnlResultSearch.Visible = true;
            }

        }
        /// <summary>
        /// Resets the filter combos to their header entries and removes every active pivot filter.
        /// </summary>
        private void btnResultSearchClear_Click(object sender, EventArgs e)
        {
            ResultSearchClear();
            pivotGridControl1.ActiveFilter.Clear();
        }
        /// <summary>
        /// Requires each combo to hold at least one item; RunWorkerCompleted guarantees this by
        /// adding the header entries.
        /// </summary>
        private void ResultSearchClear()
        {
            cboDoctorName.SelectedIndex = 0;
            cboNurseName.SelectedIndex = 0;
            cboGroupName1.SelectedIndex = 0;
            cboGroupName2.SelectedIndex = 0;
        }
        /// <summary>
        /// Counts the grid's rows per GroupName2 (when rdoGroupName1 is checked) or per GroupName3
        /// and binds the counts to the first chart series as a 3D pie. It reads
        /// gridControl1.DataSource, so it must run after that is bound to a non-empty table.
        /// </summary>
        private void chartcontrol1_Series()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupName");
            dt.Columns.Add("Cnt", typeof(int));

            // The radio choice decides both the grouping column and the chart title.
            if (rdoGroupName1.Checked)
            {
                // The lambda calls NewRow on the variable dt while CopyToDataTable is still
                // enumerating. At that point dt still refers to the two-column table built above,
                // so the new rows get the GroupName/Cnt schema; the reassignment happens only once
                // the copy has finished.
                dt = ((DataTable)gridControl1.DataSource).AsEnumerable()
                      .GroupBy(row => new { GroupName = row["GroupName2"] })
                      .Select(gl =>
                      {
                          DataRow newRow = dt.NewRow();
                          newRow["GroupName"] = gl.Max(row => row.Field<string>("GroupName2"));
                          newRow["Cnt"] = gl.Count();
                          return newRow;
                      }).CopyToDataTable();

                lblChartControlTitle.Text = "■ 대분류 분포";
            }
            else
            {
                dt = ((DataTable)gridControl1.DataSource).AsEnumerable()
                      .GroupBy(row => new { GroupName = row["GroupName3"] })
                      .Select(gl =>
                      {
                          DataRow newRow = dt.NewRow();
                          newRow["GroupName"] = gl.Max(row => row.Field<string>("GroupName3"));
                          newRow["Cnt"] = gl.Count();
                          return newRow;
                      }).CopyToDataTable();
                lblChartControlTitle.Text = "■ 중분류 분포";
            }

            // Parallel lists: labels as "name: count건" for the X values and raw counts for the Y
            // values. For example, 3 rows in group A and 2 in group B give "A: 3건" with 3 and "B:
            // 2건" with 2.
            List<string> columnsSub1 = new List<string>();
            List<int> columnsSub2 = new List<int>();

            foreach (DataRow row in dt.Rows)
            {
                columnsSub1.Add(row["GroupName"].ToString() + ": " + row["Cnt"].ToString() + "건");
                columnsSub2.Add(Convert.ToInt32(row["Cnt"]));
            }

            chart1.Series[0].SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            chart1.Series[0].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
            chart1.Series[0].SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left;

            // DataBindXY replaces the series' points with one point per group, in the order of the
            // grouping.
            chart1.Series[0].Points.DataBindXY(columnsSub1, new IEnumerable[] { columnsSub2 });
            chart1.Series[0]["PieLabelStyle"] = "outside";
            chart1.Series[0]["PieStartAngle"] = "45";
            chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart1.ChartAreas[0].Area3DStyle.Inclination = 30;
            // Only the temporary grouping table is released; the chart keeps its own copies of the
            // bound points.
            dt.Dispose();
        }


    }
}
