namespace iProCloud.REX
{
    using DevExpress.Export;
    using DevExpress.Utils.Paint;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class ReadStatisticsReceiptIN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 기타수입 수입구분별 TOP 5
        /// </summary>
        private void mfnGubunReceiptEtcChartBind()
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Clear();
            dtbl.Columns.Add("GUBUN", typeof(string));
            dtbl.Columns.Add("PRICE", typeof(int));
            dtbl.Rows.Clear();

            DataTable dtblTop5 = (DataTable)grdEtcReceiptDetail.DataSource;
            if (dtblTop5 != null)
            {
                foreach (DataRow dr in dtblTop5.Rows)
                {
                    if (dtbl.Rows.Count > 4)
                        break;

                    dtbl.Rows.Add(new object[] { dr["EtcReceiptGubun"], dr["TOTReceiptPrice"] });
                }
            }

            chartBarGubunReceiptEtc.Titles[0].Text = "기타수입 수입구분별 TOP 5";
            chartBarGubunReceiptEtc.DataSource = dtbl;
            chartBarGubunReceiptEtc.DataBind();

            chartBarGubunReceiptEtc.Series[0].XValueMember = "GUBUN";
            chartBarGubunReceiptEtc.Series[0].YValueMembers = "PRICE";

            chartBarGubunReceiptEtc.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";
        }


        /// <summary>
        /// Chart 보기 형태 변경
        /// </summary>
        private void rdoLines_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo.Checked)
            {
                mfnChartViewTypeChange(rdo.Name.ToString());
            }
        }


        /// <summary>
        /// Chart 보기 형태 변경
        /// </summary>
        private void mfnChartViewTypeChange(string astrViewType)
        {
            if (astrViewType == "rdoLines")
            {
                chartYearLine.Series[0].ChartType = SeriesChartType.Line;
                chartYearLine.Series[1].ChartType = SeriesChartType.Line;
                chartYearLine.Series[2].ChartType = SeriesChartType.Line;
            }
            else if (astrViewType == "rdoAreas")
            {
                chartYearLine.Series[0].ChartType = SeriesChartType.Area;
                chartYearLine.Series[1].ChartType = SeriesChartType.Area;
                chartYearLine.Series[2].ChartType = SeriesChartType.Area;
            }
            else if (astrViewType == "rdoBar")
            {
                chartYearLine.Series[0].ChartType = SeriesChartType.Column;
                chartYearLine.Series[1].ChartType = SeriesChartType.Column;
                chartYearLine.Series[2].ChartType = SeriesChartType.Column;
            }
        }


        /// <summary>
        /// Chart Label 보여주기/숨기기
        /// </summary>
        private void ChkLabelVisible_CheckedChanged(object sender, EventArgs e)
        { 
            // Chart Label
            mfnLabelVisible(ChkLabelVisible.Checked); 
        }


        /// <summary>
        /// Chart Label 보여주기/숨기기
        /// </summary>
        private void mfnLabelVisible(bool ablnChecked)
        {
        }


        private void ucSearchDate1_DTDateChanged(object Sender, iProControl.ComControl.ucSearchDate.SearchDateEventAgrs e)
        {
            lblDateFROMTO1.Text = "(" + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2)
                    + "일 ~ " + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2) + "일)";

            lblDateFROMTO2.Text = "(" + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2)
                                + "일 ~ " + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2) + "일)";

            lblDateFROMTO3.Text = "◈ 좌측 수입별 구분(항목)을 선택하시면 세부항목이 보여집니다.";

            mfnOpenThread();
        }


        /// <summary>
        /// 수입구분별 List
        /// </summary>
        private void grdTreatReceiptDetail_Click(object sender, EventArgs e)
        {
            string lstrReceiptGubun = "";
            if (grdTreatReceiptDetailView.RowCount < 1)
                return;

            GridView view = grdTreatReceiptDetailView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;

            Point pt = grdTreatReceiptDetail.PointToClient(Control.MousePosition);
            hitInfo = view.CalcHitInfo(pt);
            if (hitInfo.RowHandle < 0) return;


            if (grdTreatReceiptDetailView.RowCount < 1)
                return;
            if (grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptCode") == null)
                return;

            if (grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptCode").ToString() == "Calc")
            {
                // '정산금'
                lstrReceiptGubun = "C";

                lblDateFROMTO3.Text = "◈ " + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2) + "일 ~ "
                                        + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2)
                                        + "일 진료수입중 " + grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptGubun").ToString() + " 상세내용";
            }

            else if (grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptCode").ToString().Length == 3)  // 'AAA'
            {
                lstrReceiptGubun = "R";

                lblDateFROMTO3.Text = "◈ " + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2) + "일 ~ "
                                        + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2)
                                        + "일 진료수입중 " + grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptGubun").ToString() + " 상세내용";
            }
            else // 'AA'
            {
                lstrReceiptGubun = "R";

                lblDateFROMTO3.Text = "◈ " + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2) + "일 ~ "
                                        + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2)
                                        + "일 진료수입중 구분명이 없는 상세내용";
            }


            gridColumn21.Caption = "환자명";
            gridColumn22.Caption = grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptCode").ToString() == "Calc" ? "환불 메모" : "보험진료내용";
            gridColumn14.Caption = "수납자";


            // 수입구분별 List                                    
            mfnOpenReceiptDetail(lstrReceiptGubun, grdTreatReceiptDetailView.GetFocusedRowCellValue("ReceiptCode").ToString());
        }


        /// <summary>
        /// 기타수입 수입구분별 List
        /// </summary>
        private void grdEtcReceiptDetail_Click(object sender, EventArgs e)
        {
            if (grdEtcReceiptDetailView.RowCount < 1)
                return;

            GridView view = grdEtcReceiptDetailView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;

            Point pt = grdEtcReceiptDetail.PointToClient(Control.MousePosition);
            hitInfo = view.CalcHitInfo(pt);
            if (hitInfo.RowHandle < 0) return;


            if (grdEtcReceiptDetailView.RowCount < 1)
                return;
            if (grdEtcReceiptDetailView.GetFocusedRowCellValue("EtcSubject") == null)
                return;


            if (grdEtcReceiptDetailView.GetFocusedRowCellValue("EtcSubject").ToString().Length == 3) // 'AAA'
            {
                lblDateFROMTO3.Text = "◈ " + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2) + "일 ~ "
                        + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2)
                        + "일 기타수입중 " + grdEtcReceiptDetailView.GetFocusedRowCellValue("EtcReceiptGubun").ToString() + " 상세내용";
            }
            else
            {
                lblDateFROMTO3.Text = "◈ " + ucSearchDate1.DTFrom.Substring(0, 4) + "년 " + ucSearchDate1.DTFrom.Substring(4, 2) + "월 " + ucSearchDate1.DTFrom.Substring(6, 2) + "일 ~ "
                        + ucSearchDate1.DTTo.Substring(0, 4) + "년 " + ucSearchDate1.DTTo.Substring(4, 2) + "월 " + ucSearchDate1.DTTo.Substring(6, 2)
                        + "일 기타수입중 구분명이 없는 상세내용";
            }

            // 거래처
            // 수입내용
            // 작성자
            gridColumn21.Caption = "거래처";
            gridColumn22.Caption = "수입내용";
            gridColumn14.Caption = "작성자";

            // 수입구분별 List                                    
            mfnOpenReceiptDetail("E", grdEtcReceiptDetailView.GetFocusedRowCellValue("EtcSubject").ToString());
        }


        /// <summary>
        /// 수입구분별 List
        /// </summary>
        private void mfnOpenReceiptDetail(string astrGubun, string astrReceiptGubun)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> _dParameter = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iDateFrom", ucSearchDate1.DTFrom),
                new MySql.Data.MySqlClient.MySqlParameter("@iDateTo", ucSearchDate1.DTTo),
                new MySql.Data.MySqlClient.MySqlParameter("@iGubunCode", astrReceiptGubun),
            };

            grdInReceiptDetail.DataSource = _dBStatistics.ExecuteData(base.Name, (astrGubun == "E" ? "E" : "QR"), _dParameter);
        }


        private void grdInReceiptDetailView_Click(object sender, EventArgs e)
        {
            if (grdInReceiptDetailView.RowCount < 1)
                return;
            if (grdInReceiptDetailView.GetFocusedRowCellValue("Gubun") == null)
                return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(grdInReceiptDetailView.GetFocusedRowCellValue("ID").ToString());
        }
        
        private void grdInReceiptDetail_DoubleClick(object sender, EventArgs e)
        {
            GridView view = grdInReceiptDetailView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;

            Point pt = grdInReceiptDetail.PointToClient(Control.MousePosition);
            hitInfo = view.CalcHitInfo(pt);
            if (hitInfo.RowHandle < 0) return;


            if (grdInReceiptDetailView.RowCount < 1) return;
            if (grdInReceiptDetailView.GetFocusedRowCellValue("Gubun") == null) return;
            if (grdInReceiptDetailView.GetFocusedRowCellValue("ReceiptID") == null) return;

            var ldteReceipt = grdInReceiptDetailView.GetFocusedRowCellValue("ReceiptInDate").ToString();
            var lstrGubun = grdInReceiptDetailView.GetFocusedRowCellValue("Gubun").ToString();
            var lintSlipNo = grdInReceiptDetailView.GetFocusedRowCellValue("ReceiptID").ToString();
        }


        #region 건강진단 환자 제외

        /// <summary>
        /// 건강진단 환자 제외
        /// </summary>
        private void chkHealthApp1_CheckedChanged(object sender, EventArgs e)
        { 
            mfnOpenThread(); 
        }
        #endregion

        private void btnOpen_Click(object sender, EventArgs e)
        {
            mfnOpenThread();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
