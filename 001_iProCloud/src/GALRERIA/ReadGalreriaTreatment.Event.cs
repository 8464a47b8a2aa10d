/*
 * Handles the insurance record form's events. Load sets combo defaults and then the saved
 * settings. The detail grid's double-click and context menu open a treatment day, toggle its claim
 * confirmation, or save or clear a treatment's note. Each change ends with getDetail(false) so the
 * list is reread. The right-click handler moves focus first, so menu actions apply to the clicked
 * row. The patient ID comes from grdTreatListView, and day and treatment fields come from
 * grdDetailView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 보험기록작성폼: 화면 이벤트 (로드, 청구점검, 상병변경, 청구확인, 내역설명 저장)
    /// </summary>
    public partial class ReadGalreriaTreatment
    {
        private void ReadGalreriaTreatment_Load(object sender, EventArgs e)
        {
            // The first entry of each filter combo is set before LoadSetting runs.
            cboTreatDiv.SelectedIndex = 0;
            cboUnionType.SelectedIndex = 0;
            cboConfirm.SelectedIndex = 0;
            LoadSetting();
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date range can be edited only while the date option is checked.
            ucSearchDate1.Enabled = rdoDate.Checked;
        }

        /// <summary>조회 기간의 청구자료점검</summary>
        private void btnGalreriaCharge_Click(object sender, EventArgs e)
        {
            // Passes the current search range as a from/to pair of strings.
            using (var frm = new ReadGalreriaChargeCheck(new string[] { ucSearchDate1.DTFrom, ucSearchDate1.DTTo }, ""))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        /// <summary>선택한 진료일을 보험입력 화면으로 열고, 닫으면 내역을 다시 읽는다.</summary>
        private void mfnOpenGalreriaTreatment()
        {
            // Nothing is opened unless a detail row is focused.
            if (grdDetailView.FocusedRowHandle < 0) return;
            // The patient comes from the list grid's focused row and the day from the detail grid;
            // dashes are removed from TreatDate before it is passed.
            using (var frm = new CreateGalreriaTreatment(grdTreatListView.GetFocusedRowCellValue("ID").ToString(),
                                                         grdDetailView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
            // Rereads after the dialog closes, whatever it returned, so edits made there appear in
            // the list.
            getDetail(false);
        }

        private void grdDetail_DoubleClick(object sender, EventArgs e)
        {
            mfnOpenGalreriaTreatment();
        }

        private void tsmDCode_Click(object sender, EventArgs e)
        {
            mfnOpenGalreriaTreatment();
        }

        /// <summary>오른쪽 버튼으로 누른 행에 포커스를 옮긴다.</summary>
        private void grdDetailView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button moves focus; other clicks keep the grid's normal behaviour.
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hit = grdDetailView.CalcHitInfo(e.Location);
            // Clicks outside a data row leave focus where it was.
            if (hit.InRow) grdDetailView.FocusedRowHandle = hit.RowHandle;
        }

        /// <summary>선택 행의 청구확인 상태와 내역설명 여부에 맞는 메뉴만 보인다.</summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the menu closed when no row is focused, so none of its items run
            // without a row.
            if (grdDetailView.FocusedRowHandle < 0) { e.Cancel = true; return; }
            // Any Confirm value other than "Y", including null, counts as unconfirmed, so only the
            // confirm item shows.
            bool bolConfirm = "Y".Equals(grdDetailView.GetFocusedRowCellValue("Confirm")?.ToString());
            tsmConfirm.Visible = !bolConfirm;
            tsmConfirmN.Visible = bolConfirm;
            // The note item shows only on rows whose Gubun is 내역설명.
            tsmTreatNoteN.Visible = "내역설명".Equals(grdDetailView.GetFocusedRowCellValue("Gubun")?.ToString());
        }

        /// <summary>선택한 진료일의 청구확인을 바꾼다(확인 ↔ 해제).</summary>
        private void CheckConfirm()
        {
            // No target state is sent, so which way the confirmation flips is left to the C query
            // for that day.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iGalreriaDayID", grdDetailView.GetFocusedRowCellValue("GalreriaDayID")),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            _dbGalreriaEtc.ExecuteNonQuery(this.Name, "C", param);
            getDetail(false);
        }

        /// <summary>선택한 처치의 내역설명을 저장한다. 빈 문자열이면 지운다.</summary>
        private void DelTreatNote(string strNote)
        {
            // The note text is stored as given; an empty string clears it.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iTreatNote", strNote),
                new MySqlParameter("@iGalreriaTreatID", grdDetailView.GetFocusedRowCellValue("GalreriaTreatId")),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            // Runs as direct SQL rather than through _dbGalreriaEtc, stamping UpdDate with the
            // database's NOW() and UpdID with the user.
            Sql.ExecuteNonQuery("UPDATE GalreriaTreatNum SET TreatNote = @iTreatNote, UpdDate = NOW(), UpdID = @iUserID WHERE GalreriaTreatID = @iGalreriaTreatID;", param);
            getDetail(false);
        }
    }
}
