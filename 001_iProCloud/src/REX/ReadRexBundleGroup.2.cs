/*
 * Loads bundle-button treatment records for a chosen year, month or date range and shows them in a
 * pivot grid, a patient list grid and a chart. The search button clears the filter combos and
 * views, opens a waiting dialog and runs the query on a background worker. The worker builds the
 * date range, runs one MySQL query and narrows the rows by the selected doctors and nurses. The
 * completion handler binds the result, refills the filter combos with distinct values and closes
 * the waiting dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraPivotGrid;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;

namespace iProCloud.REX
{
    public partial class ReadRexBundleGroup : DevExpress.XtraEditors.XtraForm
    {
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The worker is created on the first search and reused, so its two handlers are
            // attached only once; attaching them on every click would run each handler several
            // times per search.
            if (backgroundWorker == null)
            {
                backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }

            // A search already running is not restarted or queued, so a click during a search does
            // nothing.
            if (backgroundWorker.IsBusy) return;

            // The combos are emptied here because the completion handler only appends items;
            // without this each search would add duplicates.
            cboDoctorName.Properties.Items.Clear();
            cboNurseName.Properties.Items.Clear();
            cboGroupName1.Properties.Items.Clear();
            cboGroupName2.Properties.Items.Clear();
            cboGroupName3.Properties.Items.Clear();

            pivotGridControl1.DataSource = gridControl1.DataSource = chart1.DataSource = null;

            chart1.Series[0].Points.Clear();

            gridView1.ActiveFilterString = "";
            lblTitle.Text = "■ 환자목록 : 전체";

            // The dialog is created only when none is open, and the completion handler disposes it
            // and sets the field back to null so the next search can create a new one.
            if (wating == null)
            {
                wating = new Wating();
                wating.WatingCaption = "불러오는 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();
            }

            backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var dtSource = (DataTable)e.Result;

            // With no rows the views stay unbound and the combos stay empty, but the waiting
            // dialog below is still closed.
            if (dtSource.Rows.Count > 0)
            {
                pivotGridControl1.DataSource = dtSource;
                gridControl1.DataSource = dtSource;

                Util.GridObjectMgr.SetIndicatorWidth(gridView1);
                gridView1.BestFitColumns();

                var view = dtSource.DefaultView;
                // ToTable with true returns the distinct values of one column, so each combo gets
                // one entry per doctor or group name.
                var dt1 = view.ToTable(true, "DoctorName");
                var dt2 = view.ToTable(true, "NurseName");
                var dt3 = view.ToTable(true, "GroupName1");
                var dt4 = view.ToTable(true, "GroupName2");
                var dt5 = view.ToTable(true, "GroupName3");

                // Each combo gets a fixed caption as its first item before the data values.
                cboDoctorName.Properties.Items.Add("진료의사");
                cboNurseName.Properties.Items.Add("치과위생사");
                cboGroupName1.Properties.Items.Add("대분류");
                cboGroupName2.Properties.Items.Add("중분류");
                cboGroupName3.Properties.Items.Add("묶음버튼");

                foreach (DataRow row in dt1.Rows)
                {
                    cboDoctorName.Properties.Items.Add(row["DoctorName"]);
                }

                foreach (DataRow row in dt2.Rows)
                {
                    // NurseName holds several names joined by commas by the query's group_concat,
                    // so each row is split and every name is added once across all rows, skipping
                    // blanks.
                    if (string.IsNullOrWhiteSpace(row["NurseName"].ToString()))
                        continue;

                    foreach (var nurse in row["NurseName"].ToString().Split(','))
                    {
                        if (string.IsNullOrWhiteSpace(nurse))
                            continue;

                        if (!cboNurseName.Properties.Items.Contains(nurse))
                            cboNurseName.Properties.Items.Add(nurse);
                    }
                }

                foreach (DataRow row in dt3.Rows)
                {
                    cboGroupName1.Properties.Items.Add(row["GroupName1"]);
                }

                foreach (DataRow row in dt4.Rows)
                {
                    cboGroupName2.Properties.Items.Add(row["GroupName2"]);
                }

                foreach (DataRow row in dt5.Rows)
                {
                    cboGroupName3.Properties.Items.Add(row["GroupName3"]);
                }

                ResultSearchClear();
                chartcontrol1_Series();
            }

            if (wating != null)
            {
                wating.Visible = false;
                wating.Dispose();
                wating = null;
            }
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strQryDateF = "";
            string strQryDateT = "";

            // The year case turns the combo text into a yyyyMMdd range from the first to the last
            // day of that year, after removing the year suffix and spaces.
            if (rdoYear.Checked)
            {
                strQryDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                strQryDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked)
            {
                strQryDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";

                // The month case parses the first day of the month, adds one month and steps back
                // one day to find the last day, so a 30-day month yields "30" and February follows
                // the leap year.
                DateTime dtDate = DateTime.ParseExact(strQryDateF, "yyyyMMdd", CultureInfo.InvariantCulture);
                dtDate = dtDate.AddMonths(1);
                DateTime lastDay = dtDate.AddDays(-1);
                String strDate = lastDay.ToString("dd");

                strQryDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + strDate;

            }
            else if (rdoPeriod.Checked)
            {
                // The period case takes both date edits as they are; their Leave handlers keep the
                // start no later than the end.
                DateTime dtDate = dteDateF.DateTime;
                strQryDateF = dtDate.ToString("yyyyMMdd");

                dtDate = dteDateT.DateTime;
                strQryDateT = dtDate.ToString("yyyyMMdd");
            }

            var doctorID = ucBtnSelectDoctor1.SelectDoctors;
            var nurseID = ucNurseCombo1.DTSelectCodes;

            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", strQryDateF),
                new MySqlParameter("@iDateT", strQryDateT),
            };

            // The inner query splits the nurse ID field on '§' into at most five parts, using the
            // numbers table 1 to 5 and SUBSTRING_INDEX, looks up each part in Doctor and joins the
            // names and IDs with commas. Tooth counts the entries in ToothNumber as commas plus
            // one, so "11,12,13" gives 8 minus 6 plus 1, which is 3. Cnt is a constant 1 per
            // grouped row, and the group names come from three levels of BundleGroupCode joined
            // through UpperGroupId.
            var sql = @"
SELECT a.ID, date_format(a.TreatDate,'%Y-%m-%d') TreatDate
     , MAX(g.Name) Name, MAX(g.ChartID) ChartID, MAX(h.Name) DoctorName, IFNULL(NurseName, '') NurseName, IFNULL(c.NurseID, '') NurseID
     , f.GroupName GroupName1, e.GroupName GroupName2, MAX(d.GroupName) GroupName3, b.GroupID
	 , SUM(b.Price) Price,  1 Cnt, c.doctorID , (LENGTH(MAX(c.ToothNumber)) - LENGTH(REPLACE(MAX(c.ToothNumber), ',', '')) + 1) Tooth
  FROM GalreriaTreatDay a
  JOIN (
 SELECT a.inxdayid GalreriaDayId, a.inxtreatID galreriaTreatID, a.doctorID, group_concat(d.Name)  NurseName, group_concat(d.DoctorID)  NurseID, a.ToothNumber
   FROM (
 select
  i.inxdayid,
  i.inxtreatID, i.doctorID,
  IFNULL(SUBSTRING_INDEX(SUBSTRING_INDEX(i.nurseid, '§', numbers.n), '§', -1), '') nurseID, IFNULL(i.ToothNumber, '') ToothNumber
from galreriaTreatDay d INNER JOIN inxtreatnum i ON d.GalreriaDayId = i.GalreriaDayID AND d.Valid = 'Y' AND i.Valid = 'Y' INNER JOIN  
  (select 1 n union all
   select 2 union all select 3 union all
   select 4 union all select 5) numbers 
  on CHAR_LENGTH(IFNULL(i.nurseid, '§'))
     -CHAR_LENGTH(REPLACE(IFNULL(i.nurseid, '§'), '§', ''))>=numbers.n-1 
     WHERE  TreatDate BETWEEN @iDateF AND @iDateT AND d.Valid = 'Y' AND i.Valid = 'Y' ) A LEFT JOIN Doctor d ON a.nurseID = d.DoctorID group by a.inxdayid, a.inxtreatID, a.doctorID ) c ON a.GalreriaDayID = c.GalreriaDayId 
  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayId AND c.GalreriaTreatId = b.GalreriaTreatId
  JOIN BundleGroupCode d ON b.GroupID = d.GroupId
  JOIN BundleGroupCode e ON d.UpperGroupId = e.GroupId
  JOIN BundleGroupCode f ON e.UpperGroupId = f.GroupId
  JOIN Patient g ON a.ID = g.ID 
  JOIN Doctor h ON c.doctorID = h.DoctorID
 WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
   ANd a.Valid ='Y'
   ANd b.Valid ='Y'
   AND g.Valid ='Y'
 GROUP BY a.ID, a.TreatDate, c.GalreriaTreatID,  c.doctorID, f.GroupName, e.GroupName, b.GroupID
 ORDER BY a.TreatDate, g.Name, g.ChartId, f.GroupName, e.GroupName, d.GroupName ; ";


            DataTable dtSource = Util.Sql.ExecuteData(sql, param);

            // The doctor filter keeps rows whose doctorID occurs as a substring of the selected
            // doctors string. The count check comes first because CopyToDataTable throws on an
            // empty sequence.
            if (!string.IsNullOrWhiteSpace(doctorID))
            {
                if (dtSource.AsEnumerable().Where(r => doctorID.Contains(r.Field<string>("doctorID"))).Count() > 0)
                    dtSource = dtSource.AsEnumerable().Where(r => doctorID.Contains(r.Field<string>("doctorID"))).CopyToDataTable();
                else
                {
                    // When no row matches, the cleared table is returned at once and the nurse
                    // filter is skipped.
                    dtSource.Clear();
                    e.Result = dtSource;
                    return;
                }
            }


            if (!string.IsNullOrWhiteSpace(nurseID))
            {
                var select = "";

                // Each selected nurse code becomes a LIKE condition on NurseID, with the
                // conditions joined by "or", so a row matches when any selected nurse appears in
                // its comma-joined list.
                foreach (string s in nurseID.Split('§'))
                {
                    if (select.Length > 0) select += " or ";
                    select += " NurseID LIKE '%" + s.Trim().Replace("'", "''") + "%'";
                }

                // As with doctors, the empty case clears the table instead of calling
                // CopyToDataTable.
                if (dtSource.Select(select).Count() > 0)
                    dtSource = dtSource.Select(select).CopyToDataTable();
                else
                    dtSource.Clear();
            }

            e.Result = dtSource;
        }


        #region 멀티로우

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The indicator width is adjusted while the row indicator is drawn, so it is
            // recomputed as rows are painted.
            Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        #endregion

        private void gridControl1_SizeChanged(object sender, EventArgs e) // 줄 사이즈 조절
        {
            // Columns are refitted each time the grid is resized.
            gridView1.BestFitColumns();
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The Excel button only opens a menu at the cursor; each menu item exports a different
            // control.
            contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
        }

        private void ReadRexBundleGroup_Load(object sender, EventArgs e)
        {
            // Clicking the search button on load means the form opens with data for the default
            // period.
            btnSearch.PerformClick();
        }

        private void 진료소계ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pivot summary is exported with the current time in yyyyMMddHHmm format appended
            // to the file name, so repeated exports get different names.
            Util.GridObjectMgr.FunctionExcel(pivotGridControl1, $"{" 묶음버튼진료소계"}_{DateTime.Now.ToString("yyyyMMddHHmm")}");
        }
        private void 환자목록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.GridObjectMgr.FunctionExcel(gridControl1, $"{" 묶음버튼환자목록"}_{DateTime.Now.ToString("yyyyMMddHHmm")}", "");
        }

        private void 환자선택ToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so nothing is sent.
            if (gridView1.FocusedRowHandle < 0)
                return;
            ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }

        private void dteDateF_Leave(object sender, EventArgs e)
        {
            // When the start date moves past the end date, the end date is moved to match, which
            // keeps the range ordered.
            if (dteDateT.DateTime < dteDateF.DateTime)
                dteDateT.DateTime = dteDateF.DateTime;
        }

        private void dteDateT_Leave(object sender, EventArgs e)
        {
            // When the end date moves before the start date, the start date is moved back to
            // match.
            if (dteDateT.DateTime < dteDateF.DateTime)
                dteDateF.DateTime = dteDateT.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit dispose, not
            // when called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
