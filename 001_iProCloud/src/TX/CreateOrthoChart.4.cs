/*
 * Event handlers for a treatment chart form. They toggle a chart entry's important flag, open
 * document, visit and tablet popups, and save tablet captures as chart records. State shared
 * across handlers includes the form's PatientInfo, the doctor and nurse selectors, gridView1 and
 * the _dbChartMain database object. The tablet flow runs in order: BtnTablet_Click opens a capture
 * popup, its result goes to TabletInsert, TabletInsert saves or updates a master record and then
 * inserts an image row, and getTreatment reloads the grid.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using welroRen.Control;

using iProCloud.DBService;
using DevExpress.XtraEditors.Controls;
using iProCloud.TX.TXPopUp;
using DevExpress.XtraGrid;

namespace iProCloud.TX
{
    public partial class CreateOrthoChart : DevExpress.XtraEditors.XtraForm
    {

        private void TsmImportant_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to toggle.
            if (gridView1.FocusedRowHandle < 0) return;
            // A DBNull cell has no chart entry behind it.
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn) == DBNull.Value) return;

            if (!welroRen.VariableMgr.TxAuthor.Update)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            // The model object sits in a companion column named after the focused column plus "M",
            // so a focused column "X" is read from column "XM".
            iProCloud.Model.TXChart txChart = (iProCloud.Model.TXChart)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn.FieldName + "M");

            List<MySqlParameter> parms = new List<MySqlParameter>();
            parms.Add(new MySqlParameter("@iMasterKey", txChart.MasterKey));
            // Flips the flag: "Y" becomes "N", and any other value becomes "Y".
            parms.Add(new MySqlParameter("@iImportYN", txChart.ImportantYN.Equals("Y") ? "N" : "Y"));
            parms.Add(new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID));

            // Only when the call reports affected rows does the grid reload and the change get
            // logged.
            int rtn = _dbChartMain.ExecuteNonQuery("ucChart", "UI", parms);

            if (rtn > 0)
            {
                getTreatment();
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "진료 중요사항 상태 변경", 401, txChart.MasterKey);
            }
        }
        private void BtnRequest_Click(object sender, EventArgs e)
        {
            // The using block disposes the document dialog once ShowDialog returns.
            using (iProCloud.Document.DocType1 docType = new iProCloud.Document.DocType1())
            {
                docType.PatientInfo = PatientInfo;
                docType.DocType = "2";
                docType.DocTitle = "진료의뢰서";
                docType.Seq = 0;
                docType.TreatDoctor = TreatDoctor;
                // InitDocument runs after all the properties above are assigned.
                docType.InitDocument();
                docType.StartPosition = FormStartPosition.CenterScreen;
                docType.ShowDialog();

            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Casts the main form to ITXRefresh, so a main form that lacks that interface throws
        /// InvalidCastException here.
        /// </summary>
        private void CreateOrthoChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((iProCloud.Interface.ITXRefresh)Program.MainForm).RefreshChart(null);
        }

        private void lblList_Click(object sender, EventArgs e)
        {
            // The clicked label's Tag is passed on as text, so every label wired to this handler
            // needs a Tag.
            callNoteList(((Control)sender).Tag.ToString());
        }

        private void BtnVisit_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.TXPopUp.ReadShowVisit popVisit = new iProCloud.TX.TXPopUp.ReadShowVisit())

            {
                popVisit.StartPosition = FormStartPosition.CenterParent;
                // Only on OK does the form switch to the patient held in Main.SelectPatientInfo.
                // It then updates the alert control, calls Open and reloads the cautions.
                if (popVisit.ShowDialog() == DialogResult.OK)
                {
                    this.PatientInfo = Main.SelectPatientInfo;
                    ucMedicalAlert1.PatientInfo = Main.SelectPatientInfo;
                    ucMedicalAlert1.TreatDoctor = Main.SelectPatientInfo.VisitDoctorID;
                    ucMedicalAlert1.getMedicalAlert();
                    Open();
                    getCaution();
                }
            }
        }

        private void BtnTablet_Click(object sender, EventArgs e)
        {

            // Creating a tablet record needs the Insert right, not the Update right.
            if (!welroRen.VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            using (iProCloud.TXPopUp.CreateTablet popCreateTablet = new iProCloud.TXPopUp.CreateTablet())
            {
                popCreateTablet.PatientInfo = PatientInfo;
                popCreateTablet.KindNo = "3094";
                popCreateTablet.FilterKindNo = "3094";
                popCreateTablet.TreatDoctor = cboDoctor.SearchCode;
                popCreateTablet.TreatDate = DateTime.Now.ToShortDateString();
                popCreateTablet.NurseID = ucNurseCombo1.DTSelectCodes;
                popCreateTablet.ShowDialog(this);

                // The popup is shown modally with this form as owner, so its DialogResult is final
                // at this point.
                if (popCreateTablet.DialogResult == DialogResult.OK)
                {
                    // Tag holds a string array: index 0 is a base file name and index 3 is the
                    // image size. For example, "abc" yields "abc.jpg" and "abc.spd".
                    string[] result = (string[])popCreateTablet.Tag;
                    // A masterKey of -1 makes TabletInsert create a new master record.
                    TabletInsert(-1, result[3],  result[0] + ".jpg", result[0] + ".spd");
                }
            }
        }


        /// <summary>
        /// Builds a master record from the current patient, doctor and nurse. A positive masterKey
        /// updates that record with the given mtime and resets its flags to "N". Any other value
        /// saves a new record. The key returned by either call decides what happens next.
        /// </summary>
        private void TabletInsert(int masterKey, string imageSize , string captureFileName, string spdFileName, string mtime = "", byte[] inkData = null)
        {
            iProCloud.Model.TXMaster txMaster = new iProCloud.Model.TXMaster();
            txMaster.MDate = DateTime.Now.ToShortDateString();
            txMaster.ChartID = this.PatientInfo.ChartID;
            txMaster.DoctorID = this.cboDoctor.SearchCode;
            txMaster.PatientID = this.PatientInfo.ID;
            txMaster.Kind = "3094";
            txMaster.RichMemo = "";
            txMaster.Memo = "";
            txMaster.Tooth1 = "";
            txMaster.Tooth2 = "";
            txMaster.Tooth3 = "";
            txMaster.Tooth4 = "";
            txMaster.Age = PatientInfo.Age;
            txMaster.NurseID = ucNurseCombo1.DTSelectCodes;
            txMaster.C58 = "";

            if (masterKey > 0)
            {
                txMaster.MasterKey = masterKey;
                txMaster.MTime = mtime;
                txMaster.ImportantYN = "N";
                txMaster.LastYN = "N";
                txMaster.TreatImportPop = "N";
                masterKey = iProCloud.Util.TXCommon.updateMaster(txMaster);
            }
            else
                masterKey = iProCloud.Util.TXCommon.saveMaster(txMaster);


            // A positive key leads to an image row insert. Zero shows a message. A negative key
            // skips both branches. In the insert, the ink bytes fill @iC69, @iC85 is "P" when ink
            // data exists and "C" otherwise, and the capture name is passed twice.
            if (masterKey > 0)
            {
                List<MySqlParameter> parms = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iUserID",iProCloud.Model.LoginInfo.UserID),
                    new MySqlParameter("@iMasterKey",masterKey),
                    new MySqlParameter("@iImageKey",""),
                    new MySqlParameter("@iImageText",""),
                    new MySqlParameter("@iC69",inkData),
                    new MySqlParameter("@iC85",inkData!=null?"P":"C"),
                    new MySqlParameter("@iC86",captureFileName),
                    new MySqlParameter("@iC87",captureFileName),
                    new MySqlParameter("@iC88",spdFileName),
                    new MySqlParameter("@iC89",""),
                    new MySqlParameter("@iImageSize",imageSize),
                    new MySqlParameter("@iC91","3094"),
                };
                _dbChartMain.ExecuteNonQuery("ucChart", "A5", parms);
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            // The grid reloads whichever branch ran.
            getTreatment();
        }
        /// <summary>
        /// Only the TabletData column is affected: a non-empty value gets the picture editor, and
        /// an empty value keeps the default editor.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.Equals("TabletData"))
            {

                if (gridView1.GetRowCellValue(e.RowHandle, "TabletData").ToString().Equals(""))
                {
                    return;
                }
                else
                {

                    e.RepositoryItem = GrdChart.RepositoryItems["gridPicture_Tablet"];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
