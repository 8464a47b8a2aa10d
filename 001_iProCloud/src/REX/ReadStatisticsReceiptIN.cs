/*
 * Shows income statistics for the date range chosen in ucSearchDate1. The constructor clears the
 * value boxes and starts a BackgroundWorker, which calls _dBStatistics.ExecuteDataSet with the
 * form's Name, "Q" and the two dates, while a Wating window is shown. When the worker completes,
 * the window is closed and the DataSet is spread over the form: table 0 row 0 fills the amount and
 * percentage boxes, tables 1 and 2 feed two detail grids, and table 3 feeds a three-series monthly
 * line chart. The treatment grid's rows then also feed a top-seven bar chart, and a Resize handler
 * collapses split-container panels in three width bands.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using MySql.Data.MySqlClient;

#endregion

namespace iProCloud.REX
{
    public partial class ReadStatisticsReceiptIN : XtraForm
    {
        /// <summary>
        /// Created on the first open and reused after that; a new run starts only when the worker
        /// isn't already busy.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// A new progress window is created on each open and closed by the completion handler.
        /// </summary>
        private Wating wating;
        /// <summary>
        /// Runs the statistics query; it is built in the constructor before the first open.
        /// </summary>
        private readonly DBStatistics _dBStatistics;
        /// <summary>
        /// Last layout the Resize handler applied, so each band's panel changes run once on
        /// entering that band rather than on every resize event.
        /// </summary>
        private GraphSizeMode mstrGraphSizeMode;

        /// <summary>
        /// Controls set up by InitializeComponent; the Sheet amount boxes show the query's values
        /// as text, and the ...Per boxes show percentages with one decimal and " %".
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private PanelControl panelControl2;
        private LabelControl labelControl8;
        private TextEdit Sheet1CashPrice;
        private LabelControl labelControl10;
        private TextEdit Sheet1OnlinePrice;
        private LabelControl labelControl9;
        private TextEdit Sheet1CardPrice;
        private LabelControl labelControl15;
        private TextEdit Sheet1TotPrice;
        private TextEdit Sheet1OnlinePricePer;
        private TextEdit Sheet1CardPricePer;
        private TextEdit Sheet1CashPricePer;
        private LabelControl labelControl5;
        private PanelControl panelControl9;
        private LabelControl labelControl2;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private TextEdit Sheet5EtcOnlinePrice;
        private TextEdit Sheet5EtcCardPrice;
        private TextEdit Sheet5EtcCashPrice;
        private TextEdit Sheet5EtcOnlinePricePer;
        private TextEdit Sheet5EtcCardPricePer;
        private TextEdit Sheet5EtcCashPricePer;
        private LabelControl labelControl55;
        private TextEdit Sheet5EtcTOTPrice;
        private LabelControl labelControl56;
        private LabelControl labelControl11;
        private LabelControl labelControl13;
        private LabelControl labelControl27;
        private TextEdit Sheet5ReceiptOnlinePrice;
        private TextEdit Sheet5ReceiptCardPrice;
        private TextEdit Sheet5ReceiptCashPrice;
        private TextEdit Sheet5ReceiptOnlinePricePer;
        private TextEdit Sheet5ReceiptCardPricePer;
        private TextEdit Sheet5ReceiptCashPricePer;
        private LabelControl labelControl28;
        private TextEdit Sheet5ReceiptTOTPrice;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel4;
        private Panel panel3;
        private ucSearchDate ucSearchDate1;
        private Panel panel13;
        private Panel panel12;
        private Panel panel15;
        private Label lblDateFROMTO2;
        private Label label3;
        private Panel panel14;
        private Label lblDateFROMTO1;
        private Label label1;
        private PanelControl panelControl1;
        private PanelControl panelControl7;
        private GridControl grdTreatReceiptDetail;
        private GridView grdTreatReceiptDetailView;
        private GridColumn gridColumn29;
        private GridColumn gridColumn2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn8;
        private GridColumn gridColumn15;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private Panel panel16;
        private PanelControl panelControl3;
        private GridControl grdInReceiptDetail;
        private GridView grdInReceiptDetailView;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn30;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private LabelControl labelControl6;
        private TextEdit Sheet2ReceiptVatPrice;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private TextEdit Sheet1UnionFee;
        private TextEdit Sheet1DonePrice;
        private GridColumn gridColumn3;
        private GridControl grdEtcReceiptDetail;
        private GridView grdEtcReceiptDetailView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private Label lblDateFROMTO3;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private SplitContainer splitContainerExpend;
        private Panel pnlGraph;
        private SplitContainer splitContainerALL;
        private Panel panel7;
        private SplitContainer splitContainerBottom;
        private Panel panel10;
        private Panel panel11;
        private Panel panel5;
        private LabelControl labelControl63;
        private CheckEdit ChkLabelVisible;
        private RadioButton rdoBar;
        private RadioButton rdoAreas;
        private RadioButton rdoLines;
        private MemoEdit memoEdit1;
        private LabelControl labelControl3;
        private TextEdit Sheet1ReceiptHealthCashPrice;
        private SimpleButton btnOpen;
        private Chart chartBarGubunReceipt;
        private Chart chartBarGubunReceiptEtc;
        private Chart chartYearLine;
        private IContainer components = null;


        /// <summary>
        /// 생성자
        /// </summary>
        public ReadStatisticsReceiptIN()
        {
            // Must run first, because mfnOpenThread writes to these controls and the worker reads
            // ucSearchDate1.
            InitializeComponent();
            // Must exist before mfnOpenThread, since the worker it starts calls ExecuteDataSet on
            // it.
            _dBStatistics = new DBStatistics();
            // The query starts as soon as the form is constructed, using ucSearchDate1's initial
            // range.
            mfnOpenThread();

            // When Common.Ratio exceeds 1, each value box takes the height of the label beside it;
            // the chained assignments size an amount box and its percentage box in one statement.
            if (Common.Ratio > 1)
            {
                Sheet1CashPrice.Height = Sheet1CashPricePer.Height = labelControl8.Height;
                Sheet1CardPrice.Height = Sheet1CardPricePer.Height = labelControl9.Height;
                Sheet1OnlinePrice.Height = Sheet1OnlinePricePer.Height = labelControl10.Height;
                Sheet1TotPrice.Height = labelControl15.Height;
                Sheet1ReceiptHealthCashPrice.Height = labelControl6.Height;
                Sheet2ReceiptVatPrice.Height = labelControl11.Height;
                Sheet5ReceiptCashPrice.Height = Sheet5ReceiptCashPricePer.Height = labelControl27.Height;
                Sheet5ReceiptCardPrice.Height = Sheet5ReceiptCardPricePer.Height = labelControl13.Height;
                Sheet5ReceiptOnlinePrice.Height = Sheet5ReceiptOnlinePricePer.Height = labelControl11.Height;
                Sheet5EtcCashPrice.Height = Sheet5EtcCashPricePer.Height = labelControl31.Height;
                Sheet5EtcCardPrice.Height = Sheet5EtcCardPricePer.Height = labelControl30.Height;
                Sheet5EtcOnlinePrice.Height = Sheet5EtcOnlinePricePer.Height = labelControl29.Height;
                Sheet5EtcTOTPrice.Height = labelControl55.Height;
                Sheet1DonePrice.Height = labelControl4.Height;
                Sheet1ReceiptHealthCashPrice.Height = labelControl3.Height;
                Sheet1UnionFee.Height = labelControl1.Height;
                Sheet2ReceiptVatPrice.Height = Sheet2ReceiptVatPrice.Height;
            }

            // Subscribed after InitializeComponent, so size changes made while the form is built
            // don't reach the handler.
            Resize += ReadStatisticsReceiptIN_Resize;
        }

        private void ReadStatisticsReceiptIN_Resize(object sender, EventArgs e)
        {
            // Width bands: above 1620 is Full, with Expend's Panel2 collapsed and Bottom's Panel2
            // shown; 1421 to 1620 is Single, with both Panel2s collapsed; 1420 or less is None.
            // For example, a form 1500 wide falls in the Single band.
            if (Size.Width > 1620 && mstrGraphSizeMode != GraphSizeMode.Full)
            {
                splitContainerExpend.Panel2Collapsed = true;
                splitContainerBottom.Panel2Collapsed = false;

                mstrGraphSizeMode = GraphSizeMode.Full;
            }
            else if (Size.Width <= 1620 && Size.Width > 1420 && mstrGraphSizeMode != GraphSizeMode.Single)
            {
                splitContainerExpend.Panel2Collapsed = true;
                splitContainerBottom.Panel2Collapsed = true;

                mstrGraphSizeMode = GraphSizeMode.Single;
            }
            else if (Size.Width <= 1420 && mstrGraphSizeMode != GraphSizeMode.None)
            {
                // In None mode only splitContainerExpend.Panel1Collapsed is set;
                // splitContainerBottom keeps the state the previous band left.
                splitContainerExpend.Panel1Collapsed = true;
                mstrGraphSizeMode = GraphSizeMode.None;
            }
        }

        /// <summary>
        /// Sets every value box to "0", unbinds all three detail grids and restores the hint label
        /// and three column captions; it runs before each query and again when a query returns no
        /// tables.
        /// </summary>
        private void initControl()
        {
            Sheet1CashPrice.Text = "0";
            Sheet1CashPricePer.Text = "0";
            Sheet1CardPrice.Text = "0";
            Sheet1CardPricePer.Text = "0";
            Sheet1OnlinePrice.Text = "0";
            Sheet1OnlinePricePer.Text = "0";
            Sheet1TotPrice.Text = "0";
            Sheet1DonePrice.Text = "0";
            Sheet1ReceiptHealthCashPrice.Text = "0";
            Sheet1UnionFee.Text = "0";
            Sheet2ReceiptVatPrice.Text = "0";
            Sheet5ReceiptCashPrice.Text = "0";
            Sheet5ReceiptCashPricePer.Text = "0";
            Sheet5ReceiptCardPrice.Text = "0";
            Sheet5ReceiptCardPricePer.Text = "0";
            Sheet5ReceiptOnlinePrice.Text = "0";
            Sheet5ReceiptOnlinePricePer.Text = "0";
            Sheet5EtcCashPrice.Text = "0";
            Sheet5EtcCashPricePer.Text = "0";
            Sheet5EtcCardPrice.Text = "0";
            Sheet5EtcCardPricePer.Text = "0";
            Sheet5EtcOnlinePrice.Text = "0";
            Sheet5EtcOnlinePricePer.Text = "0";
            Sheet5ReceiptTOTPrice.Text = "0";
            Sheet5EtcTOTPrice.Text = "0";


            grdTreatReceiptDetail.DataSource = null;
            grdEtcReceiptDetail.DataSource = null;
            grdInReceiptDetail.DataSource = null;

            lblDateFROMTO3.Text = "◈ 좌측 수입별 구분(항목)을 선택하시면 세부항목이 보여집니다.";
            gridColumn21.Caption = "환자명";
            gridColumn22.Caption = "보험진료내용";
            gridColumn14.Caption = "수납자";
        }

        private void mfnOpenThread()
        {
            // Clears first so figures from an earlier range don't show while the new query runs.
            initControl();

            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }

            // If a run is already in progress, no new run starts.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();

            // Shown modelessly with Show, so the UI thread keeps pumping messages and can receive
            // RunWorkerCompleted.
            wating = new Wating();
            wating.WatingCaption = "수입통계 조회중 입니다.";
            wating.StartPosition = FormStartPosition.CenterScreen;
            wating.Show();
        }

        /// <summary>
        /// Runs on a thread-pool thread; the DataSet reaches the completion handler through
        /// e.Result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet result = mfnCommonOpen();
            e.Result = result;
        }

        /// <summary>
        /// Raised on the thread that called RunWorkerAsync, here the UI thread, so controls can be
        /// updated directly.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The window is closed and disposed only while it is still visible.
            if (wating != null && wating.Visible)
            {
                wating.Close();
                wating.Dispose();
            }

            // A null result is passed on, and mfnBindData treats it like an empty DataSet.
            var dsResult = (DataSet)e.Result;
            mfnBindData(dsResult);
        }

        private DataSet mfnCommonOpen()
        {
            // The search control's From and To dates become @iDateFROM and @iDateTO.
            var param = new List<MySqlParameter>
                        {
                            new MySqlParameter("@iDateFROM", ucSearchDate1.DTFrom)
                          , new MySqlParameter("@iDateTO", ucSearchDate1.DTTo)
                        };

            // The form's Name and "Q" are passed to ExecuteDataSet together with the date range;
            // the returned tables must match the indexes used in mfnBindData: 0 summary, 1
            // treatment detail, 2 other income detail, 3 monthly evtatra.
            return _dBStatistics.ExecuteDataSet(Name, "Q", param);
        }

        private void mfnBindData(DataSet adsResult)
        {
            // Only a null or table-less result is caught here; otherwise tables 0 to 3 and a first
            // row in table 0 are required.
            if (adsResult == null || adsResult.Tables.Count == 0)
            {
                initControl();
                return;
            }

            var ds = adsResult;

            // Every summary value comes from the first row of table 0; amounts are shown as the
            // cell's text with no formatting.
            Sheet1CashPrice.Text = ds.Tables[0].Rows[0]["Sheet1CashPrice"].ToString();
            // Percentages are converted to double and rounded to one decimal: 45.67 becomes "45.7
            // %". The decimal separator follows the current culture.
            Sheet1CashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1CashPricePer"]).ToString("0.0") + " %";
            Sheet1CardPrice.Text = ds.Tables[0].Rows[0]["Sheet1CardPrice"].ToString();
            Sheet1CardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1CardPricePer"]).ToString("0.0") + " %";
            Sheet1OnlinePrice.Text = ds.Tables[0].Rows[0]["Sheet1OnlinePrice"].ToString();
            Sheet1OnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet1OnlinePricePer"]).ToString("0.0") + " %";
            Sheet1TotPrice.Text = ds.Tables[0].Rows[0]["Sheet1TotPrice"].ToString();
            Sheet1DonePrice.Text = ds.Tables[0].Rows[0]["Sheet1DonePrice"].ToString();
            Sheet1ReceiptHealthCashPrice.Text = ds.Tables[0].Rows[0]["Sheet1ReceiptHealthCashPrice"].ToString();
            Sheet1UnionFee.Text = ds.Tables[0].Rows[0]["Sheet1UnionFee"].ToString();
            Sheet2ReceiptVatPrice.Text = ds.Tables[0].Rows[0]["Sheet2ReceiptVatPrice"].ToString();
            Sheet5ReceiptCashPrice.Text = ds.Tables[0].Rows[0]["Sheet5ReceiptCashPrice"].ToString();
            Sheet5ReceiptCashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptCashPricePer"]).ToString("0.0") + " %";
            Sheet5ReceiptCardPrice.Text = ds.Tables[0].Rows[0]["Sheet5ReceiptCardPrice"].ToString();
            Sheet5ReceiptCardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptCardPricePer"]).ToString("0.0") + " %";
            Sheet5ReceiptOnlinePrice.Text = ds.Tables[0].Rows[0]["Sheet5ReceiptOnlinePrice"].ToString();
            Sheet5ReceiptOnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5ReceiptOnlinePricePer"]).ToString("0.0") + " %";
            Sheet5EtcCashPrice.Text = ds.Tables[0].Rows[0]["Sheet5EtcCashPrice"].ToString();
            Sheet5EtcCashPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcCashPricePer"]).ToString("0.0") + " %";
            Sheet5EtcCardPrice.Text = ds.Tables[0].Rows[0]["Sheet5EtcCardPrice"].ToString();
            Sheet5EtcCardPricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcCardPricePer"]).ToString("0.0") + " %";
            Sheet5EtcOnlinePrice.Text = ds.Tables[0].Rows[0]["Sheet5EtcOnlinePrice"].ToString();
            Sheet5EtcOnlinePricePer.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Sheet5EtcOnlinePricePer"]).ToString("0.0") + " %";
            Sheet5ReceiptTOTPrice.Text = ds.Tables[0].Rows[0]["Sheet5ReceiptTOTPrice"].ToString();
            Sheet5EtcTOTPrice.Text = ds.Tables[0].Rows[0]["Sheet5EtcTOTPrice"].ToString();

            // The grids must be bound before mfnChartOpen, because the bar chart reads its rows
            // from grdTreatReceiptDetail.DataSource.
            grdTreatReceiptDetail.DataSource = ds.Tables[1];
            grdEtcReceiptDetail.DataSource = ds.Tables[2];

            // Table 3 drives the monthly line chart and the two breakdown charts.
            mfnChartOpen(ds.Tables[3]);

            // The checked radio button's name is passed as a string; if none is checked, no call
            // is made.
            if (rdoLines.Checked)
                mfnChartViewTypeChange("rdoLines");
            else if (rdoAreas.Checked)
                mfnChartViewTypeChange("rdoAreas");
            else if (rdoBar.Checked)
                mfnChartViewTypeChange("rdoBar");

            // Applied after every rebind, using the current check box state.
            mfnLabelVisible(ChkLabelVisible.Checked);
        }

        private void mfnChartOpen(DataTable aDT)
        {
            #region //년도별

            // Points are cleared so a repeat query doesn't append to the previous results.
            chartYearLine.Series[0].Points.Clear();
            chartYearLine.Series[1].Points.Clear();
            chartYearLine.Series[2].Points.Clear();

            // The interpolated string yields the literal "#VALY{#,###}원"; the chart puts in each
            // point's Y value, so 1234567 shows "1,234,567원", while 0 shows only "원", because
            // "#,###" prints nothing for zero.
            chartYearLine.Series[0].ToolTip = $"{"#VALY{#,###}"}원";
            chartYearLine.Series[1].ToolTip = $"{"#VALY{#,###}"}원";
            chartYearLine.Series[2].ToolTip = $"{"#VALY{#,###}"}원";

            chartBarGubunReceipt.Series[0].ToolTip = $"{"#VALY{#,###}"}원";

            chartBarGubunReceiptEtc.Series[0].ToolTip = $"{"#VALY{#,###}"}원";

            chartYearLine.Titles[0].Text = "최근 3년 월별 수입통계";

            // The x list is refilled with the same ReceiptDate labels before each series, so all
            // three series share the table's row order as categories.
            var xValues = new List<string>();
            var yValues = new List<double>();

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                xValues.Add(aDT.Rows[i]["ReceiptDate"].ToString());
            }

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                yValues.Add(Convert.ToDouble(aDT.Rows[i]["Year2Before"].ToString()));
            }

            chartYearLine.Series[0].Points.DataBindXY(xValues, yValues);
            // The legend year comes from the system clock, not the searched range: in year Y,
            // series 0 is labelled Y-2 with "년".
            chartYearLine.Series[0].LegendText = DateTime.Now.AddYears(-2).Year + "년";

            // The lists are cleared and reused for the next series.
            xValues.Clear();
            yValues.Clear();

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                xValues.Add(aDT.Rows[i]["ReceiptDate"].ToString());
            }

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                yValues.Add(Convert.ToDouble(aDT.Rows[i]["Year1Before"].ToString()));
            }

            chartYearLine.Series[1].Points.DataBindXY(xValues, yValues);
            chartYearLine.Series[1].LegendText = DateTime.Now.AddYears(-1).Year + "년";

            xValues.Clear();
            yValues.Clear();

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                xValues.Add(aDT.Rows[i]["ReceiptDate"].ToString());
            }

            for (int i = 0; i < aDT.Rows.Count; i++)
            {
                yValues.Add(Convert.ToDouble(aDT.Rows[i]["YearTo"].ToString()));
            }

            chartYearLine.Series[2].Points.DataBindXY(xValues, yValues);
            chartYearLine.Series[2].LegendText = DateTime.Now.Year + "년";

            // The axis format always prints a digit, so 0 shows "0원" and 1500000 shows
            // "1,500,000원".
            chartYearLine.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";

            #endregion

            // 수납구분별
            mfnGubunReceiptChartBind();

            // 기타구분별
            mfnGubunReceiptEtcChartBind();
        }

        /// <summary>
        /// Builds a GUBUN/PRICE table from the treatment detail grid's rows and binds it to
        /// chartBarGubunReceipt.
        /// </summary>
        private void mfnGubunReceiptChartBind()
        {
            var dt = new DataTable();
            dt.Columns.Clear();
            dt.Columns.Add("GUBUN", typeof(string));
            dt.Columns.Add("PRICE", typeof(int));
            dt.Rows.Clear();

            // The cast requires the grid's DataSource to be a DataTable or null, which mfnBindData
            // and initControl ensure.
            var dt1 = (DataTable)grdTreatReceiptDetail.DataSource;
            if (dt1 != null)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    // The break is checked before each add, so at most seven rows are copied:
                    // after the seventh add the count is 7, and the next pass stops.
                    if (dt.Rows.Count > 6)
                        break;

                    // Rows keep the grid's order, so "TOP 7" means the first seven rows as the
                    // query returned them. PRICE is typed int, so each TOTReceiptPrice is
                    // converted to int as it is added.
                    dt.Rows.Add(dr1["ReceiptGubun"], dr1["TOTReceiptPrice"]);
                }
            }

            // Parentheses are stripped from the date label: "(A ~ B)" becomes "A ~ B 진료수입 수납구분별
            // TOP 7".
            chartBarGubunReceipt.Titles[0].Text = lblDateFROMTO1.Text.Replace("(", "").Replace(")", "").ToString() + " 진료수입 수납구분별 TOP 7";
            // The table is bound before the series members are named; an empty table gives an
            // empty chart.
            chartBarGubunReceipt.DataSource = dt;
            chartBarGubunReceipt.DataBind();
            chartBarGubunReceipt.Series[0].XValueMember = "GUBUN";
            chartBarGubunReceipt.Series[0].YValueMembers = "PRICE";

            chartBarGubunReceipt.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";
        }
    }
}
