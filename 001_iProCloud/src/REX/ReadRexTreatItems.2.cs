/*
 * Reports treatment-item usage for a chosen period and set of doctors. A background worker queries
 * per-visit totals for each item code, keeps those raw rows in dtList, and returns one summary row
 * per item code for the item grid. Clicking or double-clicking an item row reloads the period and
 * patient views for that code through mfnSearchData_Patient. Check boxes and a search box rebuild
 * the item grid's filter string. Context-menu commands export grids to Excel, send a patient to
 * the main form, or open a treatment-entry dialog for the focused patient row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using iProCloud.iProControl;
using iProCloud.Interface;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using DevExpress.XtraPrinting;

namespace iProCloud.REX
{
    public partial class ReadRexTreatItems : DevExpress.XtraEditors.XtraForm
    {
        #region  백그라운드 작업자
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Both bounds are eight-digit yyyyMMdd strings, compared by the query against
            // TreatDate with BETWEEN.
            string sDateF = "", sDateT = "";
            if (rdoYear.Checked)
            {
                sDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                sDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked)
            {
                // The month's last day is found by parsing its first day, adding one month and
                // stepping back a day; for February in a leap year this yields 29.
                sDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";

                DateTime firstday = DateTime.ParseExact(sDateF, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                firstday = firstday.AddMonths(1); 
                var lastday = firstday.AddDays(-1);
                string lastday2 = lastday.ToString("dd");
                sDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + lastday2;
            }
            else
            {
                // Removing hyphens gives yyyyMMdd only when the current culture's short date
                // pattern is yyyy-MM-dd; other patterns pass through in another shape.
                sDateF = dteDateF.DateTime.ToShortDateString().Replace("-", "");
                sDateT = dteDateT.DateTime.ToShortDateString().Replace("-", "");
            }
 
            string DoctorIDs = ucBtnSelectDoctor1.SelectDoctors;
            if (string.IsNullOrWhiteSpace(DoctorIDs)) DoctorIDs = "";

            List<MySqlParameter> parameters = new List<MySqlParameter>() {
                new MySqlParameter("@iDateF", sDateF),
                new MySqlParameter("@iDateT", sDateT)
            };

            // Each row totals one item code for one visit day. Doctor takes the DoctorID of a
            // DiseaseKind 1 row when one exists, otherwise the largest DoctorID. Age is the
            // whole-year difference of the two yyyyMMdd numbers divided by 10000.
            string sqlstr = @"    
               SELECT CASE WHEN  b.InsuranceDiv = 4  OR b.MediPayDiv = 4 THEN '비보험' ELSE '보험' END InsuranceDiv1
	                 , CASE b.InsuranceDiv
                       WHEN 1 THEN '행위'
	                   WHEN 2 THEN '약제'
	                   WHEN 3 THEN '재료'
	                   WHEN 4 THEN '비보험'
	                   ELSE '' END InsuranceDiv2
                     , b.ItemsCode, b.ItemsName ItemsName        
	                 , SUM(b.Count) Cnt	 
	                 , SUM(b.Price)    SumPrice 	 
                     , b.InsuranceDiv
	                , a.GalreriaDayId	 , a.ID, date_format(a.TreatDate , '%Y-%m-%d')  TreatDate, p.Name, p.ChartID  
                        , CONVERT(FLOOR((CAST(REPLACE(a.TreatDate, '-', '') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000), CHAR) AS Age
                    , CASE WHEN MAX(CASE WHEN  c.DiseaseKind = 1  THEN c.DoctorID ELSE '' END) = '' THEN  MAX(c.DoctorID) 
                            ELSE MAX(CASE WHEN  c.DiseaseKind = 1  THEN c.DoctorID ELSE '' END) END Doctor
                  FROM Patient p JOIN GalreriaTreatDay a ON p.ID = a.ID
                  JOIN InxtreatNum c ON a.GalreriaDayID = c.GalreriaDayID
                  JOIN GalreriaTreatDetail b ON c.GalreriaDayID = b.GalreriaDayID AND c.GalreriaTreatId = b.GalreriaTreatID
                 WHERE a.TreatDate   BETWEEN @iDateF AND @iDateT
                   AND a.Valid = 'Y'
                   AND c.Valid = 'Y'
                   AND b.Valid = 'Y'
                   AND b.InsuranceDiv not in ( '7', '8')  ";

            if (!string.IsNullOrWhiteSpace(DoctorIDs))
            {
                // The first character of the selection string is dropped before splitting. Each ID
                // then gets its own parameter, so ",A,B" becomes IN (@iDoctorID0,@iDoctorID1).
                string[] arrDoctorIDs = DoctorIDs.Substring(1).Split(',');
                List<string> paramNames = new List<string>();
                for (int i = 0; i < arrDoctorIDs.Length; i++)
                {
                    paramNames.Add("@iDoctorID" + i);
                    parameters.Add(new MySqlParameter("@iDoctorID" + i, arrDoctorIDs[i]));
                }
                sqlstr += " AND c.DoctorID IN ( " + string.Join(",", paramNames) + ")";
            }

            // ORDER BY 7 refers to the seventh selected column, the numeric InsuranceDiv.
            sqlstr += " GROUP BY  a.GalreriaDayID, a.ID , a.TreatDate,  b.InsuranceDiv, b.ItemsCode    ORDER BY 7 DESC, 1, 2, 4 ;  ";

            DataTable dt = Sql.ExecuteData(sqlstr, parameters);

            // dtList keeps the ungrouped per-visit rows from the latest search. The previous table
            // is disposed before being replaced.
            if (dtList != null)
            {
                dtList.Dispose();
                dtList = null;
            }

            // The copy is taken before the summary columns are added, so dtList has only the
            // query's columns.
            dtList = dt.Copy();

            dt.Columns.Add("ItemsCnt", typeof(int));
            dt.Columns.Add("PatientCnt", typeof(double));
            dt.Columns.Add("CntPercent", typeof(double));
            dt.Columns.Add("SumPricePercent", typeof(double));

            double TotalPrice = 0;
            // With no rows, grouping is skipped and the empty table, including the added columns,
            // is returned.
            if (dt.Rows.Count > 0)
            {
                double TotalCnt = Convert.ToDouble(dt.Compute("SUM(Cnt) ", ""));
                TotalPrice = Convert.ToDouble(dt.Compute("SUM(SumPrice) ", ""));

                // Rows are regrouped by ItemsCode alone, merging visits from every day, patient
                // and insurance class into one summary row per code.
                dt = dt.AsEnumerable()
                        .GroupBy(r => new { ItemsCode = r["ItemsCode"] })
                        .Select(g =>
                        {
                            var row = dt.NewRow();

                            row["ItemsCode"] = g.Max(r => r.Field<string>("ItemsCode"));
                            row["ItemsName"] = g.Max(r => r.Field<string>("ItemsName"));
                            row["InsuranceDiv"] = g.Max(r => r.Field<int>("InsuranceDiv"));
                            row["InsuranceDiv1"] = g.Max(r => r.Field<string>("InsuranceDiv1"));
                            row["InsuranceDiv2"] = g.Max(r => r.Field<string>("InsuranceDiv2"));
                            // PatientCnt counts distinct patient IDs, while ItemsCnt counts visit
                            // rows. One patient seen on three days gives 1 and 3.
                            row["PatientCnt"] = g.Select(r => new { PtID = r.Field<string>("ID") }).GroupBy(r => r.PtID).Count();
                            row["ItemsCnt"] = g.Count();
                            // SUM(b.Count) is read as decimal and SUM(b.Price) as double, so these
                            // field types must match what the query returns.
                            row["Cnt"] = g.Sum(r => r.Field<decimal>("Cnt"));
                            row["SumPrice"] = g.Sum(r => r.Field<double>("SumPrice"));
                            // The shares are fractions of the grand totals, not percentages. Each
                            // total is rounded to an integer before dividing, so 30 of 120 gives
                            // 0.25. A zero double total gives NaN or infinity rather than an
                            // exception.
                            row["CntPercent"] = (Convert.ToInt32(row["Cnt"]) / TotalCnt);
                            row["SumPricePercent"] = (Convert.ToInt32(row["SumPrice"]) / TotalPrice);
                            row["Doctor"] = g.Max(r => r.Field<string>("Doctor"));

                            return row;
                        }).CopyToDataTable();
            }

            // ToTable copies the rows in the sorted order, so the result arrives already ordered
            // by visit count.
            dt.DefaultView.Sort = "ItemsCnt Desc";

            e.Result = dt.DefaultView.ToTable();
        }
        #endregion

        private void btnExcel_Click(object sender, EventArgs e)
        {            
            this.contextMenuStrip1.Show(Cursor.Position);            
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // sInsuranceDiv1 holds the numeric InsuranceDiv column, not the InsuranceDiv1
                // label.
                string sItemsCode = (gridView1.GetFocusedRowCellValue("ItemsCode")).ToString();
                string sItemsName = gridView1.GetFocusedRowCellValue("ItemsName").ToString();
                string sInsuranceDiv1 = gridView1.GetFocusedRowCellValue("InsuranceDiv").ToString();
                lblDisease.Text = "■ 기간별 현황 : " + sItemsName + "(" + sItemsCode + ")";
                lblDiseasePatientList.Text = "■ 환자 목록 : " + sItemsName + "(" + sItemsCode + ")";

                mfnSearchData_Patient(sItemsCode, sInsuranceDiv1);
            }
        }

        private void btnSummarySearch_Click(object sender, EventArgs e)
        {
            // The focused row is selected first, because the reused click handler reads values
            // from the focused row.
            int i = gridView1.FocusedRowHandle;
            gridView1.SelectRow(i);

            // The radio captions follow the measure chosen in the combo box. The chart is redrawn
            // from their CheckedChanged handlers.
            if (cboValueDataMembers.Text == "진료건수")
            {
                rdoValueDataMembers1.Text = "진료건수";
                rdoValueDataMembers2.Text = "진료건수(%)";
            }
            else
            {
                rdoValueDataMembers1.Text = "총진료비";
                rdoValueDataMembers2.Text = "총진료비(%)";
            }

            // Null arguments are passed because gridView1_Click does not read its sender or event
            // arguments.
            gridView1_Click(null, null);
        }

        private void rdoCnt_CheckedChanged(object sender, EventArgs e)
        {
            chartcontrol2_Series();
        }

        private void rdoTabPage_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 0 shows the chart panel and tab 1 shows the patient list label. The two labels
            // swap visibility so only the active view's heading appears.
            if (rdoTabPage1.Checked)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                lblDiseasePatientList.Visible = false;
                pnlChartControl.Visible = true;
            }
            else if(rdoTabPage3.Checked)
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                pnlChartControl.Visible = false;
                lblDiseasePatientList.Visible = true;
            }
        }

        private void splitContainerControl3_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            // When Panel2 is expanded again, the splitter is moved so that Panel2 gets 430 pixels
            // of the client width.
            if (!splitContainerControl3.IsPanelCollapsed && splitContainerControl3.CollapsePanel == SplitCollapsePanel.Panel2)
            {
                splitContainerControl3.SplitterPosition = splitContainerControl3.ClientSize.Width - 430;
            }
        }

        private void rdoValueDataMembers1_CheckedChanged(object sender, EventArgs e)
        {
            chartcontrol1_Series();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            gridView1_Click(sender, e);
        }

        /// <summary>
        /// Options within a group are joined with OR, and groups are joined with AND. Choosing
        /// insured, drugs and materials, and the text x gives (InsuranceDiv1 = '보험') AND
        /// (InsuranceDiv2 = '약제' OR InsuranceDiv2 = '재료') AND ItemsName LIKE '%x%'.
        /// </summary>
        private void Applyfilter()
        {
            StringBuilder filter = new StringBuilder();

            // 구분 필터 적용
            if (!chkAll.Checked)
            {
                if (chkIns.Checked)
                {
                    filter.Append("InsuranceDiv1 = '보험'");
                }
                if (chkNonins.Checked)
                {
                    if (filter.Length > 0) filter.Append(" OR ");
                    filter.Append("InsuranceDiv1 = '비보험'");
                }
                // If a group has no boxes checked, it adds no condition, so that group does not
                // restrict the rows.
                if (filter.Length > 0)
                {
                    filter.Insert(0, "(");
                    filter.Append(")");
                }
            }
            // 분류 필터 적용
            if (!chkAll2.Checked)
            {
                StringBuilder filter2 = new StringBuilder();
                
                if (chkAct.Checked)
                {
                    filter2.Append("InsuranceDiv2 = '행위'");
                }
                if (chkMedicine.Checked)
                {
                    if (filter2.Length > 0) filter2.Append(" OR ");
                    filter2.Append("InsuranceDiv2 = '약제'");
                }
                if (chkTreat.Checked)
                {
                    if (filter2.Length > 0) filter2.Append(" OR ");
                    filter2.Append("InsuranceDiv2 = '재료'");
                }
                if (filter2.Length > 0)
                {
                    filter2.Insert(0, "(");
                    filter2.Append(")");
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.Append(filter2.ToString());
                }
            }
            // 수가명으로 검색
            if (!string.IsNullOrWhiteSpace(buttonEdit1.Text))
            {
                if (filter.Length > 0) filter.Append(" AND ");
                filter.Append("ItemsName LIKE '%");
                // Single quotes are doubled so typed text cannot end the string literal inside the
                // filter expression.
                filter.Append(buttonEdit1.Text.Replace("'", "''"));
                filter.Append("%'");
            }

            // An empty string clears the grid's filter.
            gridView1.ActiveFilterString = filter.ToString();
        }

        private void ReadRexTreatItems_Load(object sender, EventArgs e)
        {
            // The leading blank row lets an empty DoctorID be shown as a blank entry in the doctor
            // lookup.
            string sqlstr = @" 
				SELECT '' AS CodeName, '' Code
				UNION ALL
				SELECT Name, a.DoctorId
				  FROM Doctor A ;";

            DataTable dt = Sql.ExecuteData(sqlstr, null);

            repositoryItemLookUpEdit1.DisplayMember = "CodeName";
            repositoryItemLookUpEdit1.ValueMember = "Code";
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1 , dt, "CodeName", "Code");
            dt.Dispose();

            // The item search runs first, followed by the summary refresh for the focused item.
            btnSearch.PerformClick();
            btnSummarySearch.PerformClick();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            Applyfilter();
        }

        private void chkIns_CheckedChanged(object sender, EventArgs e)
        {
            // chkAll is checked only when both insurance boxes are checked. chkAll_CheckedChanged
            // is what re-applies the filter.
            if (chkIns.Checked && chkNonins.Checked)
                chkAll.Checked = true;
            else
                chkAll.Checked = false;
        }

        private void chkAll2_CheckedChanged(object sender, EventArgs e)
        {            
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Applyfilter();
        }

        private void buttonEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Applyfilter();
        }

        private void chkAct_CheckedChanged(object sender, EventArgs e)
        {
            // chkAll2 is checked only when all three category boxes are checked, and the filter is
            // then rebuilt.
            if (chkAct.Checked && chkMedicine.Checked && chkTreat.Checked)
                chkAll2.Checked = true;
            else
                chkAll2.Checked = false;

            Applyfilter();
        }

        /// <summary>
        /// MouseDown fires before the click toggles chkAll, so the two boxes take the state chkAll
        /// is about to get. Their handler is detached while they are set, so chkAll is not
        /// recomputed from a half-updated pair.
        /// </summary>
        private void chkAll_MouseDown(object sender, MouseEventArgs e)
        {
            // 전체 클릭시 2개 모두 Checked 처리
            chkIns.CheckedChanged -= chkIns_CheckedChanged; // 체크박스 이벤트 핸들러 제거
            chkNonins.CheckedChanged -= chkIns_CheckedChanged; // 체크박스 이벤트 핸들러 제거

            chkIns.Checked = chkNonins.Checked = !chkAll.Checked;

            chkIns.CheckedChanged += chkIns_CheckedChanged; // 체크박스 이벤트 핸들러 추가
            chkNonins.CheckedChanged += chkIns_CheckedChanged; // 체크박스 이벤트 핸들러 추가
        }

        /// <summary>
        /// The three category boxes are set while their handler is detached. The filter is then
        /// rebuilt while chkAll2 still holds its pre-click value.
        /// </summary>
        private void chkAll2_MouseDown(object sender, MouseEventArgs e)
        {
            // 전체 클릭시 3개 모두 Checked 처리
            chkAct.CheckedChanged -= chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 제거
            chkMedicine.CheckedChanged -= chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 제거
            chkTreat.CheckedChanged -= chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 제거

            chkAct.Checked = chkMedicine.Checked = chkTreat.Checked = !chkAll2.Checked;

            chkAct.CheckedChanged += chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 추가
            chkMedicine.CheckedChanged += chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 추가
            chkTreat.CheckedChanged += chkAct_CheckedChanged; // 체크박스 이벤트 핸들러 추가

            Applyfilter();
        }

        private void 수가목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name is the list title plus a timestamp to the minute, so exports made
            // within the same minute get the same name.
            GridObjectMgr.FunctionExcel(grdItems, string.Format("{0}_{1}", "수가목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 기간별목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(grdItems, string.Format("{0}_{1}", "기간별목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(grdItemsPatient, string.Format("{0}_{1}", "환자목록", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when the patient grid has no focused data row.
            if (gridView2.FocusedRowHandle < 0) return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
        }

        private void 보험입력ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;

            // The dialog gets the focused patient's ID and the treatment date in yyyyMMdd form.
            // The using block disposes the dialog after its modal session ends.
            using (GALRERIA.CreateGalreriaTreatment form = new GALRERIA.CreateGalreriaTreatment(gridView2.GetFocusedRowCellValue("ID").ToString(), gridView2.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")))
            {
                form.UnionGubun = "G";
                form.DoctorID = "";

                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // These two handlers keep the start date no later than the end date by moving
            // whichever date was not just edited.
            if (dteDateT.DateTime < dteDateF.DateTime)
                dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            if (dteDateT.DateTime < dteDateF.DateTime)
                dteDateF.DateTime = dteDateT.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
