/*
 * Shows per-patient balances (선수+/미수-) for a chosen date range and can settle them in one batch.
 * On load, the form reads which treatment months exist and fills the period combo. A search runs a
 * SQL query on a BackgroundWorker, then shows a detail grid with one row per patient and a master
 * grid with one row per month or day plus a 합계 total row. Clicking a master row stores a TreatDate
 * filter in filterDate, and FilterMoney combines that filter with the amount condition on the
 * detail grid. Batch settlement writes one receipt per checked detail row, with the negated
 * balance as a discount.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.Receipt;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public class ReadRexMisu : XtraForm
    {
        /// <summary>
        /// Receipt writer used only by btnMisuCalc_Click, created once in the constructor.
        /// </summary>
        dbReceipt _dbReceipt;
        /// <summary>
        /// Month list from mfnGetTreatDate, newest first, with columns TreatDate ("yyyy년 MM월") and
        /// TreatYear ("yyyy년"); mfncboDateBinding reads it each time the period mode changes.
        /// </summary>
        private DataTable dtTreatDate;
        /// <summary>
        /// Created on the first search and reused afterwards, so its handlers are attached only
        /// once.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Loading window; it is non-null only between mfnSearch starting a search and
        /// RunWorkerCompleted closing it.
        /// </summary>
        private Wating wating;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraGrid.GridControl grdMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private IRadioButton rdoPeriod;
        private IRadioButton rdoYearMon;
        private IRadioButton rdoYear;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private System.Windows.Forms.DateTimePicker dteDateT;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private System.Windows.Forms.DateTimePicker dteDateF;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.SidePanel pnlDate;
        private IRadioButton rdoAll;
        private DevExpress.XtraEditors.SimpleButton btnMisuCalc;
        private DevExpress.XtraEditors.ComboBoxEdit cboFlag;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.ComboBoxEdit cboMoney;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSort;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        
        /// <summary>
        /// Detail-grid date filter set by clicking a master row, or empty for the 합계 row;
        /// FilterMoney joins it with the amount condition so neither filter replaces the other.
        /// </summary>
        private string filterDate = "";

        private System.ComponentModel.IContainer components = null;
        
        public ReadRexMisu()
        {
            InitializeComponent();

            _dbReceipt = new dbReceipt();

            // Master rows are ordered by the hidden Sort column; the 합계 row gets Sort "0000",
            // which sorts before any "yyyy-MM…" date, so the total stays on top.
            gridView1.SortInfo.Insert(0, new GridColumnSortInfo(colSort, DevExpress.Data.ColumnSortOrder.Ascending));

            // The detail grid's right-click menu holds the single 환자 선택 item.
            grdDetail.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// Loads the distinct treatment months of valid receipts and the doctor lookup;
        /// ReadRexMisu_Load calls it before mfncboDateBinding, which needs dtTreatDate.
        /// </summary>
        private void mfnGetTreatDate()
        {
            // Groups by year and month and builds labels such as "2024년 03월" and "2024년"; ordering
            // by the formatted label still gives newest-first, because the year comes first and
            // the month has two digits.
            string mquery = @"SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear
  FROM Receipt
 WHERE Valid ='Y' AND IFNULL(TreatDate, '') <> ''
GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5,2)
ORDER BY TreatDate Desc; ";
            dtTreatDate = Sql.ExecuteData(mquery, null);

            // With no receipts, the current month and year are added so the combo still has an
            // entry to select.
            if (dtTreatDate.Rows.Count == 0)
            {
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";

                dtTreatDate.Rows.Add(dr);
            }

            // 주치의 콤보
            DataTable dtresult = Sql.ExecuteData("SELECT DoctorID, Name FROM Doctor ", null);

            // The same lookup item is the editor for both the DoctorID and NurseID detail columns,
            // so both show names from the Doctor table instead of raw IDs.
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, dtresult, "Name", "DoctorID");

            dtresult.Dispose();
        }

        /// <summary>
        /// Refills cboYear for the current mode: month labels when 월 is checked, otherwise the
        /// distinct years taken from the month list with ToTable(true, …). It then selects index 0,
        /// the newest entry.
        /// </summary>
        private void mfncboDateBinding()
        {
            cboYear.Properties.Items.Clear();
            if (dtTreatDate.Rows.Count > 0)
            {
                if (rdoYearMon.Checked)
                {
                    foreach (DataRow dr in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatDate"]);
                    }
                }
                else
                {
                    // ToTable with distinct=true drops repeats, so twelve "2024년 …" month rows
                    // become one "2024년" item.
                    var dtgroup = dtTreatDate.DefaultView.ToTable(true, "TreatYear");

                    foreach (DataRow dr in dtgroup.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatYear"]);
                    }
                }

                cboYear.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared handler for the 연도, 월 and 기간설정 buttons. It rebinds the period combo and then
        /// enables only the inputs the chosen mode reads in BackgroundWorker_DoWork: the combo and
        /// arrows for year or month, the two pickers for a period, and none for 전체.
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
            else if (rdoAll.Checked)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
        }

        /// <summary>
        /// Starts a search unless one is already running; a click during a running search is
        /// ignored, not queued.
        /// </summary>
        private void mfnSearch()
        {
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            }

            if (!backgroundWorker.IsBusy)
            {
                // The wait window is created only when none exists, so repeated calls never stack
                // windows.
                if (wating == null)
                {
                    wating = new Wating();
                    wating.WatingCaption = "불러오는 중입니다.";
                    wating.StartPosition = FormStartPosition.CenterScreen;
                    wating.Show();
                }

                backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It groups the detail rows into master rows, inserts
        /// the total row at index 0, binds both grids and closes the wait window.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dtResult = (DataTable)e.Result;
            if (dtResult.Rows.Count > 0)
            {
                DataTable dtInfo = new DataTable();
                // Year mode groups by the first seven characters of TreatDate, so "2024-03-15" and
                // "2024-03-28" become one "2024-03" row, giving one master row per month.
                if (rdoYear.Checked)
                {
                    dtInfo = dtResult.AsEnumerable().GroupBy(r => new
                                                      {
                                                          TreatDate = r["TreatDate"].ToString().Substring(0, 7)
                                                      })
                                    .Select(g =>
                                    {
                                        // Rows are created from dtResult's schema, so
                                        // CopyToDataTable gives the master table the same columns
                                        // as the detail table.
                                        var row = dtResult.NewRow();

                                        row["TreatDate"] = g.Max(r => r.Field<string>("TreatDate")).Substring(0, 7);
                                        row["TotalTreat"] = g.Sum(r => r.Field<double>("TotalTreat"));
                                        row["TotalReceipt"] = g.Sum(r => r.Field<double>("TotalReceipt"));
                                        row["TotalDiscount"] = g.Sum(r => r.Field<double>("TotalDiscount"));
                                        row["Misu"] = g.Sum(r => r.Field<double>("Misu"));
                                        row["Sort"] = g.Max(r => r.Field<string>("TreatDate")).Substring(0, 7);

                                        return row;
                                    }).CopyToDataTable();
                }
                else if (rdoYearMon.Checked || rdoPeriod.Checked)
                {
                    // Month and period modes group on the full "yyyy-MM-dd" date, giving one
                    // master row per day.
                    dtInfo = dtResult.AsEnumerable().GroupBy(r => new
                                                      {
                                                          TreatDate = r["TreatDate"].ToString()
                                                      })
                                    .Select(g =>
                                    {
                                        var row = dtResult.NewRow();

                                        row["TreatDate"] = g.Max(r => r.Field<string>("TreatDate"));
                                        row["TotalTreat"] = g.Sum(r => r.Field<double>("TotalTreat"));
                                        row["TotalReceipt"] = g.Sum(r => r.Field<double>("TotalReceipt"));
                                        row["TotalDiscount"] = g.Sum(r => r.Field<double>("TotalDiscount"));
                                        row["Misu"] = g.Sum(r => r.Field<double>("Misu"));
                                        row["Sort"] = g.Max(r => r.Field<string>("TreatDate"));

                                        return row;
                                    }).CopyToDataTable();
                }
                else
                {
                    dtInfo = dtResult.AsEnumerable().GroupBy(r => new
                    {
                        TreatDate = r["TreatDate"].ToString()
                    })
                                    .Select(g =>
                                    {
                                        var row = dtResult.NewRow();

                                        row["TreatDate"] = g.Max(r => r.Field<string>("TreatDate"));
                                        row["TotalTreat"] = g.Sum(r => r.Field<double>("TotalTreat"));
                                        row["TotalReceipt"] = g.Sum(r => r.Field<double>("TotalReceipt"));
                                        row["TotalDiscount"] = g.Sum(r => r.Field<double>("TotalDiscount"));
                                        row["Misu"] = g.Sum(r => r.Field<double>("Misu"));
                                        row["Sort"] = g.Max(r => r.Field<string>("TreatDate"));

                                        return row;
                                    }).CopyToDataTable();
                }

                // Total row: each amount is the column sum over the grouped rows. For example,
                // months with Misu −30,000 and 10,000 give a 합계 of −20,000.
                DataRow dr = dtInfo.NewRow();

                dr["TreatDate"] = "합계";
                dr["TotalTreat"] = Convert.ToDouble(dtInfo.Compute("SUM(TotalTreat)", ""));
                dr["TotalReceipt"] = Convert.ToDouble(dtInfo.Compute("SUM(TotalReceipt)", ""));
                dr["TotalDiscount"] = Convert.ToDouble(dtInfo.Compute("SUM(TotalDiscount)", ""));
                dr["Misu"] = Convert.ToDouble(dtInfo.Compute("SUM(Misu)", ""));
                dr["Sort"] = "0000";
                dtInfo.Rows.InsertAt(dr, 0);

                // The detail table is bound unfiltered; a master-row click narrows it later
                // through ActiveFilterString.
                grdMaster.DataSource = dtInfo;
                grdDetail.DataSource = dtResult;
            }
            else grdMaster.DataSource = null;

            if( wating != null)
            {
                wating.Visible = false;
                wating.Dispose();
                wating = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It turns the current mode into an inclusive yyyyMMdd range,
        /// runs the balance query and hands the table back through e.Result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string iDateF = "";
            string iDateT = "";
            string morderBy = "";
            if (rdoYear.Checked)
            {
                // "2024년" becomes "2024", giving the range "20240101" to "20241231".
                iDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                iDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoAll.Checked)
            {
                // Fixed bounds wide enough to cover every stored date.
                iDateF = "19000101";
                iDateT = "29991231";
            }
            else
            {
                if (rdoYearMon.Checked)
                {
                    // "2024년 02월" becomes "202402" and then "20240201".
                    iDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";

                    // The last day comes from moving to the first of the next month and stepping
                    // back one day. 2024-02-01 becomes 2024-03-01 and then 2024-02-29, so iDateT
                    // is "20240229".
                    DateTime mDate = DateTime.ParseExact(iDateF, "yyyyMMdd", CultureInfo.InvariantCulture);
                    mDate = mDate.AddMonths(1);
                    DateTime mEomDate = mDate.AddDays(-1);
                    var vEday = mEomDate.ToString("dd");
                    iDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + vEday;

                    morderBy = "TreatDate";

                }
                else if (rdoPeriod.Checked)
                {
                    // Picker values are used as they stand; dteDateF_Leave and dteDateT_Leave keep
                    // From no later than To.
                    iDateF = dteDateF.Value.ToString("yyyyMMdd");
                    iDateT = dteDateT.Value.ToString("yyyyMMdd");
                }
            }


            List<MySqlParameter> paramList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDateF", iDateF),
                new MySqlParameter("@iDateT", iDateT)
            };


            // Per patient ID, Misu is received minus charged, so positive means paid in advance
            // and negative means owed. Charges come from GalreriaTreatDay.SelfFee and
            // Receipt.NonEtcPrice. TX0124 adds only a zero-amount row carrying its latest C45
            // date, so patients found there are listed with that date. TreatDate is the latest
            // date across all three sources. Rows with a nonzero balance come first, largest debt
            // first, then by Name.
            string mquery = $@"
SELECT Misu, TotalReceipt, TotalTreat, TotalDiscount, ReceiptDate, TreatDate,  a.ID , Name, ChartID, DoctorID, NurseID, CellPhone, TreatDate Sort
  FROM (
SELECT IFnull(IFnull(SUM(ReceiptPrice) - SUM(Price), 0) , 0) AS Misu 
					, IFnull(SUM(ReceiptPrice), 0) - IFnull(SUM(Discount), 0) AS TotalReceipt
					, IFnull(SUM(Price), 0)						AS TotalTreat
					, IFnull(SUM(Discount), 0)	AS TotalDiscount
                    , IFnull(MAX(date_format(ReceiptDate, '%Y-%m-%d')), '') AS ReceiptDate
                    , date_format(MAX(TreatDate), '%Y-%m-%d') AS TreatDate
					, ID
				FROM (
					SELECT   x.ID
							, SelfFee               AS Price
							, 0						AS ReceiptPrice
							, 0						AS Discount
                            , '' ReceiptDate
                            , x.TreatDate       AS TreatDate
						FROM GalreriaTreatDay x 
						WHERE TreatDate  BETWEEN @iDateF AND @iDateT AND x.Valid = 'Y' 
						UNION ALL
                SELECT   x.C21
							, 0  AS Price
							, 0						AS ReceiptPrice
							, 0						AS Discount
                            , '' ReceiptDate
                            , MAX(x.C45) TreatDate
						FROM  TX0124 x  
						WHERE C45 BETWEEN  @iDateF AND @iDateT  AND x.C76 = 'Y'  GROUP BY x.C21

				UNION ALL
				SELECT ID
						, NonEtcPrice
						, ReceiptPrice 
						, DiscountPrice + AddDisPrice AS Discount
						, ReceiptDate
						, TreatDate
					FROM Receipt r
					WHERE TreatDate BETWEEN  @iDateF AND @iDateT AND Valid = 'Y'  ) Tmp
			GROUP BY ID ) A, Patient P WHERE A.ID = P.ID AND P.Valid = 'Y' ORDER BY CASE WHEN Misu <> 0 THEN 0 ELSE 1 END , Misu, Name ;  ";


            DataTable dtResult = Sql.ExecuteData(mquery, paramList);
            // The grouping in RunWorkerCompleted reads these four columns with Field<double> and
            // sums them, which needs them typed as double.
            dtResult.Columns["TotalTreat"].DataType = typeof(double);
            dtResult.Columns["TotalReceipt"].DataType = typeof(double);
            dtResult.Columns["TotalDiscount"].DataType = typeof(double);
            dtResult.Columns["Misu"].DataType = typeof(double);

            e.Result = dtResult;

        }

        /// <summary>
        /// Clears both grids first, so the old data is not left on screen while the new query runs.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            grdMaster.DataSource = null;
            grdDetail.DataSource = null;
            mfnSearch();
        }

        /// <summary>
        /// The combo is ordered newest first, so moving to a higher index steps back in time. At
        /// the last, oldest entry nothing changes.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int index = cboYear.SelectedIndex;
            if (!(index == cboYear.Properties.Items.Count - 1))
            {
                cboYear.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Steps to a newer entry; at index 0, the newest, nothing changes.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int index = cboYear.SelectedIndex;
            if (index != 0)
            {
                cboYear.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Master styling: the 합계 row is bold on a light tint. Misu is blue when above zero and red
        /// when zero or below, after Convert.ToInt32 rounds the double.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows such as headers, which have no TreatDate
            // value to read.
            if (e.RowHandle < 0) return;
            // 건수 0번째에 "합계"로 시작하면 bold
            if ((gridView1.GetRowCellValue(e.RowHandle, "TreatDate")).ToString().Equals("합계"))
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 250, 255);
            }

            if (e.Column.FieldName == "Misu")
            {
                var vMisu = Convert.ToInt32(e.CellValue);
                if (vMisu > 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }


        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }


        /// <summary>
        /// Detail styling colours Misu blue when positive and red when negative, and leaves zero in
        /// the default colour. Nothing is drawn specially while no row is focused.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;

            if (gridView2.RowCount > 0)
            {
                if (e.Column.FieldName == "Misu")
                {
                    int vMisu = Convert.ToInt32(e.CellValue);
                    if (vMisu > 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Blue;
                    }
                    else if (vMisu < 0) e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(gridView2, e);
        }

        /// <summary>
        /// Filters the detail grid to the clicked master row. A date such as "2024-03" gives
        /// "[TreatDate] LIKE '2024-03%'", which matches every detail date in March. 합계 clears the
        /// filter.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            string vDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("년", "-").Replace("월", "").Replace(" ", "");
            if (vDate == "합계")
            {
                filterDate = "";
                gridView2.ActiveFilterString = filterDate;
            }
            else
            {
                filterDate = "[TreatDate] LIKE '" + vDate + "%'";
                gridView2.ActiveFilterString = filterDate;
            }

            GridObjectMgr.SetIndicatorWidth(gridView2);

            // Resetting cboFlag to 전체 hides the amount controls. Setting cboMoney to index 0
            // ("1,000") raises EditValueChanged, so FilterMoney runs, finds no amount condition
            // under 전체 and reapplies filterDate alone.
            cboFlag.SelectedIndex = 0;
            cboMoney.SelectedIndex = 0;

        }

        /// <summary>
        /// Turns the focused-cell appearance on while the row being styled is the 합계 row, and off
        /// for any other row; the option is view-wide, so the last row styled sets it.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            string vDate = gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["TreatDate"]) as string;

            if (e.RowHandle < 0) return;
            if (vDate == "합계")
            {
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = true;
            }
            else
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// The order matters: mfncboDateBinding reads dtTreatDate, which mfnGetTreatDate fills.
        /// </summary>
        private void ReadRexMisu_Load(object sender, EventArgs e)
        {
            mfnGetTreatDate(); // 진료일 불러오기
            mfncboDateBinding(); // 해당 자료용 콤보 데이타 바인딩
            rdoPeriod.Checked = true;
        }

        /// <summary>
        /// Runs the first search automatically once the form is visible, through the same path as a
        /// button click.
        /// </summary>
        private void ReadRexMisu_Shown(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// The amount combo and its "원 이상" label are shown only for 미수금 or 선수금, because 전체 ignores
        /// the amount.
        /// </summary>
        private void cboFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFlag.Text == "전체")
            {
                cboMoney.Visible = false;
                lblMoney.Visible = false;
            }
            else
            {
                cboMoney.Visible = true;
                lblMoney.Visible = true;
            }
        }

        private void cboMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// The Excel button opens a menu at the cursor: 소계 exports the master grid and 목록 exports
        /// the detail grid.
        /// </summary>
        private void btnExcel_MouseUp(object sender, MouseEventArgs e)
        {
            contextMenuStrip1.Show(btnExcel, btnExcel.PointToClient(Cursor.Position));
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The file name is the form title plus a minute-precision timestamp, for example
            // "미수금현황_202403151430".
            GridObjectMgr.FunctionExcel(grdMaster, string.Format("{0}_{1}", this.Text, System.DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(grdDetail, string.Format("{0}_{1}", this.Text, System.DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void cboMoney_MouseUp(object sender, MouseEventArgs e)
        {
           
        }

        private void cboMoney_EditValueChanged(object sender, EventArgs e)
        {
            FilterMoney();
        }

        /// <summary>
        /// 금액에 따른 자료 필터링
        /// </summary>
        private void FilterMoney()
        {

            // Thousands separators are removed first, so "100,000" becomes 100000.
            int vMinMoney = Convert.ToInt32(cboMoney.Text.Replace(",", ""));
            string vActiveFilter = "";
            if (cboFlag.Text == "선수금")
            {
                // 선수금 keeps prepaid balances of at least the amount: with 100,000 that is Misu > 0
                // AND Misu >= 100000.
                vActiveFilter = "Misu > 0 AND Misu >= " + vMinMoney.ToString();
            }
            else if (cboFlag.Text == "미수금")
            {
                // 미수금 compares against the negated amount, so 100,000 gives Misu < 0 AND Misu <=
                // -100000, meaning debts of 100,000 or more.
                if (vMinMoney > 0) vMinMoney *= -1;
                vActiveFilter = "Misu < 0 AND Misu <= " + vMinMoney.ToString();
            }
            if(string.IsNullOrWhiteSpace(filterDate) ) gridView2.ActiveFilterString = vActiveFilter;
            else if (string.IsNullOrWhiteSpace(vActiveFilter)) gridView2.ActiveFilterString = filterDate;
            else
            {
                gridView2.ActiveFilterString = filterDate + " AND " + vActiveFilter;
            }

        }

        /// <summary>
        /// After a confirmation whose default button is No, writes one receipt for each checked
        /// detail row so its balance is cancelled by a discount. Every receipt carries the same
        /// [미수금일괄정산] note with today's date.
        /// </summary>
        private void btnMisuCalc_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show("선택한 환자의 정산금액을\n하단에 조회된 진료일에 할인으로 입력합니다.\n수납메모 : [미수금일괄정산] " + DateTime.Now.ToShortDateString(), "미수금 일괄 정산", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No) return;
            // Rows come from the checkbox selector column configured on gridView2; with none
            // checked the method ends after the confirmation.
            int[] SelectedinxTD = gridView2.GetSelectedRows();
            if (SelectedinxTD.Length == 0) return;
            string vNot = "[미수금일괄정산] " + DateTime.Now.ToShortDateString();
            int nRet = 0;
            List<MySqlParameter> param = new List<MySqlParameter>();
            foreach (int galreriaTD in SelectedinxTD)
            {
                // Negating Misu turns a debt into a positive amount: Misu −30,000 gives 30,000.
                // That amount is sent as ReceiptPrice, DiscountPrice, NonInsPrice and
                // NonTreatPrice.
                var vPrice = Convert.ToInt32(gridView2.GetRowCellValue(galreriaTD, "Misu")) * -1;
                // "2024-03-15" becomes "20240315" and is used as both the receipt date and the
                // treatment date.
                string vTreatDate = gridView2.GetRowCellValue(galreriaTD, "TreatDate").ToString().Replace("-", "");
                // One list is reused across rows, so it must be cleared before each row's
                // parameters are added.
                param.Clear();

                param.Add(new MySqlParameter("@ID", gridView2.GetRowCellValue(galreriaTD, "ID").ToString()));
                param.Add(new MySqlParameter("@ReceiptDate", vTreatDate));
                param.Add(new MySqlParameter("@TreatDate", vTreatDate));
                param.Add(new MySqlParameter("@DoctorId", gridView2.GetRowCellValue(galreriaTD, "DoctorID").ToString()));
                param.Add(new MySqlParameter("@ReceiptCode", ""));
                param.Add(new MySqlParameter("@ReceiptPrice", vPrice));
                param.Add(new MySqlParameter("@DiscountGubun", ""));
                param.Add(new MySqlParameter("@DiscountPrice", vPrice));
                param.Add(new MySqlParameter("@DiscountRate", "0"));
                param.Add(new MySqlParameter("@CardPrice", "0"));
                param.Add(new MySqlParameter("@CardFeePrice", "0"));
                param.Add(new MySqlParameter("@CardCode", ""));
                param.Add(new MySqlParameter("@CashPrice", "0"));
                param.Add(new MySqlParameter("@OnlinePrice", "0"));
                param.Add(new MySqlParameter("@Done", "N"));
                param.Add(new MySqlParameter("@HealthApp", "N"));
                param.Add(new MySqlParameter("@Singo", "N"));
                param.Add(new MySqlParameter("@BeautiVat", "0"));
                param.Add(new MySqlParameter("@BeautiPrice", "0"));
                param.Add(new MySqlParameter("@PlanId", ""));
                param.Add(new MySqlParameter("@Note", vNot));
                param.Add(new MySqlParameter("@Receiptor", ""));
                param.Add(new MySqlParameter("@TreatGubun", ""));
                param.Add(new MySqlParameter("@ReceiptGroup", ""));
                param.Add(new MySqlParameter("@InsPrice", "0"));
                param.Add(new MySqlParameter("@NonInsPrice", vPrice));
                param.Add(new MySqlParameter("@InsSelfPrice", "0"));
                param.Add(new MySqlParameter("@NonTreatPrice", vPrice));
                param.Add(new MySqlParameter("@NonEtcPrice", "0"));
                param.Add(new MySqlParameter("@NonEtcName", ""));
                param.Add(new MySqlParameter("@ChargeChk", "N"));
                param.Add(new MySqlParameter("@SubstractKey", "0"));
                param.Add(new MySqlParameter("@GalreriaTreatId", ""));
                param.Add(new MySqlParameter("@ItemsCode", ""));
                param.Add(new MySqlParameter("@SubstractSelfPrice", "0"));
                param.Add(new MySqlParameter("@ReceiptKey", ""));
                param.Add(new MySqlParameter("@CreditReceiptID", ""));
                param.Add(new MySqlParameter("@UserID", VariableMgr.UserLogin.gUserId));
                param.Add(new MySqlParameter("@AUD", "A"));

                nRet = _dbReceipt.ExecuteNonQuery("CreateDetailReceipt", "S", param);

                // A work-log entry is written only when the call reports at least one affected
                // row.
                if (nRet > 0)
                {
                    // 로그 남기기
                    Main.MakeWorkLog("미수금정산"
                                            , gridView2.GetRowCellValue(galreriaTD, "ID").ToString()
                                            , gridView2.GetRowCellValue(galreriaTD, "ChartID").ToString()
                                            , $" 미수금정산"
                                            , 900, 0, null);
                }
            }

          
        }

        /// <summary>
        /// Opens the receipt dialog for the focused patient and date. It returns without showing
        /// the dialog if the dialog's DialogResult is already Cancel right after construction.
        /// </summary>
        private void grdDetail_DoubleClick(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;

            using (CreateDetailReceipt crt = new CreateDetailReceipt(gridView2.GetFocusedRowCellValue("ID").ToString(), gridView2.GetFocusedRowCellValue("TreatDate").ToString().Replace(" - ", ""), ""))
            {
                if (crt.DialogResult == DialogResult.Cancel) return;
                crt.StartPosition = FormStartPosition.CenterParent;
                crt.ShowDialog();
            }
        }

        /// <summary>
        /// Passes the focused patient's ID to the main form through its ICommon interface.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// Leaving the From picker with a date after To moves To up to match, so the range never
        /// runs backwards.
        /// </summary>
        private void dteDateF_Leave(object sender, EventArgs e)
        {
            if (dteDateT.Value < dteDateF.Value) dteDateT.Value = dteDateF.Value;
        }

        /// <summary>
        /// Leaving the To picker with a date before From moves From down to match.
        /// </summary>
        private void dteDateT_Leave(object sender, EventArgs e)
        {
            if (dteDateT.Value < dteDateF.Value) dteDateF.Value = dteDateT.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel of filters and buttons above a split view with the master
        /// grid on the left and the detail grid on the right. It wires the handlers used above,
        /// sets the 전체/미수금/선수금 and 1,000–100,000 combo items, and turns on gridView2's checkbox
        /// multi-select, which btnMisuCalc_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlTop = new DevExpress.XtraEditors.SidePanel();
            pnlDate = new DevExpress.XtraEditors.SidePanel();
            btnMisuCalc = new DevExpress.XtraEditors.SimpleButton();
            lblMoney = new DevExpress.XtraEditors.LabelControl();
            rdoAll = new IRadioButton();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            cboMoney = new DevExpress.XtraEditors.ComboBoxEdit();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            rdoYear = new IRadioButton();
            cboFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            rdoYearMon = new IRadioButton();
            rdoPeriod = new IRadioButton();
            cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            dteDateF = new System.Windows.Forms.DateTimePicker();
            btnRight = new DevExpress.XtraEditors.SimpleButton();
            btnLeft = new DevExpress.XtraEditors.SimpleButton();
            dteDateT = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            grdMaster = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            grdDetail = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            pnlTop.SuspendLayout();
            pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboMoney.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFlag.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboYear.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel1).BeginInit();
            splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel2).BeginInit();
            splitContainerControl2.Panel2.SuspendLayout();
            splitContainerControl2.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(pnlDate);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1824, 47);
            pnlTop.TabIndex = 0;
            pnlTop.Text = "sidePanel1";
            // 
            // pnlDate
            // 
            pnlDate.Controls.Add(btnMisuCalc);
            pnlDate.Controls.Add(lblMoney);
            pnlDate.Controls.Add(rdoAll);
            pnlDate.Controls.Add(btnExcel);
            pnlDate.Controls.Add(cboMoney);
            pnlDate.Controls.Add(btnSearch);
            pnlDate.Controls.Add(labelControl1);
            pnlDate.Controls.Add(rdoYear);
            pnlDate.Controls.Add(cboFlag);
            pnlDate.Controls.Add(rdoYearMon);
            pnlDate.Controls.Add(rdoPeriod);
            pnlDate.Controls.Add(cboYear);
            pnlDate.Controls.Add(dteDateF);
            pnlDate.Controls.Add(btnRight);
            pnlDate.Controls.Add(btnLeft);
            pnlDate.Controls.Add(dteDateT);
            pnlDate.Controls.Add(label1);
            pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDate.Location = new System.Drawing.Point(0, 0);
            pnlDate.Name = "pnlDate";
            pnlDate.Size = new System.Drawing.Size(1824, 46);
            pnlDate.TabIndex = 129;
            pnlDate.Text = "sidePanel1";
            // 
            // btnMisuCalc
            // 
            btnMisuCalc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMisuCalc.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnMisuCalc.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnMisuCalc.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btnMisuCalc.Appearance.Options.UseBackColor = true;
            btnMisuCalc.Appearance.Options.UseBorderColor = true;
            btnMisuCalc.Appearance.Options.UseFont = true;
            btnMisuCalc.Location = new System.Drawing.Point(1732, 8);
            btnMisuCalc.Name = "btnMisuCalc";
            btnMisuCalc.Size = new System.Drawing.Size(80, 30);
            btnMisuCalc.TabIndex = 132;
            btnMisuCalc.Text = "미수금정산";
            btnMisuCalc.Click += new System.EventHandler(btnMisuCalc_Click);
            // 
            // lblMoney
            // 
            lblMoney.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMoney.Appearance.ForeColor = System.Drawing.Color.Black;
            lblMoney.Appearance.Options.UseFont = true;
            lblMoney.Appearance.Options.UseForeColor = true;
            lblMoney.Location = new System.Drawing.Point(1051, 13);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(50, 20);
            lblMoney.TabIndex = 136;
            lblMoney.Text = "원 이상";
            lblMoney.Visible = false;
            // 
            // rdoAll
            // 
            rdoAll.AutoSize = true;
            rdoAll.CheckedColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rdoAll.ForeColor = System.Drawing.Color.Black;
            rdoAll.Location = new System.Drawing.Point(14, 10);
            rdoAll.MinimumSize = new System.Drawing.Size(0, 21);
            rdoAll.Name = "rdoAll";
            rdoAll.Size = new System.Drawing.Size(54, 24);
            rdoAll.TabIndex = 123;
            rdoAll.Text = "전체";
            rdoAll.UnCheckedColor = System.Drawing.Color.Gray;
            rdoAll.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoAll.UnEnableColor = System.Drawing.Color.LightGray;
            rdoAll.UseVisualStyleBackColor = true;
            // 
            // btnExcel
            // 
            btnExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btnExcel.Appearance.Options.UseBackColor = true;
            btnExcel.Appearance.Options.UseBorderColor = true;
            btnExcel.Appearance.Options.UseFont = true;
            btnExcel.Location = new System.Drawing.Point(1211, 8);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(80, 30);
            btnExcel.TabIndex = 127;
            btnExcel.Text = "엑셀";
            btnExcel.MouseUp += new System.Windows.Forms.MouseEventHandler(btnExcel_MouseUp);
            // 
            // cboMoney
            // 
            cboMoney.EditValue = "100,000";
            cboMoney.Location = new System.Drawing.Point(935, 9);
            cboMoney.Name = "cboMoney";
            cboMoney.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            cboMoney.Properties.Appearance.Options.UseFont = true;
            cboMoney.Properties.Appearance.Options.UseForeColor = true;
            cboMoney.Properties.Appearance.Options.UseTextOptions = true;
            cboMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceDisabled.Options.UseFont = true;
            cboMoney.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceDropDown.Options.UseFont = true;
            cboMoney.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceFocused.Options.UseFont = true;
            cboMoney.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboMoney.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboMoney.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceItemHighlight.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboMoney.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboMoney.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboMoney.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            cboMoney.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cboMoney.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboMoney.Properties.AutoHeight = false;
            cboMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboMoney.Properties.Items.AddRange(new object[] {
            "1,000",
            "5,000",
            "10,000",
            "50,000",
            "100,000"});
            cboMoney.Size = new System.Drawing.Size(112, 27);
            cboMoney.TabIndex = 135;
            cboMoney.Visible = false;
            cboMoney.SelectedIndexChanged += new System.EventHandler(cboMoney_SelectedIndexChanged);
            cboMoney.EditValueChanged += new System.EventHandler(cboMoney_EditValueChanged);
            cboMoney.MouseUp += new System.Windows.Forms.MouseEventHandler(cboMoney_MouseUp);
            // 
            // btnSearch
            // 
            btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSearch.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Appearance.Options.UseBorderColor = true;
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Location = new System.Drawing.Point(1125, 8);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(80, 30);
            btnSearch.TabIndex = 126;
            btnSearch.Text = "조회";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(771, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(65, 20);
            labelControl1.TabIndex = 134;
            labelControl1.Text = "금액 조건";
            // 
            // rdoYear
            // 
            rdoYear.AutoSize = true;
            rdoYear.CheckedColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rdoYear.ForeColor = System.Drawing.Color.Black;
            rdoYear.Location = new System.Drawing.Point(71, 10);
            rdoYear.MinimumSize = new System.Drawing.Size(0, 21);
            rdoYear.Name = "rdoYear";
            rdoYear.Size = new System.Drawing.Size(54, 24);
            rdoYear.TabIndex = 0;
            rdoYear.Text = "연도";
            rdoYear.UnCheckedColor = System.Drawing.Color.Gray;
            rdoYear.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoYear.UnEnableColor = System.Drawing.Color.LightGray;
            rdoYear.UseVisualStyleBackColor = true;
            rdoYear.CheckedChanged += new System.EventHandler(rdoDate_CheckedChanged);
            // 
            // cboFlag
            // 
            cboFlag.EditValue = "전체";
            cboFlag.Location = new System.Drawing.Point(842, 9);
            cboFlag.Name = "cboFlag";
            cboFlag.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            cboFlag.Properties.Appearance.Options.UseFont = true;
            cboFlag.Properties.Appearance.Options.UseForeColor = true;
            cboFlag.Properties.Appearance.Options.UseTextOptions = true;
            cboFlag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceDisabled.Options.UseFont = true;
            cboFlag.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceDropDown.Options.UseFont = true;
            cboFlag.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceFocused.Options.UseFont = true;
            cboFlag.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboFlag.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboFlag.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceItemHighlight.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboFlag.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cboFlag.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboFlag.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            cboFlag.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboFlag.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboFlag.Properties.AutoComplete = false;
            cboFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboFlag.Properties.Items.AddRange(new object[] {
            "전체",
            "미수금",
            "선수금"});
            cboFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboFlag.Size = new System.Drawing.Size(78, 26);
            cboFlag.TabIndex = 133;
            cboFlag.SelectedIndexChanged += new System.EventHandler(cboFlag_SelectedIndexChanged);
            // 
            // rdoYearMon
            // 
            rdoYearMon.AutoSize = true;
            rdoYearMon.CheckedColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rdoYearMon.ForeColor = System.Drawing.Color.Black;
            rdoYearMon.Location = new System.Drawing.Point(128, 10);
            rdoYearMon.MinimumSize = new System.Drawing.Size(0, 21);
            rdoYearMon.Name = "rdoYearMon";
            rdoYearMon.Size = new System.Drawing.Size(39, 24);
            rdoYearMon.TabIndex = 1;
            rdoYearMon.Text = "월";
            rdoYearMon.UnCheckedColor = System.Drawing.Color.Gray;
            rdoYearMon.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoYearMon.UnEnableColor = System.Drawing.Color.LightGray;
            rdoYearMon.UseVisualStyleBackColor = true;
            rdoYearMon.CheckedChanged += new System.EventHandler(rdoDate_CheckedChanged);
            // 
            // rdoPeriod
            // 
            rdoPeriod.AutoSize = true;
            rdoPeriod.Checked = true;
            rdoPeriod.CheckedColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rdoPeriod.ForeColor = System.Drawing.Color.Black;
            rdoPeriod.Location = new System.Drawing.Point(361, 10);
            rdoPeriod.MinimumSize = new System.Drawing.Size(0, 21);
            rdoPeriod.Name = "rdoPeriod";
            rdoPeriod.Size = new System.Drawing.Size(84, 24);
            rdoPeriod.TabIndex = 2;
            rdoPeriod.TabStop = true;
            rdoPeriod.Text = "기간설정";
            rdoPeriod.UnCheckedColor = System.Drawing.Color.Gray;
            rdoPeriod.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoPeriod.UnEnableColor = System.Drawing.Color.LightGray;
            rdoPeriod.UseVisualStyleBackColor = true;
            rdoPeriod.CheckedChanged += new System.EventHandler(rdoDate_CheckedChanged);
            // 
            // cboYear
            // 
            cboYear.Location = new System.Drawing.Point(194, 9);
            cboYear.Name = "cboYear";
            cboYear.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboYear.Properties.Appearance.Options.UseFont = true;
            cboYear.Properties.Appearance.Options.UseTextOptions = true;
            cboYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboYear.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            cboYear.Properties.AppearanceDisabled.Options.UseFont = true;
            cboYear.Properties.AppearanceDropDown.Options.UseFont = true;
            cboYear.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboYear.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboYear.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboYear.Properties.AppearanceFocused.Options.UseFont = true;
            cboYear.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboYear.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboYear.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboYear.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboYear.Properties.AppearanceItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboYear.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboYear.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboYear.Size = new System.Drawing.Size(120, 26);
            cboYear.TabIndex = 3;
            // 
            // dteDateF
            // 
            dteDateF.CustomFormat = "yyyy-MM-dd(ddd)";
            dteDateF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dteDateF.Location = new System.Drawing.Point(447, 9);
            dteDateF.Name = "dteDateF";
            dteDateF.Size = new System.Drawing.Size(143, 27);
            dteDateF.TabIndex = 120;
            dteDateF.Leave += new System.EventHandler(dteDateF_Leave);
            // 
            // btnRight
            // 
            btnRight.Enabled = false;
            btnRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            btnRight.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.next;
            btnRight.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRight.Location = new System.Drawing.Point(315, 9);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(20, 26);
            btnRight.TabIndex = 119;
            btnRight.Click += new System.EventHandler(btnRight_Click);
            // 
            // btnLeft
            // 
            btnLeft.Enabled = false;
            btnLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            btnLeft.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.prev;
            btnLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnLeft.Location = new System.Drawing.Point(173, 9);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(20, 26);
            btnLeft.TabIndex = 118;
            btnLeft.Click += new System.EventHandler(btnLeft_Click);
            // 
            // dteDateT
            // 
            dteDateT.CustomFormat = "yyyy-MM-dd(ddd)";
            dteDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dteDateT.Location = new System.Drawing.Point(615, 9);
            dteDateT.Name = "dteDateT";
            dteDateT.Size = new System.Drawing.Size(143, 27);
            dteDateT.TabIndex = 121;
            dteDateT.Leave += new System.EventHandler(dteDateT_Leave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(593, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(20, 20);
            label1.TabIndex = 122;
            label1.Text = "~";
            // 
            // grdMaster
            // 
            grdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            grdMaster.Location = new System.Drawing.Point(0, 0);
            grdMaster.MainView = gridView1;
            grdMaster.Name = "grdMaster";
            grdMaster.Size = new System.Drawing.Size(536, 811);
            grdMaster.TabIndex = 1;
            grdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView1.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            gridView1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView1.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.DetailTip.Options.UseFont = true;
            gridView1.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.Empty.Options.UseFont = true;
            gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.EvenRow.Options.UseFont = true;
            gridView1.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FilterPanel.Options.UseFont = true;
            gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FixedLine.Options.UseFont = true;
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupPanel.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView1.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.HorzLine.Options.UseFont = true;
            gridView1.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.HotTrackedRow.Options.UseFont = true;
            gridView1.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.OddRow.Options.UseFont = true;
            gridView1.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.Preview.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.RowSeparator.Options.UseFont = true;
            gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.SelectedRow.Options.UseFont = true;
            gridView1.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.TopNewRow.Options.UseFont = true;
            gridView1.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.VertLine.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn5,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            colSort});
            gridView1.GridControl = grdMaster;
            gridView1.IndicatorWidth = 30;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            gridView1.Click += new System.EventHandler(gridView1_Click);
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.Caption = "진료일";
            gridColumn1.FieldName = "TreatDate";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 110;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseForeColor = true;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.Caption = "선수+/미수-";
            gridColumn5.DisplayFormat.FormatString = "n0";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "Misu";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.FixedWidth = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 1;
            gridColumn5.Width = 110;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseForeColor = true;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.Caption = "진료비총액";
            gridColumn2.DisplayFormat.FormatString = "n0";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn2.FieldName = "TotalTreat";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.FixedWidth = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.Caption = "수납총액";
            gridColumn3.DisplayFormat.FormatString = "n0";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "TotalReceipt";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.FixedWidth = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 110;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseForeColor = true;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.Caption = "할인총액";
            gridColumn4.DisplayFormat.FormatString = "n0";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "TotalDiscount";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.FixedWidth = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 110;
            // 
            // colSort
            // 
            colSort.AppearanceCell.Options.UseFont = true;
            colSort.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            colSort.AppearanceHeader.Options.UseFont = true;
            colSort.Caption = "Sort";
            colSort.FieldName = "Sort";
            colSort.Name = "colSort";
            // 
            // grdDetail
            // 
            grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            grdDetail.Location = new System.Drawing.Point(0, 0);
            grdDetail.MainView = gridView2;
            grdDetail.Name = "grdDetail";
            grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1,
            repositoryItemLookUpEdit1});
            grdDetail.Size = new System.Drawing.Size(1278, 811);
            grdDetail.TabIndex = 2;
            grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            grdDetail.DoubleClick += new System.EventHandler(grdDetail_DoubleClick);
            // 
            // gridView2
            // 
            gridView2.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView2.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            gridView2.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView2.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.DetailTip.Options.UseFont = true;
            gridView2.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.Empty.Options.UseFont = true;
            gridView2.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.EvenRow.Options.UseFont = true;
            gridView2.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView2.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FilterPanel.Options.UseFont = true;
            gridView2.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FixedLine.Options.UseFont = true;
            gridView2.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FocusedCell.Options.UseFont = true;
            gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView2.Appearance.FocusedRow.Options.UseFont = true;
            gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView2.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.FooterPanel.Options.UseFont = true;
            gridView2.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.GroupButton.Options.UseFont = true;
            gridView2.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.GroupFooter.Options.UseFont = true;
            gridView2.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.GroupPanel.Options.UseFont = true;
            gridView2.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.GroupRow.Options.UseFont = true;
            gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView2.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView2.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.HorzLine.Options.UseFont = true;
            gridView2.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.HotTrackedRow.Options.UseFont = true;
            gridView2.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.OddRow.Options.UseFont = true;
            gridView2.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.Preview.Options.UseFont = true;
            gridView2.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.RowSeparator.Options.UseFont = true;
            gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView2.Appearance.SelectedRow.Options.UseFont = true;
            gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView2.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.TopNewRow.Options.UseFont = true;
            gridView2.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.VertLine.Options.UseFont = true;
            gridView2.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.ViewCaption.Options.UseFont = true;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn6,
            gridColumn7,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15,
            gridColumn16});
            gridView2.GridControl = grdDetail;
            gridView2.IndicatorWidth = 60;
            gridView2.Name = "gridView2";
            gridView2.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Like;
            gridView2.OptionsFind.FindNullPrompt = "환자이름/차트번호";
            gridView2.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView2.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.RowHeight = 22;
            gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView2_CustomDrawRowIndicator);
            gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView2_CustomDrawCell);
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.Caption = "환자이름";
            gridColumn8.FieldName = "Name";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.FixedWidth = true;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 110;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.AppearanceCell.Options.UseForeColor = true;
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.Caption = "차트번호";
            gridColumn9.FieldName = "ChartID";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.FixedWidth = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 2;
            gridColumn9.Width = 110;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceCell.Options.UseForeColor = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.Caption = "주치의";
            gridColumn10.ColumnEdit = repositoryItemLookUpEdit1;
            gridColumn10.FieldName = "DoctorID";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.FixedWidth = true;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            gridColumn10.Width = 90;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceCell.Options.UseForeColor = true;
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.Caption = "담당치과위생사";
            gridColumn11.ColumnEdit = repositoryItemLookUpEdit1;
            gridColumn11.FieldName = "NurseID";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.OptionsColumn.FixedWidth = true;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 4;
            gridColumn11.Width = 120;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseForeColor = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            gridColumn6.Caption = "진료일자";
            gridColumn6.FieldName = "TreatDate";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.FixedWidth = true;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceCell.Options.UseForeColor = true;
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "마지막수납일";
            gridColumn7.FieldName = "ReceiptDate";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.FixedWidth = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 110;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseForeColor = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.Caption = "휴대전화";
            gridColumn12.FieldName = "CellPhone";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.FixedWidth = true;
            gridColumn12.Width = 130;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseForeColor = true;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.Caption = "선수+/미수-";
            gridColumn13.DisplayFormat.FormatString = "n0";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "Misu";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Misu", "{0:n0}")});
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 7;
            gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceCell.Options.UseForeColor = true;
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            gridColumn14.Caption = "진료비총액";
            gridColumn14.DisplayFormat.FormatString = "n0";
            gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn14.FieldName = "TotalTreat";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalTreat", "{0:n0}")});
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 8;
            gridColumn14.Width = 143;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn15.AppearanceCell.Options.UseFont = true;
            gridColumn15.AppearanceCell.Options.UseForeColor = true;
            gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn15.AppearanceHeader.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            gridColumn15.Caption = "수납총액";
            gridColumn15.DisplayFormat.FormatString = "n0";
            gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn15.FieldName = "TotalReceipt";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalReceipt", "{0:n0}")});
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 9;
            gridColumn15.Width = 124;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceCell.Options.UseFont = true;
            gridColumn16.AppearanceCell.Options.UseForeColor = true;
            gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceHeader.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            gridColumn16.Caption = "할인총액";
            gridColumn16.DisplayFormat.FormatString = "n0";
            gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn16.FieldName = "TotalDiscount";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDiscount", "{0:n0}")});
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 10;
            gridColumn16.Width = 149;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem2});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(107, 52);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(106, 24);
            toolStripMenuItem1.Text = "소계";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(106, 24);
            toolStripMenuItem2.Text = "목록";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem3});
            contextMenuStrip2.Name = "contextMenuStrip1";
            contextMenuStrip2.Size = new System.Drawing.Size(142, 28);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(141, 24);
            toolStripMenuItem3.Text = "환자 선택";
            toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem3_Click);
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Appearance.BackColor = System.Drawing.Color.White;
            splitContainerControl2.Appearance.Options.UseBackColor = true;
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Location = new System.Drawing.Point(0, 47);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Controls.Add(grdMaster);
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(grdDetail);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(1824, 811);
            splitContainerControl2.SplitterPosition = 536;
            splitContainerControl2.TabIndex = 164;
            // 
            // ReadRexMisu
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1824, 858);
            Controls.Add(splitContainerControl2);
            Controls.Add(pnlTop);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "ReadRexMisu";
            Text = "미수금현황";
            Load += new System.EventHandler(ReadRexMisu_Load);
            Shown += new System.EventHandler(ReadRexMisu_Shown);
            pnlTop.ResumeLayout(false);
            pnlDate.ResumeLayout(false);
            pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboMoney.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFlag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboYear.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel1).EndInit();
            splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel2).EndInit();
            splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
