/*
 * Saves, deletes and resets staff user records for this form through _dbJX, keyed by the form's
 * Name plus a short operation code such as IU, U, CD, IT, TS, I, DU or D. mfnCommonSave validates
 * the name and writes the personal record from the edit controls. It then runs follow-up steps for
 * the default doctor and option rows, and calls mfnCommonSave2 for the login account when the
 * account panel is enabled and a login ID is typed. mfnCommonSave2 reports a stop or failure back
 * only through the shared field mfnCommonSave2return, which mfnCommonSave reads to decide whether
 * to show the success message. After a successful save or delete, the grid is reloaded or updated
 * and the edit controls are reset.
 */
using System.Collections.Generic;

namespace iProCloud.JX
{
    public partial class CreateUser : DevExpress.XtraEditors.XtraForm
    {
        #region private function
        /// <summary>
        /// Returns without any message when RdoSelect3 is checked or TxtValid holds N. Otherwise an
        /// empty name stops the save with a message and puts focus on txtName.
        /// </summary>
        private void mfnCommonSave()
        {
            if (RdoSelect3.Checked)//정보 유출방지용 체크박스 이므로 로직을 타지않는다
                return;

            // Only the exact text N aborts here; any other value, including an empty box, lets the
            // save go on.
            if (TxtValid.Text == "N")
                return;

            if (txtName.Text == "")
            { 
                welroRen.Control.iProMessageBox.Show("이름은 필수 입력 항목입니다.");
                txtName.Focus();
            }
            else
            { 
                // Dates and the resident number are sent without dashes, so date text shaped
                // YYYY-MM-DD becomes YYYYMMDD.
                List<MySql.Data.MySqlClient.MySqlParameter> pList = new List<MySql.Data.MySqlClient.MySqlParameter>();

                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", TxtDoctorID.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iName", txtName.Text));
                // @iSsn gets the masked form from mfnHiddenSSN with dashes removed, while @iSsn2
                // carries the full number after CryptoHelper.Encrypt, so neither parameter holds
                // the unmasked number as plain text.
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSsn", mfnHiddenSSN(RRN.RRN).Replace("-", "")));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSsn2", iProCloud.Util.CryptoHelper.Encrypt(RRN.RRN.Replace("-", ""))));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDate", DteBirthDate.Text.Replace("-", "")));
                // Gender radio index 0 maps to M and any other index to F; for the work flag,
                // index 0 maps to 1 and anything else to 0.
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGender", RdoGender.SelectedIndex.Equals(0) ? "M" : "F"));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddress", TxtAddr.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddress2", TxtAddr2.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iZipCode", TxtZipCode.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTelNo", TxtTelNo.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCTelNo", TxtCTelNo.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCellPhone", TxtCellPhone.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iWorkflag", RdoWorkFlag.SelectedIndex.Equals(0) ? "1" : "0"));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGubun", cboGubun.SearchCode.ToString()));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKwa", cboPart.SearchCode.ToString()));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iEnterDate", DteEnterDate.Text.Replace("-", "")));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iRetireDate", DteEndDate.Text.Replace("-", "")));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDefaultFlag", "N"));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLicenseNo", TxtLicenseNo.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFullTimeFlag", CboFullTimeFlag.SearchCode.ToString()));
                // Charge flag is Y only when the box is checked and the category code is 0; a
                // checked box under any other category still saves N.
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iChargeFlag", ChkCharge.Checked && cboGubun.SearchCode.Equals("0") ? "Y" : "N"));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iEName", TxtEName.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSignDN", txtSignDN.Text));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDefaultDoctor", cboDefaultDoc.SearchCode));
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iReceiptGroup", cboReceiptGroup.SearchCode));

                // When the seal option is checked but no picture name is given, a name is built
                // from the short date with dashes removed, followed by two-digit hour, minute and
                // second. For example, 9:05:03 appends 090503. The date part follows the current
                // culture's short date format.
                if (ChkJikinYN.Checked && TxtPicName.Text.Trim() == "")
                {
                    string jikinNM = System.DateTime.Now.ToShortDateString().Replace("-", "") + 
                                     System.DateTime.Now.Hour.ToString().PadLeft(2,'0') +
                                     System.DateTime.Now.Minute.ToString().PadLeft(2, '0') +
                                     System.DateTime.Now.Second.ToString().PadLeft(2, '0'); 

                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinNM", jikinNM));
                }
                else
                { 
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinNM", TxtPicName.Text.Trim()));
                }
                
                // Common.GetByte on PicPreview.Image may throw; the catch then falls back to N
                // flags and no image data for the seal parameters.
                try
                {
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinYN", ChkJikinYN.Checked ? "Y" : "N"));
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinData", PicPreview.Image == null ? null : iProCloud.Util.Common.GetByte(PicPreview.Image)));
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinPYN", ChkJikinPYN.Checked ? "Y" : "N"));
                }
                catch (System.Exception)
                {
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinYN", "N"));
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinNM", ""));
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinData", null));
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iJikinPYN", "N"));
                }

                // A blank doctor ID means a new record, sent as IU; otherwise U updates the
                // existing one. The first column of the first returned row is used below as the
                // saved doctor ID.
                bool isInsert = string.IsNullOrWhiteSpace(TxtDoctorID.Text);
                System.Data.DataTable dt = _dbJX.ExecuteData(Name, isInsert ? "IU" : "U", pList);
                
                // If no rows come back, nothing further happens: no message, no follow-up writes
                // and no refresh.
                if (dt.Rows.Count > 0)
                {
                    // The default-doctor link is rewritten through CD only when mDefaultDoctor was
                    // empty or differs from the combo's current code, reusing the full parameter
                    // list built above.
                    if (string.IsNullOrEmpty(mDefaultDoctor) || mDefaultDoctor != cboDefaultDoc.SearchCode)
                    {
                        if (_dbJX.ExecuteNonQuery(Name, "CD", pList) <= 0)
                            welroRen.Control.iProMessageBox.Show("기본 설정 의사 저장을 실패하였습니다.");
                    }

                    // For a new user in category 0, an IT row is written for the ID returned by
                    // the insert.
                    if (string.IsNullOrEmpty(TxtDoctorID.Text) && cboGubun.SearchCode.Equals("0"))
                    {
                        pList.Clear();
                        pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", dt.Rows[0].ItemArray[0].ToString()));
                        pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));

                        _dbJX.ExecuteNonQuery(Name, "IT", pList);
                    }

                    // 진료실의 경우 옵션마스터에 DoctorId가 default 인것이 없을 경우 doctorId로 insert
                    if (!isInsert && cboGubun.SearchCode.Equals("0"))
                    {
                        // For an existing category 0 user, TS looks up the option row first, and
                        // IT inserts one only when that lookup returned no rows, so an existing
                        // row is left alone.
                        pList.Clear();
                        pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDocID", dt.Rows[0].ItemArray[0].ToString()));
                        System.Data.DataTable dtResult = _dbJX.ExecuteData(Name, "TS", pList);

                        if (dtResult.Rows.Count < 1)
                        {
                            pList.Clear();
                            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", dt.Rows[0].ItemArray[0].ToString()));
                            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));

                            _dbJX.ExecuteNonQuery(Name, "IT", pList);
                        }
                    }

                    // The account step runs only with the panel enabled and a login ID typed.
                    // mfnDoctorID hands the saved ID to mfnCommonSave2, which uses it when
                    // TxtDoctorID is still blank.
                    if (pnlAccount.Enabled && !string.IsNullOrEmpty(txtLoginID.Text))
                    {
                        mfnDoctorID = dt.Rows[0].ItemArray[0].ToString();
                        mfnCommonSave2();
                    }

                    // The success message is skipped when mfnCommonSave2 set the flag. If
                    // mfnCommonSave2 was not called, the flag keeps whatever value it already had.
                    if (!mfnCommonSave2return)
                        welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT.ToString());

                    // Only newly inserted users in category 0, 3 or 9 are announced, by a
                    // DoctorAdded message to the broadcast address that carries the category code.
                    if (isInsert && (cboGubun.SearchCode == "0" || cboGubun.SearchCode == "3" || cboGubun.SearchCode == "9"))
                    {
                        welroRen.CMessage message = new welroRen.CMessage(welroRen.MessageType.DoctorAdded, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                        message.AddData(cboGubun.SearchCode);
                        Main.SendMessage(message);
                    }
                    
                    // The grid is reloaded and the controls reset before the search below, so the
                    // row handles refer to the fresh data.
                    mfnCommonOpen();
                    RadioSelected();
                    mfnInitControl();

                    // Finds the saved ID in the reloaded grid, focuses that row and calls
                    // grdDoctor_Click to refill the controls, then clears mfnCommonSave2return so
                    // the next save starts unflagged.
                    for (int i = 0; i <= grdDoctorView.RowCount - 1; i++)
                    {
                        if (dt.Rows[0].ItemArray[0].ToString() == grdDoctorView.GetRowCellValue(i, "DoctorID").ToString())
                        {
                            grdDoctorView.FocusedRowHandle = i;
                            grdDoctor_Click(null, null);
                            mfnCommonSave2return = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates and writes the login account for the current user. Each failed check shows a
        /// message, sets mfnCommonSave2return to true and returns before anything is written. The
        /// checks run in order: login ID present, duplicate check done when its button is visible,
        /// passwords match, reserved ID, ID differs from password, strength rules, clinic phone
        /// digits, then permission group.
        /// </summary>
        private void mfnCommonSave2()
        {
            if (this.txtLoginID.Text == "")
            {
                welroRen.Control.iProMessageBox.Show("사용자 ID 는 반드시 입력하셔야 합니다.");
                txtLoginID.Focus();
                mfnCommonSave2return = true;
                return;
            }

            if (this.BtnLoginIDChk.Text != "확인완료" && this.BtnLoginIDChk.Visible == true)
            {
                welroRen.Control.iProMessageBox.Show("사용자 ID [중복확인] 후 진행해 주시기 바랍니다.");
                BtnLoginIDChk.Focus();
                mfnCommonSave2return = true;
                return;
            }

            if (TxtPassWd.Text != TxtPassWd2.Text)
            {
                welroRen.Control.iProMessageBox.Show("암호 확인에 실패하였습니다.");
                TxtPassWd.Focus();
                mfnCommonSave2return = true;
                return;
            }
            // ToUpper makes the comparison case-insensitive, so any casing of this reserved ID is
            // refused.
            if (txtLoginID.Text.ToUpper() == "DENTOP")
            {
                welroRen.Control.iProMessageBox.Show("DENTOP은 사용자ID로 사용할 수 없습니다.");
                txtLoginID.Focus();
                mfnCommonSave2return = true;
                return;
            }
            if (txtLoginID.Text == TxtPassWd.Text)
            {
                welroRen.Control.iProMessageBox.Show("변경할 비밀번호는 로그인 아이디랑 동일할 수 없습니다.");
                mfnCommonSave2return = true;
                return;
            }

            // Strength rules apply only when the focused grid row has no login yet, and an empty
            // password skips them. A result below 2 from mfnNewPasswdCheck, or a length outside 10
            // to 20, is refused; an 8-character password fails on length alone.
            if (grdDoctorView.GetFocusedRowCellValue("LoginID").ToString().Equals(""))
            { 
                if ((mfnNewPasswdCheck(TxtPassWd.Text) < 2 
                    || TxtPassWd.Text.Length < 10 
                    || TxtPassWd.Text.Length > 20)
                    && TxtPassWd.Text != "")
                {
                    welroRen.Control.iProMessageBox.Show("영문(대), 영문(소), 숫자, 특수문자 중 두 종류 이상 조합의 암호로 변경하셔야 합니다.(10~20자리)");
                    mfnCommonSave2return = true;
                    return;
                }
            }

            // Reads the last four digits, with dashes removed, of each of the four clinic phone
            // numbers. Null numbers become empty strings, and only the first row of Clinic is
            // used.
            System.Data.DataTable dt = iProCloud.Util.Sql.ExecuteData(@"SELECT RIGHT(REPLACE(ifnull(TelNo,''),'-',''),4)  as TelNo,
                                                                               RIGHT(REPLACE(ifnull(TelNo2,''),'-',''),4) as TelNo2,
                                                                               RIGHT(REPLACE(ifnull(TelNo3,''),'-',''),4) as TelNo3,
                                                                               RIGHT(REPLACE(ifnull(TelNo4,''),'-',''),4) as TelNo4
                                                                        FROM Clinic;");

            string TelNo  = dt.Rows[0]["TelNo"].ToString();
            string TelNo2 = dt.Rows[0]["TelNo2"].ToString();
            string TelNo3 = dt.Rows[0]["TelNo3"].ToString();
            string TelNo4 = dt.Rows[0]["TelNo4"].ToString();

            // Each test is skipped for an empty suffix, since every string contains the empty
            // string. For example, a clinic number ending in 5678 rejects any password containing
            // 5678. && binds tighter than ||, so each pair is tested on its own.
            if (TxtPassWd.Text.Contains(dt.Rows[0]["TelNo"].ToString())  && !TelNo.Equals("")
             || TxtPassWd.Text.Contains(dt.Rows[0]["TelNo2"].ToString()) && !TelNo2.Equals("")
             || TxtPassWd.Text.Contains(dt.Rows[0]["TelNo3"].ToString()) && !TelNo3.Equals("")
             || TxtPassWd.Text.Contains(dt.Rows[0]["TelNo4"].ToString()) && !TelNo4.Equals(""))
            {
                welroRen.Control.iProMessageBox.Show("병원 연락처가 포함된 비밀번호는 변경할 수 없습니다.");
                mfnCommonSave2return = true;
                return;
            }

            // With no group chosen and the create-group button hidden, the user must confirm. No
            // is the default button, and answering No cancels the save.
            if (cboGroupSet.SearchCode.ToString() == "" && !this.BtnCreateAuthor.Visible)
            {
                if (welroRen.Control.iProMessageBox.Show("설정된 권한 그룹이 없습니다." + System.Environment.NewLine +
                                                            "권한그룹설정 없이 저장하시겠습니까?", "확인", System.Windows.Forms.MessageBoxButtons.YesNo,
                                                            System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    cboGroupSet.Focus();
                    mfnCommonSave2return = true;
                    return;
                }
            }

            List<MySql.Data.MySqlClient.MySqlParameter> pList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLoginID", this.txtLoginID.Text));
            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));
            // For a new user the ID comes from mfnDoctorID, set by mfnCommonSave; otherwise it
            // comes from the focused grid row.
            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", string.IsNullOrWhiteSpace(TxtDoctorID.Text) ? mfnDoctorID : grdDoctorView.GetFocusedRowCellValue("DoctorID").ToString()));

            // The old login ID is sent empty for a new user or for a row with no login; otherwise
            // it is the focused row's current login.
            if (grdDoctorView.GetFocusedRowCellValue("LoginID").ToString().Equals("") || TxtDoctorID.Text == "")
            {
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iOLoginID", ""));
            }
            else
            {
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iOLoginID", grdDoctorView.GetFocusedRowCellValue("LoginID").ToString()));
            }

            // An empty password on an existing user adds no @iPassWd parameter at all, while a new
            // user gets it empty. A typed password is sent only as the value returned by
            // encryptSHA256.
            if (TxtPassWd.Text == "")
            {
                if (string.IsNullOrWhiteSpace(TxtDoctorID.Text))
                    pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPassWd", ""));
            }
            else
            {
                pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPassWd", encryptSHA256(TxtPassWd.Text)));
            }

            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSystemId", TxtSystemId.Text));
            // The first-screen form ID is the Value of the selected radio item, so a selection
            // must exist.
            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFormId", RdoFirstScreen.Properties.Items[RdoFirstScreen.SelectedIndex].Value.ToString()));
            pList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGroupID", cboGroupSet.SearchCode));

            int nCnt = _dbJX.ExecuteNonQuery(Name, "I", pList);

            if (nCnt <= 0)
            {
                welroRen.Control.iProMessageBox.Show("저장 실패", Text);
                mfnCommonSave2return = true;
            }
        }

        /// <summary>
        /// Deletes the selected user. It refuses a row whose DefaultFlag is Y and otherwise asks
        /// for confirmation, with No as the default button.
        /// </summary>
        private void mfnCommonDel()
        {
            if (RdoSelect3.Checked)//정보 유출방지용 체크박스 이므로 로직을 타지않는다
                return;

            //삭제하고자하는 user가 Default 의사면 삭제할 수 없다.
            if (grdDoctorView.GetFocusedRowCellValue("DefaultFlag").ToString() == "Y")
            {
                welroRen.Control.iProMessageBox.Show("Default의사는 삭제되지 않습니다." + System.Environment.NewLine + "삭제하시려면 Default의사를 다른의사로 설정해주세요.");
                return;
            }
            else
            {
                if (welroRen.Control.iProMessageBox.Show("삭제한 사용자(의사,치과위생사)의 예약 환자는 조회할 수 없습니다." +
                System.Environment.NewLine + "삭제하시겠습니까?", "삭제", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2)
                == System.Windows.Forms.DialogResult.No)
                    return;
            }
           

            // The ID comes from TxtDoctorID rather than the grid, so the edit controls must hold
            // the same user as the focused row.
            List<MySql.Data.MySqlClient.MySqlParameter> pList = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID),
                new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", TxtDoctorID.Text)
            };

            // On success the focused row is removed from the grid directly instead of reloading,
            // and the controls are cleared.
            int nCnt = _dbJX.ExecuteNonQuery(Name, "DU", pList);

            if (nCnt > 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE.ToString());
                grdDoctorView.DeleteRow(grdDoctorView.FocusedRowHandle);

                mfnInitControl();
            }
            else
            {
                welroRen.Control.iProMessageBox.Show("사용자 삭제에 실패 했습니다.");
            }
        }

        /// <summary>
        /// Runs operation D with the focused row's login and doctor IDs and TxtNewPw passed through
        /// encryptSHA256. A positive count shows the delete message, a negative one shows a
        /// not-found message, and zero shows nothing. The grid is reloaded in every case.
        /// </summary>
        private void mfnCommonDel2()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> pList = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iPassWd", encryptSHA256(TxtNewPw.Text)),
                new MySql.Data.MySqlClient.MySqlParameter("@iLoginID", grdDoctorView.GetFocusedRowCellValue("LoginID").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID),
                new MySql.Data.MySqlClient.MySqlParameter("@iDoctorId", grdDoctorView.GetFocusedRowCellValue("DoctorID").ToString())
            };

            int nCnt = _dbJX.ExecuteNonQuery(Name, "D", pList);

            if (nCnt > 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE.ToString());
            }
            else if (nCnt < 0)
            {
                welroRen.Control.iProMessageBox.Show("삭제하려는 ID가 이미 삭제되었거나 없습니다.");
            }

            mfnCommonOpen();
            RadioSelected();
        }
        #endregion
    }
}
