/*
 * Saves a chart record for the current patient. SaveChart requires a patient ID and insert
 * permission, then calls mfnSaveMaster and turns any exception into an error message and a false
 * result. mfnSaveMaster builds the master record from form state. It inserts the record when
 * MasterKey is -1 and updates it otherwise, logging either action, and then saves the details.
 * MasterKey is shared state: an insert assigns it, which later saves use to update.
 */
using System;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        #region Form 이벤트

        private bool SaveChart()
        {
            // A missing patient ID returns false without any message.
            if (string.IsNullOrEmpty(PatientInfo.ID)) return false;

            // Insert permission is checked even when an existing master will only be updated.
            if (welroRen.VariableMgr.TxAuthor.Insert == false)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return false;
            }

            try
            {
                mfnSaveMaster();
            }
            catch (Exception)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE, "");
                return false;
            }
            return true;
        }

        #endregion Form 이벤트

        private void mfnSaveMaster()
        {
            Model.TXMaster tx = new Model.TXMaster();
            //---<<----자료처리부
            tx.MDate = AddTreat ? TreatDate : grdDateView.GetFocusedRowCellValue("Date").ToString();
            tx.ChartID = PatientInfo.ChartID;
            tx.DoctorID = TreatDoctor;
            tx.NurseID = "";
            tx.PatientID = PatientInfo.ID;
            tx.Kind = "0091";
            tx.RichMemo = "";
            tx.Memo = txtMemo.Text;
            //Marking
            tx.Tooth1 = "";
            tx.Tooth2 = "";
            tx.Tooth3 = "";
            tx.Tooth4 = "";
            tx.Age = PatientInfo.Age;
            tx.C58 = "";

            // -1 means this chart has no stored master yet.
            if (MasterKey == -1)
            {
                MasterKey = Util.TXCommon.saveMaster(tx);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치주차트 등록", 400, MasterKey, null);
                // The new key is written into the focused row's C45 cell.
                grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "C45", MasterKey);
            }
            else
            {
                tx.MasterKey = MasterKey;
                
                int rtnValue = Util.TXCommon.updateExamMaster(tx);
                // A result of 0 or less returns early, skipping both the log and the detail save.
                if (rtnValue > 0)
                    Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치주차트 수정", 401, MasterKey, null);
                else
                    return;
            }

            // This also catches a non-positive key returned by saveMaster on insert.
            if (MasterKey > 0)
            {
                if (SaveDetail())
                {
                    // In AddTreat mode the grid row is left unchanged and details are not
                    // reloaded.
                    if (AddTreat) return;

                    grdDateView.SetFocusedRowCellValue(grdDateView.Columns["MasterKey"], MasterKey);
                    grdDateView.SetFocusedRowCellValue(grdDateView.Columns["Memo"], txtMemo.Text);
                    LoadDetailLoad();
                }
            }
        }
    }
}
