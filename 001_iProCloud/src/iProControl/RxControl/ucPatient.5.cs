/*
 * Event handlers and helpers for the patient panel. They open the dental-program and oral-exam
 * forms, run insurance-eligibility lookups, manage the patient's consent record and show the
 * patient caution text. Most lookups start by calling mfnVariableSet. If the patient's Ssn, with
 * dashes removed, is not 13 characters, they show a reusable card-number or QR popup whose event
 * raises the real request later. Otherwise they call mfnRequestInsInfo directly. Date-specific
 * lookups hand their date through mFv.Flag.IsSujinjaDate, where 1900-01-01 means no date. Consent
 * confirm and delete update the ConsentForm table and then refresh the consent display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon, iProCloud.Interface.ISearchPatient, Interface.INewPatient
    {
        private void 치석제거틀니임플란트금연치료ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is a substring test on the literal, so a UnionType of "2" or "1,2" is true and
            // "4" is false; the result is passed to the dialog's constructor.
            bool isTam = "1,2,3".Contains(mFv.MediIns.UnionType);       //임플란트 사용시 조합여부 체크
            // The dialog is modal and is disposed when the using block ends, so nothing from it
            // outlives the click.
            using (Document.SelectGongdanAppform selectGongdanAppform = new Document.SelectGongdanAppform(isTam))
            {
                selectGongdanAppform.SelectPatient = iProCloud.Main.SelectPatientInfo;
                selectGongdanAppform.AppDate     = DateTime.Now;
                selectGongdanAppform.Doctor      = cboDoctor.SearchCode;
                selectGongdanAppform.StartPosition = FormStartPosition.CenterParent;
                selectGongdanAppform.ShowDialog();
            }
        }

        private void 구강검진문진표결과통보서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string doctorID  = "";
            string patientID = "";
            string patientSsn = "";

            // All three IDs stay empty unless a patient with a non-empty ID is selected, so the
            // form can also open with no patient filled in; the doctor code is only filled in
            // along with a patient.
            if (iProCloud.Main.SelectPatientInfo != null)
            {
                if (!string.IsNullOrEmpty(iProCloud.Main.SelectPatientInfo.ID))
                {
                    patientID = iProCloud.Main.SelectPatientInfo.ID;
                    patientSsn = iProCloud.Main.SelectPatientInfo.Ssn;
                    doctorID = cboDoctor.SearchCode;
                }
            }

            using (OralExam.CreateEmptyPrint form = new OralExam.CreateEmptyPrint(doctorID, patientID, patientSsn,true))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        private void btnCardNo_Click(object sender, EventArgs e)
        {
        }

        private void InsCardNum_InsCardNumChanged(object sender, RXPopUp.AskInsCardNum.AskInsCardNumEventArgs e)
        {
            // The flag is raised only for a patient without an ID and is cleared right after the
            // request, so it holds only while mfnRequestInsInfo runs.
            if (string.IsNullOrEmpty(mFv.Patient.ID)) mFv.Flag.IsInsCardNum = true;
            // With both a name and an SSN from the popup, the lookup goes by person; otherwise it
            // goes by the card number with the first argument true.
            if (!string.IsNullOrEmpty(e.PName) && !string.IsNullOrEmpty(e.PSsn))
                mfnRequestInsInfo(e.PName, e.PSsn, e.Birthday);
            else
                mfnRequestInsInfo(true, e.Birthday, e.InsCardNum, "");

            mFv.Flag.IsInsCardNum = false;
            // The birthday from the popup becomes the left half of the RRN field, and the Tab
            // keystroke then moves focus on from the current control.
            ucSsn.RRNLeft = e.Birthday;
            SendKeys.Send("{Tab}");
        }

        private void tsmCard_Click(object sender, EventArgs e)
        {
             
        }

        private void tsmQR_Click(object sender, EventArgs e)
        {
            
        }

        private void InsQR_RequestQRIns(object sender, RXPopUp.RequestInsQR.RequestQREventArgs e)
        {
            // Only a non-empty QR value triggers a lookup; the value is trimmed and loses commas
            // and periods, so " 12,34.5 " becomes "12345".
            if (!string.IsNullOrEmpty(e.QRSsn)) mfnRequestInsInfo(false, "", e.QRSsn.Trim().Replace(",", "").Replace(".", ""), "");
            SendKeys.Send("{Tab}");
        }

        public void NewPatient()
        {
            
        }

        private void 수진자자격조회가족증번호ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mfnVariableSet();
            // The card-number popup is used when the SSN, without dashes, is not exactly 13
            // characters; a full "######-#######" value skips the popup and requests directly.
            if (!mFv.Patient.Ssn.Replace("-", "").Length.Equals(13))
            {
                // The popup is built once and kept in mFv.HelpForms, so the event handler is
                // attached only at creation and later clicks reuse the same form.
                if (mFv.HelpForms.InsCardNum == null)
                {
                    mFv.HelpForms.InsCardNum = new RXPopUp.AskInsCardNum();
                    mFv.HelpForms.InsCardNum.StartPosition = FormStartPosition.Manual;
                    mFv.HelpForms.InsCardNum.InsCardNumChanged += new RXPopUp.AskInsCardNum.EventHandleInsCardNumChanged(InsCardNum_InsCardNumChanged);
                }
                mFv.HelpForms.InsCardNum.Clear(ucSsn.RRNLeft);
                // This places the popup just below the SSN control, in screen coordinates.
                mFv.HelpForms.InsCardNum.Location = ucSsn.PointToScreen(new Point(0, ucSsn.Height));
                mFv.HelpForms.Show(mFv.HelpForms.InsCardNum);
            }            
            else
            {
                // The flag is set before asking, so while it stays set an invalid RRN is not
                // warned about again; answering No returns before the request and before the
                // disease check.
                if (ucSsn.RRN.Replace("-", "").Length > 0 && !mFv.Flag.RRNChecked && !ucSsn.IsValid) 
                {
                    mFv.Flag.RRNChecked = true;
                    if (welroRen.Control.iProMessageBox.Show("주민등록번호가 잘못되었습니다.\r\n\r\n계속하시겠습니까?",
                        "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No) return;
                }
                mfnRequestInsInfo(false, "", "", "");
            }

            try
            {
                // This runs only for a saved patient. The cast expects the control's third
                // ancestor to implement ICommon; any exception here or in the disease check is
                // caught and ignored.
                if (!string.IsNullOrEmpty(mFv.Patient.ID))
                {
                    iProCloud.Util.DurCheck.mfnDiseaseCheck(iProCloud.Main.SelectPatientInfo);
                    ((iProCloud.Interface.ICommon)Parent.Parent.Parent).SendSearchedPatientInfo("InsuranceHistory");
                }
            }
            catch (Exception) { }
        }

        private void 자격조회일자지정조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default date is today's short date with only dashes removed, so its exact form
            // follows the current culture's pattern.
            using (var dialog = new GALRERIAPopUp.SearchDateInsInfo(DateTime.Now.ToShortDateString().Replace("-","")))
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog();
                if (dialog.DialogResult == DialogResult.OK && dialog.Tag != null)
                {
                    // The chosen date travels through IsSujinjaDate into the standard lookup
                    // handler, which formats it as yyyyMMdd.
                    mFv.Flag.IsSujinjaDate = (DateTime)dialog.Tag;
                    수진자격조회ToolStripMenuItem_Click(null, null);
                }
                else
                    mFv.Flag.IsSujinjaDate = Convert.ToDateTime("1900-01-01");
            }

            // Resetting to 1900-01-01 after the lookup means later lookups started from other
            // menus request no specific date.
            mFv.Flag.IsSujinjaDate = Convert.ToDateTime("1900-01-01");
        }

        private void 수진자자격조회모바일건강보험증QRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mfnVariableSet();
            if (!mFv.Patient.Ssn.Replace("-", "").Length.Equals(13))
            {
                if (mFv.HelpForms.InsQR == null)
                {
                    mFv.HelpForms.InsQR = new RXPopUp.RequestInsQR();
                    mFv.HelpForms.InsQR.StartPosition = FormStartPosition.Manual;
                    mFv.HelpForms.InsQR.RequestQRIns += new RXPopUp.RequestInsQR.EventHandleInsQR(InsQR_RequestQRIns);
                }
                mFv.HelpForms.InsQR.Clear();
                // The QR popup follows the same create-once, place-below-the-SSN-field pattern as
                // the card-number popup.
                mFv.HelpForms.InsQR.Location = ucSsn.PointToScreen(new Point(0, ucSsn.Height));
                mFv.HelpForms.Show(mFv.HelpForms.InsQR);
            }
            else
            {
                if (ucSsn.RRN.Replace("-", "").Length > 0 && !mFv.Flag.RRNChecked && !ucSsn.IsValid)
                {
                    mFv.Flag.RRNChecked = true;
                    if (welroRen.Control.iProMessageBox.Show("주민등록번호가 잘못되었습니다.\r\n\r\n계속하시겠습니까?",
                        "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No) return;
                }
                mfnRequestInsInfo(false, "", "", "");
            }

            try
            {
                if (!string.IsNullOrEmpty(mFv.Patient.ID))
                {
                    iProCloud.Util.DurCheck.mfnDiseaseCheck(iProCloud.Main.SelectPatientInfo);
                    ((iProCloud.Interface.ICommon)Parent.Parent.Parent).SendSearchedPatientInfo("InsuranceHistory");
                }
            }
            catch (Exception) { }
        }
        
        private void 수진자격조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mfnVariableSet();
            if (!mFv.Patient.Ssn.Replace("-", "").Length.Equals(13))
            {
                if (mFv.HelpForms.InsCardNum == null)
                {
                    mFv.HelpForms.InsCardNum = new RXPopUp.AskInsCardNum();
                    mFv.HelpForms.InsCardNum.StartPosition = FormStartPosition.Manual;
                    mFv.HelpForms.InsCardNum.InsCardNumChanged += new RXPopUp.AskInsCardNum.EventHandleInsCardNumChanged(InsCardNum_InsCardNumChanged);
                }
                mFv.HelpForms.InsCardNum.Clear(ucSsn.RRNLeft);
                mFv.HelpForms.InsCardNum.Location = ucSsn.PointToScreen(new Point(0, ucSsn.Height));
                mFv.HelpForms.Show(mFv.HelpForms.InsCardNum);
            }
            else
            {
                if (ucSsn.RRN.Replace("-", "").Length > 0 && !mFv.Flag.RRNChecked && !ucSsn.IsValid) 
                {
                    mFv.Flag.RRNChecked = true;
                    if (welroRen.Control.iProMessageBox.Show("주민등록번호가 잘못되었습니다.\r\n\r\n계속하시겠습니까?",
                        "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No) return;
                }
                //수진자격 일자지정
                string nowDate = mFv.Flag.IsSujinjaDate.ToString("yyyyMMdd");
                // 19000101 is the "no date" marker, so a normal lookup passes an empty date and a
                // dated lookup passes, for example, "20200315".
                mfnRequestInsInfo(false, "", "",  nowDate!= "19000101" ?nowDate:"" );
            }

            try
            {
                if (!string.IsNullOrEmpty(mFv.Patient.ID))
                {
                    // Only this handler rebinds the insurance info to the panel before the disease
                    // check and the history notification.
                    mfnBindInsInfo();
                    iProCloud.Util.DurCheck.mfnDiseaseCheck(iProCloud.Main.SelectPatientInfo);
                    ((iProCloud.Interface.ICommon)Parent.Parent.Parent).SendSearchedPatientInfo("InsuranceHistory");
                }
            }
            catch (Exception) { }
        }

        private void BtnSujinja_MouseUp(object sender, MouseEventArgs e)
        {
            // The Gongdan menu opens at the button's top-left corner on mouse-up.
            contGongdan.Show(btnSujinja, new Point(0, 0));
        }

        private void btnSearchAddr_Click(object sender, EventArgs e)
        {
            SearchAddr();
        }

        private void tsmConfirm_Click(object sender, EventArgs e)
        {
            // The consent display is refreshed only when the save reports a positive result.
            if (mfnSave()) mfnCheckConsentFormYN();
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            if (welroRen.Control.iProMessageBox.Show("삭제 시 다시 서명을 받아야 하니 주의 바람.\n" +
                                            "삭제 된 데이터는 복구가 불가능합니다.\n" +
                                            "그래도 삭제 하시겠습니까?",
                "개인정보 동의서 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.Yes)
            {
                if (mfnDelete())
                {
                    // The work log entry is written only after mfnDelete reports success, and the
                    // consent display is then refreshed.
                    Main.MakeWorkLog("환자정보", mFv.Patient.ID, mFv.Patient.ChartID,"개인정보 동의서 취소", 101);
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    mfnCheckConsentFormYN();
                }
            }
        }

        private bool mfnSave()
        {
            // The consent date is today's short date with dashes removed, and kind code "001" is
            // fixed, which matches the KindCode literal in the UPDATE.
            var sqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>() {
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID",    welroRen.VariableMgr.UserLogin.gUserId),
                        new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", mFv.Patient.ID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iDate",      DateTime.Now.ToShortDateString().Replace("-","")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iKindCode",  "001"),
                        new MySql.Data.MySqlClient.MySqlParameter("@iFileName",  "")
            };

            // The batch first marks the patient's current valid kind-001 rows invalid and then
            // inserts a new valid row, so when both statements run, the new row is the only
            // Valid='Y' consent of that kind. Success is any positive count from the helper.
            string strSqls = @" UPDATE ConsentForm
			   SET Valid = 'N'
				,  UpdID = @iUserID
				,  UpdDate = Now()
			 WHERE ID = @iPatientID
			   AND Valid = 'Y'
			   AND KindCode = '001';   
INSERT INTO ConsentForm( ID, ConsentDate, KindCode, FileName, Valid, AddID, AddDate)
	VALUES( @iPatientID, @iDate, @iKindCode, @iFileName, 'Y', @iUserID, Now())  ; ";
            int result = iProCloud.Util.Sql.ExecuteNonQuery(strSqls, sqlParameters);
            return result > 0;
        }

        private bool mfnDelete()
        {
            var sqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>() {
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID",    Model.LoginInfo.UserID ),
                        new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", mFv.Patient.ID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iSeq",    "001")
            };

            // This is a soft delete: rows are only flagged Valid='N' with the updater and time,
            // and nothing is removed from the table.
            string strSqls = @" 	UPDATE ConsentForm
	   SET Valid	= 'N'
	     , UpdID	= @iUserID
		 , UpdDate	= Now()
	 WHERE ID	= @iPatientID 
	   AND KindCode	= @iSeq	AND Valid = 'Y' ;";
            int result = iProCloud.Util.Sql.ExecuteNonQuery(strSqls, sqlParameters);
            return result > 0;
        }

        private void contConst_Opening(object sender, CancelEventArgs e)
        {
            // Button text containing "(X)" shows only Confirm, and any other text shows only
            // Delete, so the menu never offers both at once.
            if (btnConsentForm.Text.Contains("(X)"))
            {
                tsmConfirm.Visible = true;
                tsmDelete.Visible  = false; 
            }
            else
            {
                tsmConfirm.Visible = false;
                tsmDelete.Visible  = true;
            }
        }

        private void getCaution()
        {
            var TxSetting = iProCloud.Main.TxSettingItems;
            Color colorFromHex = Color.Black;

            // If several settings match Gubun "T" and code "003", the last one wins; with none,
            // the text stays black.
            foreach (var item in TxSetting.Where(x => x.Gubun == "T" && x.Code == "003"))
            {
                // KindColor is read as a signed ARGB integer, so "-16777216" (0xFF000000) gives
                // opaque black; a non-numeric value makes Convert.ToInt32 throw.
                colorFromHex = Color.FromArgb(Convert.ToInt32(item.KindColor));
            }

            txtCaution.Text = $"{mFv.Patient.Alert}";
            txtCaution.ForeColor = colorFromHex;
        }
        private void txtCaution_DoubleClick(object sender, EventArgs e)
        {
            // Editing the caution requires a loaded patient with an ID.
            if (mFv.Patient == null || string.IsNullOrWhiteSpace(mFv.Patient.ID)) return;

            using (iProCloud.TX.TXPopUp.CreateCaution createCaution = new TX.TXPopUp.CreateCaution())
            {
                createCaution.PatientInfo = iProCloud.Main.SelectPatientInfo;
                createCaution.StartPosition = FormStartPosition.CenterParent;
                if (createCaution.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result replaces the caution text, using the dialog's Tag; the
                    // color set by getCaution is left as it was.
                    txtCaution.Text = $"{createCaution.Tag.ToString()}";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
