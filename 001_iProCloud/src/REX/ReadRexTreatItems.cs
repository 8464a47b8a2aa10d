/*
 * Builds a treatment-item usage report. The constructor fills a period combo from the months that
 * have valid treatment days. A search runs on a BackgroundWorker, and its result table fills the
 * item grid. The completion handler then draws a pie chart of the items that hold at least a 2%
 * share. mfnSearchData_Patient takes one item code and filters dtList to it for the patient grid.
 * It then runs a grouped SQL query whose rows feed both chart2 and the summary grid.
 * mfnGetTreatDate must run before mfncboDateBinding, because the combo is built from dtTreatDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using iProCloud.Util;
using System.Windows.Forms.DataVisualization.Charting;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using iProCloud.iProControl.ComControl;

namespace iProCloud.REX
{
    public partial class ReadRexTreatItems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created on the first search and reused afterwards, so its event handlers are attached
        /// only once.
        /// </summary>
        BackgroundWorker backgroundWorker;
        /// <summary>
        /// Holds one row per year-month of valid treatment days, newest first. TreatDate holds a
        /// year-month label and TreatYear holds the year label.
        /// </summary>
        DataTable dtTreatDate;
        /// <summary>
        /// Holds patient-level rows that mfnSearchData_Patient filters by ItemsCode into the
        /// patient grid.
        /// </summary>
        DataTable dtList;
        DataSet ds = new DataSet();

        private string strDateF = "";
        private string strDateT = "";
        /// <summary>
        /// Holds the wait form while a search runs and is null otherwise. The completion handler
        /// disposes it and resets it to null, so the next search creates a fresh one.
        /// </summary>
        Wating wating = null;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl lblDiseasePatientList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private System.Windows.Forms.RadioButton rdoSum;
        private System.Windows.Forms.RadioButton rdoCnt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel pnlLeftBottomTop;
        private DevExpress.XtraEditors.LabelControl lblDisease;
        private DevExpress.XtraEditors.SidePanel pnlChartControl;
        private DevExpress.XtraEditors.ComboBoxEdit cboValueDataMembers;
        private DevExpress.XtraEditors.SimpleButton btnSummarySearch;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupBy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spnYear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grdItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.GridControl grdItemsPatient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.SidePanel sidePanel8;
        private System.Windows.Forms.RadioButton rdoTabPage3;
        private System.Windows.Forms.RadioButton rdoTabPage1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grdSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private System.Windows.Forms.RadioButton rdoValueDataMembers2;
        private System.Windows.Forms.RadioButton rdoValueDataMembers1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.SidePanel pnlTop2;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private DevExpress.XtraEditors.CheckEdit chkMedicine;
        private DevExpress.XtraEditors.CheckEdit chkAll2;
        private DevExpress.XtraEditors.CheckEdit chkTreat;
        private DevExpress.XtraEditors.CheckEdit chkAct;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.CheckEdit chkNonins;
        private DevExpress.XtraEditors.CheckEdit chkIns;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private System.Windows.Forms.ToolStripMenuItem 수가목록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 기간별목록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private System.Windows.Forms.Label label1;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucBtnSelectDoctor1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.ToolStripMenuItem 보험입력ToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public ReadRexTreatItems()
        {
            // Runs first because every later statement in the constructor uses controls it
            // creates.
            InitializeComponent();

            //기본 Page 설정
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Must come before mfncboDateBinding, which reads dtTreatDate; reversing the calls
            // would use a null table.
            mfnGetTreatDate();

            mfncboDateBinding();
    
            grdItemsPatient.ContextMenuStrip = conPatientSelect;
            // Uses the height the container has at construction time, before the form is shown.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Height/2;
            splitContainerControl2.SplitterPosition = 450;
            rdoTabPage1.Checked = true;

            // Both period editors start at the current date.
            dteDateT.DateTime = dteDateF.DateTime = DateTime.Now;


        }

        #region 진료일 가져오기
        /// <summary>
        /// 진료일을 가져온다. 
        /// </summary>
        private void mfnGetTreatDate()
        {
            // Treats the first four characters of TreatDate as the year and characters 5–6 as the
            // month. Only days with Valid = 'Y' are counted, with one row per year-month, sorted
            // descending so the latest period comes first.
            string sqlText = @"SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear
  FROM GalreriaTreatDay
 WHERE Valid ='Y'
GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5,2)
ORDER BY TreatDate Desc; ";

            dtTreatDate = Sql.ExecuteData(sqlText, null);

            // An empty result gets one row for the current year and month. This keeps at least one
            // combo entry, so mfncboDateBinding's SelectedIndex = 0 always has something to
            // select.
            if (dtTreatDate.Rows.Count == 0)
            {
                DataRow row = dtTreatDate.NewRow();
                row["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                row["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(row);
            }
        }
        ///DB에서 가져온 Data로 가능한 기간을 조회함
        private void mfncboDateBinding()
        {
            // Cleared on every call because rdoDate_CheckedChanged rebuilds the list each time the
            // period mode changes.
            cboYear.Properties.Items.Clear();
            if (dtTreatDate.Rows.Count > 0)
            {
                // Year-month mode lists every row. Otherwise, ToTable(true, "TreatYear") keeps one
                // row per distinct year in first-seen order. For example, twelve month rows spread
                // over two years collapse to two entries, with the newest year first.
                if (rdoYearMon.Checked)
                {
                    foreach (DataRow dr in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatDate"]);
                    }
                }
                else
                {
                    DataTable dtYear = dtTreatDate.DefaultView.ToTable(true, "TreatYear");
                    foreach (DataRow dr in dtYear.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatYear"]);
                    }
                }

                // Index 0 is the most recent period because dtTreatDate is sorted descending.
                cboYear.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Rebuilds the combo for the current mode, then enables either the combo with its arrow
        /// buttons or the two date editors. If none of the three radios is checked, the enabled
        /// states stay as they were.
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
        /// Moves to a higher index, which is an older period because the list is newest first; it
        /// stops at the last entry.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int i = cboYear.SelectedIndex;
            if(i != cboYear.Properties.Items.Count-1)
            {
                cboYear.SelectedIndex = i + 1;
            }
        }

        /// <summary>
        /// Moves toward index 0, the newest period, and does nothing when already there.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int i = cboYear.SelectedIndex;
            if(i != 0)
            {
                cboYear.SelectedIndex = i - 1;
            }
        }
        #endregion

        //차트컨트롤 설정

        /// <summary>
        /// 수가에서 차트 조건 설정
        /// </summary>
        void chartcontrol1_Series()
        {
            // TreatDate is the group label column produced by the query in mfnSearchData_Patient.
            chart2.Series[0].XValueMember = "TreatDate";

            // Both values come from gridView1's focused row, so an item row must be focused before
            // this method runs.
            string strItemsCode = gridView1.GetFocusedRowCellValue("ItemsCode").ToString();
            string strItemsName = gridView1.GetFocusedRowCellValue("ItemsName").ToString();
            string is1 = strItemsName + "(" + strItemsCode + ")";

            // Raw mode plots Cnt, and the other radio plots CntPercent. Under "총진료비" the query
            // aliases price sums as Cnt, so the same column names serve both measures. Example:
            // Cnt 12 and CntAll 300 give CntPercent 0.04, which the P1 format shows as 4.0%.
            if (cboValueDataMembers.Text == "진료건수")
            {
                if (rdoValueDataMembers1.Checked)
                {
                    chart2.Series[0].YValueMembers = "Cnt";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}건";
                }
                else
                {
                    chart2.Series[0].YValueMembers = "CntPercent";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:P1}";
                }
            }
            else if(cboValueDataMembers.Text =="총진료비")
            {
                if (rdoValueDataMembers1.Checked)
                {
                    chart2.Series[0].YValueMembers = "Cnt";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:#,##0}원";
                }
                else
                {
                    chart2.Series[0].YValueMembers = "CntPercent";
                    chart2.ChartAreas[0].AxisX.LabelStyle.Format = "{A} {S}: {V:P1}";
                }
            }

            // Sets the Y-axis format by the same two choices. If the combo text matches neither
            // string, the axis keeps its previous format.
            if (cboValueDataMembers.Text == "진료건수")
            {
                if (rdoValueDataMembers1.Checked)
                {
                    chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}건";
                }
                else
                {
                    chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{P1}";
                }
            }
            else if (cboValueDataMembers.Text == "총진료비")
            {
                if (rdoValueDataMembers1.Checked)
                {
                    chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";
                }
                else
                {
                    chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{P1}";
                }
            }    
        }

        /// <summary>
        /// 환자목록에 있는 상병들의 차트컨트롤을 설정
        /// </summary>
        void chartcontrol2_Series()
        {
            // Reads the table the completion handler bound to grdItems, so this must run after
            // that binding.
            DataView dataView = new DataView((DataTable)grdItems.DataSource);
            DataTable dt = new DataTable();

            // Keeps only items whose share is at least 0.02 (2%), by count or by price depending
            // on rdoCnt. An item at 0.015 gets no slice.
            if (rdoCnt.Checked)
            {
                dataView.RowFilter = "CntPercent >= 0.02";
            }
            else
            {
                dataView.RowFilter = "SumPricePercent >= 0.02";
            }

            dt = dataView.ToTable();

            // These are parallel lists, so index i of each describes the same pie slice.
            List<string> xNames2 = new List<string>();
            List<int> yValues2 = new List<int>();

            foreach (DataRow row in dt.Rows)
            {
                if (rdoCnt.Checked)
                {
                    xNames2.Add(row["ItemsName"].ToString() + ": " + row["ItemsCnt"].ToString() + "건");
                    // Convert.ToInt32 throws OverflowException for values outside the Int32 range.
                    yValues2.Add(Convert.ToInt32(row["ItemsCnt"]));
                }
                else
                {
                    // Price labels use thousands separators, so 1234567 is shown as "(1,234,567)"
                    // followed by 원.
                    xNames2.Add(row["ItemsName"].ToString() + ": " + string.Format("({0:#,##0})" ,Convert.ToInt32(row["SumPrice"])) + "원");
                    yValues2.Add(Convert.ToInt32(row["SumPrice"]));
                }

            }

            // A custom series attribute that draws the labels inside the slices.
            chart1.Series[0]["PieLabelStyle"] = "Inside";
            // DataBindXY replaces any existing points with the new label/value pairs.
            chart1.Series[0].Points.DataBindXY(xNames2, yValues2);
        }

        /// <summary>
        /// 환자목록을 선택할 때 강제로 다른 데이터 넣기
        /// </summary>
        private void mfnSearchData_Patient(string strItemsCode, string strInsuranceDiv)
        {
            DevExpress.XtraGrid.GridControl gridControl = grdItemsPatient;
            DevExpress.XtraGrid.GridControl gridControl1 = grdSummary;

            // Both grids are emptied first, so the summary grid stays empty until the query below
            // returns.
            gridControl1.DataSource = null;
            gridControl.DataSource = null;
            
            // Copies the dtList rows with the given code into a new table. CopyToDataTable throws
            // InvalidOperationException when no row matches.
            if (dtList != null) grdItemsPatient.DataSource = dtList.Select("ItemsCode ='" + strItemsCode + "'").CopyToDataTable();

            ((DataTable)grdItemsPatient.DataSource).DefaultView.Sort = "TreatDate, Name";


            // Start of the range: January 1 of (current year − spnYear + 1). With spnYear 3 and
            // current year N, it yields (N−2) followed by "0101", covering three calendar years
            // including this one. The SQL compares it with TreatDate as text, which matches date
            // order for eight-digit year-month-day strings.
            string strDate3 = (Convert.ToInt32(DateTime.Now.ToString("yyyy")) - Convert.ToInt32(spnYear.Text) + 1)  + "0101";

            // Named parameters matching @iDate, @iItemsCode and @iInsuranceDiv in both query
            // texts.
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDate", strDate3),
                 new MySqlParameter("@iItemsCode", strItemsCode),
                 new MySqlParameter("@iInsuranceDiv", strInsuranceDiv)
            };

            // This expression is pasted into both the SELECT and the GROUP BY, so the group label
            // and the grouping stay identical. "월별" groups by month only, so the same month from
            // every year in range falls into one row.
            string strGroupBy = "";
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

            // 진료통계
            string strCond = string.Empty;
            // The inner query groups by period and item code. Each inner row then has CntAll equal
            // to that item's detail rows, and Cnt equal to the same number only for the selected
            // item. Example: in one period, item A has 5 rows and B has 15, and A is selected. The
            // outer step gives CntAll 20, Cnt 5 and CntPercent 0.25.
            if (cboValueDataMembers.Text == "진료건수" || cboValueDataMembers.Text =="진료건수(%)")
            {
                strCond +=  @"
 SELECT TreatDate, SUM(CntAll) CntAll, MAX(Cnt) Cnt, MAX(Cnt) / SUM(CntAll) CntPercent
   FROM (
		SELECT " + strGroupBy + @" TreatDate    
			 , SUM(1)		        AS CntAll
			 , SUM(CASE WHEN b.ItemsCode = @iItemsCode THEN 1 ELSE 0 END)       AS Cnt
		  FROM GalreriaTreatDay a
		  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID   
		 WHERE a.TreatDate >= @iDate 
		   AND a.Valid = 'Y'
		   AND b.Valid ='Y'
           AND b.InsuranceDiv  = @iInsuranceDiv 
		 GROUP BY " + strGroupBy + @", b.ItemsCode
		 ) x
 GROUP BY TreatDate
 ORDER BY 1 ;
";

            }
            else
            {
                // Groups by period only, so CntAll is the total price and Cnt is the selected
                // item's price sum. Each period has a single inner row, so the outer grouping
                // passes it through. Example: 200,000 total with 30,000 for the item gives 0.15.
                strCond += @"
 SELECT TreatDate, SUM(CntAll) CntAll, MAX(Cnt) Cnt, MAX(Cnt) / SUM(CntAll) CntPercent
   FROM (
		SELECT " +strGroupBy+ @" TreatDate    
			 , SUM(b.Price)		        AS CntAll
			 , SUM(CASE WHEN b.ItemsCode =  @iItemsCode THEN b.Price ELSE 0 END)       AS Cnt
		  FROM GalreriaTreatDay a
		  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID   
		 WHERE a.TreatDate >= @iDate
		   AND a.Valid = 'Y'
		   AND b.Valid ='Y'
           AND b.InsuranceDiv  = @iInsuranceDiv 
		 GROUP BY " + strGroupBy + @" 
		 ) x
 GROUP BY TreatDate
 ORDER BY 1;  ";

            }
           
            // The same table feeds chart2 and grdSummary, so both always show identical periods.
            DataTable dt = Sql.ExecuteData(strCond, sqlParameter);

            this.chart2.DataSource = dt;
            // The chart does not redraw from a new DataSource until DataBind is called.
            this.chart2.DataBind();

            grdSummary.DataSource = dt;

            // Runs after binding because it sets the X and Y members and formats on the bound
            // series. It reads gridView1's focused row.
            chartcontrol1_Series();

        }
        #region -> Gridview Events
        /// <summary>
        /// Row indicators show 1-based row numbers. The remaining indicator cell shows the total
        /// DataRowCount.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            else
                e.Info.DisplayText = Convert.ToString(view.DataRowCount);
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {

            // Lazy creation ensures the DoWork and completion handlers are subscribed once,
            // however many times the button is clicked.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();

                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            }

            // A click while a search is still running is ignored.
            if (!backgroundWorker.IsBusy)
            {
                // Reuses an existing wait form rather than opening a second one.
                if (wating == null)
                {
                    //대기화면
                    wating = new Wating();
                    wating.WatingCaption = "불러오는 중입니다.";
                    wating.StartPosition = FormStartPosition.CenterScreen;
                    wating.Show();
                }

                DevExpress.XtraGrid.GridControl gridControl = grdItems;
                DevExpress.XtraGrid.GridControl gridControl1 = grdItemsPatient;
                System.Windows.Forms.DataVisualization.Charting.Chart Chart = chart2;
                System.Windows.Forms.DataVisualization.Charting.Chart chart3 = chart1;

                chart3.DataSource = null;
                // Clears previous results so old rows and charts are not shown while the new
                // search runs.
                gridControl.DataSource = gridControl1.DataSource = Chart.DataSource = null;

                // BackgroundWorker_DoWork runs on a worker thread. Whatever it assigns as its
                // result arrives here as e.Result in the completion handler.
                backgroundWorker.RunWorkerAsync();

            }
        }

        /// <summary>
        /// Raised on the thread that started the worker. Reading e.Result throws if DoWork ended
        /// with an exception.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            grdItems.DataSource = (DataTable)e.Result;

            // Runs before the RowCount check, so the check sees the grid as Applyfilter leaves it.
            Applyfilter();


            // Both branches dispose the wait form and reset it to null. An empty result skips the
            // row selection and the pie chart.
            if (gridView1.RowCount == 0)
            {
                if (wating != null)
                {
                    wating.Visible = false;
                    wating.Dispose();
                    wating = null;
                }
            }
            else
            {
                // Selects the first item and calls the click handler with null arguments, so
                // dependent views load as if the user had clicked. chartcontrol2_Series then reads
                // the freshly bound grdItems table.
                gridView1.SelectRow(0);
                gridView1_Click(null, null);
                chartcontrol2_Series();
                if (wating != null)
                {
                    wating.Visible = false;
                    wating.Dispose();
                    wating = null;
                }
            }
        }
    }
}
