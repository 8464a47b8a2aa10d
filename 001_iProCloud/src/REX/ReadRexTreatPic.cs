/*
 * Loads form, consent and scan records (codes 8000, 8700 and 8800 in tx0124) for a chosen year,
 * month or date range. It shows them in a pivot grid, a patient list grid and a 3D pie chart. At
 * construction, the months that have records are read into dtTreatDate and offered in cboYear. A
 * search clears the views, shows a Wating window and runs a BackgroundWorker. DoWork builds the
 * date range, runs the query and applies the doctor and nurse filters. RunWorkerCompleted applies
 * the title filter, binds the result, refills the result-filter combos and draws the chart.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq.Expressions;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Axis = System.Windows.Forms.DataVisualization.Charting.Axis;
using ChartArea = System.Windows.Forms.DataVisualization.Charting.ChartArea;

namespace iProCloud.REX
{
	public partial class ReadRexTreatPic : XtraForm
	{
		/// <summary>
		/// One row per month that has valid records: TreatDate as "YYYY년 MM월" and TreatYear as
		/// "YYYY년", newest first. mfnGetTreatDate fills it and mfncboDateBinding reads it.
		/// </summary>
		private DataTable dtTreatDate;

		/// <summary>
		/// Created on the first search and reused afterwards. Its IsBusy flag keeps a second search
		/// from starting while one is running.
		/// </summary>
		private BackgroundWorker backgroundWorker;
		/// <summary>
		/// Progress window shown during a search, or null when none is shown. RunWorkerCompleted
		/// disposes it and sets it back to null.
		/// </summary>
		private Wating wating;

		private SidePanel pnlTop;
		private ucBtnSelectDoctor ucBtnSelectDoctor1;
		private ucNurseCombo ucNurseCombo1;
		private SimpleButton btnRight;
		private SimpleButton btnLeft;
		private ComboBoxEdit cboYear;
		private System.Windows.Forms.RadioButton rdoYear;
		private System.Windows.Forms.RadioButton rdoYearMon;
		private System.Windows.Forms.RadioButton rdoPeriod;
		private DateEdit dteDateF;
		private DateEdit dteDateT;
		private System.Windows.Forms.Label label1;
		private SimpleButton btnExcel;
		private SimpleButton btnSearch;
		private SplitContainerControl splitContainerControl1;
		private PivotGridControl pivotGridControl1;
		private PivotGridField colCnt;
		private PivotGridField pivotGridField2;
		private PivotGridField colGroupName2;
		private PivotGridField colGroupName1;
		private PivotGridField colNurseName;
		private PivotGridField colDoctorName;
		private StackPanel pnlResultSearch;
		private LabelControl labelControl2;
		private ComboBoxEdit cboDoctorName;
		private ComboBoxEdit cboNurseName;
		private ComboBoxEdit cboGroupName1;
		private ComboBoxEdit cboGroupName2;
		private SimpleButton btnResultSearchClear;
		private System.Windows.Forms.Panel panel1;
		private CheckedComboBoxEdit chkCombo;
		private SidePanel sidePanel2;
		private CheckEdit chkTotalVisibility;
		private SimpleButton btnResultSearch;
		private LabelControl labelControl1;
		private SplitContainerControl splitContainerControl2;
		private System.Windows.Forms.Panel panel3;
		private SidePanel sidePanel1;
		private System.Windows.Forms.RadioButton rdoGroupName1;
		private System.Windows.Forms.RadioButton radioButton1;
		private LabelControl lblChartControlTitle;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private GridView gridView1;
		private GridColumn gridColumn7;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn9;
		private GridColumn gridColumn8;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private System.Windows.Forms.Panel panel2;
		private LabelControl lblTitle;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 진료소계ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 환자목록ToolStripMenuItem;
		private ucCombo cboType;
		private ucCombo cboList;
		private TextEdit txtTitle;
		private System.Windows.Forms.ContextMenuStrip conPatientSelect;
		private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 서식동의서ScanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 전자차트ToolStripMenuItem;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
		private GridColumn gridColumn15;
		private System.ComponentModel.IContainer components = null;

		public ReadRexTreatPic()
		{
			InitializeComponent();
			settingCombo();
			// Must run before mfncboDateBinding, which reads dtTreatDate to fill cboYear.
			mfnGetTreatDate();
			mfncboDateBinding();

			cboList.DTSetComboIndex(0);
			cboType.DTSetComboIndex(0);

			rdoYear.CheckedChanged += rdoDate_CheckedChanged;
			rdoYearMon.CheckedChanged += rdoDate_CheckedChanged;

			gridControl1.ContextMenuStrip = conPatientSelect;

			// Runs the checked combo's change handler once with null arguments, so its effect
			// applies at startup without user input.
			chkCombo_EditValueChanged(null, null);

			// When a third of the width does not reach btnResultSearch's right edge, the splitter
			// goes 10 px past that edge. For example, with width 600 and the button ending at 250,
			// the splitter goes to 260; otherwise it goes to 200.
			if (splitContainerControl2.Width / 3 < btnResultSearch.Location.X + btnResultSearch.Width)
			{
				splitContainerControl2.SplitterPosition = btnResultSearch.Location.X + btnResultSearch.Width + 10;
			}
			else
			{
				splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 3;
			}
			gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

			pivotGridControl1.Appearance.SelectedCell.ForeColor = System.Drawing.Color.Black;
			pivotGridControl1.Appearance.FieldValueGrandTotal.FontStyleDelta = FontStyle.Bold;
			pivotGridControl1.Appearance.FieldValueGrandTotal.ForeColor = System.Drawing.Color.Black;
			dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
		}

		void settingCombo()
		{
			// The list names below are matched as text elsewhere. BackgroundWorker_DoWork switches
			// on cboList's names to pick a code, and RunWorkerCompleted compares cboType with
			// "서식이름", so renaming them changes the search.
			ucNurseCombo1.DTComboBind();

			string[] listCode = new string[] { "0", "1", "2", "3" };
			string[] listName = new string[] { "전체", "서식", "동의서", "Scan" };
			string[] typeCode = new string[] { "0", "1" };
			string[] typeName = new string[] { "서식이름", "노트" };

			cboList.DTComboBind(CreateTable(listCode, listName), "Code", "CodeName");
			cboType.DTComboBind(CreateTable(typeCode, typeName), "Code", "CodeName");

			cboList.PopupWidth = 80;
			cboType.PopupWidth = 90;

			cboList.DorpDownRows = 4;
			cboType.DorpDownRows = 2;
		}

		void mfncboDateBinding()
		{
			// In year-month mode there is one item per month row. Otherwise ToTable(true, …) gives
			// the distinct years in first-seen order, so they stay newest first. Index 0 selects
			// the latest period.
			cboYear.Properties.Items.Clear();
			if (dtTreatDate.Rows.Count > 0)
			{
				if (rdoYearMon.Checked == true)
				{
					foreach (DataRow dr in dtTreatDate.Rows)
					{
						cboYear.Properties.Items.Add(dr["TreatDate"]);
					}
				}
				else
				{
					DataTable dt1 = dtTreatDate.DefaultView.ToTable(true, "TreatYear");
					foreach (DataRow dr in dt1.Rows)
					{
						cboYear.Properties.Items.Add(dr["TreatYear"]);
					}
				}
				cboYear.SelectedIndex = 0;
			}
		}

		void mfnGetTreatDate()
		{
			// The inner select takes the distinct C45 values of valid rows (C76 = 'Y') with the
			// three codes. The outer select groups them by the first four and the next two
			// characters, read as year and month.
			var sbQry = @"
SELECT concat(LEFT(C45, 4),'년 ',SUBSTRING(C45,5,2),'월') TreatDate, concat(LEFT(C45, 4),'년') TreatYear
  FROM (SELECT C45
  FROM tx0124
WHERE   c85  in ('8000', '8700', '8800')  and C76 = 'Y'
GROUP BY C45) a
GROUP  BY LEFT(C45, 4), SUBSTRING(C45, 5,2)
ORDER BY TreatDate Desc; ";

			dtTreatDate = Sql.ExecuteData(sbQry, null);
			// An empty result gets one row for the current month, so cboYear always has an item
			// for SelectedIndex = 0. This fallback text has no space before the month, but DoWork
			// strips spaces, so both forms parse.
			if (dtTreatDate.Rows.Count == 0)
			{
				DataRow dr = dtTreatDate.NewRow();
				dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
				dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
				dtTreatDate.Rows.Add(dr);
			}
		}

		/// <summary>
		/// Pairs code[i] with name[i] in order. name must have at least as many entries as code, or
		/// the indexing throws.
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

		//전체에 관한 Text
		private void chkCombo_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// Shows "전체" only when every item is checked. All returns true for an empty item list,
			// so no items also shows "전체".
			if (chkCombo.Properties.Items.Cast<CheckedListBoxItem>().All(item => item.CheckState == CheckState.Checked))
			{
				e.DisplayText = "전체";
			}
		}

		#region Button Event

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (backgroundWorker == null)
			{
				backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += BackgroundWorker_DoWork;
				backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
			}

			// Returns before anything is cleared, so a running search keeps its progress window
			// and its pending results.
			if (backgroundWorker.IsBusy) return;

			// These are cleared before every run because RunWorkerCompleted appends items and
			// binds new data rather than replacing the old.
			cboDoctorName.Properties.Items.Clear();
			cboNurseName.Properties.Items.Clear();
			cboGroupName1.Properties.Items.Clear();
			cboGroupName2.Properties.Items.Clear();
			pivotGridControl1.DataSource = gridControl1.DataSource = null;
			chart1.Series[0].Points.Clear();

			gridView1.ActiveFilterString = "";
			lblTitle.Text = "■ 환자목록 : 전체";

			if (wating == null)
			{
				wating = new Wating();
				wating.WatingCaption = "불러오는 중입니다.";
				wating.StartPosition = FormStartPosition.CenterScreen;
				wating.Show();
			}

			backgroundWorker.RunWorkerAsync();
		}

		private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			string dateF = "";
			string dateT = "";
			// Year mode turns "YYYY년" into YYYY0101 to YYYY1231. If no radio button is checked,
			// both dates stay empty strings.
			if (rdoYear.Checked == true)
			{
				dateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
				dateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
			}
			else if (rdoYearMon.Checked == true)
			{
				dateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
				// Adding one month to the first day and subtracting one day gives the month's last
				// day. For February in a non-leap year this gives 28, so dateT ends in 28.
				var lastDayOfMonth = DateTime.ParseExact(dateF, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).AddMonths(1).AddDays(-1);
				var strDt = lastDayOfMonth.ToString("dd");
				dateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + strDt;
			}
			else if (rdoPeriod.Checked == true)
			{
				dateF = dteDateF.DateTime.ToString("yyyyMMdd");
				dateT = dteDateT.DateTime.ToString("yyyyMMdd");
			}

			var doctorID = ucBtnSelectDoctor1.SelectDoctors;
			var nurseName = ucNurseCombo1.DTSelectCodes;

			string sqlGubun = "";
			// "전체" maps to -1, which the query's CASE turns into the always-true a.C85 = a.C85, so
			// all three codes pass. A name not listed leaves an empty string, which matches no
			// code.
			switch (cboList.SearchName)
			{
				case "전체":
					sqlGubun = "-1";
					break;

				case "서식":
					sqlGubun = "8000";
					break;

				case "동의서":
					sqlGubun = "8700";
					break;

				case "Scan":
					sqlGubun = "8800";
					break;
			}

			var sqlParameters = new List<MySqlParameter>
				   {
									new MySqlParameter("@iDateF", dateF),
									new MySqlParameter("@iDateT", dateT),
									new MySqlParameter("@iListGubun", sqlGubun)
				   };

			//환자 정보 가져오기
			var dataQuery = string.Format(
							@"SELECT a.C21 as ID
     , Concat(LEFT(a.c45,4), '-', SUBSTRING(a.c45,5,2), '-', RIGHT(a.c45,2)) as TreatDate
     , d.Name
     , d.ChartID
	 , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C23) as DoctorName
     ,  a.C23 as DoctorID
     #, IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.C88), '')  NurseName 
     , IFNULL(y.NurseName, '') as NurseName
     , IFNULL(y.NurseID, '') as NurseID
     , CASE WHEN a.C85 = '8000' THEN '서식'
            WHEN a.C85 = '8700' THEN '동의서'
            WHEN a.C85 = '8800' THEN 'Scan'
            ELSE '전체' END as GroupName1
	 , MAX(IFNULL(e.ImageName, '')) as GroupName2
	 , CASE WHEN C66 = e.ImageName THEN ''
            ELSE c66 END as GroupName3
     ,  COUNT(1) as Cnt, a.C23, MAX(a.C85) C85, a.C34, MAX(IFNULL(b.C91, a.C85)) C91, MAX(b.C88) C88
     , MAX(b.C94) C94
  FROM Tx0124 a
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
  JOIN TX0520 b ON a.C34 = b.c34
  JOIN Patient d ON a.C21 = d.ID
  LEFT JOIN TxImage e ON b.C62 = e.Code and e.Valid = 'Y'
 WHERE a.C45 BETWEEN @iDateF AND @iDateT
   AND a.C85 in ('8000', '8700', '8800')
   AND a.C76 = 'Y'
   AND d.Valid ='Y'
   AND CASE WHEN @iListGubun = '-1' THEN a.C85 = a.C85
            ELSE a.C85 = @iListGubun END
GROUP BY a.C34, a.C21, a.c45, a.C23
 ORDER BY TreatDate, Name, ChartId;"

							, txtTitle.Text);

			// In subquery y, C88 is split on '§' using a numbers table of 1 to 5, so at most five
			// IDs per record are read. These are joined to Doctor, and group_concat yields
			// comma-joined NurseName and NurseID per C34. Rows are grouped by C34, patient, date
			// and doctor, and Cnt counts each group. GroupName2 is the TxImage name, and
			// GroupName3 is C66 unless it equals that name.
			DataTable dt = Sql.ExecuteData(dataQuery, sqlParameters);

			if (!string.IsNullOrWhiteSpace(doctorID))
			{
				// A substring test of each row's DoctorID against the SelectDoctors string. The
				// Count check comes first because CopyToDataTable throws on an empty sequence.
				// With no match, the empty table is returned at once and the nurse filter is
				// skipped.
				if (dt.AsEnumerable().Where(r => doctorID.Contains(r.Field<string>("DoctorID"))).Count() > 0)
					dt = dt.AsEnumerable().Where(r => doctorID.Contains(r.Field<string>("DoctorID"))).CopyToDataTable<DataRow>();
				else
				{
					dt.Clear();
					e.Result = dt;
					return;
				}
			}
			if (!string.IsNullOrWhiteSpace(nurseName))
			{
				string strDefaultExpr = "";
				// ORs one "NurseID LIKE '%id%'" term per '§'-separated code. NurseID holds the
				// comma-joined IDs from the query, so a record is kept if any of its nurses
				// matches.
				foreach (var sss in nurseName.Split('§'))
				{
					if (strDefaultExpr.Length > 0) strDefaultExpr += " or ";
					strDefaultExpr = strDefaultExpr + " NurseID LIKE '%" + sss.Trim() + "%'";
				}
				if (dt.Select(strDefaultExpr).Count() > 0)
					dt = dt.Select(strDefaultExpr).CopyToDataTable<DataRow>();
				else
					dt.Clear();
			}
			e.Result = dt;
		}

		private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			var dt = (DataTable)e.Result;

			if (!string.IsNullOrWhiteSpace(txtTitle.Text))
			{
				// Doubling single quotes keeps an apostrophe in the title from breaking the
				// RowFilter expression. cboType chooses between the form name (GroupName2) and the
				// note (GroupName3).
				string title = txtTitle.Text.Replace("'", "''");
				if (cboType.SearchName == "서식이름")
					dt.DefaultView.RowFilter = string.Format("GroupName2 like '%{0}%'", title);
				else
					dt.DefaultView.RowFilter = string.Format("GroupName3 like '%{0}%'", title);
				// Turns the filtered view into the working table, so the binding, the distinct
				// lists and the chart see only matching rows.
				dt = dt.DefaultView.ToTable();
			}

			// Nothing is bound for an empty result, so the views stay as btnSearch_Click cleared
			// them. The progress window below is still closed.
			if (dt.Rows.Count > 0)
			{
				pivotGridControl1.DataSource = dt;
				gridControl1.DataSource = dt;
				GridObjectMgr.SetIndicatorWidth(gridView1);
				gridView1.BestFitColumns();

				DataView view = dt.DefaultView;
				DataTable dtDoctorName = view.ToTable(true, "DoctorName");
				DataTable dtNurseName = view.ToTable(true, "NurseName");
				DataTable dtGroupName1 = view.ToTable(true, "GroupName1");
				DataTable dtGroupName2 = view.ToTable(true, "GroupName2");

				// Each combo's item 0 is a header label, which ResultSearchClear selects.
				cboDoctorName.Properties.Items.Add("진료의사");
				cboNurseName.Properties.Items.Add("치과위생사");
				cboGroupName1.Properties.Items.Add("진료구분");
				cboGroupName2.Properties.Items.Add("서식이름");

				foreach (DataRow dr in dtDoctorName.Rows)
				{
					cboDoctorName.Properties.Items.Add(dr["DoctorName"]);
				}

				foreach (DataRow dr in dtNurseName.Rows)
				{
					// NurseName can hold several comma-joined names from group_concat. Each name
					// is added once, and blank parts are skipped.
					if (string.IsNullOrWhiteSpace(dr["NurseName"].ToString())) continue;

					foreach (string aa in dr["NurseName"].ToString().Split(','))
					{
						if (string.IsNullOrWhiteSpace(aa)) continue;
						if (!cboNurseName.Properties.Items.Contains(aa))
							cboNurseName.Properties.Items.Add(aa);
					}
				}

				foreach (DataRow dr in dtGroupName1.Rows)
				{
					cboGroupName1.Properties.Items.Add(dr["GroupName1"]);
				}

				foreach (DataRow dr in dtGroupName2.Rows)
				{
					cboGroupName2.Properties.Items.Add(dr["GroupName2"]);
				}

				ResultSearchClear();

				// Must follow the grid binding, because chartcontrol1_Series reads
				// gridControl1.DataSource.
				chartcontrol1_Series();
			}

			if (wating != null)
			{
				wating.Visible = false;
				wating.Dispose();
				wating = null;
			}
		}

		#endregion Button Event

		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			GridObjectMgr.SetIndicatorWidth(sender, e);
		}

		private void gridControl1_SizeChanged(object sender, EventArgs e)
		{
			// Refits the columns to the new width.
			gridView1.BestFitColumns();
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			// Only opens contextMenuStrip1 at the cursor; the export choices are handled by its
			// menu items.
			contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
		}

		private void ReadRexTreatPic_Load(object sender, EventArgs e)
		{
			cboList.DTSetComboIndex(0);
			cboType.DTSetComboIndex(0);

			// Runs a search as soon as the form loads, so results appear without a click.
			btnSearch.PerformClick();
		}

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

		private void btnResultSearchClear_Click(object sender, EventArgs e)
		{
			ResultSearchClear();
			// Also drops any filter set on the pivot grid, not just the combo selections.
			pivotGridControl1.ActiveFilter.Clear();
		}

		private void ResultSearchClear()
		{
			// Index 0 is the header item that RunWorkerCompleted adds before calling this.
			cboDoctorName.SelectedIndex = 0;
			cboNurseName.SelectedIndex = 0;
			cboGroupName1.SelectedIndex = 0;
			cboGroupName2.SelectedIndex = 0;
		}

		private void chartcontrol1_Series()
		{
			// The lambdas below call dt.NewRow during enumeration, before dt is reassigned, so
			// these two columns define the rows that are built. The method is only called with a
			// non-empty grid table; CopyToDataTable throws on an empty sequence.
			DataTable dt = new DataTable();
			dt.Columns.Add("GroupName");
			dt.Columns.Add("Cnt", typeof(int));

			if (rdoGroupName1.Checked)
			{
				// Counts rows per group. For example, three 서식 rows and two 동의서 rows give "서식: 3건"
				// and "동의서: 2건" with portions 3 and 2.
				dt = ((DataTable)gridControl1.DataSource).AsEnumerable().GroupBy(r => new { GroupName1 = r["GroupName1"] })
				   .Select(g =>
				   {
					   var row = dt.NewRow();

					   row["GroupName"] = g.Max(r => r.Field<string>("GroupName1"));
					   row["Cnt"] = g.Count();

					   return row;

				   }).CopyToDataTable();

				lblChartControlTitle.Text = "■ 구분";
			}
			else
			{
				dt = ((DataTable)gridControl1.DataSource).AsEnumerable().GroupBy(r => new { GroupName2 = r["GroupName2"] })
				   .Select(g =>
				   {
					   var row = dt.NewRow();

					   row["GroupName"] = g.Max(r => r.Field<string>("GroupName2"));
					   row["Cnt"] = g.Count();

					   return row;

				   }).CopyToDataTable();

				lblChartControlTitle.Text = "■ 서식";
			}

			List<string> Sectors = new List<string>();
			List<int> Portions = new List<int>();

			foreach (DataRow dr in dt.Rows)
			{
				Sectors.Add(dr["GroupName"].ToString() + ": " + dr["Cnt"].ToString() + "건");
				Portions.Add(Convert.ToInt32(dr["Cnt"]));
			}


			chart1.Series[0].SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
			chart1.Series[0].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
			chart1.Series[0].SmartLabelStyle.MovingDirection = LabelAlignmentStyles.Left;

			// Binds the labels as X values and the counts as Y values of the single pie series.
			chart1.Series[0].Points.DataBindXY(Sectors, new[] { Portions });
			chart1.Series[0]["PieLabelStyle"] = "outside";
			chart1.Series[0]["PieStartAngle"] = "45";
			// To enable 3D of chart area
			chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart1.ChartAreas[0].Area3DStyle.Inclination = 30;

			// Disposes only the grouped table built here; the bound grid table is untouched.
			dt.Dispose();
		}
	}
}
