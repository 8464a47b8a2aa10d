/*
 * Event handlers for a form that edits automatic SMS messages kept in SMSDataTable and listed in
 * grdSearchView. Clicking a grid row loads that row into the tab, text, time and combo editors.
 * The placeholder buttons insert tags into mmoComments at the remembered caret miStart. Save,
 * alter and delete write through SaveDataSet, SaveDataSetAVR, SaveDataSetKiosk, SmsMsgNewSave or
 * mDBService, then reload and refocus the grid and call grdSearchView_Click again so the editors
 * match the stored row. The handlers share state: mAlimtalk/_kMsgID mark a row tied to an Alimtalk
 * template, SelectedrdoAVR is the active term type of category 009, and rowFocuedIndex, _saveGubun
 * and _saveCheck carry state through one save or delete.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System;
using System.Windows.Forms;
using iProCloud.Model;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using DevExpress.XtraGrid.Columns;
using welroRen.Control;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 데이터 수정/이벤트 처리

        /// <summary>
        /// Runs only while _MsgID holds a pending message ID. It focuses that row, loads it through
        /// grdSearchView_Click and then clears _MsgID, so later activations leave the current
        /// selection alone.
        /// </summary>
        private void CreateSmsAutoSendSetting_Activated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_MsgID))
                return;

            GrdSearchViewSaveFocus(_MsgID);
            grdSearchView_Click(null, null);
            grdSearchView.Focus();
            _MsgID = "";
        }

        private void txtAlimTalk_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void chkTerm_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the toggled box to SendCheckControls. Any sender that is not a CheckEdit
            // arrives there as null.
            SendCheckControls(sender as DevExpress.XtraEditors.CheckEdit);
        }

        /// <summary>
        /// Inserts a placeholder tag such as "&lt;이름&gt;" at the caret position kept in miStart,
        /// then moves the caret just past the tag.
        /// </summary>
        private void btnWord_Click(object sender, EventArgs e)
        {
            // 뭔가 알림톡으로 들어왔으면 그냥 리턴...
            if (mAlimtalk) return;

            DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;

            // iEnd is the text length before the insert. The right-hand slice Substring(miStart,
            // iEnd - miStart) is everything from the caret to the end.
            int iEnd = mmoComments.Text.Length;


            // miStart can be past the end if the text got shorter since it was stored, for example
            // after a clear. In that case the tag goes at the start instead of raising an
            // out-of-range error.
            if(miStart > iEnd)
            {
                miStart = 0;
            }

            switch (button.Text)
            {
                // 리콜날짜
                case "리콜날짜":
                    // This button's label differs from its tag: "리콜날짜" inserts "<리콜>".
                    mmoComments.Text = mmoComments.Text.Substring(0, miStart) + "<리콜>" + mmoComments.Text.Substring(miStart, iEnd - miStart);
                    break;
                case "수납금":
                    mmoComments.Text = mmoComments.Text.Substring(0, miStart) + "<수납금>" + mmoComments.Text.Substring(miStart, iEnd - miStart);
                    break;
                case "광고":
                case "080번호":
                case "상점코드":
                case "이름":
                case "생일":
                case "요일":
                case "치과명":
                case "예약날짜":
                case "예약시간":
                case "리콜시간":
                case "소개받은자":
                case "내원일":
                    {
                        // All of these labels become tags by wrapping the label itself in angle
                        // brackets. When the memo is empty the tag becomes the whole text.
                        mmoComments.Text = mmoComments.Text != "" ? mmoComments.Text.Substring(0, miStart) + "<" + button.Text + ">" + mmoComments.Text.Substring(miStart, iEnd - miStart) : mmoComments.Text = "<" + button.Text + ">";
                        break;
                    }
            }

            mmoComments.Focus();
            // The caret skips the inserted tag. "<리콜>" is 4 characters, so the recall button moves
            // by 4. Every other tag is the label plus 2 brackets; for example, miStart 10 and "이름"
            // gives "<이름>" and a caret at 14.
            if (button.Text == "리콜날짜")
                mmoComments.SelectionStart = miStart + 4;
            else
                mmoComments.SelectionStart = miStart + button.Text.Length + 2;
            mmoComments.SelectionLength = 0;
            miStart = mmoComments.SelectionStart;

            // Calls the KeyUp handler with nulls to copy the final SelectionStart back into
            // miStart.
            mmoComments_KeyUp(null, null);
        }

        private void txtSenderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (character 8) and '-' in the sender number. Every other key
            // is swallowed by setting Handled.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }


        private void mmoComments_Click(object sender, EventArgs e)
        {
            // Records the clicked caret position so the next placeholder insert lands where the
            // user clicked.
            miStart = mmoComments.SelectionStart;

            // 해당 폰트의 라인수
            TextEditMgr.mmoCommentsScroll(mmoComments, 22, picImg.Image == null ? 15 : 8);
        }

        private void mmoComments_Leave(object sender, EventArgs e)
        {
            // miStart is moved only when the caret sits at the very end, so focus leaving keeps an
            // insert point at the end of the text.
            if (mmoComments.SelectionStart == mmoComments.Text.Length)
                miStart = mmoComments.Text.Length;
        }

        private void mmoComments_EditValueChanged(object sender, EventArgs e)
        {
            // mfnMemoEdit receives the memo and TxtByte, which is presumably where the byte count
            // shown to the user is kept up to date.
            mfnMemoEdit(mmoComments, TxtByte);

            // 화면 스크롤
            TextEditMgr.mmoCommentsScroll(mmoComments, 22, picImg.Image == null ? 15 : 8);

            // grdSearchView_Click sets this flag back to true. Any text change, including one that
            // click itself makes, clears it.
            _chkGridViewClick = false;
        }

        private void mmoComments_KeyUp(object sender, KeyEventArgs e)
        {
            // Keeps miStart in step with the caret after each key. A negative SelectionStart is
            // ignored.
            if (!(mmoComments.SelectionStart < 0)) miStart = mmoComments.SelectionStart;
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            if (pnlLimitSetting.Visible) return;  // 전송 시간 제한 화면이 보이면 그냥 리턴
            mfnClear();
        }

        /// <summary>
        /// Saves the editors. The button name decides the mode: a name containing "Save" creates a
        /// new record, any other button (the alter button) updates the focused one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (pnlLimitSetting.Visible) return;  // 전송 시간 제한 화면이 보이면 그냥 리턴

            DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;
            // The focused row is remembered so focus can be restored after the grid reloads.
            rowFocuedIndex = grdSearchView.FocusedRowHandle;
            Savedata = new SMSMsgNew();

            _saveCheck = true;
            _saveGubun = button.Name.Contains("Save");
            // Category 009 stores one message per term type (A, V or R). The record to update is
            // found by data, not by the button: exactly one matching row means update that row,
            // anything else means insert with DisSeq 0 and an empty MsgID.
            if (MsgGubun.Equals("009"))
            {
                if (SMSDataTable.Select("MsgGubun = '009' AND TermType = '" + SelectedrdoAVR + "'").Length == 1)
                {
                    foreach (DataRow row in SMSDataTable.Select("MsgGubun = '009' AND TermType = '" + SelectedrdoAVR + "'"))
                    {
                        Savedata.DisSeq = int.Parse(row["DisSeq"].ToString());
                        Savedata.MsgID = row["MsgID"].ToString();
                        break;
                    }
                }
                else
                {
                    Savedata.DisSeq = 0;
                    Savedata.MsgID = "";
                }

                // After a save, focus goes back to the same index. If the grid now has that many
                // rows or fewer, it steps back one; for example, index 4 with 4 rows becomes 3.
                if (SaveDataSetAVR())
                {
                    grdSearchView.FocusedRowHandle = grdSearchView.RowCount <= rowFocuedIndex ? rowFocuedIndex - 1 : rowFocuedIndex;
                    grdSearchView_Click(null, null);
                }
            }
            else if (MsgGubun.Equals("010"))
            {
                // Category 010 updates the first 010 row found, if there is one. Otherwise it
                // inserts a new record.
                if (SMSDataTable.Select("MsgGubun = '010' ").Length != 0)
                {
                    foreach (DataRow row in SMSDataTable.Select("MsgGubun = '010' "))
                    {
                        Savedata.DisSeq = int.Parse(row["DisSeq"].ToString());
                        Savedata.MsgID = row["MsgID"].ToString();
                        break;
                    }
                }
                else
                {
                    Savedata.DisSeq = 0;
                    Savedata.MsgID = "";
                }

                if (SaveDataSetKiosk())
                {
                    grdSearchView.FocusedRowHandle = grdSearchView.RowCount <= rowFocuedIndex ? rowFocuedIndex - 1 : rowFocuedIndex;
                    grdSearchView_Click(null, null);
                }
            }
            else
            {
                // A fixed send time is checked only when chkTermTime1 is on, and never for
                // category 008. Both hour and minute must be chosen, and the time must pass
                // CreateSendSMS.mblTranTimeYN against the limit window in mSmsSetting.
                if (!MsgGubun.Equals("008") && chkTermTime1.Checked)
                {
                    if (string.IsNullOrEmpty(cboSendTimeTOTHH.Text) || string.IsNullOrEmpty(cboSendTimeTOTMM.Text))
                    {
                        iProMessageBox.Show("전송 시간을 확인해주세요", "전송 시간 설정", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        cboSendTimeTOTHH.Focus();
                        return;
                    }
                    if (!CreateSendSMS.mblTranTimeYN(mSmsSetting.LimitStart, mSmsSetting.LimitEnd, cboSendTimeTOTHH.Text + ":" + cboSendTimeTOTMM.Text))
                    {
                        iProMessageBox.Show("전송 제한 시간에는 설정하실 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }
                }

                // Categories 005 and 006 cannot be stored while the message is tied to an Alimtalk
                // template (mAlimtalk).
                if ((MsgGubun.Equals("005") || MsgGubun.Equals("006")) && mAlimtalk)
                {
                    iProMessageBox.Show(" 생일과 소개자는 알림톡으로 저장 하실 수 없습니다.", "저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    return;
                }

                // An insert uses DisSeq 0 and an empty MsgID. An alter takes both from the focused
                // grid row, and an empty DisSeq becomes 0.
                if (_saveGubun)
                {
                    Savedata.DisSeq = 0;
                    Savedata.MsgID = "";
                }
                else
                {
                    Savedata.DisSeq = GetVal("DisSeq").Equals("") ? 0 : int.Parse(GetVal("DisSeq"));
                    Savedata.MsgID = GetVal("MsgID");
                }

                if (SaveDataSet())
                {
                    string result_msg = "";
                    string result_cap = "";
                    // A non-empty return value means success. After the reload, a new record
                    // (empty MsgID) is focused as the last row, while an updated one is found
                    // again by its MsgID.
                    string caller_rtn = SmsMsgNewSave(true, out result_msg, out result_cap);
                    if (!string.IsNullOrEmpty(caller_rtn))
                    {
                        AutoSMSSettingDataSearch();
                        if (string.IsNullOrEmpty(Savedata.MsgID))
                            grdSearchView.FocusedRowHandle = grdSearchView.RowCount - 1;
                        else
                            GrdSearchViewSaveFocus(Savedata.MsgID);
                        grdSearchView_Click(null, null);
                    }
                    else
                    {
                        // A failure whose message is "009삭제" is not shown. It falls through to the
                        // common reset below, while any other failure is shown and the flags are
                        // reset here before returning.
                        if (!result_msg.Equals("009삭제"))
                        {
                            iProMessageBox.Show(result_msg, result_cap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                            _saveGubun = false;
                            _saveCheck = false;
                            return;
                        }
                    }
                }
            }
            // These two flags reset on every path that reaches the end, so they only ever describe
            // the save in progress.
            grdSearchView.Focus();
            _saveGubun = false;
            _saveCheck = false;
        }

        /// <summary>
        /// Deletes the focused message after a Yes/No prompt that shows its sequence, category name
        /// and subject.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (pnlLimitSetting.Visible) return;  // 전송 시간 제한 화면이 보이면 그냥 리턴
            rowFocuedIndex = grdSearchView.FocusedRowHandle;
            if (iProMessageBox.Show("순번 : " + GetVal("DisSeq") + "\r\n전송분류 : " + GetVal("MsgGubunNm") + "\r\n제목 : " + GetVal("MsgSubject") + "\r\n항목을 삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            parameters.Add(new MySqlParameter("@iMsgID", GetVal("MsgID")));
            // The query is chosen by the form's Name together with "D". A result of -1 or -2
            // reports which of the two tables failed to delete. The grid is reloaded either way.
            int iresult = mDBService.ExecuteNonQuery(this.Name, "D", parameters);
            if (iresult == -1)
                iProMessageBox.Show("SMSMsgNew 삭제시 오류가 발생했습니다[DELETE]", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            else if (iresult == -2)
                iProMessageBox.Show("SMSMsgSuga 삭제시 오류가 발생했습니다[DELETE]", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

            AutoSMSSettingDataSearch();
            // Focus is kept in range after the row count drops. For example, deleting the last of
            // 5 rows (index 4) leaves 4 rows, so focus moves to index 3.
            grdSearchView.FocusedRowHandle = grdSearchView.RowCount <= rowFocuedIndex ? rowFocuedIndex - 1 : rowFocuedIndex;
            grdSearchView_Click(null, null);
        }

        private void tabMsgGubun_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The editors are cleared before the tab's Tag (its category code) is passed to
            // TabChanged, so no values from the previous category carry over.
            mfnClear();
            TabChanged(e.Page.Tag.ToString());
        }

        /// <summary>
        /// Handles the 009 term type radios. The last character of the control name is the term
        /// type (A, V or R).
        /// </summary>
        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            string rdoName = rdo.Name.Substring(rdo.Name.Length - 1, 1);
            string btnWork = "";
            // When the radio is the active term type, its stored 009 row is loaded into the
            // editors. Otherwise, unsaved edits are offered for saving under that radio's term
            // type.
            if (rdoName.Equals(SelectedrdoAVR))
            {
                mfnClear();
                // The day, time and days format choices are disabled for term type R.
                rdoDFormat9.Enabled = !rdoName.Equals("R");
                rdoTFormat9.Enabled = !rdoName.Equals("R");
                rdoDaysFormat9.Enabled = !rdoName.Equals("R");

                BtnWordEnable(rdoName);
                SelectedrdoAVR = rdoName;

                // The loop visits every 009 row. The row with a matching TermType fills the
                // editors and takes grid focus, and each row also sets the send-flag box of its
                // own term type.
                if (SMSDataTable.Select("MsgGubun = '009'").Length != 0)
                {
                    foreach (var row in SMSDataTable.Select("MsgGubun = '009'"))
                    {
                        if (IsNull.ToStr(row["TermType"]).Equals(rdoName))
                        {
                            rdoDFormat9.EditValue = IsNull.ToStr(row["DFormat"]);
                            rdoTFormat9.EditValue = IsNull.ToStr(row["TFormat"]);
                            rdoDaysFormat9.EditValue = IsNull.ToStr(row["DaysFormat"]);
                            mmoComments.Text = IsNull.ToStr(row["Comments"]);
                            txtSenderNo.Text = mfnCellphoneCheck(IsNull.ToStr(row["SendTelNo"]));

                            if(!string.IsNullOrEmpty(row["FilePath"].ToString()))
                            {
                                string mgServerFilePath = mfnFileImgListServerSel(IsNull.ToStr(row["FilePath"]));

                                picImg.Visible = true;
                                bxtFilePath.Text = mgServerFilePath;
                                // A message with an image but empty text gets "-" as its text, so
                                // the memo is never left blank when a file is attached.
                                mmoComments.Text = string.IsNullOrEmpty(mmoComments.Text) ? "-" : mmoComments.Text;
                            }
                            else
                                ImageRemove();

                            GrdSearchViewSaveFocus(IsNull.ToStr(row["MsgID"]));

                            _kMsgID = GetVal("kMsgID");
                            mAlimtalk = !string.IsNullOrEmpty(_kMsgID);

                            btnSave.Enabled = false;
                            btnAlter.Enabled = true;
                        }

                        if (IsNull.ToStr(row["TermType"]).Equals("A"))
                        {
                            // When _OldAppYN is set, the A send flag is shown as "N" whatever the
                            // row holds.
                            chkTermTypeA.EditValue = _OldAppYN ? "N" : IsNull.ToStr(row["SendFlag"]);
                        }
                        else if (IsNull.ToStr(row["TermType"]).Equals("V"))
                        {
                            // SendFlag is set before Parents. chkTermType_CheckedChanged clears
                            // the Parents box whenever the term type box changes, so the opposite
                            // order would wipe the loaded Parents value.
                            chkTermTypeV.EditValue = IsNull.ToStr(row["SendFlag"]);
                            chkParentsV.EditValue = IsNull.ToStr(row["Parents"]);
                        }
                        else if (IsNull.ToStr(row["TermType"]).Equals("R"))
                        {
                            chkTermTypeR.EditValue = IsNull.ToStr(row["SendFlag"]);
                            chkParentsR.EditValue = IsNull.ToStr(row["Parents"]);
                        }
                    }
                }
                else
                {
                    // With no 009 rows at all, the editors get default formats ("002", "002",
                    // "001") and the clinic's default sender number, and only the save button is
                    // enabled.
                    rdoDFormat9.EditValue = "002";
                    rdoTFormat9.EditValue = "002";
                    rdoDaysFormat9.EditValue = "001";
                    mmoComments.Text = "";
                    txtSenderNo.Text = mFv.Setting.SenderNo;
                    ImageRemove();
                    btnSave.Enabled = true;
                    btnAlter.Enabled = false;
                }

            }
            else
            {
                bool chkAlter = false;
                // The term type chooses the label used in the prompts: A, V or R, or empty for any
                // other letter.
                string msgTitle = rdoName.Equals("A") ? "예약후" : (rdoName.Equals("V") ? "접수후" : (rdoName.Equals("R") ? "수납후" : ""));
                if (SMSDataTable.Select("MsgGubun = '009' AND TermType = '" + rdoName + "'").Length != 0)
                {
                    foreach (var row in SMSDataTable.Select("MsgGubun = '009' AND TermType = '" + rdoName + "'"))
                    {
                        // The else-if chain stops at the first field that differs. The send flag
                        // and Parents boxes are compared only when all the common fields match.
                        chkAlter = false;
                        if (IsNull.ToStr(rdoDFormat9.EditValue) != IsNull.ToStr(row["DFormat"])) chkAlter = true;
                        else if (IsNull.ToStr(rdoTFormat9.EditValue) != IsNull.ToStr(row["TFormat"])) chkAlter = true;
                        else if (IsNull.ToStr(rdoDaysFormat9.EditValue) != IsNull.ToStr(row["DaysFormat"])) chkAlter = true;
                        else if (mmoComments.Text != IsNull.ToStr(row["Comments"])) chkAlter = true;
                        else if (txtSenderNo.Text != mfnCellphoneCheck(IsNull.ToStr(row["SendTelNo"]))) chkAlter = true;
                        else if (bxtFilePath.Text != IsNull.ToStr(row["FilePath"])) chkAlter = true;
                        else if (!IsNull.ToStr(row["kMsgID"]).Equals(_kMsgID)) chkAlter = true;
                        else
                        {
                            if (IsNull.ToStr(row["TermType"]).Equals("A"))
                            {
                                if (IsNull.ToStr(chkTermTypeA.EditValue) != IsNull.ToStr(row["SendFlag"])) chkAlter = true;
                            }
                            else if (IsNull.ToStr(row["TermType"]).Equals("V"))
                            {
                                if (IsNull.ToStr(chkTermTypeV.EditValue) != IsNull.ToStr(row["SendFlag"]) ||
                                    IsNull.ToStr(chkParentsV.EditValue) != IsNull.ToStr(row["Parents"]))
                                    chkAlter = true;
                            }
                            else if (IsNull.ToStr(row["TermType"]).Equals("R"))
                            {
                                if (IsNull.ToStr(chkTermTypeR.EditValue) != IsNull.ToStr(row["SendFlag"]) ||
                                    IsNull.ToStr(chkParentsR.EditValue) != IsNull.ToStr(row["Parents"]))
                                    chkAlter = true;
                            }
                        }
                        if (chkAlter)
                        {
                            break;
                        }
                    }
                    if (chkAlter)
                    {
                        if (iProMessageBox.Show(msgTitle + "에 변경된 내용이 있습니다. 수정하시겠습니까?", "내용 수정(" + msgTitle + ")", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                            btnWork = "Alter";
                    }
                }
                else
                {
                    // With no stored row and empty text there is nothing to save, so no prompt
                    // appears.
                    if (string.IsNullOrEmpty(mmoComments.Text.Trim()))
                        return;

                    if (iProMessageBox.Show(msgTitle + "가 저장되지 않았습니다. 저장하시겠습니까?", msgTitle + " 저장", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        btnWork = "Save";
                }
                if (!string.IsNullOrEmpty(btnWork))
                {
                    // SelectedrdoAVR is switched to this radio's term type only for the duration
                    // of the save, because btnSave_Click looks up the 009 row by SelectedrdoAVR.
                    // It is restored afterwards.
                    string rdoOld = SelectedrdoAVR;
                    SelectedrdoAVR = rdoName;
                    btnSave_Click(btnWork == "Save" ? btnSave : btnAlter, null);
                    SelectedrdoAVR = rdoOld;
                }
            }
        }

        /// <summary>
        /// Rebuilds the minute list for the chosen hour. Minutes that appear in FilterTimeDt for
        /// that hour are left out.
        /// </summary>
        private void cboSendTimeTOTHH_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBoxEdit.Text))
            {
                // An empty hour resets the minute combo and removes all of its items.
                cboSendTimeTOTMM.SelectedIndex = 0;
                cboSendTimeTOTMM.Properties.Items.Clear();
            }
            else
            {
                int vhour = int.Parse(comboBoxEdit.Text.Trim());
                string vlimitMin = "";
                // When FilterTimeDt is null, the minute list is left as it was.
                if (FilterTimeDt != null)
                {
                    // Rows whose TIME starts with the two-digit hour are scanned. Characters 2-3
                    // are read as minutes and kept only when the last digit is 0; for example,
                    // hour 9 and TIME "0930" add "30," to vlimitMin.
                    foreach (DataRow row in FilterTimeDt.Select("TIME LIKE '" + vhour.ToString("00") + "%'", "TIME ASC"))
                    {
                        if (!vlimitMin.Contains(row["TIME"].ToString().Substring(2, 2)) && row["TIME"].ToString().Substring(3, 1).Equals("0"))
                            vlimitMin += row["TIME"].ToString().Substring(2, 2) + ",";
                    }

                    cboSendTimeTOTMM.Properties.Items.Clear();
                    // A blank item comes first. Then every ten-minute step from 00 to 50 that is
                    // not excluded is added, and the first allowed step becomes the shown value;
                    // with 30 excluded, the items are "", 00, 10, 20, 40, 50 and the text is "00".
                    cboSendTimeTOTMM.Properties.Items.Add("");
                    cboSendTimeTOTMM.Text = "";
                    bool vFirst = true;
                    for (int i = 0; i < 6; i++)
                    {
                        if (vlimitMin.Contains((i * 10).ToString("00")))
                        {
                            continue;
                        }
                        else
                        {
                            if (vFirst)
                            {
                                vFirst = false;
                                cboSendTimeTOTMM.Text = (i * 10).ToString("00");
                            }
                            cboSendTimeTOTMM.Properties.Items.Add((i * 10).ToString("00"));
                        }
                    }
                }
            }
        }

        private void txtTermDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and backspace; unlike the sender number, '-' is not allowed here.
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Links each V/R send box to its Parents box. Term type A has no Parents box, so it
        /// returns early.
        /// </summary>
        private void chkTermType_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit check = sender as DevExpress.XtraEditors.CheckEdit;
            if (check.Name.Substring(check.Name.Length - 1, 1).Equals("A"))
                return;

            // The Parents box is found by name, for example chkTermTypeV becomes chkParentsV,
            // searching pnlTab8 and its children.
            object control = pnlTab8.Controls.Find(check.Name.Replace("TermType", "Parents"), true)[0];
            if (control == null) return;
            DevExpress.XtraEditors.CheckEdit mCheckBoxEdit = control as DevExpress.XtraEditors.CheckEdit;
            string objName = mCheckBoxEdit.Name;
            // The Parents box is usable only while its term type box is both enabled and checked.
            // It is unchecked on every change.
            mCheckBoxEdit.Enabled = check.Enabled ? check.Checked : check.Enabled;
            mCheckBoxEdit.Checked = false;
        }

        /// <summary>
        /// Loads the focused grid row into every editor. It is also called with null arguments
        /// after saves, deletes and activation.
        /// </summary>
        private void grdSearchView_Click(object sender, EventArgs e)
        {
            _chkGridViewClick = true;
            if (grdSearchView.RowCount <= 0) return;

            // Clicks on a column header (in a column but not in a row cell) are ignored, so
            // sorting or resizing does not reload the editors.
            Point p = grdSearch.PointToClient(new Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y));
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = (grdSearch.MainView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(p);

            if (hi.InColumn && !hi.InRowCell) return;
            rowFocuedIndex = grdSearchView.FocusedRowHandle;

            // The tab with index i-1 is selected for category code i formatted as three digits, so
            // "003" selects the third tab. The page-changed handler is detached while switching,
            // so its clear and TabChanged do not run; they are done below with the "Click" mode
            // instead.
            for (int tabI = 1; tabI < tabMsgGubun.TabPages.Count + 1; tabI++)
            {
                if (tabI.ToString("000").Equals(GetVal("MsgGubun")))
                {
                    tabMsgGubun.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMsgGubun_SelectedPageChanged);
                    tabMsgGubun.SelectedTabPageIndex = tabI - 1;
                    tabMsgGubun.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMsgGubun_SelectedPageChanged);

                    break;
                }
            }
            mfnClear();
            // mfnClear unfocuses the grid; the row just loaded stays focused, as 수정/삭제/순서 read it
            grdSearchView.FocusedRowHandle = rowFocuedIndex;
            TabChanged(GetVal("MsgGubun"), "Click");

            if (rowFocuedIndex > -1)
            {
                btnSave.Enabled = false;
                btnAlter.Enabled = true;
            }

            rdoDFormat.EditValue = GetVal("DFormat");
            rdoTFormat.EditValue = GetVal("TFormat");
            rdoDaysFormat.EditValue = GetVal("DaysFormat");
            txtMsgSubject.Text = GetVal("MsgSubject");
            mmoComments.Text = GetVal("Comments");

            if (MsgGubun.Equals("009")) SetTabGubun(GetVal("TermType"), "viewclick");
            else SetTabGubun(tabMsgGubun.SelectedTabPage.Tag.ToString());

            chkSendFlag.EditValue = GetVal("SendFlag").Equals("") ? "N" : GetVal("SendFlag");

            SetTermType(GetVal("TermType"));

            // A send time type of "A" (in any case) maps to option 1; any other value, including
            // empty, maps to option 2.
            SelectedTermTime = GetVal("SendTimeType").ToUpper().Equals("A") ? 1 : 2;

            string vSendTime = GetVal("SendTimeTOT");

            // SendTimeTOT holds "HHMM". The hour is matched first because the minute items depend
            // on the hour. Both texts are then set directly, so for "0930" the combos show "09"
            // and "30".
            if (vSendTime.Length == 4)
            {
                cboSendTimeTOTHH.SelectedIndex = -1;
                for (int ivhour = 0; ivhour < cboSendTimeTOTHH.Properties.Items.Count; ivhour++)
                {
                    if (cboSendTimeTOTHH.Properties.Items[ivhour].ToString().Equals(vSendTime.Substring(0, 2)))
                    {
                        cboSendTimeTOTHH.SelectedIndex = ivhour;
                        break;
                    }
                }
                for (int ivmin = 0; ivmin < cboSendTimeTOTMM.Properties.Items.Count; ivmin++)
                {
                    if (cboSendTimeTOTMM.Properties.Items[ivmin].ToString().Equals(vSendTime.Substring(2, 2)))
                    {
                        cboSendTimeTOTMM.SelectedIndex = ivmin;
                        break;
                    }
                }
                cboSendTimeTOTHH.Text = GetVal("SendTimeTOT").Substring(0, 2);
                cboSendTimeTOTMM.Text = GetVal("SendTimeTOT").Substring(2, 2);
            }
            else
                cboSendTimeTOTHH.Text = cboSendTimeTOTMM.Text = "";

            // The per-day table is rebuilt each time with seven rows, one for each weekday code
            // and its stored time, before the tooltip is refreshed.
            DayofweekTime.Rows.Clear();
            DataTableRowsAdd(DayofweekTime, new string[] { "MON", GetVal("SendTimeMON") });
            DataTableRowsAdd(DayofweekTime, new string[] { "TUE", GetVal("SendTimeTUE") });
            DataTableRowsAdd(DayofweekTime, new string[] { "WED", GetVal("SendTimeWED") });
            DataTableRowsAdd(DayofweekTime, new string[] { "THU", GetVal("SendTimeTHU") });
            DataTableRowsAdd(DayofweekTime, new string[] { "FRI", GetVal("SendTimeFRI") });
            DataTableRowsAdd(DayofweekTime, new string[] { "SAT", GetVal("SendTimeSAT") });
            DataTableRowsAdd(DayofweekTime, new string[] { "SUN", GetVal("SendTimeSUN") });
            DayofWeekToolTip();
            ComboEditDataSet(cboSogaeType, GetVal("SogaeType2"));
            ComboEditDataSet(cboTendency, GetVal("Tendency"));
            ComboEditDataSet(cboCrmGubun, "", GetVal("CrmGubun"));
            ComboEditDataSet(cboCounsel, GetVal("CounselFlag"));
            ComboEditDataSet(cboSpecialType1, GetVal("SpecialType1"));
            ComboEditDataSet(cboSpecialType2, GetVal("SpecialType2"));
            ComboEditDataSet(cboSpecialType3, GetVal("SpecialType3"));
            ComboEditDataSet(cboSpecialType4, GetVal("SpecialType4"));

            // A non-empty kMsgID puts the form in Alimtalk mode. That mode blocks placeholder
            // inserts and the save of categories 005 and 006.
            _kMsgID = GetVal("kMsgID");
            mAlimtalk = !string.IsNullOrEmpty(_kMsgID);

            btnDelete.Enabled = true;
        }

        /// <summary>
        /// kakaoSetShow runs only for rows with a kMsgID.
        /// </summary>
        private void grdSearchView_DoubleClick(object sender, EventArgs e)
        {
            // 더블 클릭시에 carddata 뿌려준다.
            if (GetVal("kMsgID") != "") kakaoSetShow(GetVal("kMsgID"));
        }

        #endregion
    }
}
