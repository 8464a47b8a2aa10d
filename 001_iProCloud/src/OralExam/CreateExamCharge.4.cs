/*
 * Event handlers for a DevExpress form with several tabbed grids. One handler exports the grid on
 * the selected tab to Excel, and two preview school exam charge reports using the school combo and
 * the date range of ucSearchDateSExam. Selecting the tabSCharge page calls mfnInitControl again
 * each time. Load turns on the day, week, month and year buttons of the three date-range pickers,
 * and Dispose releases the designer's components.
 */
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.OralExam.Report;
using iProCloud.Util;
using welroRen.Control;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Menu;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace iProCloud.OralExam
{
    public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm
    {
              
        private void btnExel_Click(object sender, EventArgs e)
        {
           
            GridControl gc = new GridControl();
            // Each tab index maps to its own grid, so 0 exports grdExam, 1 grdCharge and 2
            // grdSExam.
            switch (tabGroup.SelectedTabPageIndex)
           { 
                case 0 : gc = grdExam; break;
                case 1 : gc = grdCharge; break;
                case 2: gc = grdSExam; break;
            }

            if (gc !=null)
                GridObjectMgr.FunctionExcel(gc, "", "");
        }

        
        private void tabGroup_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // This runs on every change to tabSCharge, not just the first, so its controls are set
            // up again on each visit.
            if (tabGroup.SelectedTabPage == tabSCharge)
            {
                mfnInitControl();
            }
          
        }

        private void btnSExamPrint_Click(object sender, EventArgs e)
        {
            // Both report buttons check grdSExamView first, so nothing is previewed when it has no
            // rows. The message means that there is nothing to print.
            if (grdSExamView.RowCount <= 0)
            {
                iProMessageBox.Show("출력할 내용이 없습니다.", "");
                return;
            }

            PrintSexamCharge XRSEXamCharge = new PrintSexamCharge(CboSchool.SearchCode, ucSearchDateSExam.DTFrom, ucSearchDateSExam.DTTo, CboSchool.SearchName, "");
            // ShowPreview is non-modal, so the form stays usable while this preview is open.
            XRSEXamCharge.ShowPreview();
        }

        private void btnSExamReport_Click(object sender, EventArgs e)
        {
            if (grdSExamView.RowCount <= 0)
            {
                iProMessageBox.Show("출력할 내용이 없습니다.", "");
                return;
            }
            PrintSchoolReport XRSchool = new PrintSchoolReport(ucSearchDateSExam.DTFrom, ucSearchDateSExam.DTTo, CboSchool.SearchCode);
            // ShowPreviewDialog is modal and blocks the form until the preview closes.
            XRSchool.ShowPreviewDialog();
        }

        private void btnPreANDSet_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after it returns.
            using (SearchExamChargeFile frm = new SearchExamChargeFile())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CreateExamCharge_Load(object sender, EventArgs e)
        {
            ucSearchDateLoad.BtnDayVisible = true;
            ucSearchDateLoad.BtnWeekVisible = true;
            ucSearchDateLoad.BtnMonthVisible = true;
            ucSearchDateLoad.BtnYearVisible = true;

            ucSearchDateCharge.BtnDayVisible = true;
            ucSearchDateCharge.BtnWeekVisible = true;
            ucSearchDateCharge.BtnMonthVisible = true;
            ucSearchDateCharge.BtnYearVisible = true;

            ucSearchDateSExam.BtnDayVisible = true;
            ucSearchDateSExam.BtnWeekVisible = true;
            ucSearchDateSExam.BtnMonthVisible = true;
            ucSearchDateSExam.BtnYearVisible = true;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
               
    }
}
