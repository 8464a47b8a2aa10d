/*
 * Loads one day's statistics for the date picked in ucCalStatics and shows them across six groups
 * of labels, three grids and several charts. mfnCommonOpen first resets every control through
 * initControl. It then starts a BackgroundWorker whose DoWork runs the "QD" query off the UI
 * thread and returns a DataSet, while a waiting dialog is shown. The completion handler closes
 * that dialog, copies the single summary row of the first table into the labels and binds the next
 * three tables to the grids. It then calls mfnChartOpen, which builds the charts by reading
 * numbers back out of the labels it just filled, all while mbolOpenChk is held true.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Puts every summary label back to "0" (the close memo to empty), restores the default
        /// desk-cash button state and unbinds the grids. A query that returns nothing therefore
        /// leaves a blank day rather than the previous day's figures. mbolOpenChk is raised for the
        /// span of these code-driven changes.
        /// </summary>
        private void initControl()
        {
            mbolOpenChk = true;
            txtInReceiptTot.Text = "0";
            txtOutReceiptTot.Text = "0";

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

            Sheet2OutCashPrice.Text = "0";
            Sheet2OutCashPricePer.Text = "0";
            Sheet2OutCardPrice.Text = "0";
            Sheet2OutCardPricePer.Text = "0";
            Sheet2OutOnlinePrice.Text = "0";
            Sheet2OutOnlinePricePer.Text = "0";
            Sheet2ReceiptCardFeePrice.Text = "0";
            Sheet2ReceiptCardFeePricePer.Text = "0";
            Sheet2OutTotPrice.Text = "0";
            Sheet2ReceiptVatPrice.Text = "0";
            Sheet2TodayInOutTot.Text = "0";

            Sheet3InitPrice.Text = "0";
            Sheet3IOPrice.Text = "0";
            Sheet3OutPrice.Text = "0";
            Sheet3ClosePrice.Text = "0";
            Sheet3CloseMemo.Text = "";
            // This is the same button state that Sheet3Status "1" or "2" produces in the
            // completion handler, and it stays in place when the status is outside 1 to 3.
            btnDeskCashSave.Visible = true;
            btnDeskCashClose.Visible = true;
            btnDeskCashCloseAfter.Visible = false;

            Sheet4NewPatient.Text = "0";
            Sheet4NewPatientPer.Text = "0";
            Sheet4OldPatient.Text = "0";
            Sheet4OldPatientPer.Text = "0";
            Sheet4TotPatient.Text = "0";
            Sheet4AppVisit.Text = "0";
            Sheet4AppVisitPer.Text = "0";
            Sheet4NonAppVisit.Text = "0";
            Sheet4NonAppVisitPer.Text = "0";
            Sheet4TotVisit.Text = "0";
            Sheet4VisitApp.Text = "0";
            Sheet4VisitAppPer.Text = "0";
            Sheet4CAApp.Text = "0";
            Sheet4CAAppPer.Text = "0";
            Sheet4BAApp.Text = "0";
            Sheet4BAAppPer.Text = "0";
            Sheet4NonVisitApp.Text = "0";
            Sheet4NonVisitAppPer.Text = "0";
            Sheet4TotApp.Text = "0";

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
            Sheet5DonePrice.Text = "0";
            Sheet5TotPrice.Text = "0";

            Sheet6CardPriceI.Text = "0";
            Sheet6CardPriceIPer.Text = "0";
            Sheet6CardPriceN.Text = "0";
            Sheet6CardPriceNPer.Text = "0";
            Sheet6DoneCashPriceI.Text = "0";
            Sheet6DoneCashPriceIPer.Text = "0";
            Sheet6DoneCashPriceN.Text = "0";
            Sheet6DoneCashPriceNPer.Text = "0";
            Sheet6NotDoneCashPriceI.Text = "0";
            Sheet6NotDoneCashPriceIPer.Text = "0";
            Sheet6NotDoneCashPriceN.Text = "0";
            Sheet6NotDoneCashPriceNPer.Text = "0";
            Sheet6TotPrice.Text = "0";

            // The detail table kept in mDTINReceiptDetail is dropped along with the grid sources,
            // so nothing from an earlier day survives into the next bind.
            mDTINReceiptDetail = null;
            grdReceiptGubun.DataSource = null;
            grdInReceiptDetail.DataSource = null;
            grdOutReceiptDetail.DataSource = null;
            mbolOpenChk = false;
        }
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<MySqlParameter> parms = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDate", ucCalStatics.Date.ToString("yyyyMMdd"))
            };

            e.Result = _dBStatistics.ExecuteDataSet(Name, "QD", parms);
        }
        /// <summary>
        /// Runs after DoWork finishes. The waiting dialog is closed first so it disappears even
        /// when the method returns early below.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (wating != null && wating.Visible)
            {
                wating.Close();
                wating.Dispose();
            }

            // With no tables, or no row in the first table, nothing is written: the controls keep
            // the zeros initControl set before the query started, and the charts are not redrawn.
            DataSet dateSet = (DataSet)e.Result;
            if (dateSet.Tables.Count == 0)
                return;
            if (dateSet.Tables[0].Rows.Count == 0)
                return;

            mbolOpenChk = true;

            // Only row 0 of the first table is read. The two total boxes repeat Sheet1TotPrice and
            // Sheet2OutTotPrice, and mfnChartOpen later reads txtInReceiptTot as the income total.
            txtInReceiptTot.Text = dateSet.Tables[0].Rows[0]["Sheet1TotPrice"].ToString();
            txtOutReceiptTot.Text = dateSet.Tables[0].Rows[0]["Sheet2OutTotPrice"].ToString();

            Sheet1CashPrice.Text = dateSet.Tables[0].Rows[0]["Sheet1CashPrice"].ToString();
            // Rate columns for sheets 1, 2, 5 and 6 are shown as the database text with " %"
            // appended, so their rounding is whatever the query returns; only the sheet 4 rates
            // are reformatted below.
            Sheet1CashPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet1CashPricePer"].ToString() + " %";
            Sheet1CardPrice.Text = dateSet.Tables[0].Rows[0]["Sheet1CardPrice"].ToString();
            Sheet1CardPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet1CardPricePer"].ToString() + " %";
            Sheet1OnlinePrice.Text = dateSet.Tables[0].Rows[0]["Sheet1OnlinePrice"].ToString();
            Sheet1OnlinePricePer.Text = dateSet.Tables[0].Rows[0]["Sheet1OnlinePricePer"].ToString() + " %";
            Sheet1TotPrice.Text = dateSet.Tables[0].Rows[0]["Sheet1TotPrice"].ToString();
            Sheet1DonePrice.Text = dateSet.Tables[0].Rows[0]["Sheet1DonePrice"].ToString();
            Sheet1ReceiptHealthCashPrice.Text = dateSet.Tables[0].Rows[0]["Sheet1ReceiptHealthCashPrice"].ToString();
            Sheet1UnionFee.Text = dateSet.Tables[0].Rows[0]["Sheet1UnionFee"].ToString();

            Sheet2OutCashPrice.Text = dateSet.Tables[0].Rows[0]["Sheet2OutCashPrice"].ToString();
            Sheet2OutCashPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet2OutCashPricePer"].ToString() + " %";
            Sheet2OutCardPrice.Text = dateSet.Tables[0].Rows[0]["Sheet2OutCardPrice"].ToString();
            Sheet2OutCardPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet2OutCardPricePer"].ToString() + " %";
            Sheet2OutOnlinePrice.Text = dateSet.Tables[0].Rows[0]["Sheet2OutOnlinePrice"].ToString();
            Sheet2OutOnlinePricePer.Text = dateSet.Tables[0].Rows[0]["Sheet2OutOnlinePricePer"].ToString() + " %";
            Sheet2ReceiptCardFeePrice.Text = dateSet.Tables[0].Rows[0]["Sheet2ReceiptCardFeePrice"].ToString();
            Sheet2ReceiptCardFeePricePer.Text = dateSet.Tables[0].Rows[0]["Sheet2ReceiptCardFeePricePer"].ToString() + " %";
            Sheet2OutTotPrice.Text = dateSet.Tables[0].Rows[0]["Sheet2OutTotPrice"].ToString();
            Sheet2ReceiptVatPrice.Text = dateSet.Tables[0].Rows[0]["Sheet2ReceiptVatPrice"].ToString();
            Sheet2TodayInOutTot.Text = dateSet.Tables[0].Rows[0]["Sheet2TodayInOutTot"].ToString();

            // Sheet 3 amounts and the free-text Sheet3CloseMemo are shown exactly as returned.
            Sheet3InitPrice.Text = dateSet.Tables[0].Rows[0]["Sheet3InitPrice"].ToString();
            Sheet3IOPrice.Text = dateSet.Tables[0].Rows[0]["Sheet3IOPrice"].ToString();
            Sheet3OutPrice.Text = dateSet.Tables[0].Rows[0]["Sheet3OutPrice"].ToString();
            Sheet3ClosePrice.Text = dateSet.Tables[0].Rows[0]["Sheet3ClosePrice"].ToString();
            Sheet3CloseMemo.Text = dateSet.Tables[0].Rows[0]["Sheet3CloseMemo"].ToString();
            // Sheet3Status picks which desk-cash buttons show. "1" and "2" both keep save and
            // close visible, and "3" swaps them for btnDeskCashCloseAfter. Any other value leaves
            // the state set by initControl.
            if (dateSet.Tables[0].Rows[0]["Sheet3Status"].ToString() == "1")
            {
                btnDeskCashSave.Visible = true;
                btnDeskCashClose.Visible = true;
                btnDeskCashCloseAfter.Visible = false;
            }
            else if (dateSet.Tables[0].Rows[0]["Sheet3Status"].ToString() == "2")
            {
                btnDeskCashSave.Visible = true;
                btnDeskCashClose.Visible = true;
                btnDeskCashCloseAfter.Visible = false;
            }
            else if (dateSet.Tables[0].Rows[0]["Sheet3Status"].ToString() == "3")
            {
                btnDeskCashSave.Visible = false;
                btnDeskCashClose.Visible = false;
                btnDeskCashCloseAfter.Visible = true;
            }

            Sheet4NewPatient.Text = dateSet.Tables[0].Rows[0]["Sheet4NewPatient"].ToString();
            Sheet4NewPatientPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4NewPatientPer"]).ToString("0.0") + " %";
            Sheet4OldPatient.Text = dateSet.Tables[0].Rows[0]["Sheet4OldPatient"].ToString();
            Sheet4OldPatientPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4OldPatientPer"]).ToString("0.0") + " %";
            Sheet4TotPatient.Text = dateSet.Tables[0].Rows[0]["Sheet4TotPatient"].ToString();
            Sheet4AppVisit.Text = dateSet.Tables[0].Rows[0]["Sheet4AppVisit"].ToString();
            Sheet4AppVisitPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4AppVisitPer"]).ToString("0.0") + " %";
            Sheet4NonAppVisit.Text = dateSet.Tables[0].Rows[0]["Sheet4NonAppVisit"].ToString();
            Sheet4NonAppVisitPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4NonAppVisitPer"]).ToString("0.0") + " %";
            Sheet4TotVisit.Text = dateSet.Tables[0].Rows[0]["Sheet4TotVisit"].ToString();
            Sheet4VisitApp.Text = dateSet.Tables[0].Rows[0]["Sheet4VisitApp"].ToString();
            Sheet4VisitAppPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4VisitAppPer"]).ToString("0.0") + " %";
            Sheet4CAApp.Text = dateSet.Tables[0].Rows[0]["Sheet4CAApp"].ToString();
            Sheet4CAAppPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4CAAppPer"]).ToString("0.0") + " %";
            Sheet4BAApp.Text = dateSet.Tables[0].Rows[0]["Sheet4BAApp"].ToString();
            Sheet4BAAppPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4BAAppPer"]).ToString("0.0") + " %";
            Sheet4NonVisitApp.Text = dateSet.Tables[0].Rows[0]["Sheet4NonVisitApp"].ToString();
            Sheet4NonVisitAppPer.Text = Convert.ToDouble(dateSet.Tables[0].Rows[0]["Sheet4NonVisitAppPer"]).ToString("0.0") + " %";
            Sheet4TotApp.Text = dateSet.Tables[0].Rows[0]["Sheet4TotApp"].ToString();

            Sheet5ReceiptCashPrice.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptCashPrice"].ToString();
            Sheet5ReceiptCashPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptCashPricePer"].ToString() + " %";
            Sheet5ReceiptCardPrice.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptCardPrice"].ToString();
            Sheet5ReceiptCardPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptCardPricePer"].ToString() + " %";
            Sheet5ReceiptOnlinePrice.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptOnlinePrice"].ToString();
            Sheet5ReceiptOnlinePricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5ReceiptOnlinePricePer"].ToString() + " %";
            Sheet5EtcCashPrice.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcCashPrice"].ToString();
            Sheet5EtcCashPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcCashPricePer"].ToString() + " %";
            Sheet5EtcCardPrice.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcCardPrice"].ToString();
            Sheet5EtcCardPricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcCardPricePer"].ToString() + " %";
            Sheet5EtcOnlinePrice.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcOnlinePrice"].ToString();
            Sheet5EtcOnlinePricePer.Text = dateSet.Tables[0].Rows[0]["Sheet5EtcOnlinePricePer"].ToString() + " %";
            Sheet5DonePrice.Text = dateSet.Tables[0].Rows[0]["Sheet5DonePrice"].ToString();
            Sheet5TotPrice.Text = dateSet.Tables[0].Rows[0]["Sheet5TotPrice"].ToString();

            Sheet6CardPriceI.Text = dateSet.Tables[0].Rows[0]["Sheet6CardPriceI"].ToString();
            Sheet6CardPriceIPer.Text = dateSet.Tables[0].Rows[0]["Sheet6CardPriceIPer"].ToString() + " %";
            Sheet6CardPriceN.Text = dateSet.Tables[0].Rows[0]["Sheet6CardPriceN"].ToString();
            Sheet6CardPriceNPer.Text = dateSet.Tables[0].Rows[0]["Sheet6CardPriceNPer"].ToString() + " %";
            Sheet6DoneCashPriceI.Text = dateSet.Tables[0].Rows[0]["Sheet6DoneCashPriceI"].ToString();
            Sheet6DoneCashPriceIPer.Text = dateSet.Tables[0].Rows[0]["Sheet6DoneCashPriceIPer"].ToString() + " %";
            Sheet6DoneCashPriceN.Text = dateSet.Tables[0].Rows[0]["Sheet6DoneCashPriceN"].ToString();
            Sheet6DoneCashPriceNPer.Text = dateSet.Tables[0].Rows[0]["Sheet6DoneCashPriceNPer"].ToString() + " %";
            Sheet6NotDoneCashPriceI.Text = dateSet.Tables[0].Rows[0]["Sheet6NotDoneCashPriceI"].ToString();
            Sheet6NotDoneCashPriceIPer.Text = dateSet.Tables[0].Rows[0]["Sheet6NotDoneCashPriceIPer"].ToString() + " %";
            Sheet6NotDoneCashPriceN.Text = dateSet.Tables[0].Rows[0]["Sheet6NotDoneCashPriceN"].ToString();
            Sheet6NotDoneCashPriceNPer.Text = dateSet.Tables[0].Rows[0]["Sheet6NotDoneCashPriceNPer"].ToString() + " %";
            Sheet6TotPrice.Text = dateSet.Tables[0].Rows[0]["Sheet6TotPrice"].ToString();

            // Tables 1 to 3 follow the summary table. Table 1 feeds grdReceiptGubun, table 2 is
            // kept in mDTINReceiptDetail and bound by mfngrdInReceiptDetailBind, and table 3 feeds
            // grdOutReceiptDetail. Reaching here with fewer than four tables makes the indexer
            // throw.
            grdReceiptGubun.DataSource = dateSet.Tables[1];
            mDTINReceiptDetail = dateSet.Tables[2];
            mfngrdInReceiptDetailBind();

            grdOutReceiptDetail.DataSource = dateSet.Tables[3];

            // Charts are built only after all labels are filled because mfnChartOpen takes its
            // numbers from those labels.
            mfnChartOpen();
            
            mbolOpenChk = false;

            // The view-type change runs after mbolOpenChk is lowered and receives the name of
            // whichever of rdoLines or rdoBar is checked; with neither checked it is skipped.
            if (rdoLines.Checked == true)
            {
                mfnChartViewTypeChange("rdoLines");
            }
            else if (rdoBar.Checked == true)
            {
                mfnChartViewTypeChange("rdoBar");
            }


        }
        /// <summary>
        /// Starts a refresh. Controls are reset before the query starts, so they show zeros while
        /// it runs.
        /// </summary>
        private void mfnCommonOpen()
        {
            initControl();

            // The worker is created once and its handlers attached only on that first call;
            // attaching them on every refresh would run each handler once per attachment.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }
            // A request made while a query is running is not queued. The controls are still reset
            // above, and the running query's result refills them when it completes. No second
            // dialog is created in that case.
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
                wating = new Wating();
                // wating is the same field the completion handler checks for null and visibility
                // before closing and disposing the dialog.
                wating.WatingCaption = "일간장부 조회중 입니다.";
                wating.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                wating.Show();
            }
        }
        private void mfnChartOpen()
        {
            chartLine.Series[0].Points.Clear();
            chartDoughnut.Series[0].Points.Clear();
            // #VALY{#,###} is a chart keyword replaced by each point's Y value, so 1234567 shows
            // as "1,234,567", and string.Format only wraps it in the tooltip text. Under the #,###
            // pattern a zero value renders as an empty string.
            chartLine.Series[0].ToolTip = string.Format("수입 : {0}원", "#VALY{#,###}");
            chartLine.Series[1].ToolTip = string.Format("지출 : {0}원", "#VALY{#,###}");
            chartBarGubunReceipt.Series[0].ToolTip = string.Format("{0}원", "#VALY{#,###}");
            chartBar.Series[0].ToolTip = string.Format("{0}원", "#VALY{#,###}");

            chartLine.Titles[0].Text = ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 결제수단";
            // Both series of chartLine follow rdoBar: they are drawn as columns when it is checked
            // and as lines otherwise.
            if (rdoBar.Checked)
            {
                chartLine.Series[0].ChartType = SeriesChartType.Column;
                chartLine.Series[1].ChartType = SeriesChartType.Column;
            }
            else
            {
                chartLine.Series[0].ChartType = SeriesChartType.Line;
                chartLine.Series[1].ChartType = SeriesChartType.Line;
            }

            List<string> xValue = new List<string>();
            List<double> yValue = new List<double>();

            // Series 0 holds income by payment method with bare method labels. Series 1 below
            // holds expense, with each label carrying its amount after the method name.
            xValue.Add("현금");
            xValue.Add("카드");
            xValue.Add("온라인");
            yValue.Add(Convert.ToDouble(Sheet1CashPrice.Text));
            yValue.Add(Convert.ToDouble(Sheet1CardPrice.Text));
            yValue.Add(Convert.ToDouble(Sheet1OnlinePrice.Text));
            chartLine.Series[0].Points.DataBindXY(xValue, yValue);

            // The same two lists are cleared and refilled for the expense series.
            xValue.Clear();
            yValue.Clear();
            xValue.Add("현금: " + Sheet2OutCashPrice.Text);
            xValue.Add("카드: " + Sheet2OutCardPrice.Text);
            xValue.Add("온라인: " + Sheet2OutOnlinePrice.Text);
            yValue.Add(Convert.ToDouble(Sheet2OutCashPrice.Text));
            yValue.Add(Convert.ToDouble(Sheet2OutCardPrice.Text));
            yValue.Add(Convert.ToDouble(Sheet2OutOnlinePrice.Text));
            chartLine.Series[1].Points.DataBindXY(xValue, yValue);

            // The {#,##0} pattern keeps a zero tick visible as "0", unlike the #,### pattern used
            // in the tooltips.
            chartLine.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";

            // There are three settlement rows: the income total from txtInReceiptTot, the expense
            // total from Sheet2OutTotPrice, and their difference. For example, 500000 in and
            // 200000 out gives 300000, and a loss gives a negative value.
            DataTable chartBarGubunReceiptTable = new DataTable();
            chartBarGubunReceiptTable.Columns.Clear();
            chartBarGubunReceiptTable.Columns.Add("ReceiptGubun", typeof(string));
            chartBarGubunReceiptTable.Columns.Add("AMT", typeof(int));
            chartBarGubunReceiptTable.Rows.Clear();
            chartBarGubunReceiptTable.Rows.Add("수입", Convert.ToDouble(txtInReceiptTot.Text));
            chartBarGubunReceiptTable.Rows.Add("지출", Convert.ToDouble(Sheet2OutTotPrice.Text));
            chartBarGubunReceiptTable.Rows.Add("수입-지출", Convert.ToDouble(Convert.ToDouble(txtInReceiptTot.Text) - Convert.ToDouble(Sheet2OutTotPrice.Text)));

            // chartBar is bound to that table, with ReceiptGubun supplying the X labels and AMT
            // the Y values.
            chartBar.Titles[0].Text = ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 결산";
            chartBar.DataSource = chartBarGubunReceiptTable;
            chartBar.DataBind();
            chartBar.Series[0].XValueMember = "ReceiptGubun";
            chartBar.Series[0].YValueMembers = "AMT";
            chartBar.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";

            // mfnGubunReceiptChartBind runs once chartBar is set up; chartBarGubunReceipt only had
            // its tooltip set in this method.
            mfnGubunReceiptChartBind();

            // The doughnut splits visitors into new and returning patients, each label carrying
            // its count. For example, 12 new and 36 returning give slices of 25% and 75%.
            chartDoughnut.Titles[0].Text = ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 내원환자";
            List<string> xValues = new List<string>();
            List<double> yValues = new List<double>();

            xValues.Add("신환: " + Sheet4NewPatient.Text);
            xValues.Add("구환: " + Sheet4OldPatient.Text);

            yValues.Add(Convert.ToDouble(Sheet4NewPatient.Text));
            yValues.Add(Convert.ToDouble(Sheet4OldPatient.Text));

            // Labels sit outside the doughnut, may extend past the plot area and move left to
            // avoid overlapping. The area is drawn in 3D, tilted 30 degrees, with the first slice
            // starting at 45 degrees.
            chartDoughnut.Series[0].SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
            chartDoughnut.Series[0].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
            chartDoughnut.Series[0].SmartLabelStyle.MovingDirection = LabelAlignmentStyles.Left;
            chartDoughnut.Series[0].Points.DataBindXY(xValues, yValues);
            chartDoughnut.Series[0]["PieLabelStyle"] = "outside";
            chartDoughnut.Series[0]["PieStartAngle"] = "45";
            chartDoughnut.ChartAreas[0].Area3DStyle.Enable3D = true;
            chartDoughnut.ChartAreas[0].Area3DStyle.Inclination = 30;
        }
    }
}
