/*
 * Partial WinForms form that shows the results of a background check in grids and lets the user
 * open a patient from a result row. When the worker finishes, it closes the wait dialog, reports
 * any error, and binds the results to the grid with duplicate rows removed. The reload button sets
 * the date range, reloads, and re-runs the tab handler. A grid right-click stores the source grid
 * in _selectGrid, which the context-menu items then use. From there, rows open either the main
 * chart or a modal treatment dialog, and a radio group and search box re-filter the list.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using welroRen.Control;
using welroRen;
using iProCloud.Model;
using System.Runtime.Remoting;
using DevExpress.XtraGrid.Columns;
using static System.Net.Mime.MediaTypeNames;
using iProCloud.Util;

namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaChargeCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when Loadworker finishes. Both the normal path and the catch detach both handlers
        /// and dispose the worker, so a failure while binding still releases it.
        /// </summary>
        private void Loadworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (wating != null)
            {
                if (wating.Visible)
                {
                    wating.Close();
                    wating.Dispose();
                    wating = null;
                }
            }

            try
            {
                // An error is only reported here. The test below then skips binding, so the grid
                // keeps its previous rows.
                if (e.Error != null)
                {
                    iProMessageBox.Show("청구전 점검중 조회 오류 : " + e.Error.Message, "청구전점검", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }

                if (e.Error == null && e.Cancelled == false)
                {
                    // BeginInvoke queues the binding on the grid's UI thread and returns without
                    // waiting for it.
                    var invk = grdList.BeginInvoke(new Action
                    (() =>
                    {
                        grdList.DataSource = null;
                        // Keeps the first row of each ID, TreatDate and Remark group. For example,
                        // three rows for one patient on one date with the same Remark bind as one
                        // row. Clearing DataSource first makes the grid rebind even if the source
                        // type is unchanged.
                        grdList.DataSource = ChkResult.GroupBy(group => new { group.ID, group.TreatDate, group.Remark }).Select(group => group.First());


                    }));
                }
                Loadworker.DoWork -= Loadworker_DoWork;
                Loadworker.RunWorkerCompleted -= Loadworker_RunWorkerCompleted;
                Loadworker.Dispose();
            }
            catch
            {
                Loadworker.DoWork -= Loadworker_DoWork;
                Loadworker.RunWorkerCompleted -= Loadworker_RunWorkerCompleted;
                Loadworker.Dispose();
            }
        }
        /// <summary>
        /// Needs a focused row whose ID and TreatDate cells are non-null, because both are turned
        /// to strings. Passing "TX", or being on the tab titled 입력누락점검, opens the main chart.
        /// Anything else opens CreateGalreriaTreatment modally for that patient and date.
        /// </summary>
        private void mfnGalreriaChart(GridView selectGrid, string astrGubun = "")
        {
            string astrPatID = selectGrid.GetFocusedRowCellValue("ID").ToString();
            string astrDate = selectGrid.GetFocusedRowCellValue("TreatDate").ToString();

            PatientInfo SelPAT = new PatientInfo(astrPatID);
            if (xtraTabControl1.SelectedTabPage.Text.Equals("입력누락점검") || astrGubun == "TX")
                Program.MainForm.ShowChartMain(new PatientInfo(astrPatID));
            else
            {
                using (CreateGalreriaTreatment dlg = new CreateGalreriaTreatment(astrPatID, astrDate))
                {
                    // An empty or null mstrGubun is sent to the dialog as "G".
                    dlg.UnionGubun = string.IsNullOrEmpty(this.mstrGubun) ? "G" : this.mstrGubun;
                    dlg.DoctorID = "";
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
            }
        }

        private void btnReLoad_Click(object sender, EventArgs e)
        {
            // Opened from the main menu, the check covers the one day of the date box.
            if (pnlAutoSearchTopTopLeft.Visible) mstrDate[0] = mstrDate[1] = dteVisit.Value.ToString("yyyyMMdd");
            // The order matters: data is reloaded, the current tab is recorded, and only then is
            // the page-changed handler called with null arguments, so that handler must accept a
            // null sender.
            mfnCommonOpen();
            mSelectTab = xtraTabControl1.SelectedTabPage;
            xtraTabControl1_SelectedPageChanged(null, null);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            GridView selGrd = sender as GridView;

            // An empty grid has no focused row to read, so the double-click is ignored.
            if (selGrd.RowCount <= 0) return;
            mfnGalreriaChart(selGrd, "");
        }
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Remembers which grid was right-clicked for the menu items below. Setting e.Allow to
            // false suppresses the grid's own popup in favour of contTreat.
            _selectGrid = sender as GridView;
            e.Allow = false;
            contTreat.Show(Control.MousePosition);

        }
        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectGrid == null) return;
            if (_selectGrid.RowCount <= 0) return;
            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(_selectGrid.GetFocusedRowCellValue("ID").ToString());
        }


        /// <summary>
        /// Passes an empty code, so the active tab decides between chart and dialog.
        /// </summary>
        private void 보험입력ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            mfnGalreriaChart(_selectGrid, "");
        }

        private void 전자차트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "TX" always routes to the main chart, whatever tab is active.
            mfnGalreriaChart(_selectGrid, "TX");
        }

        private void rdoGubun_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo == null) return;
            // Handlers are detached so that setting Checked on the four buttons does not re-enter
            // this method. The filter then runs once per click.
            rdoDCode.CheckedChanged -= rdoGubun_CheckedChanged;
            rdoAct.CheckedChanged -= rdoGubun_CheckedChanged;
            rdoMedicine.CheckedChanged -= rdoGubun_CheckedChanged;
            rdoMaterial.CheckedChanged -= rdoGubun_CheckedChanged;
            rdoDCode.Checked = rdo.Equals(rdoDCode);
            rdoAct.Checked = rdo.Equals(rdoAct);
            rdoMedicine.Checked = rdo.Equals(rdoMedicine);
            rdoMaterial.Checked = rdo.Equals(rdoMaterial);
            mfnDCodeActMatMediFilter();
            rdoDCode.CheckedChanged += rdoGubun_CheckedChanged;
            rdoAct.CheckedChanged += rdoGubun_CheckedChanged;
            rdoMedicine.CheckedChanged += rdoGubun_CheckedChanged;
            rdoMaterial.CheckedChanged += rdoGubun_CheckedChanged;
        }

        /// <summary>
        /// Every edit of the search text re-applies the same filter.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            mfnDCodeActMatMediFilter();
        }

        private void gridView14_Click(object sender, EventArgs e)
        {
            if (gridView14.RowCount <= 0) return;
            // Only a click on the colGongDan cell does anything.
            if (gridView14.FocusedColumn == colGongDan)
            {
                PatientInfo Sel = new PatientInfo(gridView14.GetFocusedRowCellValue("ID").ToString());
                string astrUnionType = gridView14.GetFocusedRowCellValue("UnionType").ToString();
                // UnionType "1", "2" or "3" selects one screen pair, and any other value selects
                // the other. Within each pair, an ItemsCode starting with "U2233" uses "S" and any
                // other uses "D2". For example, UnionType "2" with ItemsCode "U2233A" calls
                // LoadGongDan("S", "BBB310M01", ...).
                if (astrUnionType.Equals("1") || astrUnionType.Equals("2") || astrUnionType.Equals("3"))
                {
                    if (gridView14.GetFocusedRowCellValue("ItemsCode").ToString().StartsWith("U2233"))
                        iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBB310M01", Sel, astrUnionType);
                    else
                        iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBB210M01", Sel, astrUnionType);
                }
                else
                {
                    if (gridView14.GetFocusedRowCellValue("ItemsCode").ToString().StartsWith("U2233"))
                        iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBE330M01", Sel, astrUnionType);
                    else
                        iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBE160M01", Sel, astrUnionType);
                }
            }
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
