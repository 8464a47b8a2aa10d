/*
 * Helpers of the staff account form: they hash and grade passwords, mask resident numbers, check
 * login IDs and copy a staff grid row into the entry controls. grdDoctor_Click raises mbolBind
 * while it fills the fields, and mfnChargeDoctorChk passes whenever that flag is up, so loading a
 * row never brings up the licence prompt. Creating a password for a new account goes through
 * mfnCommonSave, while changing or resetting an existing one runs page P with the hash of the new
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.JX
{
    /// <summary>The account checks of CreateUser: password hash and rules, login-ID check, password change/reset, row → fields.</summary>
    public partial class CreateUser : XtraForm
    {
        /// <summary>SHA-256 of the UTF-8 text as lower-case hex, the form LoginForm compares UserTable.PassWdData with.</summary>
        private string encryptSHA256(string pText)
        {
            using (SHA256 sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                // Each of the 32 hash bytes becomes two hex digits, so the result is always 64
                // characters.
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(pText))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>"8503121234567" → "850312-1******" (the front and the first back digit kept).</summary>
        private string mfnHiddenSSN(string pSsn)
        {
            // Dashes are removed first, so "850312-1234567" and "8503121234567" give the same
            // mask; under seven digits nothing is starred, and under six no dash is added.
            string ssn = pSsn.Replace("-", "");
            string rtn = ssn.Length >= 7 ? ssn.Substring(0, 7) + new string('*', ssn.Length - 7) : ssn;
            return rtn.Length >= 6 ? rtn.Insert(6, "-") : rtn;
        }

        /// <summary>How many of upper case, lower case, digits and other characters the password uses.</summary>
        private int mfnNewPasswdCheck(string pPassWd)
        {
            // Each class adds at most 1, giving 0 to 4; e.g. "Abc12345!!" scores 4 and
            // "abcdefghij" scores 1, and a space counts as the other class.
            return (pPassWd.Any(char.IsUpper) ? 1 : 0) + (pPassWd.Any(char.IsLower) ? 1 : 0)
                 + (pPassWd.Any(char.IsDigit) ? 1 : 0) + (pPassWd.Any(c => !char.IsLetterOrDigit(c)) ? 1 : 0);
        }

        /// <summary>Accounts are not edited in demo mode.</summary>
        private void mfnIdInsertChk()
        {
            // In demo mode the flag is false and the whole account panel is disabled.
            mfnpanel5gubun = !welroRen.VariableMgr.ClinicInfo.gDemo;
            pnlAccount.Enabled = mfnpanel5gubun;
        }

        /// <summary>The in-charge doctor and the employment type need a licence number.</summary>
        private bool mfnChargeDoctorChk()
        {
            if (mbolBind || !string.IsNullOrWhiteSpace(TxtLicenseNo.Text)) return true;
            iProMessageBox.Show("면허번호를 먼저 입력해 주세요.", Text);
            TxtLicenseNo.Focus();
            return false;
        }

        /// <summary>Setting work managers belongs to users with the settings menu.</summary>
        private string mfnCreateManagerChoiceOK()
        {
            return welroRen.VariableMgr.MenuAuthor.JX ? "OK" : "";
        }

        /// <summary>사용자 ID 중복확인: the ID must not be held by another user.</summary>
        private bool mfnLoginIDChk()
        {
            string id = txtLoginID.Text.Trim();
            if (id.Equals(""))
            {
                iProMessageBox.Show("사용자 ID 를 입력해 주세요.", Text);
                return false;
            }
            var param = new List<MySqlParameter> { new MySqlParameter("@iLoginID", id), new MySqlParameter("@iDoctorId", TxtDoctorID.Text) };
            // Rows of the staff member being edited are left out by DoctorID, so re-checking one's
            // own ID passes; IFNULL makes a row with no DoctorID compare as empty.
            if (Sql.ExecuteData("SELECT LoginID FROM UserTable WHERE LoginID = @iLoginID AND IFNULL(DoctorID, '') <> @iDoctorId;", param).Rows.Count > 0)
            {
                iProMessageBox.Show("이미 사용중인 ID 입니다.", Text);
                BtnLoginIDChk.Text = "중복확인";
                return false;
            }
            // On success the button is locked and shows the check as done.
            BtnLoginIDChk.Text = "확인완료";
            BtnLoginIDChk.Enabled = false;
            return true;
        }

        /// <summary>비밀번호 생성/변경 (the popup's new password): a new account is saved with it, an existing one updated.</summary>
        private void mfnPwChange()
        {
            if (TxtNewPw.Text != TxtPwChk.Text)
            {
                iProMessageBox.Show("암호 확인에 실패하였습니다.", GrpPwChange.Text);
                return;
            }
            // Rejected unless the password uses two or more classes, is 10 to 20 characters and
            // differs from the login ID; e.g. "abcdefghi1" passes, "abcdefghij" does not.
            if (mfnNewPasswdCheck(TxtNewPw.Text) < 2 || TxtNewPw.Text.Length < 10 || TxtNewPw.Text.Length > 20 || TxtNewPw.Text == txtLoginID.Text)
            {
                iProMessageBox.Show("영문(대), 영문(소), 숫자, 특수문자 중 두 종류 이상 조합의 암호로 변경하셔야 합니다.(10~20자리)", GrpPwChange.Text);
                return;
            }

            // The popup caption picks the path: "비밀번호 생성" means no login exists yet, so both
            // password boxes get the new text and the whole record is saved.
            if (GrpPwChange.Text == "비밀번호 생성")
            {
                TxtPassWd.Text = TxtPassWd2.Text = TxtNewPw.Text;
                mfnCommonSave();
            }
            else
            {
                // Only the SHA-256 hash is sent, never the typed text.
                var param = new List<MySqlParameter> { new MySqlParameter("@iLoginID", txtLoginID.Text),
                    new MySqlParameter("@iPassWd", encryptSHA256(TxtNewPw.Text)), new MySqlParameter("@iUserID", LoginInfo.UserID) };
                if (_dbJX.ExecuteNonQuery(Name, "P", param) > 0) iProMessageBox.Show("비밀번호를 변경했습니다.", GrpPwChange.Text);
            }
            // Both paths end by running the popup's cancel handler.
            BtnPwNo_Click(null, null);
        }

        /// <summary>비밀번호 초기화: to the clinic's phone number, as PwUserInitYN tells.</summary>
        private void mfnPwUserInit()
        {
            // Dashes are stripped before hashing, so a number such as "02-000-0000" becomes the
            // hash of "020000000".
            var param = new List<MySqlParameter> { new MySqlParameter("@iLoginID", txtLoginID.Text),
                new MySqlParameter("@iPassWd", encryptSHA256(welroRen.VariableMgr.ClinicInfo.gTelNo.Replace("-", ""))), new MySqlParameter("@iUserID", LoginInfo.UserID) };
            if (_dbJX.ExecuteNonQuery(Name, "P", param) > 0)
            {
                iProMessageBox.Show("비밀번호를 초기화했습니다.", Text);
                // Reloading and reapplying the radio selection shows the reset state in the list.
                mfnCommonOpen();
                RadioSelected();
            }
        }

        /// <summary>Fills the entry fields from the focused staff row.</summary>
        private void grdDoctor_Click(object sender, EventArgs e)
        {
            GridData d = grdDoctorView.GetFocusedRow() as GridData;
            if (d == null) return;
            // mbolBind stays set until the end of the fill, so change handlers and the licence
            // check can tell a bind from user input.
            iFocusRow = grdDoctorView.FocusedRowHandle;
            mbolBind = true;

            TxtDoctorID.Text = d.DoctorID;
            txtName.Text = d.Name;
            txtName.ReadOnly = true;
            txtName.Properties.Buttons[0].Enabled = true;
            TxtValid.Text = d.Valid;
            // Decrypted SsnData is used when present; otherwise the plain Ssn column is used.
            RRN.RRN = d.SsnData.Length > 0 ? CryptoHelper.Decrypt(d.SsnData) : d.Ssn;
            DteBirthDate.Text = d.BirthDate;
            // "F" selects the second option; any other value selects the first.
            RdoGender.SelectedIndex = d.Gender.Equals("F") ? 1 : 0;
            TxtEName.Text = d.EName;
            TxtLicenseNo.Text = d.LicenseNo;
            cboGubun.DTSetComboCode(d.Gubun);
            cboPart.DTSetComboCode(d.Kwa);
            cboReceiptGroup.DTSetComboCode(d.ReceiptGroup);
            CboFullTimeFlag.DTSetComboCode(d.FullTimeFlag);
            ChkCharge.Checked = d.ChargeFlag.Equals("Y");
            // WorkFlag "1" selects the first option; any other value selects the second.
            RdoWorkFlag.SelectedIndex = d.WorkFlag.Equals("1") ? 0 : 1;
            DteEnterDate.Text = d.EnterDate;
            DteEndDate.Text = d.RetireDate;
            TxtTelNo.Text = d.TelNo;
            TxtCellPhone.Text = d.CellPhone;
            TxtCTelNo.Text = d.CTelNo;
            TxtZipCode.Text = d.ZipCode;
            TxtAddr.Text = d.Addr1;
            TxtAddr2.Text = d.Addr2;
            txtSignDN.Text = d.SignDN;
            ChkJikinYN.Checked = d.JikinYN.Equals("Y");
            ChkJikinPYN.Checked = d.JikinPYN.Equals("Y");
            TxtPicName.Text = d.JikinNM;
            // A null or empty byte array clears the preview; otherwise the bytes are decoded as an
            // image.
            PicPreview.Image = d.JikinData == null || d.JikinData.Length == 0 ? null : System.Drawing.Image.FromStream(new System.IO.MemoryStream(d.JikinData));

            bool hasLogin = !d.LoginID.Equals("");
            txtLoginID.Text = d.LoginID;
            // The password boxes are always emptied; a stored password is never loaded back.
            TxtPassWd.Text = TxtPassWd2.Text = "";
            TxtFormId.Text = d.FormId;
            TxtFormName.Text = d.FormName;
            TxtSystemId.Text = d.SystemID;
            cboGroupSet.DTSetComboCode(d.GroupID);
            // The first-screen option is chosen by matching its value to FormId; with no match the
            // previous selection stays.
            for (int i = 0; i < RdoFirstScreen.Properties.Items.Count; i++)
                if ((RdoFirstScreen.Properties.Items[i].Value ?? "").ToString().Equals(d.FormId)) RdoFirstScreen.SelectedIndex = i;
            // With a login, the ID check shows as done and is hidden, while delete and password
            // reset appear.
            BtnLoginIDChk.Text = hasLogin ? "확인완료" : "중복확인";
            BtnLoginIDChk.Visible = !hasLogin;
            BtnLoginIDDel.Visible = hasLogin;
            // The button reads "change" only when a login exists and PwYN is "Y"; otherwise it
            // offers to create one.
            BtnPwChange.Text = hasLogin && d.PwYN.Equals("Y") ? "비밀번호 변경" : "비밀번호 생성";
            BtnPwUserInit.Visible = hasLogin;
            labelPwUserInit.Visible = d.PwUserInitYN.Equals("Y");

            // Cleared last so that later edits are treated as user input again.
            mbolBind = false;
        }
    }
}
