/*
 * Handles the button, key and selection events of a form that manages doctor and user accounts. It
 * covers restoring invalid rows, reading a certificate DN, renaming, password dialogs, login-ID
 * checks and filtering the doctor grid. The name and password edits share one pattern: show a
 * group box and disable panel1, pnlAccount, grdDoctor and pnlSelect. Cancel or confirm re-enables
 * them, and pnlAccount is usually restored from mfnpanel5gubun. After a successful database change
 * the handlers call mfnCommonOpen and then RadioSelected, in that order, so the reloaded data is
 * run through the current filter. RadioSelected chooses which rows of the in-memory mGridData list
 * the grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using welroRen.Control;

using MySql.Data.MySqlClient;
using AXCROSSCERTLib;


namespace iProCloud.JX
{
    public partial class CreateUser : XtraForm
    {
        /// <summary>
        /// Restores the focused doctor row, but only when the grid has rows and that row's Valid
        /// value is not "Y".
        /// </summary>
        private void BtnRestore_Click(object sender, EventArgs e)
        {
            if (grdDoctorView.RowCount <= 0) return;
            if (grdDoctorView.GetFocusedRowCellValue("Valid").ToString() == "Y") return;

            // 테이블 쿼리

            List<MySqlParameter> MySqlParam = new List<MySqlParameter> {
                new MySqlParameter("@iDoctorId", TxtDoctorID.Text),
                new MySqlParameter("@iUserId", LoginInfo.UserID)
                };
            // 쿼리 실행
            int QCnt = _dbJX.ExecuteNonQuery(Name, "R", MySqlParam);
            // The statement is chosen by the form's Name and the "R" key, with the doctor ID and
            // the logged-in user as parameters; a positive count means at least one row changed,
            // and only then is the user told and the grid refreshed.
            if (QCnt > 0)
            {
                // 재직여부 텍스트
                DataTable dtTemp = (DataTable)relupGubun.DataSource;
                // Looks up the display name of the row's Gubun code in the lookup's DataTable by
                // building a Select filter; a null code gives Code = '', and no match leaves the
                // category text empty.
                DataRow[] dr = dtTemp.Select("Code = '" + grdDoctorView.GetFocusedRowCellValue("Gubun")?.ToString() + "'");
                string temp = "";
                if (dr.Length > 0)
                {
                    temp = dr[0]["CodeName"].ToString();
                }

                iProMessageBox.Show("이름 : " + grdDoctorView.GetFocusedRowCellValue("Name")?.ToString() + "\n구분 : " + temp + "\n복원되었습니다.", "복원");
                // Reloads first, then reapplies the radio and category filter to the fresh data.
                mfnCommonOpen();
                RadioSelected();
            }
            }

        /// <summary>
        /// Fills txtSignDN with the DN of the certificate the user picks. Any exception from
        /// creating the certificate object or reading the DN is treated as the signing program not
        /// being installed.
        /// </summary>
        private void btnSearchDN_Click(object sender, EventArgs e)
        {
            bool bInstall = false;

            try
            {
                AxCrossCert cAxCrossCert = new AxCrossCert();

                string strDN = cAxCrossCert.GetUserDn();


                // An empty DN means no certificate was chosen, so the field is left unchanged.
                if (string.IsNullOrEmpty(strDN))
                {
                    iProMessageBox.Show("인증서를 선택해 주세요.");
                    return;
                }

                txtSignDN.Text = strDN;

            }
            catch (Exception ex1)
            {
                if (iProMessageBox.Show("전자인증 프로그램이 설치 되어있지 않습니다. 설치 하시겠습니까? \n설치 후에는 창이 종료 됩니다.",
                    "경고", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bInstall = true;
                }
                else
                {
                    return;
                }
            }



            // The installer runs only when the user accepted the prompt, and nothing happens if
            // the setup file is not in the Temp folder under the startup path.
            if (bInstall.Equals(true))
            {
                bInstall = false;

                string sFilename2 = Application.StartupPath + "\\Temp\\one_click_setup.exe";
                FileInfo fi = new FileInfo(sFilename2);
                if (fi.Exists)
                {
                    ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + @"\Temp\one_click_setup.exe");

                    Process p = new Process();
                    // WaitForExit blocks the form's thread until the installer process ends.
                    p = Process.Start(psi);

                    //프로세스가 종료될 때까지 기다립니다.
                    p.WaitForExit();
                }
            }

        }

        /// <summary>
        /// Validates only when the box becomes checked; if the check fails, the box is cleared, the
        /// handler fires again, and it returns at once because the box is unchecked.
        /// </summary>
        private void ChkCharge_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkCharge.Checked) return;
            if (!mfnChargeDoctorChk()) ChkCharge.Checked = false;
        }

        private void BtnDoctorChange_Click(object sender, EventArgs e)
        {
            using (var form = new CreateDoctorChangePopup())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the group-permission popup for the currently selected group. Its FormSendEvent is
        /// wired to btnGroupSetreturn so the combo can be rebuilt while the popup is open.
        /// </summary>
        private void btnGroupSet_Click(object sender, EventArgs e)
        {
            string sCode = cboGroupSet.SearchCode.ToString();
            using (var form = new CreateAuthorSet(sCode))
            {
                form.FormSendEvent += new CreateAuthorSet.FormSendDataHandler(btnGroupSetreturn);

                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Rebinds cboGroupSet from the valid GroupAuthor rows, with a blank row (Grouporder 0)
        /// unioned in as the empty choice. The previous code is captured before rebinding so the
        /// same group is selected again afterwards.
        /// </summary>
        private void btnGroupSetreturn(object sender)
        {
            string sCode = cboGroupSet.SearchCode.ToString();
            string strQuery = "";
            strQuery += " SELECT '' AS CodeName, '' AS Code , 0 AS Grouporder  ";
            strQuery += " UNION ALL ";
            strQuery += " SELECT IFNULL(Name,'')   AS CodeName,  GroupID AS  Code ,    DisSeq AS Grouporder  ";
            strQuery += " FROM GroupAuthor ";
            strQuery += " WHERE Valid = 'Y'   ";
            strQuery += " ORDER BY Grouporder  ";
            DataSet rData = Sql.ExecuteDataSet(strQuery);
            cboGroupSet.DTComboBind(rData.Tables[0], "Code", "CodeName");
            cboGroupSet.DTSetComboCode(sCode);
        }

        /// <summary>
        /// Clears TxtSystemId and TxtFormId on every key except Enter, and also on Enter when a
        /// form ID is already set; only Enter with an empty form ID leaves both as they are.
        /// </summary>
        private void TxtFormName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != 13 || TxtFormId.Text != "")
            {
                TxtSystemId.Text = "";
                TxtFormId.Text = "";
            }
        }

        /// <summary>
        /// The rename box opens only when txtName is read-only. TxtOldName keeps the current name
        /// for the work-log entry written after the update.
        /// </summary>
        private void txtName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!txtName.ReadOnly) return;
            TxtOldName.Text = txtName.Text;
            GrpNameChange.Visible = true;
            panel1.Enabled = false;
            pnlAccount.Enabled = false;
            grdDoctor.Enabled = false;
            pnlSelect.Enabled = false;
            TxtNewName.Focus();
        }

        /// <summary>
        /// Closes the rename box without saving; pnlAccount goes back to the mfnpanel5gubun state
        /// instead of always being enabled.
        /// </summary>
        private void BtnNameNo_Click(object sender, EventArgs e)
        {
            GrpNameChange.Visible = false;
            panel1.Enabled = true;
            pnlAccount.Enabled = mfnpanel5gubun;
            grdDoctor.Enabled = true;
            pnlSelect.Enabled = true;
            TxtNewName.Text = "";
        }

        private void BtnNameOk_Click(object sender, EventArgs e)
        {
            if (TxtNewName.Text == "")
            {
                iProMessageBox.Show("새로운 이름을 작성한후 진행해 주시기 바랍니다.");
            }
            else
            {

                // Updates only the Name column of the Doctor row whose ID is in TxtDoctorID.
                string strQuery =
                    @"UPDATE Doctor SET NAME = @name
            WHERE DoctorID = @iDoctorId;";

                List<MySqlParameter> MySqlParam = new List<MySqlParameter> {
                    new MySqlParameter("@name", TxtNewName.Text),
                    new MySqlParameter("@iDoctorId", TxtDoctorID.Text)
                    };

                int nQuery = Sql.ExecuteNonQuery(strQuery, MySqlParam);
                if (nQuery > 0)
                {
                    iProMessageBox.Show("이름을 변경했습니다.", "이름 변경");
                    // Logs the rename as old name => new name under the form's caption.
                    Main.MakeWorkLog(Text, "", "", "이름변경 " + TxtOldName.Text + "=>" + TxtNewName.Text, -1);
                    txtName.Text = TxtNewName.Text;
                    mfnCommonOpen();
                    RadioSelected();
                    // mfnCommonOpen and RadioSelected can move the focus, so the previously
                    // focused row index is put back.
                    grdDoctorView.FocusedRowHandle = iFocusRow;
                }

                // The rename box closes and the panels unlock whether or not the update changed a
                // row.
                TxtNewName.Text = "";
                GrpNameChange.Visible = false;
                panel1.Enabled = true;
                pnlAccount.Enabled = true;
                grdDoctor.Enabled = true;
                pnlSelect.Enabled = true;
            }


        }


        /// <summary>
        /// Does nothing in demo mode.
        /// </summary>
        private void BtnPwChange_Click(object sender, EventArgs e)
        {
            if (welroRen.VariableMgr.ClinicInfo.gDemo)
            {
                return;
            }

            // If a login ID has been typed but not yet confirmed (its button still reads 중복확인),
            // and this button is not in change mode, the ID must pass the duplicate check before
            // the password box opens.
            if (!string.IsNullOrEmpty(txtLoginID.Text) && BtnLoginIDChk.Text.Equals("중복확인") && !BtnPwChange.Text.Equals("비밀번호 변경"))
            {
                if (!mfnLoginIDChk())
                {
                    txtLoginID.Focus();
                    return;
                }
            }

            // The group box takes the button's caption; BtnPwOk_Click compares that caption to
            // tell creating a password from changing one.
            GrpPwChange.Text = BtnPwChange.Text;
            GrpPwChange.Visible = true;
            panel1.Enabled = false;
            pnlAccount.Enabled = false;
            grdDoctor.Enabled = false;
            pnlSelect.Enabled = false;

        }

        private void BtnPwNo_Click(object sender, EventArgs e)
        {
            GrpPwChange.Visible = false;
            panel1.Enabled = true;
            pnlAccount.Enabled = mfnpanel5gubun;
            grdDoctor.Enabled = true;
            pnlSelect.Enabled = true;
            TxtNewPw.Text = "";
            TxtPwChk.Text = "";
        }

        private void BtnPwOk_Click(object sender, EventArgs e)
        {
            mfnPwChange();

            // The grid is reloaded only after a change; after creation the form is left as is.
            if (GrpPwChange.Text != "비밀번호 생성")
            {
                mfnCommonOpen();
                RadioSelected();
            }

        }

        /// <summary>
        /// Does nothing in demo mode; otherwise resets the password only after a Yes answer.
        /// </summary>
        private void BtnPwUserInit_Click(object sender, EventArgs e)
        {
            if (welroRen.VariableMgr.ClinicInfo.gDemo)
            {
                return;
            }

            if (iProMessageBox.Show("선택한 아이디의 비밀번호를 병원 전화번호로 초기화합니다."
                + Environment.NewLine + "비밀번호 초기화를 진행하시겠습니까?", "비밀번호 초기화"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
                mfnPwUserInit();
        }

        private void BtnLoginIDDel_Click(object sender, EventArgs e)
        {
            // Any answer other than No, such as a closed dialog, goes on to delete the account.
            if (iProMessageBox.Show("사용자 계정을 삭제하시겠습니까 ?", "삭제", MessageBoxButtons.YesNo) == DialogResult.No) return;

            mfnCommonDel2();
        }

        /// <summary>
        /// Derives the birth date and gender from the resident number control. The century comes
        /// from the first digit: 0 or 1 gives 20xx, anything else 19xx. For example, a left part of
        /// 850315 gives 1985-03-15 and 010203 gives 2001-02-03.
        /// </summary>
        private void RRN_RRNChanged(object sender, EventArgs e)
        {
            string sRRN;

            // sRRN is the value without hyphens; it is used only for the length test, while the
            // digits are read from the raw value.
            sRRN = RRN.RRN.Replace("-", "").Trim();

            if (RRN.RRNLeft.Length == 6)
            {
                if ((RRN.RRN.Substring(0, 1) == "0") || (RRN.RRN.Substring(0, 1) == "1"))
                {
                    DteBirthDate.Text = "20" + RRN.RRN.Substring(0, 2).Trim() + "-" + RRN.RRN.Substring(2, 2).Trim() + "-" + RRN.RRN.Substring(4, 2).Trim();
                }
                else
                {
                    DteBirthDate.Text = "19" + RRN.RRN.Substring(0, 2).Trim() + "-" + RRN.RRN.Substring(2, 2).Trim() + "-" + RRN.RRN.Substring(4, 2).Trim();
                }

                // Hands the built date string to DateEditMgr.DateCheck for checking.
                DateEditMgr.DateCheck(DteBirthDate);
            }

            //성별 값 가지고오기
            if (sRRN.Length >= 7)
            {
                // The gender digit is read at position 7 of the raw value. 1 or 3 selects the
                // first option and 2 or 4 the second; other digits leave the selection unchanged.
                if ((RRN.RRN.Substring(7, 1) == "1") || (RRN.RRN.Substring(7, 1) == "3"))
                {
                    RdoGender.SelectedIndex = 0;
                }
                else if ((RRN.RRN.Substring(7, 1) == "2") || (RRN.RRN.Substring(7, 1) == "4"))
                {
                    RdoGender.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Enter with an unconfirmed login ID runs the duplicate check. If the check passes and no
        /// doctor ID is loaded (a new record), the record is saved at once.
        /// </summary>
        private void txtLoginID_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtLoginID.Text != "" && BtnLoginIDChk.Text == "중복확인" && e.KeyCode == Keys.Return)
            {
                if (mfnLoginIDChk())
                {
                    if (string.IsNullOrWhiteSpace(TxtDoctorID.Text))
                        mfnCommonSave();
                }
                return;
            }

            // Any key other than Enter marks the ID as edited, hiding delete and re-arming the
            // duplicate check, so a changed ID has to be checked again.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
            else
            {
                BtnLoginIDDel.Visible = false;
                BtnLoginIDChk.Visible = true;
                BtnLoginIDChk.Enabled = true;
                BtnLoginIDChk.Text = "중복확인";
            }
        }

        private void RRN_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
        }

        private void TxtFormId_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new license number rechecks the charge-doctor rule and unticks ChkCharge if the check
        /// fails.
        /// </summary>
        private void TxtLicenseNo_EditValueChanged(object sender, EventArgs e)
        {
            if (TxtLicenseNo.Text.Equals("")) return;
            if (ChkCharge.Checked && !mfnChargeDoctorChk()) ChkCharge.Checked = false;
        }

        private void BtnLoginIDChk_Click(object sender, EventArgs e)
        {
            mfnLoginIDChk();

        }

        private void RdoFirstScreen_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void RdoSelect_MouseClick(object sender, MouseEventArgs e)
        {
            RadioSelected();
        }

        /// <summary>
        /// RdoSelect3 shows rows with Valid "N", locks the edit panels and shows the restore
        /// button. Otherwise rows with Valid "Y" are shown, and RdoSelect1 narrows them to WorkFlag
        /// "1". An empty cboGubunSelect code lets every category through.
        /// </summary>
        private void RadioSelected()
        {
            if (RdoSelect3.Checked)
            {
                grdDoctor.DataSource = mGridData.Where(r => (r.Valid.Equals("N")) && (string.IsNullOrEmpty(cboGubunSelect.SearchCode) || r.Gubun.Equals(cboGubunSelect.SearchCode))).ToList();
                panel1.Enabled = false;
                pnlAccount.Enabled = false;
                BtnRestore.Visible = true;
            }
            else
            {
                grdDoctor.DataSource = mGridData.Where(r => (r.Valid.Equals("Y") && (RdoSelect1.Checked ? r.WorkFlag.Equals("1") : true)) && (string.IsNullOrEmpty(cboGubunSelect.SearchCode) || r.Gubun.Equals(cboGubunSelect.SearchCode))).ToList();
                panel1.Enabled = true;
                pnlAccount.Enabled = mfnpanel5gubun;
                BtnRestore.Visible = false;

                // Restores the saved focus, or row 0 when the saved index is above the row count.
                // It then calls grdDoctor_Click directly so the detail fields follow the focused
                // row.
                grdDoctorView.FocusedRowHandle = iFocusRow > grdDoctorView.RowCount ? 0 : iFocusRow;
                grdDoctor_Click(null, null);
            }
        }

        /// <summary>
        /// mbolBind suppresses refiltering while the combos are being bound.
        /// </summary>
        private void cboGubunSelect_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (!mbolBind) RadioSelected();
        }

        /// <summary>
        /// ChkCharge is available only for category code "0"; any other category disables it and
        /// clears the tick.
        /// </summary>
        private void cboGubun_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (cboGubun.SearchCode.Equals("0"))
            {
                ChkCharge.Enabled = true;
            }
            else
            {
                ChkCharge.Enabled = false;
                ChkCharge.Checked = false;
            }
        }

        private void BtnCreateManagerChoice_Click(object sender, EventArgs e)
        {
            // The settings popup opens only when mfnCreateManagerChoiceOK returns exactly "OK".
            if (mfnCreateManagerChoiceOK() == "OK")
            {
                using (var form = new CreateManagerChoice())
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog();
                }

            }
            else
            {
                MessageBox.Show("설정 권한이 없습니다.", "업무별 담당자 설정");
            }
        }

        private void BtnCreateAuthor_Click(object sender, EventArgs e)
        {
            using (var form = new CreateAuthor())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            mfnCommonSave();
        }

        /// <summary>
        /// Code "2" is accepted without a check; any other choice is set back to "2" if the
        /// charge-doctor check fails.
        /// </summary>
        private void CboFullTimeFlag_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (CboFullTimeFlag.SearchCode.ToString().Equals("2")) return;
            if (!mfnChargeDoctorChk()) CboFullTimeFlag.DTSetComboCode("2");
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnInitControl();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            mfnCommonDel();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(this);
        }


        private void CreateUser_Load(object sender, EventArgs e)
        {

        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyObjectMgr.InputNoHangle_KeyPress(sender, e);
        }

        /// <summary>
        /// After the receipt-group popup closes, a Tag of "Y" signals a change. The combo is then
        /// rebuilt from EtcCode rows (SystemID RX, CodeKind R02, not marked unused), with a blank
        /// first entry, and the earlier selection is restored.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            string sCode = cboReceiptGroup.SearchCode;
            using (var form = new CreateSetDocGroup())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
                if (form.Tag != null)
                {
                    if (form.Tag.ToString() == "Y")
                    {
                        string strQ = @"
                                        SELECT '' CodeName, '' Code UNION ALL
                                        SELECT CodeName , Code FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'R02' AND UnUseYn<> 'Y' ORDER BY Code;";
                        DataTable result = Sql.ExecuteData(strQ);
                        cboReceiptGroup.DTComboBind(result, "Code", "CodeName");
                        cboReceiptGroup.DTSetComboCode(sCode);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
