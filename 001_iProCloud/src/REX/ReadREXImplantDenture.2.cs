/*
 * Handles the UI events of a form that lists either denture or implant records in two DevExpress
 * grids, with a radio button choosing the mode. Switching mode selects the matching tab and panel,
 * reloads the remark choices and resets the filter controls. Every filter control calls
 * applyFilter, which rebuilds one criteria string and applies it only to the active mode's grid.
 * Context-menu and double-click handlers read the focused row's ID from the active grid and open
 * patient, insurance or treatment dialogs. When the form is first shown it loads dates, picks
 * denture mode and clicks the search button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class ReadREXImplantDenture : XtraForm
    {

        /// <summary>
        /// Handles the mode radio. Setting SelectedIndex or Checked below can raise those controls'
        /// own change events, each of which calls applyFilter, so the filter may be rebuilt several
        /// times during one switch.
        /// </summary>
        private void rdoflag_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared before refilling so the denture and implant remark lists don't pile up
            // across switches.
            cboRemark.Properties.Items.Clear();

            if (rdoDentrue.Checked)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                pnlDenture.Visible = true;
                pnlImplant.Visible = false;

                cboRemark.Properties.Items.AddRange(this.strDentureList.ToList());
                // The denture-only controls are reset only when entering denture mode; in implant
                // mode they keep their values but applyFilter ignores them.
                cboDenture.SelectedIndex = 0;
                chkDenture.Checked = false;
            }
            else
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                pnlDenture.Visible = false;
                pnlImplant.Visible = true;

                cboRemark.Properties.Items.AddRange(this.strImplantList.ToList());
            }


            cboUnionType.SelectedIndex = 0;

            cboRemark.SelectedIndex = 0;
            chkProgress.Checked = false;
        }

        /// <summary>
        /// Colors a gridView2 cell light green when its displayed text contains the token "재료대누락".
        /// The "재료대 누락" remark filter in applyFilter looks for the same token, written without the
        /// space, in Flag2, Flag22 and Flag3.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            string strCheck = view.GetRowCellDisplayText(e.RowHandle, e.Column);

            if (strCheck.Contains("재료대누락"))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(144, 238, 144);
            }
        }

        /// <summary>
        /// This handler and the next four only re-run applyFilter, so any filter control change
        /// takes effect at once.
        /// </summary>
        private void chkProgress_CheckedChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void cboUnionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void cboDenture_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void chkDenture_CheckedChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void cboRemark_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        /// <summary>
        /// Appends clauses to one criteria string, adding " AND " only when something is already
        /// there so the string never starts with AND. An empty result removes the grid's filter.
        /// For example, union type "X" with remark "비고 없음" gives "UnionType = 'X' AND  Remark =
        /// ''".
        /// </summary>
        private void applyFilter()
        {

            StringBuilder filter = new StringBuilder();
            
            //통합 여부에 의한 필터
            if (cboUnionType.Text != "전체")
                filter.Append(string.Format("UnionType = '{0}'", cboUnionType.Text));

            //비고에 의한 필터
            if (cboRemark.Text != "전체")
            {
                // Remark labels from the combo are mapped to substrings searched in Remark with
                // LIKE '%...%', not compared to the whole text.
                if (filter.Length > 0) filter.Append(" AND ");

                //공통
                if (cboRemark.Text == "비고 없음") filter.Append(string.Format(" Remark = '{0}'", ""));
                else if(cboRemark.Text == "타 기관 등록") filter.Append(string.Format(" Remark LIKE '%{0}%'", "타 기관"));
                else if (cboRemark.Text == "입력 누락") filter.Append(string.Format(" Remark LIKE '%{0}%'", "입력 누락"));
                else if(cboRemark.Text == "공단 등록일 이전 입력") filter.Append(string.Format(" Remark LIKE '%{0}%'", "시술 시작일 이전에"));
                else if(cboRemark.Text == "각 단계 입력일 역전") filter.Append(string.Format(" Remark LIKE '%{0}%'", "단계] 이전에"));

                //틀니
                if (rdoDentrue.Checked)
                {
                    // The same label "등록 정보 확인 필요" searches "등록 번호" in denture mode but "등록정보" in
                    // implant mode, so the check must stay inside the mode branch.
                    if (cboRemark.Text == "등록 정보 확인 필요") filter.Append(string.Format(" Remark LIKE '%{0}%'", "등록 번호"));

                } 
                //임플란트
                else
                {
                    if(cboRemark.Text == "등록 정보 확인 필요") filter.Append(string.Format(" Remark LIKE '%{0}%'", "등록정보"));
                    else if(cboRemark.Text == "재료대 누락") filter.Append(string.Format(" (Flag2 LIKE '%{0}%' OR Flag22 LIKE '%{0}%' OR Flag3 LIKE '%{0}%') ", "재료대누락"));
                    else if(cboRemark.Text == "[1단계]와 [2단계] 동시 입력") filter.Append(string.Format(" Remark LIKE '%{0}%'", "치료일이 같습니다"));
                    else if(cboRemark.Text == "[1단계] 입력 후 7일 이내 [2단계] 입력") filter.Append(string.Format(" Remark LIKE '%{0}%'", "7일 이내에"));

                }

            }

            //등록 완료 여부
            if (chkProgress.Checked)
            {
                // When checked, keeps denture rows whose Dtype contains "완전" with an empty Flag5
                // or contains "부분" with an empty Flag6. For implants it keeps rows with an empty
                // Flag3.
                if (filter.Length > 0) filter.Append(" AND ");

                //틀니
                if (rdoDentrue.Checked)
                    filter.Append(" ( ([Dtype] LIKE '%완전%' AND  Flag5 = '' ) OR (Dtype LIKE '%부분%' AND Flag6 = '' )) ");
                //임플란트
                else
                    filter.Append("  Flag3 = ''  ");

            }
            
            //틀니
            if (rdoDentrue.Checked)
            {
                // Denture type and the Flag checkbox apply only in denture mode.
                if(cboDenture.Text != "전체")
                {
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.Append(string.Format(" DType  = '{0}'  ", cboDenture.Text));

                }
                if (chkDenture.Checked)
                {
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.Append(" Flag <> '' ");
                }
            }

            // The filter goes only to the active mode's grid; the other grid keeps whatever filter
            // it had before.
            if (rdoDentrue.Checked)
                gridView1.ActiveFilterString = filter.ToString();
            else
                gridView2.ActiveFilterString = filter.ToString();


        }


        /// <summary>
        /// Exports the active grid. The file name is the mode label plus the current time as
        /// yyyyMMddHHmm, which is twelve digits and precise to the minute.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {

            if (rdoDentrue.Checked)
                GridObjectMgr.FunctionExcel(grdDenture, string.Format("{0}_{1}", "틀니", DateTime.Now.ToString("yyyyMMddHHmm")), "");
            else
                GridObjectMgr.FunctionExcel(grdImplant, string.Format("{0}_{1}", "임플란트", DateTime.Now.ToString("yyyyMMddHHmm")), "");
            
        }

        /// <summary>
        /// Order matters. The date helpers run before the year-month radio is set. Checking
        /// rdoDentrue raises rdoflag_CheckedChanged if it was unchecked, which sets the tab and
        /// remark list before PerformClick runs the search button's handler.
        /// </summary>
        private void ReadREXImplantDenture_Shown(object sender, EventArgs e)
        {
            mfnGetTreatDate();
            mfncboDateBinding();
            rdoYearMon.Checked = true;


            rdoDentrue.Checked = true;

            btnSearch.PerformClick();
        }



        /// <summary>
        /// Sends the focused row's ID to the main form through its ICommon interface. A negative
        /// row handle means no data row is focused, and then nothing is sent.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {           
            if (rdoDentrue.Checked)
            {
                if (gridView1.FocusedRowHandle < 0) return;
                ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
            }
            else
            {
                if (gridView2.FocusedRowHandle < 0) return;
                ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GalreriaOpen();
        }

        private void tsmInsinfo_Click(object sender, EventArgs e)
        {

            // The handle and the ID are both read from the grid of the current mode.
            int iSelect = rdoDentrue.Checked ? gridView1.FocusedRowHandle : gridView2.FocusedRowHandle;
            if (iSelect < 0) return;
            string strID = rdoDentrue.Checked ? gridView1.GetFocusedRowCellValue("ID").ToString() : gridView2.GetFocusedRowCellValue("ID").ToString();
            

            // The using block disposes the modal dialog once it closes.
            using (RXPopUp.ReadInsInfo frmPreview = new RXPopUp.ReadInsInfo(strID))
            {
                frmPreview.StartPosition = FormStartPosition.CenterParent;
                frmPreview.ShowDialog();
            }
        }

        private void tmsOpenGalreria_Click(object sender, EventArgs e)
        {
            GalreriaOpen();
        }

        /// <summary>
        /// Shared by the double-click and the menu item. Passes the row ID plus a code taken from
        /// the focused cell, but only if that cell is in one of the listed columns; otherwise an
        /// empty string is passed.
        /// </summary>
        private void GalreriaOpen()
        {
            string strID = "";
            string strPatientCD = "";

            if (rdoDentrue.Checked)
            {
                if (gridView1.FocusedRowHandle < 0) return;
                strID = gridView1.GetFocusedRowCellValue("ID").ToString();


                if (gridView1.FocusedColumn.FieldName == "StartDate"
                    || gridView1.FocusedColumn.FieldName == "Flag1"
                    || gridView1.FocusedColumn.FieldName == "Flag2"
                    || gridView1.FocusedColumn.FieldName == "Flag3"
                    || gridView1.FocusedColumn.FieldName == "Flag4"
                    || gridView1.FocusedColumn.FieldName == "Flag5"
                    || gridView1.FocusedColumn.FieldName == "Flag6"
                    || gridView1.FocusedColumn.FieldName == "Flag")
                {
                    string strcheck = gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn.FieldName).ToString();

                    // Only the denture side skips values containing '*'; the implant side accepts
                    // any non-blank value.
                    if (!string.IsNullOrWhiteSpace(strcheck) && !strcheck.Contains("*"))
                        strPatientCD = strcheck;

                }
            }
            else
            {
                if (gridView2.FocusedRowHandle < 0) return;
                strID = gridView2.GetFocusedRowCellValue("ID").ToString();

                if (gridView2.FocusedColumn.FieldName == "StartDate"
                    || gridView2.FocusedColumn.FieldName == "Flag1"
                    || gridView2.FocusedColumn.FieldName == "Flag2"
                    || gridView2.FocusedColumn.FieldName == "Flag3"
                    || gridView2.FocusedColumn.FieldName == "Flag22")
                {
                    string strcheck = gridView2.GetFocusedRowCellValue(gridView2.FocusedColumn.FieldName).ToString();

                    if (!string.IsNullOrWhiteSpace(strcheck))
                        strPatientCD = strcheck;
                }
            }


            // Dashes are stripped from the code before it is passed, so a focused value "12-34"
            // arrives as "1234".
            using (GALRERIA.CreateGalreriaTreatment frm = new GALRERIA.CreateGalreriaTreatment(strID, strPatientCD.Replace("-", "")))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.UnionGubun = "G";
                frm.DoctorID = ""; 
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Releases designer components only when disposing is true, then lets the base form finish
        /// cleanup.
        /// </summary>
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
