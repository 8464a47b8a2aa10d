/*
 * Builds a per-diagnosis summary of insured treatment visits for a chosen year, month or date
 * range, and handles the form's grid, menu, chart and date-picker events around it. The background
 * worker works out the date range from the radio buttons and queries one row per visit. It keeps
 * an unfiltered copy in dtList, filters by the typed disease text, then groups by diagnosis code
 * and returns the counts, shares and averages through e.Result. Clicking a summary row labels that
 * code and loads its patients through mfnSearchData_Patient. Menu items export a grid to Excel,
 * send the focused patient to the main form, or open a treatment dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;
using DevExpress.XtraScheduler;

namespace iProCloud.REX
{
    public partial class ReadRexTreatDisease : DevExpress.XtraEditors.XtraForm
    {
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region BackgroundWorker_DoWork

                // Year mode strips 년 and spaces from the combo text and appends 0101 and 1231, so
                // the whole year is covered.
                if (rdoYear.Checked)
                {
                    strDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                    strDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
                }
                else if (rdoYearMon.Checked)
                {
                    // Month mode expects the stripped text to be yyyyMM, or ParseExact throws. The
                    // last day is found by adding a month to the first and stepping back a day,
                    // e.g. 202402 gives 20240201, then 20240301, then 20240229, so strDateT
                    // becomes 20240229.
                    strDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
                    DateTime date = DateTime.ParseExact(strDateF, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    date = date.AddMonths(1); // Advance one month
                    DateTime prevDay = date.AddDays(-1); // Prev day
                    string strDay = prevDay.ToString("dd");
                    strDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + strDay;
                }
                else if (rdoPeriod.Checked)
                {
                    // Period mode uses the pickers as they are; the Leave handlers keep the start
                    // date no later than the end date.
                    strDateF = dteDateF.DateTime.ToString("yyyyMMdd");
                    strDateT = dteDateT.DateTime.ToString("yyyyMMdd");
                }

            List<MySqlParameter> paramList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDateF", strDateF)
                ,new MySqlParameter("@iDateT", strDateT)
            };

            // Returns one row per visit, keyed by GalreriaDayID, ID and TreatDate. The diagnosis comes
            // from the first of the three slots whose kind is '1'. Only visits with UnionFee > 0
            // are counted. Age subtracts yyyyMMdd integers and floors the result divided by 10000,
            // e.g. 20240315 - 19900316 = 339999 gives 33.
            string strSQL = @" SELECT MAX((CASE WHEN  b.DiseaseKind = '1'  THEN b.DCode WHEN b.DiseaseKind2 = '1'  THEN b.DCode2 WHEN b.DiseaseKind3 = '1'  THEN b.DCode3  ELSE '' END)) DCode 
	            ,  MAX((CASE WHEN  b.DiseaseKind = '1'  THEN b.DName WHEN b.DiseaseKind2 = '1'  THEN b.DName2  WHEN b.DiseaseKind3 = '1'  THEN b.DName3  ELSE '' END)) DName
	            , a.GalreriaDayId	 , a.ID, date_format(a.TreatDate , '%Y-%m-%d')  TreatDate, p.Name, p.ChartID  
                 , CONVERT(FLOOR((CAST(REPLACE(a.TreatDate, '-', '') AS SIGNED) - CAST(MAX(p.BirthDate) AS SIGNED)) / 10000), CHAR) AS Age
                , MAX(TotaltreatFee - NonInsuranceAmount)  AS TreatFee
                , MAX(UnionFee)                            AS UnionFee
                , CASE WHEN MAX(CASE WHEN  b.DiseaseKind = 1  THEN b.DoctorID ELSE '' END) = '' THEN  MAX(b.DoctorID) 
                     ELSE MAX(CASE WHEN  b.DiseaseKind = 1  THEN b.DoctorID ELSE '' END) END Doctor
        FROM GalreriaTreatDay a JOIN Patient p ON a.ID = p.ID AND p.Valid = 'Y'
            JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND  (b.DiseaseKind = '1' OR b.DiseaseKind2= '1'  OR b.DiseaseKind3= '1')   AND b.Valid = 'Y'
            WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
            AND a.Valid = 'Y'		 
              AND a.UnionFee > 0 GROUP BY a.GalreriaDayID, a.ID , a.TreatDate ORDER BY a.TreatDate, p.Name ;";

            DataTable dt = iProCloud.Util.Sql.ExecuteData(strSQL, paramList);

            // dtList is copied before the summary columns are added, so it holds only the query's
            // per-visit columns; the previous table is disposed before it is replaced.
            dtList?.Dispose();
            dtList = dt.Copy();

            // The summary columns are added first so that rows made by dt.NewRow in the grouping
            // step can hold them.
            dt.Columns.Add("Cnt", typeof(int));
            dt.Columns.Add("CntPercent", typeof(double));

            dt.Columns.Add("PerCnt", typeof(int));
            dt.Columns.Add("PricePercent", typeof(double));

            dt.Columns.Add("CntTreatFee", typeof(double));
            dt.Columns.Add("CntUnionFee", typeof(double));

            dt.Columns.Add("DayCnt", typeof(int));
            dt.Columns.Add("DayTreatFee", typeof(double));

            if (!string.IsNullOrWhiteSpace(txtDisease.Text))
            {
                // The input is uppercased and matched as a case-sensitive substring of DCode or
                // DName. With no match the table is cleared instead, because CopyToDataTable
                // throws on an empty sequence.
                var tmpDCode = txtDisease.Text.ToUpper();
                if (dt.AsEnumerable().Where(r => r.Field<string>("DCode").Contains(tmpDCode) || r.Field<string>("DName").Contains(tmpDCode)).Count() > 0)
                    dt = dt.AsEnumerable().Where(r => r.Field<string>("DCode").Contains(tmpDCode) || r.Field<string>("DName").Contains(tmpDCode)).CopyToDataTable();
                else
                    dt.Clear();
            }

            // Returning null here keeps Compute and the divisions below from running on an empty
            // table.
            if (dt.Rows.Count == 0)
            {
                e.Result = null;

                return;
            }

            // These totals over the filtered visits are the denominators for each group's share of
            // count and fee.
            double cnt = Convert.ToDouble(dt.Compute("Count(GalreriaDayId)", ""));
            double sumTreatFee = Convert.ToDouble(dt.Compute("SUM(TreatFee)", ""));

            // Each diagnosis code becomes one new row. Example: 10 visits with a total fee of
            // 1,000,000, and a code with 4 visits by 3 patients on 2 dates, fee 400,000 and union
            // fee 120,000. That gives Cnt 4, CntPercent 0.4, PerCnt 3, PricePercent 0.4,
            // CntTreatFee 100,000, CntUnionFee 30,000, DayCnt 2 and DayTreatFee 60,000.
            dt = dt.AsEnumerable().GroupBy(r => new { DCode = r["DCode"] })
                   .Select(g =>
                    {
                        DataRow row = dt.NewRow();

                        row["DCode"] = g.Max(r => r.Field<string>("DCode"));
                        row["DName"] = g.Max(r => r.Field<string>("DName"));
                        // Field<double> needs TreatFee and UnionFee to be double-typed columns, or
                        // it throws InvalidCastException.
                        row["TreatFee"] = g.Sum(r => r.Field<double>("TreatFee"));
                        row["UnionFee"] = g.Sum(r => r.Field<double>("UnionFee"));
                        row["Cnt"] = g.Count();
                        // cnt is a double, so this is a floating-point ratio and not integer
                        // division.
                        row["CntPercent"] = (Convert.ToInt32(row["Cnt"]) / cnt);
                        // PerCnt counts distinct patient IDs within the code, so a patient seen
                        // twice counts once here but twice in Cnt.
                        row["PerCnt"] = g.GroupBy(r => r.Field<string>("ID")).Count();
                        row["PricePercent"] = (Convert.ToDouble(row["TreatFee"]) / sumTreatFee);
                        row["CntTreatFee"] = (Convert.ToDouble(row["TreatFee"]) / Convert.ToInt32(row["Cnt"]));
                        row["CntUnionFee"] = (Convert.ToDouble(row["UnionFee"]) / Convert.ToInt32(row["Cnt"]));

                        row["DayCnt"] = g.GroupBy(r => r.Field<string>("TreatDate")).Count();
                        // DayTreatFee divides UnionFee, not TreatFee, by the number of distinct
                        // treatment dates.
                        row["DayTreatFee"] = (Convert.ToDouble(row["UnionFee"]) / Convert.ToInt32(row["DayCnt"]));

                        return row;
                    }).CopyToDataTable();

            e.Result = dt;

            #endregion
        }

        
        private void btnExcel_Click(object sender, EventArgs e)
        {

            // The button only shows the context menu at the cursor; its items choose which grid to
            // export.
            contextMenuStrip1.Show(Cursor.Position);

        }



        private void gridView1_Click(object sender, EventArgs e)
        {

            // The guard stops GetFocusedRowCellValue from being read when the grid has no rows.
            if (gridView1.RowCount > 0)
            {
                String strDCode;
                String strDName;


                strDCode = gridView1.GetFocusedRowCellValue("DCode").ToString();
                strDName = gridView1.GetFocusedRowCellValue("DName").ToString();

                lblDisease.Text = "■ 기간별 현황 : " + strDName + "(" + strDCode + ")";
                    lblDiseasePatientList.Text = "■ 환자 목록 : " + strDName + "(" + strDCode + ")";
                // Loads the patient list for the selected code into the second grid.
                mfnSearchData_Patient(strDCode);
            }
        }

        private void btnSummarySearch_Click(object sender, EventArgs e)
        {
            var rowidx = gridView1.FocusedRowHandle;
            gridView1.SelectRow(rowidx);
            // Re-selects the focused row and reuses the click handler; the null arguments are not
            // read there.
            gridView1_Click(null, null);
        }

        private void rdoCnt_CheckedChanged(object sender, EventArgs e)
        {
            // The second chart is redrawn whenever the radio choice changes.
            chartcontrol2_Series();
        }

        private void ReadRexTreatDisease_Load(object sender, EventArgs e)
        {
            // The leading blank row lets an empty DoctorID show as blank in the lookup column.
            String strSQL = " " +
                            @"
				SELECT '' AS CodeName, '' Code
				UNION ALL
				SELECT Name, a.DoctorId
				  FROM Doctor A ;" +
                            "";

            DataTable dtCarriedItems = iProCloud.Util.Sql.ExecuteData(strSQL);

            repositoryItemLookUpEdit1.DisplayMember = "CodeName"; ;
            repositoryItemLookUpEdit1.ValueMember = "Code";

            iProCloud.Util.GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, dtCarriedItems, "CodeName", "Code");
            dtCarriedItems.Dispose();
            // The treatment dates and the date combo are filled before PerformClick starts the
            // first search, which reads cboYear.
            mfnGetTreatDate();
            mfncboDateBinding();
            btnSearch.PerformClick();
        }

        private void 상병목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export file name is the grid's label plus a yyyyMMddHHmm timestamp.
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdDisease, string.Format("{0}_{1}", "상병목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdDiseasePatient, string.Format("{0}_{1}", "상병환자목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is sent.
            if (gridView2.FocusedRowHandle < 0) return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
        }

        private void rdoTabPage_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons pick the chart tab or the patient tab and show only the matching
            // header control.
            if (rdoTabPage1.Checked)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                lblDiseasePatientList.Visible = false;
                pnlChartControl.Visible = true;
            }
            else if (rdoTabPage3.Checked)
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                pnlChartControl.Visible = false;
                lblDiseasePatientList.Visible = true;

            }

        }

        private void splitContainerControl5_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            if (splitContainerControl5.IsPanelCollapsed == false)
            {
                if (splitContainerControl5.CollapsePanel == SplitCollapsePanel.Panel2)
                {
                    // When Panel2 is restored, the splitter is placed 430 pixels left of the
                    // client's right edge.
                    splitContainerControl5.SplitterPosition = splitContainerControl5.ClientSize.Width - 430;
                }
            }
        }

        private void 보험입력ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;

            // The dialog gets the patient ID and the visit date without dashes (yyyyMMdd); it is
            // shown modally and disposed when it closes.
            using (iProCloud.GALRERIA.CreateGalreriaTreatment fom = new iProCloud.GALRERIA.CreateGalreriaTreatment(gridView2.GetFocusedRowCellValue("ID").ToString(), gridView2.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")))
            {
                fom.UnionGubun = "G";
                fom.DoctorID = "";
                fom.StartPosition = FormStartPosition.CenterParent;
                fom.ShowDialog();
            }
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // Leaving either picker moves the other date if needed, so the range is never
            // reversed.
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            if (dteDateT.DateTime < dteDateF.DateTime) dteDateF.DateTime = dteDateT.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
