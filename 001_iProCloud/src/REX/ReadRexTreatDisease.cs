/*
 * Builds a disease statistics screen: a search fills a per-disease grid and a pie chart, and a
 * disease's rows then feed a patient grid, a per-period summary grid and a second chart. A search
 * runs on a BackgroundWorker while a waiting dialog is shown. On completion the returned table is
 * bound to grdDisease, the first row is selected and gridView1_Click runs, and chart1 is bound to
 * the rows whose share is at least 2%. mfnSearchData_Patient filters the cached dtList by disease
 * code and queries MySQL for the period totals; chartcontrol1_Series then picks chart2's columns
 * and formats from cboValueDataMembers and the radio buttons. Period choices come from
 * dtTreatDate, which mfnGetTreatDate must load before mfncboDateBinding turns it into cboYear
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    public partial class ReadRexTreatDisease : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds one row per treatment month, newest first, with a "yyyy년 MM월" TreatDate label and
        /// a "yyyy년" TreatYear label. mfncboDateBinding reads it without a null check, so
        /// mfnGetTreatDate must have run first.
        /// </summary>
        System.Data.DataTable dtTreatDate;
        System.Data.DataSet ds = new System.Data.DataSet();
        string strDateF = "";
        string strDateT = "";
        /// <summary>
        /// Cached rows with a DCode column, filtered per disease by mfnSearchData_Patient, which
        /// does nothing while this is still null.
        /// </summary>
        DataTable dtList;
        System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// Created on the first search click and then reused. Its IsBusy flag keeps a second search
        /// from starting while one is running.
        /// </summary>
        System.ComponentModel.BackgroundWorker backgroundWorker = null;
        /// <summary>
        /// The waiting dialog. It is non-null only while a search is in progress, and the
        /// completion handler disposes it and resets it to null so the next search shows a fresh
        /// one.
        /// </summary>
        private Wating wating;

        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.SidePanel pnlDate;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.TextEdit txtDisease;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.RadioButton rdoSum;
        private System.Windows.Forms.RadioButton rdoCnt;
        private System.Windows.Forms.ToolStripMenuItem 상병목록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.SidePanel pnlChartControl;
        private DevExpress.XtraEditors.ComboBoxEdit cboValueDataMembers;
        private DevExpress.XtraEditors.SimpleButton btnSummarySearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupBy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spnYear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblDisease2;
        private DevExpress.XtraEditors.LabelControl lblDiseasePatientList;
        private DevExpress.XtraEditors.SidePanel sidePanel8;
        private System.Windows.Forms.RadioButton rdoTabPage3;
        private System.Windows.Forms.RadioButton rdoTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl grdSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.RadioButton rdoValueDataMembers2;
        private System.Windows.Forms.RadioButton rdoValueDataMembers1;
        private DevExpress.XtraEditors.LabelControl lblDisease;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdDiseasePatient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl grdDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.ToolStripMenuItem 보험입력ToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        public ReadRexTreatDisease()
        {
            InitializeComponent();

            // With the tab headers hidden, the user cannot change tab pages by clicking tab
            // headers.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The splitter positions are computed from the control sizes at construction time:
            // half the height for the vertical split and a third of the width for the horizontal
            // one.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Height / 2;
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 3;

            this.grdDiseasePatient.ContextMenuStrip = this.conPatientSelect;
            rdoTabPage1.Checked = true;

            // The chained assignment gives both period date edits today's date and time, so the
            // default period is a single day.
            this.dteDateF.DateTime = dteDateT.DateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Loads the distinct treatment months, assuming TreatDate is a string that starts with
        /// yyyyMM. LEFT takes the year and SUBSTRING(…,5,2) takes the month, so a value of the form
        /// yyyyMMdd becomes "yyyy년 MM월" and "yyyy년". Grouping by year and month gives one row per
        /// month, sorted descending.
        /// </summary>
        private void mfnGetTreatDate()
        {
            // 진료월 조회
            string strSql = "SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear\r\n" +
                             "  FROM GalreriaTreatDay\r\n" +
                             " WHERE Valid ='Y'\r\n" +
                             "GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5,2)\r\n" +
                             "ORDER BY TreatDate Desc; ";
            // The query has no parameters, so null is passed as the parameter list.
            dtTreatDate = iProCloud.Util.Sql.ExecuteData(strSql, null);

            // Default Setting
            if (dtTreatDate.Rows.Count == 0)
            {
                // When no valid treatment rows exist, a single row for the current month is added.
                // This keeps cboYear from being empty, so setting SelectedIndex to 0 later has an
                // item to select.
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = System.DateTime.Now.ToString("yyyy") + "년" + System.DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = System.DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Refills cboYear from dtTreatDate. Monthly mode lists every month label. Every other
        /// mode, including the period mode, lists the years.
        /// </summary>
        private void mfncboDateBinding()
        {
            cboYear.Properties.Items.Clear();

            if (dtTreatDate.Rows.Count > 0)
            {
                if (rdoYearMon.Checked)
                {
                    // 월간 조회
                    foreach (DataRow r in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(r["TreatDate"]);
                    }
                }
                else
                {
                    // 연간 조회
                    DataTable dt = dtTreatDate.DefaultView.ToTable(true, "TreatYear");
                    foreach (DataRow r in dt.Rows)
                    {
                        cboYear.Properties.Items.Add(r["TreatYear"]);
                    }
                }

                // Index 0 is the newest month or year, so each rebinding resets the selection to
                // the latest period.
                cboYear.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the combo items first and then enables the controls that match the mode. Year
        /// and month modes use the combo and its stepping buttons, and period mode uses the two
        /// date edits. If no radio button is checked, the enabled states are left as they were.
        /// </summary>
        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            mfncboDateBinding();

            if (rdoYear.Checked || rdoYearMon.Checked)
            {
                this.cboYear.Enabled = true;
                this.btnLeft.Enabled = true;
                this.btnRight.Enabled = true;
                this.dteDateF.Enabled = false;
                this.dteDateT.Enabled = false;
            }
            else if (rdoPeriod.Checked)
            {
                this.cboYear.Enabled = false;
                this.btnLeft.Enabled = false;
                this.btnRight.Enabled = false;
                this.dteDateF.Enabled = true;
                this.dteDateT.Enabled = true;
            }
        }

        /// <summary>
        /// Because the items run newest first, a higher index is an older period. The step stops at
        /// the last item. With an empty combo, Count-1 is -1 and equals the index -1, so nothing
        /// changes.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int iIndex = cboYear.SelectedIndex;

            if (iIndex != cboYear.Properties.Items.Count - 1)
            {
                cboYear.SelectedIndex = iIndex + 1;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            int iIndex = cboYear.SelectedIndex;

            // Index 0 is the newest entry, so stepping toward newer periods stops there.
            if (iIndex != 0)
            {
                this.cboYear.SelectedIndex = iIndex - 1;
            }
        }

        /// <summary>
        /// Sets which columns chart2's series reads and how labels are formatted. The X values
        /// always come from TreatDate. The Y values come from Cnt, which holds a count or a fee sum
        /// depending on the query, or from CntPercent, which is a fraction. P1 formats 0.125 as
        /// 12.5%.
        /// </summary>
        private void chartcontrol1_Series()
        {
            chart2.Series[0].XValueMember = "TreatDate";   

            if (cboValueDataMembers.Text == "진료횟수")
            {
                chart2.Series[0].YValueMembers = "Cnt";
                chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}건"; // 표시값
            }
            else if (cboValueDataMembers.Text == "총진료비")
            {
                chart2.Series[0].YValueMembers = "Cnt";
                chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}원"; // 표시값
            }
            else
            {
                chart2.Series[0].YValueMembers = "CntPercent";
                chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:P1}"; // 표시값
            }

            // For the two named value types this block overrides the choice made above, picking
            // the raw value or the percentage from rdoValueDataMembers1. Only other combo texts
            // keep the first block's CntPercent setting.
            if (cboValueDataMembers.Text == "진료횟수")
            {
                if (rdoValueDataMembers1.Checked) // 카운트
                {
                    chart2.Series[0].YValueMembers = "Cnt";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}건"; // 표시값
                }
                else
                {
                    chart2.Series[0].YValueMembers = "CntPercent";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:P1}"; // 표시값
                }
            }
            else if (cboValueDataMembers.Text == "총진료비")
            {
                if (rdoValueDataMembers1.Checked)
                {
                    chart2.Series[0].YValueMembers = "Cnt";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}원"; // 표시값
                }
                else
                {
                    chart2.Series[0].YValueMembers = "CntPercent";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:P1}"; // 표시값
                }
            }

            // The Y-axis format follows only the combo text, not the radio button.
            if (cboValueDataMembers.Text == "진료횟수")
            {
                chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}건";     // 표시값
            }
            else if (cboValueDataMembers.Text == "총진료비")
            {
                chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";     // 표시값
            }
            else
            {
                chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{P1}";     // 표시값
            }
        }

        /// <summary>
        /// Rebuilds chart1's pie points from the table bound to grdDisease, which must be a
        /// DataTable for the cast to work. Only rows whose count share or fee share (CntPercent or
        /// PricePercent) is at least 0.02, i.e. 2%, are kept.
        /// </summary>
        private void chartcontrol2_Series()
        {
            DataView dv = new DataView((DataTable)grdDisease.DataSource);
            DataTable dt = new DataTable();

            if (rdoCnt.Checked)
            {
                dv.RowFilter = "CntPercent >= 0.02";
            }
            else
            {
                dv.RowFilter = "PricePercent >= 0.02";
            }
            dt = dv.ToTable();

            List<string> strValues = new List<string>();    // 표시값
            List<int> iNumber = new List<int>();            // 표시비율    

            foreach (DataRow r in dt.Rows)
            {
                if (rdoCnt.Checked)
                {
                    // In count mode each slice is labelled with the disease name and its count,
                    // for example "DName: 12건", and sized by Cnt.
                    strValues.Add(r["DName"].ToString() + ": " + r["Cnt"].ToString() + "건");
                    iNumber.Add(Convert.ToInt32(r["Cnt"]));
                }
                else
                {
                    // In fee mode the custom format groups thousands and adds parentheses, so a
                    // TreatFee of 1234567 is labelled "(1,234,567)원".
                    strValues.Add(r["DName"].ToString() + ": " + string.Format("({0:0,000})", Convert.ToInt32(r["TreatFee"])) + "원");
                    iNumber.Add(Convert.ToInt32(r["TreatFee"]));
                }
            }

            // PieLabelStyle is a custom property of the chart series, and "Inside" places each
            // label inside its slice.
            chart1.Series[0]["PieLabelStyle"] = "Inside";   // 안쪽에 값 표시
            
            // 데이터 바인딩 및 표시
            chart1.Series[0].Points.DataBindXY(strValues, iNumber);
        }

        /// <summary>
        /// Shows the patients for one disease code and the period summary for it. CopyToDataTable
        /// throws if no row of dtList has that DCode, so the code must come from data that is
        /// present in dtList.
        /// </summary>
        private void mfnSearchData_Patient(string strDiseaseCode)
        {            
            if (dtList == null) return;

            grdDiseasePatient.DataSource = dtList.Select("DCode ='" + strDiseaseCode + "'").CopyToDataTable();
            
            // The query starts on 1 January of the first year in the window, counting the current
            // year. For example, if the current year is Y and spnYear is 3, iDate is (Y-2)
            // followed by "0101", which covers three calendar years.
            string iDate = (Convert.ToInt32(System.DateTime.Now.ToString("yyyy")) - Convert.ToInt32(spnYear.Text) + 1).ToString() + "0101";
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@iDate", iDate), new MySqlParameter("@DCode", strDiseaseCode) };

            string strGroupBy = "";
            // The same expression serves as the select column and as the group key, so the period
            // labels match the grouping. "월별" groups by month alone, so the same month in
            // different years is combined into one row.
            if (cboGroupBy.Text == "연도별")
            {
                strGroupBy = "CONCAT( LEFT(TreatDate,4), '년') ";
            }
            else if (cboGroupBy.Text == "연월별")
            {
                strGroupBy = "CONCAT(LEFT(TreatDate,4),'년 ' , SUBSTRING(TreatDate,5,2),'월') ";
            }
            else if (cboGroupBy.Text == "월별")
            {
                strGroupBy = "CONCAT(SUBSTRING(TreatDate, 5, 2) , '월') ";
            }

            string strSql = "";
            // "진료횟수" and "백분율(진료횟수)" count visits. Any other value type sums fees.
            if (cboValueDataMembers.Text == "진료횟수" || cboValueDataMembers.Text == "백분율(진료횟수)")
            {
                // The inner query produces one row per period and disease code, with CntAll as
                // that code's visit count and Cnt as the same count only for @DCode, otherwise 0.
                // The outer query then takes SUM(CntAll) as the period total, MAX(Cnt) as the
                // chosen code's count and their ratio. For example, with code A at 30 visits and
                // code B at 70, choosing A gives Cnt 30, CntAll 100 and CntPercent 0.3.
                strSql += "\r\n" +
                          " SELECT TreatDate, MAX(Cnt) Cnt, MAX(Cnt)/SUM(CntAll)  CntPercent, SUM(CntAll)  CntAll\r\n" +
                          "   FROM (\r\n" +
                                "\t\tSELECT " + strGroupBy + " TreatDate    \r\n" +                                      
                                "\t\t\t , COUNT(a.GalreriaDayId)\t\t        AS CntAll\r\n" +
                                "\t\t\t , CASE WHEN b.DCode = @DCode THEN COUNT(a.GalreriaDayId) ELSE 0 END       AS Cnt\r\n" +
                                "\t\t  FROM GalreriaTreatDay a\r\n" +
                                "\t\t  JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND b.DiseaseKind = '1' AND b.Valid = 'Y'  \r\n" +
                                "\t\t WHERE a.TreatDate >= @iDate\r\n" +
                                "\t\t   AND a.Valid = 'Y'\t\t \r\n" +
                                "\t\t   AND a.UnionFee > 0 \r\n" +
                                "\t\t GROUP BY " + strGroupBy + ", b.DCode\r\n" +
                                "\t\t ) x\r\n" +
                          " GROUP BY TreatDate\r\n" +
                          " ORDER BY 1;\r\n";
            }
            else
            {
                // This has the same shape as the count query, but sums TotaltreatFee minus
                // NonInsuranceAmount. The sum keeps the alias Cnt, so the chart and grid columns
                // stay the same in both modes.
                strSql += "\r\n" +
                          " SELECT TreatDate, MAX(Cnt) Cnt, MAX(Cnt)/SUM(CntAll) CntPercent, SUM(CntAll)  CntAll\r\n" +
                          "   FROM (\r\n" +
                                 "\t\tSELECT " + strGroupBy + " TreatDate    \r\n" +
                                 "\t\t\t , SUM(TotaltreatFee - NonInsuranceAmount)  AS CntAll\r\n" +
                                 "\t\t\t , CASE WHEN b.DCode = @DCode THEN SUM(TotaltreatFee - NonInsuranceAmount) ELSE 0 END       AS Cnt\r\n" +
                                 "\t\t  FROM GalreriaTreatDay a\r\n" +
                                 "\t\t  JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND b.DiseaseKind = '1' AND b.Valid = 'Y'  \r\n" +
                                 "\t\t WHERE a.TreatDate >= @iDate\r\n" +
                                 "\t\t   AND a.Valid = 'Y'\t\t \r\n" +
                                 "\t\t   AND a.UnionFee > 0 \r\n" +
                                 "\t\t GROUP BY " + strGroupBy + ", b.DCode\r\n" +
                                 "\t\t ) x\r\n" +
                          " GROUP BY TreatDate\r\n" +
                          " ORDER BY 1\r\n";
            }

            // chart2 is detached from the previous result before the new query runs.
            chart2.DataSource = null;
            DataTable dt = iProCloud.Util.Sql.ExecuteData(strSql, param);

            // The summary grid and chart2 share the same result table.
            this.grdSummary.DataSource = dt;
            this.chart2.DataSource = dt;
            this.chart2.DataBind();
            // Sets chart2's columns and formats after binding. Both query shapes return TreatDate,
            // Cnt and CntPercent.
            chartcontrol1_Series();
        }

        /// <summary>
        /// Row indicator cells show a 1-based row number, so RowHandle 0 shows "1". Any other
        /// indicator cell that reaches this handler shows the number of data rows in the view.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            else
                e.Info.DisplayText = Convert.ToString(gridView.DataRowCount);
        }

        /// <summary>
        /// Starts a background search. The worker and its two handlers are created and wired once,
        /// so repeated clicks do not add duplicate handlers.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
                this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            }

            // A click during a running search is ignored, so the dialog and the grids stay as they
            // are.
            if (this.backgroundWorker.IsBusy) return;

            //Wating Display
            if (this.wating == null)
            {
                this.wating = new Wating();
                this.wating.WatingCaption = "불러오는 중입니다.";
                this.wating.StartPosition = FormStartPosition.CenterScreen;
                this.wating.Show();
            }

            // Both grids are cleared before the worker starts, so they show no stale rows while it
            // runs.
            this.grdDisease.DataSource = this.grdDiseasePatient.DataSource = null;
            this.backgroundWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Runs on the UI thread when the worker ends. A null Result only closes the waiting
        /// dialog. If DoWork threw an exception, reading e.Result rethrows it here.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                if (this.wating != null)
                {
                    this.wating.Visible = false;
                    this.wating.Dispose();
                    this.wating = null;
                }
            }
            else
            {
                // The worker's result must be a DataTable with DName, Cnt, TreatFee, CntPercent
                // and PricePercent columns, which the pie chart code reads.
                DataTable item = (DataTable)e.Result;

                this.grdDisease.DataSource = item;

                GridObjectMgr.SetIndicatorWidth(this.gridView1);

                // Selects the first disease row and calls gridView1_Click with null sender and
                // arguments, so that row's details load as if it had been clicked.
                gridView1.SelectRow(0);
                gridView1_Click(null, null);

                DataView dv = new DataView(item);
                DataTable dt = new DataTable();
                
                // This uses the same 2% share filter as chartcontrol2_Series, chosen by rdoCnt.
                if (rdoCnt.Checked)
                {
                    dv.RowFilter = "CntPercent >= 0.02";
                }
                else
                {
                    dv.RowFilter = "PricePercent >= 0.02";
                }

                dt = dv.ToTable();

                chart1.DataSource = dt;
                chart1.DataBind();
                // Rebuilds the pie points from grdDisease's table with the same filter, then adds
                // the labels and sizes.
                chartcontrol2_Series();

                dt.Dispose();
                item.Dispose();

                // The dialog is closed last, after the grids and charts are filled.
                if (this.wating != null)
                {
                    this.wating.Visible = false;
                    this.wating.Dispose();
                    this.wating = null;
                }
            }
        }
    }
}
