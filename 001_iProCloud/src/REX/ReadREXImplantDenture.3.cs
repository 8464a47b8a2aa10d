/*
 * Drives the period picker and the background search for the insurance denture and implant screen.
 * mfnGetTreatDate caches treatment months in dtTreatDate, mfncboDateBinding turns them into the
 * year or month list of cboYear, and the arrow buttons step through that list. btnSearch shows a
 * wait window and starts BackgroundWorker_DoWork. When the worker completes, the rows go to the
 * grid of the currently chosen type and applyFilter narrows them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.REX
{
    /// <summary>
    /// 보험 틀니/임플란트: the period picker and the search that runs BackgroundWorker_DoWork; the rows go to the
    /// grid of the chosen type and applyFilter narrows them.
    /// </summary>
    public partial class ReadREXImplantDenture : XtraForm
    {
        // 비고 filter choices per type; item 0 is "전체". The texts are the ones applyFilter knows.
        private readonly object[] strDentureList = { "전체", "비고 없음", "등록 정보 확인 필요", "타 기관 등록", "입력 누락", "공단 등록일 이전 입력", "각 단계 입력일 역전" };
        private readonly object[] strImplantList = { "전체", "비고 없음", "등록 정보 확인 필요", "타 기관 등록", "입력 누락", "재료대 누락", "공단 등록일 이전 입력",
            "각 단계 입력일 역전", "[1단계]와 [2단계] 동시 입력", "[1단계] 입력 후 7일 이내 [2단계] 입력" };

        /// <summary>
        /// Month list filled by mfnGetTreatDate and read by mfncboDateBinding.
        /// </summary>
        private DataTable dtTreatDate;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Wait window that lives from the start of a search until the worker completes.
        /// </summary>
        private Wating wating;

        public ReadREXImplantDenture()
        {
            InitializeComponent();
            // Both ends of the period start at today.
            dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
        }

        // 진료월 목록, newest first ("2024년 03월" / "2024년").
        private void mfnGetTreatDate()
        {
            // "20240315" becomes TreatDate "2024년 03월" and TreatYear "2024년", one row per distinct
            // year and month.
            dtTreatDate = iProCloud.Util.Sql.ExecuteData(@"SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear
  FROM GalreriaTreatDay WHERE Valid = 'Y' GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5, 2) ORDER BY TreatDate DESC;", null);
            // With no treatment days a single row for the current month is added, so the combo is
            // never empty and selecting index 0 cannot fail.
            if (dtTreatDate.Rows.Count == 0)
            {
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년 " + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }

        private void mfncboDateBinding()
        {
            cboYear.Properties.Items.Clear();
            // Year mode takes the distinct TreatYear values, so all months of one year collapse
            // into a single entry.
            DataTable dt = rdoYear.Checked ? dtTreatDate.DefaultView.ToTable(true, "TreatYear") : dtTreatDate;
            foreach (DataRow r in dt.Rows) cboYear.Properties.Items.Add(r[rdoYear.Checked ? "TreatYear" : "TreatDate"]);
            cboYear.SelectedIndex = 0;
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs for the radio being unchecked, so one switch rebinds twice. Either way the
            // combo ends on its first entry.
            mfncboDateBinding();
            cboYear.Enabled = btnLeft.Enabled = btnRight.Enabled = !rdoPeriod.Checked;
            dteDateF.Enabled = dteDateT.Enabled = rdoPeriod.Checked;
        }

        // The list runs newest first: ◀ steps to an older period, ▶ to a newer one.
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // With three entries and the second selected, ◀ selects the third; at the last entry
            // it does nothing.
            if (cboYear.SelectedIndex < cboYear.Properties.Items.Count - 1) cboYear.SelectedIndex++;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (cboYear.SelectedIndex > 0) cboYear.SelectedIndex--;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Creates the worker and attaches its handlers only once, so later searches reuse it
            // without subscribing twice.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }
            // Ignores a click made while a search is still running.
            if (backgroundWorker.IsBusy) return;

            wating = new Wating();
            wating.WatingCaption = "불러오는 중입니다.";
            wating.StartPosition = FormStartPosition.CenterScreen;
            wating.Show();

            // Clears both grids so rows from an earlier search are not shown while loading.
            grdDenture.DataSource = grdImplant.DataSource = null;
            backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (wating != null)
            {
                // Closes the window before the error check, so it goes away even when the search
                // failed.
                wating.Close();
                wating.Dispose();
                wating = null;
            }
            // On error both grids stay empty.
            if (e.Error != null) return;

            // Reads the radio at completion, so switching type during a search sends the rows to
            // the other grid.
            if (rdoDentrue.Checked) grdDenture.DataSource = e.Result;
            else grdImplant.DataSource = e.Result;
            applyFilter();
        }
    }
}
