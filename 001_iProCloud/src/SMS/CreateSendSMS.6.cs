/*
 * Builds the outgoing message queue for an SMS compose form and prepares the form's controls.
 * mfnFind makes up to three passes: checked rows of grdSearchView for the patient phone, the same
 * rows for the guardian phone, then every row of GrdReceiverView. Each eligible recipient becomes
 * one or more Msg_Queue entries appended to Msg_Queues, and the time each pass takes is appended
 * to mMessage. Text comes from the memo or the ATData template through mfnBtnMsgReplace and always
 * passes through mfnStrChange before queuing. mfnInitControls loads settings and receiver data,
 * then hands off to mfnInitPopUp, mfnComboBind and mfnGridDataAddCnt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static iProCloud.iProControl.ucCombo;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.SMS {
    public partial class CreateSendSMS : XtraForm {
        /// <summary>
        /// Appends queue entries to Msg_Queues for patients, guardians and typed-in numbers; it
        /// only adds, so entries already in Msg_Queues stay and a second call queues the same
        /// recipients again.
        /// </summary>
        private void mfnFind() {
            string str2 = "";
            string SendType = "";
            int FileSt = 0;
            // The SendType label on every entry is "예약전송" when chkAppSend is checked, otherwise
            // "즉시전송".
            string mSendType = this.chkAppSend.Checked ? "예약전송" : "즉시전송";
            DateTime now1 = DateTime.Now;
            // The "u" pattern gives a sortable "yyyy-MM-dd HH:mm:ssZ" text without converting the
            // time zone; removing "Z" leaves a plain local timestamp. A checked chkAppSend takes
            // the date and time from DtApp and DtAppTime, otherwise the current time.
            string ToDate = this.chkAppSend.Checked
                ? Convert.ToDateTime(this.DtApp.Text + " " + this.DtAppTime.Text).ToString("u").Replace("Z", "")
                : now1.ToString("u").Replace("Z", "");
            // str3 is the fallback Msg_Type: "3" when an image is shown or LMS is forced, else
            // "1". Pieces of a split message always use it.
            string str3 = (this.picImg.Visible || this.ChkLMSSend.Checked) ? "3" : "1";
            bool flag = false;
            string pMessage = "";
            string pNum = "";
            string pUser_ID = "";
            string pMessageAlim = "";
            bool mAlim = false;
            // When the memo or subject holds these recall markers, flag makes every patient and
            // guardian entry carry a RecallID; otherwise RecallID is empty.
            if (this.mmoComments.Text.Contains("<리콜>") || this.mmoComments.Text.Contains("정기검진") ||
                this.TxtMsgSubject.Text.Contains("리콜"))
                flag = true;
            DateTime now2 = DateTime.Now;
            // Patient pass; it runs only when chkPatSend is checked and sends to the row's
            // CellPhone.
            if (this.chkPatSend.Checked) {
                for (int Index = 0; Index < this.grdSearchView.RowCount; ++Index) {
                    // The raw "Chk" value is compared exactly, unlike the mfnToString checks
                    // below, which are trimmed and upper-cased.
                    if (this.grdSearchView.GetRowCellValue(Index, "Chk").ToString().Equals("N")) {
                        continue;
                    }

                    // Rows whose T02Gubun is CA or BA are skipped unless NoExecuteApp is set.
                    if ((this.mfnToString(Index, "T02Gubun").Equals("CA") ||
                         this.mfnToString(Index, "T02Gubun").Equals("BA")) && !this.NoExecuteApp) continue;
                    // Each of the three send flags only blocks sending when it is exactly "N"; a
                    // missing or empty cell reads as "" through mfnToString and lets the row
                    // through. The phone must also pass mfnIsValidatePhoneNumber.
                    if (!this.mfnToString(Index, "T02SMSSendYN").Equals("N") &&
                        !this.mfnToString(Index, "T03SmsSendYN").Equals("N") &&
                        !this.mfnToString(Index, "AutoSmsSend").Equals("N") &&
                        (this.mfnIsValidatePhoneNumber(this.mfnToString(Index, "CellPhone")))) {
                        // mAlim is true only when the global mAlimtalk is on and the row's
                        // KakaoSend is not "Y". It picks the ATData._comments2 template instead of
                        // the memo as the base text.
                        mAlim = !isnull(this.grdSearchView.GetRowCellValue(Index, "KakaoSend")).Equals("Y") &&
                                    mAlimtalk;
                        pMessage = mfnBtnMsgReplace(this.grdSearchView.GetDataRow(Index),
                            mAlim ? CreateSendSMS.ATData._comments2 : this.mmoComments.Text);
                        if (!string.IsNullOrEmpty(pMessage)) {
                            // The byte count under Encoding.Default drives the 88-byte limit, so
                            // the result depends on the encoding that Encoding.Default resolves to
                            // at runtime.
                            int byteCount = Encoding.Default.GetByteCount(pMessage);
                            string str4 = pMessage;
                            // Hyphens and spaces are removed so the stored number is digits only.
                            string cellPhone = this.mfnToString(Index, "CellPhone").Replace("-", "").Replace(" ", "");
                            int num2 = 0;

                            // Splitting happens only when LMS is unchecked, the text exceeds 88
                            // bytes, no image is shown and the global mAlimtalk is off. Otherwise
                            // the whole text is queued as one entry.
                            if ((!this.ChkLMSSend.Checked ? (88 < byteCount ? 1 : 0) : 0) != 0 &&
                                (!this.picImg.Visible ? 1 : 0) != 0 && (!mAlimtalk)) {
                                char[] chArray = pMessage.ToCharArray();
                                pMessage = "";
                                // Each char with a code below 128 adds 1 unit and any other char
                                // adds 2. When the running total passes 88, a '§' break is put in
                                // front of that char and the total restarts at 0. Example: with 50
                                // two-unit chars, the 45th char brings the total to 90, so the
                                // first piece holds 44 chars.
                                for (int index1 = 0; index1 < chArray.Length; ++index1) {
                                    int int32 = Convert.ToInt32(chArray[index1]);
                                    // The nested test reduces to 0 <= int32 < 128, meaning an
                                    // ASCII char.
                                    if ((int32 < 0 || int32 >= 128 ? 0 : (int32 < 128 ? 1 : 0)) != 0)
                                        ++num2;
                                    else
                                        num2 += 2;

                                    if (num2 <= 88) {
                                        pMessage += str4.Substring(index1, 1);
                                    }
                                    else {
                                        // '§' is the piece separator for the Split calls below, so
                                        // a '§' already present in the text also starts a new
                                        // piece.
                                        pMessage += "§";
                                        pMessage += str4.Substring(index1, 1);
                                        num2 = 0;
                                    }
                                }

                                // The text is split again on every pass. mfnStrChange neither adds
                                // nor removes '§', so the piece count stays the same while
                                // pMessage is reassigned inside the loop.
                                for (int index2 = 0;
                                     index2 < pMessage.Split(new char[1] {'§'}).Length;
                                     ++index2) {
                                    // The ID depends on ChartID: "미등록" maps to "N0000000", "직원"
                                    // maps to "D0000000", and any other value uses the row's ID
                                    // column.
                                    pUser_ID = this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() ==
                                               "미등록"
                                        ? "N0000000"
                                        : (!(this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "직원")
                                            ? this.grdSearchView.GetRowCellValue(Index, "ID").ToString()
                                            : "D0000000");
                                    // Running mfnStrChange again on text it has already changed
                                    // has no further effect, because its outputs contain neither
                                    // "'" nor "_/".
                                    pMessage = this.mfnStrChange(pMessage);
                                    // One entry is queued per piece. When flag is set and miCnt is
                                    // 1, RecallID comes from lblNextRecall; otherwise it comes
                                    // from the row's T03RecallID.
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = cellPhone,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage.Split(new char[1] {'§'}).GetValue(index2).ToString(),
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? (miCnt == 1
                                                ? lblNextRecall.Text
                                                : this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString())
                                            : "",
                                        Msg_Type = str3,
                                        FilePath = txtFilePath.Text,
                                        Text2 = "",
                                        Sender_Key = "",
                                        TemplateCode = "",
                                        NextType = ""
                                    });
                                }
                            }
                            else {
                                // This is the no-split path, which covers short texts, forced LMS,
                                // an image, or alimtalk mode.
                                pUser_ID = this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "미등록"
                                    ? "N0000000"
                                    : (!(this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "직원")
                                        ? this.grdSearchView.GetRowCellValue(Index, "ID").ToString()
                                        : "D0000000");
                                // The template text is rebuilt here with the same call used above,
                                // and it goes out as a plain entry. Msg_Type is "1" up to 88 bytes
                                // and "3" above; no template code or Text2 is set.
                                if (mAlim) {
                                    pMessage = "";
                                    pMessage = mfnBtnMsgReplace(this.grdSearchView.GetDataRow(Index),
                                        CreateSendSMS.ATData._comments2);

                                    pMessage = this.mfnStrChange(pMessage);
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = cellPhone,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage,
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString()
                                            : "",
                                        Msg_Type = byteCount <= 88 ? "1" : "3",
                                        FilePath = txtFilePath.Text,
                                        Text2 = "",
                                        Sender_Key = "",
                                        TemplateCode = "",
                                        NextType = ""
                                    });
                                }
                                else {
                                    // Reached when mAlim is false. With mAlimtalk on, that means
                                    // KakaoSend is "Y": the memo text goes in Message, Msg_Type is
                                    // "6", and the row-substituted ATData._comments2 goes in Text2
                                    // and pMessageAlim, along with the template code and next
                                    // type. With mAlimtalk off, Msg_Type is "1" for at most 88
                                    // bytes without an image, else str3.
                                    pMessage = this.mfnStrChange(pMessage);
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = cellPhone,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage,
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString()
                                            : "",
                                        Msg_Type = mAlimtalk
                                            ? "6"
                                            : (this.picImg.Visible ? 0 : (byteCount <= 88 ? 1 : 0)) != 0
                                                ? "1"
                                                : str3,
                                        FilePath = txtFilePath.Text,
                                        Text2 = mAlimtalk
                                            ? (pMessageAlim = mfnBtnMsgReplace(this.grdSearchView.GetDataRow(Index),
                                                CreateSendSMS.ATData._comments2))
                                            : "",
                                        Sender_Key = "",
                                        TemplateCode = mAlimtalk ? CreateSendSMS.ATData._templateCode : "",
                                        NextType = mAlimtalk ? CreateSendSMS.ATData._nextType : ""
                                    });
                                }
                            }
                        }
                    }
                }

                // This timing line is added only when the patient pass ran.
                this.mMessage = this.mMessage + "\r\n1. 환자 치환 걸린시간 : " +
                                (DateTime.Now - now2).ToString();
            }

            DateTime now3 = DateTime.Now;
            // Guardian pass; it runs only when chkGardSend is checked and sends to GCellPhone. It
            // applies the same row filters, plus a GSmsSend flag that must not be "N".
            if (this.chkGardSend.Checked) {
                for (int Index = 0; Index < this.grdSearchView.RowCount; ++Index) {
                    if (this.grdSearchView.GetRowCellValue(Index, "Chk").ToString().Equals("N")) {
                        continue;
                    }

                    if ((this.mfnToString(Index, "T02Gubun").Equals("CA") ||
                         this.mfnToString(Index, "T02Gubun").Equals("BA")) && !this.NoExecuteApp) continue;
                    if (!this.mfnToString(Index, "GSmsSend").Equals("N") &&
                        !this.mfnToString(Index, "T02SMSSendYN").Equals("N") &&
                        (!this.mfnToString(Index, "T03SmsSendYN").Equals("N") &&
                         this.mfnIsValidatePhoneNumber(this.mfnToString(Index, "GCellPhone")))) {
                        mAlim = !isnull(this.grdSearchView.GetRowCellValue(Index, "KakaoSend")).Equals("Y") &&
                                    mAlimtalk;
                        pMessage = this.mfnBtnMsgReplace(this.grdSearchView.GetDataRow(Index),
                            mAlim ? CreateSendSMS.ATData._comments2 : this.mmoComments.Text);
                        if (!string.IsNullOrEmpty(pMessage)) {
                            int byteCount = Encoding.Default.GetByteCount(pMessage);
                            // The guardian number is normalized into pNum, which is shared with
                            // the receiver pass below.
                            pNum = (this.mfnToString(Index, "GCellPhone")).Replace("-", "").Replace(" ", "");
                            string str2_2 = pMessage;
                            int num3 = 0;
                            // The split rule is the same as in the patient pass: 88 units, ASCII
                            // counts 1, anything else counts 2.
                            if ((!this.ChkLMSSend.Checked ? (88 < byteCount ? 1 : 0) : 0) != 0 &&
                                (!this.picImg.Visible ? 1 : 0) != 0 && !mAlimtalk) {
                                char[] chArray = pMessage.ToCharArray();
                                pMessage = "";
                                for (int index1 = 0; index1 < chArray.Length; ++index1) {
                                    int int32 = Convert.ToInt32(chArray[index1]);
                                    if ((int32 < 0 || int32 >= 128 ? 0 : (int32 < 128 ? 1 : 0)) != 0)
                                        ++num3;
                                    else
                                        num3 += 2;

                                    if (num3 <= 88) {
                                        pMessage += str2_2.Substring(index1, 1);
                                    }
                                    else {
                                        pMessage += "§";
                                        pMessage += str2_2.Substring(index1, 1);
                                        num3 = 0;
                                    }
                                }

                                // Each guardian piece is queued under the patient's ID mapping, so
                                // the entry identifies the chart row, not the guardian.
                                for (int index2 = 0;
                                     index2 < pMessage.Split(new char[1] {'§'}).Length;
                                     ++index2) {
                                    pUser_ID = this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() ==
                                               "미등록"
                                        ? "N0000000"
                                        : (!(this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "직원")
                                            ? this.grdSearchView.GetRowCellValue(Index, "ID").ToString()
                                            : "D0000000");
                                    pMessage = this.mfnStrChange(pMessage);
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = pNum,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage.Split(new char[1] {'§'}).GetValue(index2).ToString(),
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? (miCnt == 1
                                                ? lblNextRecall.Text
                                                : this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString())
                                            : "",
                                        Msg_Type = str3,
                                        FilePath = txtFilePath.Text,
                                        Text2 = "",
                                        Sender_Key = "",
                                        TemplateCode = "",
                                        NextType = ""
                                    });
                                }
                            }
                            else {
                                pUser_ID = this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "미등록"
                                    ? "N0000000"
                                    : (!(this.grdSearchView.GetRowCellValue(Index, "ChartID").ToString() == "직원")
                                        ? this.grdSearchView.GetRowCellValue(Index, "ID").ToString()
                                        : "D0000000");
                                // Unlike the patient pass, the text is not rebuilt here. pMessage
                                // already holds the substituted template from the mfnBtnMsgReplace
                                // call above because mAlim chose ATData._comments2.
                                if (mAlim) {
                                    pMessage = this.mfnStrChange(pMessage);
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = pNum,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage,
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString()
                                            : "",
                                        Msg_Type = byteCount <= 88 ? "1" : "3",
                                        FilePath = txtFilePath.Text,
                                        Text2 = "",
                                        Sender_Key = "",
                                        TemplateCode = "",
                                        NextType = ""
                                    });
                                }
                                else {
                                    // Msg_Type and the alimtalk fields follow the same rules as
                                    // the patient pass.
                                    pMessage = this.mfnStrChange(pMessage);
                                    Msg_Queues.Add(new Msg_Queue()
                                    {
                                        ID = pUser_ID,
                                        CellPhone = pNum,
                                        SendPhone = txtSenderNo.Text,
                                        SendDateTime = ToDate,
                                        Message = pMessage,
                                        SendType = mSendType,
                                        RecallID = flag
                                            ? this.grdSearchView.GetRowCellValue(Index, "T03RecallID").ToString()
                                            : "",
                                        Msg_Type = mAlimtalk
                                            ? "6"
                                            : (this.picImg.Visible ? 0 : (byteCount <= 88 ? 1 : 0)) != 0
                                                ? "1"
                                                : str3,
                                        FilePath = txtFilePath.Text,
                                        Text2 = mAlimtalk
                                            ? (pMessageAlim = mfnBtnMsgReplace(this.grdSearchView.GetDataRow(Index),
                                                CreateSendSMS.ATData._comments2))
                                            : "",
                                        Sender_Key = "",
                                        TemplateCode = mAlimtalk ? CreateSendSMS.ATData._templateCode : "",
                                        NextType = mAlimtalk ? CreateSendSMS.ATData._nextType : ""
                                    });
                                }
                            }
                        }
                    }
                }
            }

            // This timing line is appended outside the chkGardSend block, so it is added even when
            // the guardian pass was skipped.
            this.mMessage = this.mMessage + "\r\n2. 보호자 치환 걸린시간 : " + (DateTime.Now - now3).ToString();
            DateTime now4 = DateTime.Now;
            // Receiver pass over the numbers typed into GrdReceiverView. It runs regardless of the
            // two checkboxes.
            for (int index = 0; index < this.GrdReceiverView.RowCount; ++index) {
                pNum = isnull(this.GrdReceiverView.GetRowCellValue(index, "Receiver")).Replace("-", "")
                    .Replace(" ", "");
                // After hyphens and spaces are removed, only numbers of 8 to 11 characters are
                // queued; others are skipped without a message.
                if (pNum.Length >= 8 && pNum.Length < 12) {
                    // The raw memo is used with no mfnBtnMsgReplace step, because these receivers
                    // have no data row to substitute from.
                    pMessage = this.mmoComments.Text;
                    int num4 = 0;
                    int byteCount = Encoding.Default.GetByteCount(pMessage);
                    // Same split test as the grid passes.
                    if ((!this.ChkLMSSend.Checked ? (88 < byteCount ? 1 : 0) : 0) != 0 && (this.picImg.Visible ? 1 : 0) == 0 && !mAlimtalk) {
                        char[] chArray = pMessage.ToCharArray();
                        pMessage = "";
                        for (int index1 = 0; index1 < chArray.Length; ++index1) {
                            int int32 = Convert.ToInt32(chArray[index1]);
                            if ((int32 < 0 || int32 >= 128 ? 0 : (int32 < 128 ? 1 : 0)) != 0)
                                ++num4;
                            else
                                num4 += 2;
                            if (num4 <= 88) {
                                // Pieces are cut from mmoComments.Text, the same text that chArray
                                // and the byte count came from.
                                pMessage += this.mmoComments.Text.Substring(index1, 1);
                            }
                            else {
                                pMessage += "§";
                                pMessage += this.mmoComments.Text.Substring(index1, 1);
                                num4 = 0;
                            }
                        }

                        // Every piece gets the fixed ID "N0000000" and an empty RecallID.
                        for (int index2 = 0; index2 < pMessage.Split(new char[1] {'§'}).Length; ++index2) {
                            pMessage = this.mfnStrChange(pMessage);
                            Msg_Queues.Add(new Msg_Queue()
                            {
                                ID = "N0000000",
                                CellPhone = pNum,
                                SendPhone = txtSenderNo.Text,
                                SendDateTime = ToDate,
                                Message = pMessage.Split(new char[1] {'§'}).GetValue(index2).ToString(),
                                SendType = mSendType,
                                RecallID = "",
                                Msg_Type = str3,
                                FilePath = txtFilePath.Text,
                                Text2 = "",
                                Sender_Key = "",
                                TemplateCode = "",
                                NextType = ""
                            });
                        }
                    }
                    else {
                        // In alimtalk mode, Text2 takes ATData._comments2 unsubstituted, since
                        // there is no row to fill it from.
                        pMessage = this.mfnStrChange(pMessage);
                        Msg_Queues.Add(new Msg_Queue()
                        {
                            ID = "N0000000",
                            CellPhone = pNum,
                            SendPhone = txtSenderNo.Text,
                            SendDateTime = ToDate,
                            Message = pMessage,
                            SendType = mSendType,
                            RecallID = "",
                            Msg_Type = mAlimtalk
                                ? "6"
                                : (this.picImg.Visible ? 0 : (byteCount <= 88 ? 1 : 0)) != 0
                                    ? "1"
                                    : str3,
                            FilePath = txtFilePath.Text,
                            Text2 = mAlimtalk
                                ? (pMessageAlim = CreateSendSMS.ATData._comments2)
                                : "",
                            Sender_Key = "",
                            TemplateCode = mAlimtalk ? CreateSendSMS.ATData._templateCode : "",
                            NextType = mAlimtalk ? CreateSendSMS.ATData._nextType : ""
                        });
                    }
                }
            }

            // Closes the timing log with the receiver pass duration.
            this.mMessage = this.mMessage + "\r\n3.미등록번호 치환 걸린시간 : " + (DateTime.Now - now4).ToString();
        }

        /// <summary>
        /// Returns "" when the cell is null, empty, or reading it throws (for example, an unknown
        /// column or row). Otherwise it returns the value trimmed and upper-cased, so callers can
        /// compare against "N", "CA" and "BA" without worrying about case.
        /// </summary>
        private string mfnToString(int pNum, string pGrdName) {
            try {
                if (this.grdSearchView.GetRowCellValue(pNum, pGrdName) == null ||
                    string.IsNullOrEmpty(this.grdSearchView.GetRowCellValue(pNum, pGrdName).ToString()))
                    return "";
            }
            catch {
                return "";
            }

            // The cell is read again here; between the check and this read, each call makes up to
            // three GetRowCellValue lookups.
            return this.grdSearchView.GetRowCellValue(pNum, pGrdName).ToString().Trim().ToUpper();
        }

        /// <summary>
        /// Replaces every apostrophe with a backtick and every "_/" with "!|". The length stays the
        /// same, and a second call changes nothing.
        /// </summary>
        private string mfnStrChange(string pMessage) {
            pMessage = pMessage.Replace("'", "`");
            pMessage = pMessage.Replace("_/", "!|");
            return pMessage;
        }

        /// <summary>
        /// Collects the distinct "&lt;...&gt;" tokens in msg, then walks an 11-row table, one row
        /// per category index, to build a report. Each row stops at its first empty cell.
        /// </summary>
        private string VerificationMessage(string msg) {
            string str1 = "";
            string str2 = "";
            string str3 = msg;
            bool flag = false;
            string str4 = "";
            string str5 = "";
            // A '<' starts a token (discarding any unfinished one) and the matching '>' closes it.
            // The brackets are kept and a comma follows each token. Example: "<A>x<B><A>" gives
            // "<A>,<B>,<A>,".
            foreach (char ch in str3) {
                if (ch.Equals('<')) {
                    flag = true;
                    str4 = "";
                }

                if (flag)
                    str4 += ch.ToString();
                if (flag && ch.Equals('>')) {
                    flag = false;
                    str2 = str2 + str4 + ",";
                }
            }

            ArrayList arrayList = new ArrayList();
            // The trailing comma yields an empty last element. Sorting puts duplicates next to
            // each other and the empty string first, as in "", "<A>", "<A>", "<B>".
            foreach (string str6 in str2.Split(new char[1] {','}))
                arrayList.Add((object) str6);
            arrayList.Sort();
            str3 = "";
            // str5 starts as "", so the leading empty element is removed as a duplicate. Traced
            // through the example, the list becomes "<A>", "<B>" and str3 becomes "<A>,<B>".
            for (int index = 0; index < arrayList.Count; ++index) {
                string str6 = arrayList[index].ToString();
                if (str5 == str6) {
                    arrayList.RemoveAt(index);
                    --index;
                }
                else {
                    str5 = str6;
                    str3 = str3 + str6 + (index.Equals(arrayList.Count - 1) ? "" : ",");
                }
            }

            // Row indexes 0–8 map to the tab names in the chains below. Index 9 has no name and
            // gives the "치환에러문구" text, and index 10 adds the "미수금" check note.
            string[][] strArray = new string[11][];
            for (int index = 0; index < 11; ++index)
                strArray[index] = new string[arrayList.Count];

            for (int index1 = 0; index1 < 11; ++index1) {
                for (int index2 = 0; index2 < arrayList.Count; ++index2) {
                    // An empty cell at column 0 ends the row silently. An empty cell further along
                    // adds the row's tab hint (or the index-10 note) and ends the row.
                    if (string.IsNullOrEmpty(strArray[index1][index2])) {
                        if (index2 != 0) {
                            if (index1 == 10) {
                                str1 += "=> [미수금 포함 체크필요]\r\n";
                                break;
                            }

                            string str6 = index1.Equals(0)
                                ? "환자정보"
                                : (index1.Equals(1)
                                    ? "내원"
                                    : (index1.Equals(2)
                                        ? "예약"
                                        : (index1.Equals(3)
                                            ? "리콜"
                                            : (index1.Equals(4)
                                                ? "보험"
                                                : (index1.Equals(5)
                                                    ? "학생구강검진"
                                                    : (index1.Equals(6)
                                                        ? "수납"
                                                        : (index1.Equals(7) ? "해피콜/고객신문고" : (index1.Equals(8) ? "소개자" : ""))))))));
                            str1 = str1 + (string.IsNullOrEmpty(str6) ? "=> [치환에러문구]" : " => [" + str6 + "]탭에서 조회") +
                                   "\r\n";
                        }

                        break;
                    }

                    // A filled cell is appended. When it is the last column, the row's tab hint
                    // follows on its own line.
                    str1 += strArray[index1][index2];
                    if (index2.Equals(arrayList.Count - 1)) {
                        string str6 = index1.Equals(0)
                            ? "환자정보"
                            : (index1.Equals(1)
                                ? "내원"
                                : (index1.Equals(2)
                                    ? "예약"
                                    : (index1.Equals(3)
                                        ? "리콜"
                                        : (index1.Equals(4)
                                            ? "보험"
                                            : (index1.Equals(5)
                                                ? "학생구강검진"
                                                : (index1.Equals(6)
                                                    ? "수납"
                                                    : (index1.Equals(7) ? "해피콜/고객신문고" : (index1.Equals(8) ? "소개자" : ""))))))));
                        str1 = str1 + (string.IsNullOrEmpty(str6) ? "=> [치환에러문구]" : " => [" + str6 + "]탭에서 조회") +
                               "\r\n";
                    }
                }
            }

            return str1;
        }

        /// <summary>
        /// Focus goes to the memo when no mSMSType is set, otherwise to the message template grid.
        /// </summary>
        private void CreateSendSMS_Shown(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(this.mSMSType))
                this.mmoComments.Focus();
            else
                this.grdMsgView.Focus();
        }

        /// <summary>
        /// Resets panels and labels, reads SmsSetting, and loads the receiver grid and alert flag.
        /// It then sets up the single-recipient or multiple-recipient view from miCnt,
        /// mNonPatiTelYN and SendSmsList. Any exception is shown in a message box, and the combo
        /// binding and counts below still run.
        /// </summary>
        private void mfnInitControls() {
            try {
                this.Text = "문자보내기";
                this.picImg.Visible = false;
                this.ChkLMSSend.Properties.ReadOnly = false;
                this.chkAppSend.Visible = true;
                this.pnlAppSend.Visible = false;
                this._smsSetting = new SmsSetting();
                // Sending through btnSend is disabled when the configured SMSType is "Onse". LMS
                // starts checked when AutoLMS is "Y".
                this.btnSend.Enabled = !this._smsSetting.SMSType.Equals("Onse");
                this.ChkLMSSend.Checked = this._smsSetting.AutoLMS.Equals("Y");
                string pQuery = "";
                // The first result set is a one-row table with an empty Receiver column. It gives
                // GrdReceiverView its schema, and the row is deleted right after binding. The
                // second result set reports whether SMSAlert is enabled for this machine name.
                string str18 = pQuery + "SELECT '' Receiver; ";
                string str2 = str18 + "SELECT UseYN FROM SMSAlert WHERE PCName = @PCName AND UseYN = 'Y' ;";
                List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@PCName", Environment.MachineName)
                };
                DataSet dataSet = Sql.ExecuteDataSet(str2, parameters);
                this.grdReceiver.DataSource = dataSet.Tables[0];
                this.GrdReceiverView.DeleteRow(0);
                // pnl_SendCnt is shown only when an SMSAlert row exists for this PC; mfnInitPopUp
                // below may hide it again.
                if (dataSet.Tables[1].Rows.Count > 0)
                    this.pnl_SendCnt.Visible = true;
                this.lblBrithDate.Text = "";
                this.lblLastDate.Text = "";
                this.lblNextApp.Text = "";
                this.lblNextRecall.Text = "";
                this.lblMisu.Text = "0";
                this.lblCellPhone.Text = "";
                this.mfnInitPopUp();
                this.mfnInitClear();
                this.TxtCntAll.Text = "0";
                this.TxtCntNonPatient.Text = "0";
                this.TxtCntGardian.Text = "0";
                this.TxtCntNumber.Text = "0";
                this.TxtCntPatient.Text = "0";
                this.TxtCntSMSN.Text = "0";
                this.TxtCntSMSNApp.Text = "0";
                this.picImg_VisibleChanged((object) null, (EventArgs) null);
                // The sender number comes from the clinic phone formatted with hyphens and is kept
                // in both the text box and mstrSendNumber.
                this.txtSenderNo.Text = this.mstrSendNumber =
                    TextEditMgr.Phonehyphen(VariableMgr.ClinicInfo.gTelNo);
                // Spaces are removed from the server path and it is upper-cased before storage.
                this.mstrServerPath = this._smsSetting.ServerPath.Replace(" ", "").ToUpper();
                this.mOperatingHost = isnull(this._smsSetting.SejongHost);
                this.mCustNo = this._smsSetting.CustNo;
                this.mMaketing.InitData(this.mCustNo);
                this.mfnSmsOpen();
                this.FilterListInfo();
                this.VisibleChangeWord();
                // With exactly one non-patient entry that has a phone, the number is put in
                // txtReceiver and added through the add-button handler. In the no-grid,
                // AutoSmsSend "Y", non-detail case, miCnt is set to 0 and miNonCnt is reduced by
                // one after the add.
                if (this.mNonPatiTelYN && this.SendSmsList != null && this.SendSmsList.Count == 1) {
                    if (!string.IsNullOrWhiteSpace(this.SendSmsList[0].CellPhone)) {
                        this.txtReceiver.Text = this.SendSmsList[0].CellPhone;
                        if (this.grdSearchView == null && this.SendSmsList[0].AutoSmsSend == "Y" && !this.SMSDeatil) {
                            this.BtnAddresseePlus_Click((object)null, (EventArgs)null);

                            this.miCnt = 0;
                            this.miNonCnt--;
                        }
                        else {
                            this.BtnAddresseePlus_Click((object)null, (EventArgs)null);
                        }
                    }

                    // Detail mode hides the patient and guardian checkboxes and the count panel,
                    // and narrows the word grid to a single "치환문구" column.
                    if (this.SMSDeatil) {
                        this.chkGardSend.Visible = false;
                        this.chkPatSend.Visible = false;

                        this.pnl_PtAll.Visible = true;
                        this.pnl_PtAll.Enabled = false;
                        this.pnl_Pt.Visible = false;
                        this.pnl_SendCnt.Visible = false;
                        this.grdWordView.Columns[0].Caption = "치환문구";
                        this.grdWordView.Columns[0].Width = this.grdWord.Width - 25;
                        this.grdWordView.Columns[1].Visible = false;
                    }
                }
                else if (this.mNonPatiTelYN && this.SendSmsList != null && this.SendSmsList.Count > 1) {
                    // With several entries, only those whose ID is blank are added as typed-in
                    // receivers.
                    for (int index = 0; index < this.SendSmsList.Count; ++index) {
                        if (string.IsNullOrWhiteSpace(this.SendSmsList[index].ID)) {
                            this.txtReceiver.Text = this.SendSmsList[index].CellPhone;
                            this.BtnAddresseePlus_Click((object) null, (EventArgs) null);
                        }
                    }
                }
                // Whenever SendSmsList has more than one entry, pnl_PtAll ends up hidden,
                // overriding what mfnInitPopUp set.
                if (this.SendSmsList != null && this.SendSmsList.Count > 1)
                {
                    this.pnl_PtAll.Visible = false;
                }
            }
            catch (Exception ex) {
                iProMessageBox.Show(ex?.ToString() + "\r\n문의전화) 02-555-0100", "", MessageBoxButtons.OK,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }

            // Runs after the try block, so the combo and counts are set up even when
            // initialization failed.
            this.mfnComboBind();
            this.mfnGridDataAddCnt();
        }

        /// <summary>
        /// Binds cboSMSGubun to EtcCode rows of kind Z09. A blank row with DisSeq 0 comes first,
        /// and index 0 is selected, meaning no filter.
        /// </summary>
        private void mfnComboBind() {
            this.cboSMSGubun.Visible = true;
            string pQuery = "SELECT '' AS Code,''AS CodeName, 0 AS DisSeq " +
                            " UNION ALL " +
                            "SELECT Code, CodeName, DisSeq FROM EtcCode " +
                            " WHERE SystemID = 'RX' " +
                            " AND CodeKind = 'Z09' " +
                            " AND UnUseYn ='Y' " +
                            "ORDER BY DisSeq ";
            DataTable dt = Sql.ExecuteData(pQuery, (List<MySqlParameter>)null);
            this.cboSMSGubun.DTComboBind(dt, "Code", "CodeName");
            this.cboSMSGubun.DTSetComboIndex(0);
            // The selection handler is attached on every call of this method.
            this.cboSMSGubun.DTComboSelectedValue += new ComboBoxEventHandler(this.CboSMSGubun_DTComboSelectedValue);
        }

        private void CboSMSGubun_DTComboSelectedValue(object sender, ComboBoxEventArgs e)
        {
            // Choosing any real code filters grdMsgView on k_MsgGubun. Index 0 (the blank row)
            // clears the filter.
            if (this.cboSMSGubun.SearchIndex > 0)
                this.grdMsgView.ActiveFilterString = "k_MsgGubun = '" + this.cboSMSGubun.SearchCode + "'";
            else
                this.grdMsgView.ActiveFilterString = "";
        }

        /// <summary>
        /// Picks one of three layouts from miCnt. A value of 1 shows one patient's panel and title,
        /// more than 1 shows the disabled all-patients panel, and 0 or less is the non-patient
        /// layout. The first two branches read SendSmsList, so it must be set.
        /// </summary>
        private void mfnInitPopUp() {
            this.picImg.Visible = false;
            this.pnl_Pt.Visible = false;
            this.pnl_PtAll.Visible = false;
            if (this.miCnt == 1) {
                this.pnl_SendCnt.Visible = false;
                this.pnl_Pt.Visible = true;
                this.mfnSetCellPhone(this.mPatientID);
                // The title uses the first list entry's name.
                this.Text = this.SendSmsList[0].Name + "님 문자보내기";
            }
            else if (this.miCnt > 1) {
                this.pnl_PtAll.Visible = true;
                this.pnl_PtAll.Enabled = false;
                if (this.SendSmsList.Count > 1) {
                    string str = this.findTitleName(this.SendSmsList);
                    // Example: with three entries and a found name, the title reads that name
                    // followed by "님 외2명 문자보내기". An empty name falls back to "문자보내기".
                    this.Text = str == "" ? "문자보내기" : this.findTitleName(this.SendSmsList) + "님 외" + (this.SendSmsList.Count - 1).ToString() + "명 문자보내기";
                }
            }
            else {
                // Without mNonPatiTelYN, the substitution word grid and format panel are hidden,
                // since there is no patient data to substitute.
                if (!this.mNonPatiTelYN) {
                    this.grdWord.Visible = this.pnl_Format.Visible = false;
                    this.groupControl1.Text = "";
                }

                this.chkGardSend.Visible = false;
                this.chkPatSend.Visible = false;
                this.pnl_PtAll.Visible = true;
                this.pnl_SendCnt.Visible = false;
                // A single entry that already has a phone locks the all-patients panel.
                if (this.SendSmsList.Count.Equals(1) && !string.IsNullOrWhiteSpace(this.SendSmsList[0].CellPhone))
                    this.pnl_PtAll.Enabled = false;
            }
        }
    }
}
