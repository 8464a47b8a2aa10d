/*
 * A DevExpress form that reports treatment records from MySQL over a chosen year, month or date
 * range, optionally filtered by title text, doctors and nurses. The search button starts a
 * BackgroundWorker whose DoWork reads the filter controls, runs one parameterised query and
 * narrows the rows in memory. RunWorkerCompleted binds the result to the pivot grid and the
 * patient grid, fills the result-filter combos from distinct column values, and rebuilds the pie
 * chart. The chart reads the grid's DataSource, so it must be rebuilt after that binding. The
 * year/month combo comes from a separate query of months that have data, run once at construction.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace iProCloud.REX
{
    public partial class ReadRexTreatTree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created on the first search and reused afterwards; its IsBusy flag stops a second search
        /// from starting while one is running.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Wait dialog shown while a search runs and disposed in RunWorkerCompleted; null whenever
        /// no search is in progress.
        /// </summary>
        private Wating wating;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private iProControl.ucCombo cboType;
        private iProControl.ComControl.ucBtnSelectDoctor ucBtnSelectDoctor1;
        private iProControl.ucNurseCombo ucNurseCombo1;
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
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName4;
        private DevExpress.XtraPivotGrid.PivotGridField colGroupName3;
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
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName3;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupName4;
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
        private GridColumn gridColumn7;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn9;
        private GridColumn gridColumn8;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 진료소계ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전자차트ToolStripMenuItem;
        /// <summary>
        /// Pie chart with one series (Series[0]) that is cleared and rebound on every search.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private GridColumn gridColumn12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private System.ComponentModel.IContainer components = null;

        #region 폼 초기화 ...........................................................................

        public ReadRexTreatTree()
        {
            // mfnGetTreatDate has to run before mfncboDateBinding, because the binding reads the
            // dtTreatDate table that it fills.
            InitializeComponent();
            settingCombo();
            mfnGetTreatDate();
            mfncboDateBinding();
            cboType.DTSetComboIndex(0);

            // Both radio buttons share a single handler, so switching between year and year-month
            // mode goes through one code path.
            rdoYear.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            rdoYearMon.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            gridControl1.ContextMenuStrip = conPatientSelect;

            // The checked-combo change handler runs once here with a null sender and null args, so
            // it has to accept nulls.
            chkCombo_EditValueChanged(null, null);

            // Puts the splitter at one third of the container's current width.
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 3;

            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            this.pivotGridControl1.Appearance.SelectedCell.ForeColor = Color.Black;
            pivotGridControl1.Appearance.FieldValueGrandTotal.FontStyleDelta = FontStyle.Bold;
            pivotGridControl1.Appearance.FieldValueGrandTotal.ForeColor = Color.Black;

            // Both period editors start at the current moment, so period mode covers today until
            // the user changes it.
            dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Binds the nurse combo and fills the type combo with two fixed options, codes "0" and
        /// "1".
        /// </summary>
        void settingCombo()
        {
            ucNurseCombo1.DTComboBind();
            string[] cd = { "0", "1" };
            string[] nm = { "진료용어", "노트" };
            // DoWork maps the option whose text is "진료용어" to 'name' and any other option to
            // 'note'.
            cboType.DTComboBind(CreateTable(cd, nm), "Code", "CodeName");
            cboType.PopupWidth = 90;
            cboType.DorpDownRows = 2;
        }

        #endregion

        /// <summary>
        /// Builds a two-column Code/CodeName table from parallel arrays; name must have at least as
        /// many entries as code.
        /// </summary>
        private DataTable CreateTable(string[] code, string[] name)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CodeName");
            dt.Columns.Add("Code");

            for (int i = 0; i < code.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = code[i];
                dr["CodeName"] = name[i];
                dt.Rows.Add(dr);
            }

            return dt;
        }

        #region 진료일자 콤보 셋팅 ...................................................................

        /// <summary>
        /// Holds one row per month that has records, with a month label (TreatDate) and a year
        /// label (TreatYear), newest first.
        /// </summary>
        DataTable dtTreatDate;

        /// <summary>
        /// Refills cboYear from dtTreatDate: every month label in year-month mode, otherwise only
        /// the distinct year labels.
        /// </summary>
        private void mfncboDateBinding()
        {
            cboYear.Properties.Items.Clear();
            // After mfnGetTreatDate this table has at least one row, because an empty result gets
            // a fallback row.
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
                    // ToTable(true, ...) removes duplicates, so twelve month rows that share a
                    // year give a single year item.
                    DataTable dt = dtTreatDate.DefaultView.ToTable(true, new string[] { "TreatYear" });

                    foreach (DataRow row in dt.Rows)
                    {
                        cboYear.Properties.Items.Add(row["TreatYear"]);
                    }
                }

                // Index 0 is the newest entry, because the query sorts descending.
                cboYear.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads the distinct months of record dates, formatted in SQL as year-month and year
        /// labels.
        /// </summary>
        private void mfnGetTreatDate()
        {
            // The inner query reduces the rows to distinct C45 values, and the outer GROUP BY
            // folds them to one row per year and month.
            string sSql = $@"SELECT concat(LEFT(C45, 4),'년 ',SUBSTRING(C45,5,2),'월') TreatDate, concat(LEFT(C45, 4),'년') TreatYear
  FROM (SELECT C45
  FROM tx0124
WHERE   C76 = 'Y' AND  c85 = '2000' 
GROUP BY C45) a
GROUP  BY LEFT(C45, 4), SUBSTRING(C45, 5,2)
ORDER BY TreatDate Desc; ";

            dtTreatDate = Sql.ExecuteData(sSql);

            // If no months are found, the current month is added so the combo is never empty; the
            // labels are built without the space the SQL puts in, and DoWork strips spaces anyway.
            if (dtTreatDate.Rows.Count == 0)
            {
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }

        #endregion

        /// <summary>
        /// If every item is checked, shows the single all-items text in place of the list; with no
        /// items at all, All() is also true, so that text appears too.
        /// </summary>
        private void chkCombo_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (chkCombo.Properties.Items.Cast<CheckedListBoxItem>().All(item => item.CheckState == CheckState.Checked))
            {
                e.DisplayText = "전체";
            }
        }

        #region 검색 버튼 / 결과 내 검색 버튼

        /// <summary>
        /// Resets every result view and filter combo, shows the wait dialog, then starts the
        /// background query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The worker and its two handlers are wired only once, which keeps the handlers from
            // being attached again on later clicks.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }

            // A click during a running search is ignored, not queued.
            if (backgroundWorker.IsBusy)
            {
                return;
            }

            // The filter combos are emptied here and refilled only when the new result has rows.
            cboDoctorName.Properties.Items.Clear();
            cboNurseName.Properties.Items.Clear();
            cboGroupName1.Properties.Items.Clear();
            cboGroupName2.Properties.Items.Clear();
            cboGroupName3.Properties.Items.Clear();
            cboGroupName4.Properties.Items.Clear();

            // The views are unbound first so an empty result leaves nothing stale on screen.
            pivotGridControl1.DataSource = gridControl1.DataSource = chart1.DataSource = null;
            chart1.Series[0].Points.Clear();
            gridView1.ActiveFilterString = "";

            lblTitle.Text = "■ 환자목록 : 전체";

            // Only one wait dialog exists at a time; RunWorkerCompleted disposes it and sets the
            // field back to null.
            if (wating == null)
            {
                wating = new Wating();
                wating.WatingCaption = "불러오는 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();
            }

            // Control then continues in BackgroundWorker_DoWork, and RunWorkerCompleted follows on
            // the form's thread.
            backgroundWorker.RunWorkerAsync();

            return;

        }

        /// <summary>
        /// Builds a yyyyMMdd range from the date mode, queries the records, then filters the rows
        /// in memory by the selected doctors and nurses; e.Result is always a DataTable.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string sDateF = "";
            string sDateT = "";

            // Year mode strips the year label to digits and covers January 1 to December 31,
            // giving the range YYYY0101 to YYYY1231.
            if (rdoYear.Checked)
            {
                sDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                sDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked)
            {
                // Year-month mode turns 'YYYY년 MM월' into 'YYYYMM01'. Adding one month and
                // subtracting one day gives the month's last day, so a leap-year February ends at
                // 'YYYYMM29'.
                sDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
                DateTime dtDate = DateTime.ParseExact(sDateF, "yyyyMMdd", CultureInfo.InvariantCulture);
                dtDate = dtDate.AddMonths(1);
                DateTime nextMonth = dtDate.AddDays(-1);
                string nextMonthDay = nextMonth.ToString("dd");
                sDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + nextMonthDay;
            }
            else if (rdoPeriod.Checked)
            {
                // Period mode takes the two date editors as they are; nothing here checks their
                // order.
                DateTime dtDate = dteDateF.DateTime;
                sDateF = dtDate.ToString("yyyyMMdd");
                dtDate = dteDateT.DateTime;
                sDateT = dtDate.ToString("yyyyMMdd");
            }

            // The doctor and nurse selections are applied after the query runs, not inside the
            // SQL.
            string DoctorID = ucBtnSelectDoctor1.SelectDoctors;
            string NurseID = ucNurseCombo1.DTSelectCodes;
            // txGubun is sent as @iType and chooses which column the title filter searches.
            string txGubun = cboType.SearchName == "진료용어" ? "name" : "note";

            List<MySqlParameter> Params = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDateF", sDateF),
                new MySqlParameter("@iDateT", sDateT),
                new MySqlParameter("@iType", txGubun)
            };

            // Each row is one record with Cnt fixed at 1, so pivot sums count records. ToothCnt
            // counts the '|' characters across the four tooth columns, so '11|12|' gives 2.
            // Subquery y splits c88 on '§' into up to five IDs using the 1..5 numbers table, then
            // concatenates matching Doctor names and IDs for each c34. GroupName2 and GroupName3
            // come from joined txtree rows, and the tree's DoctorID is 'Default' when
            // DefaultSetUse is 'Y'.
            string sSql = @"select a.c21 as ID
     , Concat(LEFT(a.c45,4), '-', SUBSTRING(a.c45,5,2), '-', RIGHT(a.c45,2)) as TreatDate 
     , d.Name
	 , d.ChartID
     , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C23) as DoctorName
     ,  a.C23 as DoctorID
     #, IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C88), '')  NurseName 
     , IFNULL(y.NurseName, '') as NurseName
     , IFNULL(y.NurseID, '') as NurseID
     , 'Tx' as GroupName1
     , x.GroupName GroupName2
     , y.GroupName GroupName3
     ,  (LENGTH( concat(a.tooth1, a.tooth2, a.tooth3, a.tooth4) ) - LENGTH(REPLACE(concat(a.tooth1, a.tooth2, a.tooth3, a.tooth4) , '|', ''))) ToothCnt
/*
     , IFNULL((select x. GroupName from txtree x where x.uppergroupid = '200000000000000000000000' 
                                            AND x.GroupId = a.c58
                                            AND CASE WHEN (SELECT Defaultuse FROM TXSetting WHERE DoctorID = x.Doctorid and left(code, 1) = '2') = 'Y' THEN x.Doctorid = 'Default'
                                                     ELSE x.Doctorid = a.c23 END), '') as GroupName2
     , IFNULL((select z.GroupName from txtree z where z.groupid IN (select v.uppergroupid from txtree v where v.GroupID = a.c37 AND CASE WHEN (SELECT Defaultuse FROM TXSetting WHERE DoctorID = z.Doctorid and left(code, 1) = '2') = 'Y' THEN v.Doctorid = 'Default'
                                                     ELSE v.Doctorid = a.c23 END) and z.DoctorID = a.c23), '') as GroupName3
*/
     , b.c11 as GroupName4
     , a.c66 as GroupName5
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
  JOIN TxSetting t ON a.C23 = t.DoctorID AND t.Code = '2000'
  JOIN txtree x ON x.GroupId = a.c58 AND x.DoctorID =  CASE WHEN t.DefaultSetUse = 'Y' THEN 'Default' ELSE a.c23 END AND x.TreatKind = a.c85  AND  x.uppergroupid = '200000000000000000000000'  
 JOIN txtree z ON z.GroupID = a.c37           
	AND z.DoctorID = x.DoctorId 
	AND z.TreatKind = x.TreatKind   

 JOIN txtree y ON y.GroupID = z.uppergroupid           
	AND y.DoctorID = z.DoctorId 
	AND y.TreatKind = z.TreatKind  

  where a.c45 BETWEEN @iDateF AND @iDateT
    AND a.C76 = 'Y' ";

            // The title condition and its parameter are added only for non-blank text; it matches
            // b.c11 or C66 anywhere in the value.
            if (!string.IsNullOrWhiteSpace(txtTitle.Text))
            {
                Params.Add(new MySqlParameter("@iTitle", txtTitle.Text));
                sSql += @"
    AND CASE WHEN @iType = 'name' THEN b.c11 LIKE CONCAT('%', @iTitle, '%')
             ELSE C66 LIKE CONCAT('%', @iTitle, '%') END ";
            }

            // This fragment ends the statement with a semicolon, so it must stay the last text
            // appended.
            sSql += @"
 and left(a.c85, 1) = '2'
  and left(b.c79, 1) = '2';";

            DataTable dt = Sql.ExecuteData(sSql, Params);

            // A row stays if its DoctorID occurs as a substring of the selected-doctor string.
            // When nothing matches, an empty table is returned early, because CopyToDataTable
            // throws on an empty sequence.
            if (!string.IsNullOrWhiteSpace(DoctorID))
            {
                if (dt.AsEnumerable().Where(r => DoctorID.Contains(r.Field<string>("DoctorID"))).Count() > 0)
                    dt = dt.AsEnumerable().Where(r => DoctorID.Contains(r.Field<string>("DoctorID"))).CopyToDataTable();
                else
                {
                    dt.Clear();
                    e.Result = dt;
                    return;
                }
            }

            // Builds a DataTable.Select expression with one LIKE per '§'-separated ID, joined by
            // OR. For example, 'N1§N2' becomes NurseID LIKE '%N1%' or NurseID LIKE '%N2%'.
            if (!string.IsNullOrWhiteSpace(NurseID))
            {
                string filterExpression = "";

                // The IDs are placed straight into the expression text.
                foreach (var value in NurseID.Split('§'))
                {
                    if (filterExpression.Length > 0)
                        filterExpression += " or ";

                    filterExpression += $" NurseID LIKE '%{value.Trim()}%'";
                }

                DataRow[] findRow = dt.Select(filterExpression);
                if (findRow.Count() > 0)
                    dt = findRow.CopyToDataTable();
                else
                    dt.Clear();
            }

            e.Result = dt;
        }

        /// <summary>
        /// Runs on the UI thread: binds the result and fills the filter combos. The wait dialog is
        /// closed even when there are no rows.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt = (DataTable)e.Result;

            // With zero rows the views stay unbound from the earlier reset and the combos stay
            // empty.
            if (dt.Rows.Count > 0)
            {
                pivotGridControl1.DataSource = dt;
                gridControl1.DataSource = dt;
                GridObjectMgr.SetIndicatorWidth(gridView1);
                gridView1.BestFitColumns();

                // One distinct-value table per column feeds the matching filter combo.
                var dv = dt.DefaultView;
                var doctorName = dv.ToTable(true, new string[] { "DoctorName" });
                var nurseName = dv.ToTable(true, new string[] { "NurseName" });
                var groupName1 = dv.ToTable(true, new string[] { "GroupName1" });
                var groupName2 = dv.ToTable(true, new string[] { "GroupName2" });
                var groupName3 = dv.ToTable(true, new string[] { "GroupName3" });
                var groupName4 = dv.ToTable(true, new string[] { "GroupName4" });

                // Each combo first gets a caption item, which sits at index 0; ResultSearchClear
                // picks that item to mean no filter.
                cboDoctorName.Properties.Items.Add("진료의사");
                cboNurseName.Properties.Items.Add("치과위생사");
                cboGroupName1.Properties.Items.Add("진료구분");
                cboGroupName2.Properties.Items.Add("대분류");
                cboGroupName3.Properties.Items.Add("중분류");
                cboGroupName4.Properties.Items.Add("진료용어");

                foreach (DataRow row in doctorName.Rows)
                {
                    cboDoctorName.Properties.Items.Add(row["DoctorName"]);
                }

                // Blank names are skipped, each value is split on '§', and each piece is added
                // only once.
                foreach (DataRow row in nurseName.Rows)
                {
                    if (string.IsNullOrWhiteSpace(row["NurseName"].ToString()))
                        continue;

                    foreach (var value in row["NurseName"].ToString().Split('§'))
                    {
                        if (string.IsNullOrWhiteSpace(value))
                            continue;

                        if (!cboNurseName.Properties.Items.Contains(value))
                            cboNurseName.Properties.Items.Add(value);
                    }
                }

                foreach (DataRow row in groupName1.Rows)
                {
                    cboGroupName1.Properties.Items.Add(row["GroupName1"]);
                }

                foreach (DataRow row in groupName2.Rows)
                {
                    cboGroupName2.Properties.Items.Add(row["GroupName2"]);
                }

                foreach (DataRow row in groupName3.Rows)
                {
                    cboGroupName3.Properties.Items.Add(row["GroupName3"]);
                }

                foreach (DataRow row in groupName4.Rows)
                {
                    cboGroupName4.Properties.Items.Add(row["GroupName4"]);
                }

                // Must run after the combos are filled, because it sets SelectedIndex 0 on them.
                ResultSearchClear();

                chartcontrol1_Series();
            }

            // Hidden before disposing, then set to null so the next search creates a new dialog.
            if (wating != null)
            {
                wating.Visible = false;
                wating.Dispose();
                wating = null;
            }
        }

        /// <summary>
        /// Row indicator drawing is handed to the shared grid helper.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        #endregion
        /// <summary>
        /// Refits the grid columns each time the grid is resized.
        /// </summary>
        private void gridControl1_SizeChanged(object sender, EventArgs e)
        {
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Opens the export menu at the mouse pointer; no export happens here directly.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // 엑셀변환
            contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Selects the first type and runs a search at once, so the form opens showing data.
        /// </summary>
        private void ReadRexTreatTree_Load(object sender, EventArgs e)
        {
            cboType.DTSetComboIndex(0);
            this.btnSearch.PerformClick();
        }

        /// <summary>
        /// Shows or hides the result-filter panel.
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
        /// Resets the filter combos to their caption items and removes every pivot filter.
        /// </summary>
        private void btnResultSearchClear_Click(object sender, EventArgs e)
        {
            ResultSearchClear();

            pivotGridControl1.ActiveFilter.Clear();
        }

        /// <summary>
        /// Selects index 0, the caption item, in four of the filter combos; this needs their items
        /// to be filled.
        /// </summary>
        void ResultSearchClear()
        {
            cboDoctorName.SelectedIndex = 0;
            cboNurseName.SelectedIndex = 0;
            cboGroupName1.SelectedIndex = 0;
            cboGroupName2.SelectedIndex = 0;
        }

        /// <summary>
        /// Groups the bound rows by GroupName2 or GroupName3 and draws a pie with one labelled
        /// point per group.
        /// </summary>
        void chartcontrol1_Series()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupName");
            dt.Columns.Add("Cnt", typeof(int));
            // The rows are created from this two-column table, so CopyToDataTable returns a
            // GroupName/Cnt table. For example, rows A, A, B give A with 2 and B with 1. Max only
            // returns the group's own name, since every row in the group shares it.
            if (rdoGroupName1.Checked)
            {
                dt = (from r in (gridControl1.DataSource as DataTable)
                                .AsEnumerable()
                      group r by new { GroupName2 = r["GroupName2"] }
                into g
                      select new
                      {
                          Count = g.Count(), // 그룹화된 데이터의 개수
                          GroupName = g.Max(r => r.Field<string>("GroupName2")),
                      })
                      .Select(g =>
                      {
                          // NewRow uses the table created above: the query runs inside
                          // CopyToDataTable, before dt is assigned the new table.
                          DataRow r = dt.NewRow();
                          r["GroupName"] = g.GroupName;
                          r["Cnt"] = g.Count;

                          return r;
                      })
                      .CopyToDataTable();

                lblChartControlTitle.Text = "■ 대분류 분포";
            }
            else
            {
                dt = (from r in (gridControl1.DataSource as DataTable)
                                   .AsEnumerable()
                      group r by new { GroupName3 = r["GroupName3"] }
                   into g
                      select new
                      {
                          Count = g.Count(), // 그룹화된 데이터의 개수
                          GroupName = g.Max(r => r.Field<string>("GroupName3")),
                      })
                      .Select(g =>
                      {
                          DataRow r = dt.NewRow();
                          r["GroupName"] = g.GroupName;
                          r["Cnt"] = g.Count;

                          return r;
                      })
                      .CopyToDataTable();

                lblChartControlTitle.Text = "■ 중분류 분포";
            }

            // Parallel lists of point labels and values for DataBindXY.
            List<string> groupName = new List<string>();
            List<int> groupCnt = new List<int>();

            foreach (DataRow row in dt.Rows)
            {
                // The label adds the count to the name, for example 'A: 2건'.
                groupName.Add(row["GroupName"].ToString() + ": " + row["Cnt"].ToString() + "건");
                groupCnt.Add(Convert.ToInt32(row["Cnt"]));
            }

            // Labels may sit outside the plot area and move left instead of overlapping markers.
            chart1.Series[0].SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
            chart1.Series[0].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
            chart1.Series[0].SmartLabelStyle.MovingDirection = LabelAlignmentStyles.Left;
            // Replaces every point in the series, so earlier groups do not carry over.
            chart1.Series[0].Points.DataBindXY(groupName, groupCnt);
            chart1.Series[0]["PieLabelStyle"] = "outside";
            chart1.Series[0]["PieStartAngle"] = "45";
            chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart1.ChartAreas[0].Area3DStyle.Inclination = 30;            

            dt.Dispose();
        }
    }
}
