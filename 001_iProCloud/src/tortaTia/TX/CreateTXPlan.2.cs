/*
 * Event handlers for the treatment-plan form. They open the settings, note-picker and receipt
 * dialogs modally, then refresh the form from their results: the tree list is rebound after
 * settings, picked notes are added to the memo, and the receipt amounts are re-read after the
 * receipt dialog closes. F8 anywhere on the form runs the save button, and the new and print-close
 * handlers reset the editing controls.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.TX.TXSetting;
using iProCloud.TXPopUp;
using iProCloud.Util;

namespace iProCloud.TX
{
    public partial class CreateTxPlan : DevExpress.XtraEditors.XtraForm, IParam, ITXPlanImageChart
    {
        //참고 : 치료 아이템 세팅
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (var cts = new CreateTxPlanSetting())
            {
                cts.TreatDoctor = cboDoctor.SearchCode;
                cts.StartPosition = FormStartPosition.CenterParent;
                cts.ShowDialog();
            }

            // Runs after the modal settings dialog closes, so the tree list reflects any item
            // changes made there.
            BindTreeList();
        }
        private void btnShowTreatSet_Click(object sender, EventArgs e)
        {
            using (var cts = new SelectTXNote("0810", "치료계획 상세내용", cboDoctor.SearchCode, ""))
            {
                cts.StartPosition = FormStartPosition.CenterParent;
                // Each row clicked in the note dialog comes back through this handler while the
                // dialog is still open.
                cts.DTNoteRowClicked += Note_DTNoteRowClicked;
                cts.ShowDialog();
            }
        }

        void Note_DTNoteRowClicked(string note, string gubun = null)
        {
            // Memo text that is blank or whitespace is replaced; otherwise the note is appended on
            // a new line.
            if (string.IsNullOrWhiteSpace(TxtMemo.Text))
                TxtMemo.Text = note;
            else
                TxtMemo.Text += Environment.NewLine + note;
        }

        //영수증 생성/수정
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a treatment row is focused and a plan key exists.
            if (GrdTreatView.FocusedRowHandle < 0) return;

            if (MasterKey <= 0) return;

            using (var form = new Receipt.CreateNewReceiptPlan(false))
            {
                form.PatientInfo = PatientInfo;
                form.PlanID = Convert.ToInt32(grdDateView.GetFocusedRowCellValue("PlanID"));

                //영수증이 없는 경우
                if (btnReceipt.Text.EndsWith("작성"))
                {
                    form.TxDoctorID = cboDoctor.SearchCode;
                    form.TxPlanDate = dteSelectedDateTime.DateTime;
                    // The total is stored with thousands separators, so commas are stripped first:
                    // "1,250,000" becomes 1250000.
                    form.TxPlanAmount = Convert.ToInt32(txtTotalSum.Text.Replace(",", ""));
                    form.TxPlanKey = MasterKey;
                    // The name is the first row's MedicalName, plus "외" when there is more than
                    // one row; no rows give an empty name.
                    form.TxPlanName = GrdTreatView.RowCount > 0 ? GrdTreatView.GetRowCellValue(0, "MedicalName").ToString() + (GrdTreatView.RowCount > 1 ? "외" : "") : "";
                }
                else //영수증이 있지만 수정하는 경우
                {
                    // In edit mode only the plan key is passed, and the other values are left
                    // blank or zero.
                    form.TxDoctorID = "";
                    form.TxPlanDate = DateTime.MinValue;
                    form.TxPlanAmount = 0;
                    form.TxPlanKey = MasterKey;
                    form.TxPlanName = "";
                }
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }

            // After the dialog closes, the receipt linked to this plan key is looked up again to
            // detect any create or change.
            string sql = $"SELECT IFNULL(PlanID, 0) FROM  TX2223 WHERE C45 = {MasterKey}";
            int planID = Sql.ExecuteScalar(sql, null);

            // With a receipt, its price is shown. Otherwise the received amount is zero and
            // txtMisu takes the full total.
            if (planID > 0) getDisplayReceiptPrice(planID);
            else            //신규 모드일 때
            {
                txtReceiptPrice.Text = "0";
                txtMisu.Text = txtTotalSum.Text;
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.F8)
            {
                btnSave.PerformClick();
                // Returning true marks F8 as handled, so it is not passed on to other controls.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        //추가
        private void btnNew_Click(object sender, EventArgs e)
        {
            TxtMemo.Text = "";
            ucMiniTeeth1.Clear();
            mfnSetNewMode();
            TabInsert.SelectedTabPage = TpgPlan;
            btnShowTreatSet.Visible = false;
        }

        private void btnPrintClose_Click(object sender, EventArgs e)
        {
            pnlPrint.Visible = false;
            // Re-enables the top panel, which the print panel's display leaves disabled.
            PnlTop.Enabled = true;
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
