/*
 * Validates and sends a message composed on this form, either an SMS or an Alimtalk message, now
 * or at a scheduled time. SmsSend runs the checks: content, receivers, the time window,
 * placeholder tokens, advertising tokens and an attached image. It then fills the shared
 * Msg_Queues list, from the receiver grid through sendUnRegPatient or through mfnFind and
 * mfnPopUpPatient. mfnMsgQeuryMakeList writes each queued item to the database and reports how
 * many succeeded. mfnDisplayMessageCnt separately shows this month's success counts per message
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using iProCloud.Properties;
using welroRen.Control;
using iProCloud.Model;
using System.Data;
using System.Text;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each failed check shows a message and returns before anything is queued. The cursor is
        /// only switched to waiting after the checks that sit outside the try block.
        /// </summary>
        public void SmsSend()
        {
            if (String.IsNullOrEmpty(mmoComments.Text) && !picImg.Visible)
            {
                iProMessageBox.Show("작성한 내용이 없습니다.");
                return;
            }

            // In pop-up mode with no selected count, the receiver grid is the only source of
            // numbers, so an empty grid stops the send here and again inside the try block.
            if (mblPopUp && miCnt == 0 && GrdReceiverView.RowCount <= 0)
            {
                iProMessageBox.Show("수신자 번호가 없습니다.");
                return;
            }

            if (chkAppSend.Checked)
            {
                try
                {
                    // Builds the scheduled moment from the date picker's day and the time picker's
                    // hour and minute. A parse failure falls to the catch below and is reported as
                    // a scheduling error.
                    DateTime appSendTime = DateTime.Parse(DtApp.DateTime.ToString("yyyy-MM-dd") + " " + DtAppTime.Time.ToString("HH:mm"));
                    DateTime NowTime = DateTime.Now;

                    if (appSendTime < NowTime)
                    {
                        iProMessageBox.Show("예약 전송 시간이 현재 시간보다 빠릅니다.\r\n다시 확인해 주세요.", "[예약전송실패]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // For a scheduled send, the chosen time is checked against the configured
                    // limit start and end. An immediate send passes an empty time string instead.
                    if (!mblTranTimeYN(_smsSetting.LimitStart, _smsSetting.LimitEnd, DtAppTime.Time.ToString("HH:mm")))
                    {
                        iProMessageBox.Show("제한 시간에는 예약 전송을 하실 수 없습니다.", "[전송제한시간]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch (Exception e)
                {
                    iProMessageBox.Show(e.Message + "\r\n예약 전송 시간을 다시 확인해 주세요.", "[예약전송실패]"
                                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (!mblTranTimeYN(_smsSetting.LimitStart, _smsSetting.LimitEnd, ""))
                {
                    iProMessageBox.Show("제한 시간에는 전송하실 수 없습니다.", "[전송제한시간]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Line breaks are removed before token checks, so a token split across lines is still
            // matched.
            string strTemp = mmoComments.Text.Replace("\r", "").Replace("\n", "");
            string strCommentsReplace = "";
            // With no store code, only the clinic-name token is known. With one, the advertising,
            // store-code and 080-number tokens are also treated as known.
            if (string.IsNullOrEmpty(mCustNo)) strCommentsReplace = strTemp.Replace("<치과명>", "");
            else strCommentsReplace = strTemp.Replace("<치과명>", "").Replace("<광고>", "").Replace("<상점코드>", "").Replace("<080번호>", "");

            // Any angle bracket left after removing the known tokens counts as an unreplaced
            // placeholder. When sending to bare numbers (miCnt is 0, not in non-patient mode), the
            // user must confirm it will be sent as written.
            if (miCnt == 0 && (strCommentsReplace.Contains("<") || strCommentsReplace.Contains(">")) && !mNonPatiTelYN)
            {
                if (iProMessageBox.Show("수신자 번호로만 문자를 보내는 경우 치환문구는 변경되지 않습니다.\r\n그래도 보내시겠습니까?", "변경되지 않는 치환문구 전송"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;   
            }

            this.Cursor = Cursors.WaitCursor;

            // The queue is reused between sends, so it is emptied or created before any item is
            // added.
            if (Msg_Queues != null) Msg_Queues.Clear(); else Msg_Queues = new List<Msg_Queue>();

            try
            {
                #region 발송준비 확인
                time = DateTime.Now;
                // '§' is reserved because sendUnRegPatient uses it as the split marker between
                // message parts.
                if (strTemp.Contains("§") || strTemp.Contains("!|"))
                {
                    iProMessageBox.Show("문자( '§', '!|' )를 사용할 수 없습니다.");
                    return;
                }

                // After dashes are removed, a sender number must have at least 8 characters unless
                // ChkSendNoX is checked.
                if (txtSenderNo.Text.Replace("-", "").Length < 8 && !ChkSendNoX.Checked)
                {
                    iProMessageBox.Show("발신자 번호가 올바르지 않습니다.");
                    txtSenderNo.Focus();
                    return;
                }
                #endregion
            #region 광고치환문구 및 변경불가 치환문구 확인
                string strMsgType = mAlimtalk ? "알림톡" : "문자";

                if (!String.IsNullOrEmpty(strTemp))
                {
                    string strMsgTemplate = "";
                    string strAlertTemplate = "";

                    // Both the main text and the Alimtalk fallback text are checked. A non-empty
                    // result lists tokens that will not be converted, and its last two characters
                    // are cut off before display.
                    string strSubject1 = VerificationMessage(strTemp);
                    string strSubject2 = VerificationMessage(ATData._comments2);

                    if (!String.IsNullOrEmpty(strSubject1))
                    {
                        strMsgTemplate = strMsgType + " 전송시 변환되지 않는 치환문구 확인";
                        strAlertTemplate = "전송될 문구중 아래의 치환문구는 변환되지 않습니다.\r\n\r\n[" + strMsgType + " 문구]\r\n" + strSubject1.Substring(0, strSubject1.Length - 2)
                                           + "\r\n\r\n"
                                           + (String.IsNullOrEmpty(strSubject2) ? "" : "[대체발송 문구]\r\n" + strSubject2.Substring(0, strSubject2.Length - 2) + "\r\n\r\n대체발송 재전송 시 잘못된 문구로 문자가 갈 수 있습니다.\r\n")
                                           + "그래도 전송하시겠습니까?";
                    }
                    else if (!String.IsNullOrEmpty(strSubject2))
                    {
                        strMsgTemplate = "알림톡 대체발송 재전송시 치환되지 않는 문구 확인";
                        strAlertTemplate = "[대체발송 문구]\r\n" + strSubject2 + "\r\n대체발송 재전송 시 잘못된 문구로 문자가 갈 수 있습니다.\r\n"
                                          + "그래도 전송하시겠습니까?";
                    }

                    // The warning appears only when one of the two branches above built both a
                    // title and a text. Cancel aborts the send.
                    if (!String.IsNullOrEmpty(strAlertTemplate) && !String.IsNullOrEmpty(strMsgTemplate) && iProMessageBox.Show(strAlertTemplate, strMsgTemplate, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;

                    // Any mention of the advertising words, even outside angle brackets, triggers
                    // the advertising rules below.
                    if ((strTemp.Contains("광고") || strTemp.Contains("080번호")) || strTemp.Contains("상점코드"))
                    {
                        if (string.IsNullOrEmpty(mCustNo))
                        {
                            iProMessageBox.Show("상점코드를 발급받지 않고 광고 치환문구를 사용하실 수 없습니다.", "상점코드 미등록", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Passing requires all three tokens together. For example, text with the
                        // advertising and 080 tokens but no store-code token is rejected.
                        if (!(strTemp.Contains("<광고>") && strTemp.Contains("<080번호>")) || !strTemp.Contains("<상점코드>"))
                        {
                            iProMessageBox.Show("광고 문구는 <광고>, <080번호>, <상점코드>가 모두 포함되어 있어야 전송하실 수 있습니다.", "광고 치환문구 확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            #endregion
                #region 이미지 전송준비
                if (this.picImg.Visible)
                {
                    // A visible picture must first be saved to the server. A false result stops
                    // the send, and the method is expected to have reported the reason.
                    if (!mfnServerFTPImgSave()) return;
                }

                // A file path with no visible picture means the attachment was lost, so the user
                // must load the image again.
                if (txtFilePath.Text != "" && !this.picImg.Visible)
                {
                    iProMessageBox.Show("이미지 첨부가 잘못되었습니다. 이미지를 다시 가져오시기 바랍니다.", "이미지 첨부 전송 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                // time is reset here so the elapsed time reported later covers building and
                // sending the queue.
                time = DateTime.Now;
                if (mblPopUp && miCnt == 0)
                {
                    if (GrdReceiverView.RowCount <= 0)
                    {
                        iProMessageBox.Show("수신자 번호가 없습니다.");
                        return;
                    }
                    sendUnRegPatient();
                }
                else
                {
                    // With a prepared SendSmsList, recipients come from mfnFind when the search
                    // grid exists, otherwise from mfnPopUpPatient. Confirmation is asked only when
                    // miCnt is positive.
                    if (SendSmsList != null && SendSmsList.Count > 0)
                    {
                        if (grdSearchView != null && grdSearchView.RowCount >= 0)
                        {
                            if (miCnt > 0)
                            {
                                if (iProMessageBox.Show(miCnt.ToString() + "명에게 " + strMsgType + " " + (chkAppSend.Checked ? "예약" : "전송") + "을 하시겠습니까?", strMsgType + " " + (chkAppSend.Checked ? "예약" : "전송"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                            }                            
                            mfnFind();
                        }
                        else mfnPopUpPatient();
                    }
                    else
                    {
                        // The three count boxes must hold integers. Non-numeric text throws and is
                        // reported by the catch below.
                        int iTotCnt = Convert.ToInt32(TxtCntNonPatient.Text) + Convert.ToInt32(TxtCntNumber.Text) + Convert.ToInt32(TxtCntSMSN.Text);

                        if (iTotCnt > 0)
                        {
                            if (iProMessageBox.Show(iTotCnt.ToString() + "명에게 " + strMsgType + " " + (chkAppSend.Checked ? "예약" : "전송") + "을 하시겠습니까?", strMsgType + " " + (chkAppSend.Checked ? "예약" : "전송"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                        }
                        mfnFind();
                    }
                }

                // Runs only after the queue has been filled by one of the branches above.
                mfnMsgQeuryMakeList();

                // Unchecking scheduled sending makes the next send immediate by default.
                chkAppSend.Checked = false;

                mMessage = "";
            }
            catch (Exception e)
            {
                // Any exception empties the queue so a later send does not resend partial items.
                iProMessageBox.Show(e.Message);
                if (Msg_Queues != null) Msg_Queues.Clear();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Queues one or more items for every grid row whose number has 8 to 11 digits after dashes
        /// and spaces are removed. Other rows are skipped silently.
        /// </summary>
        private void sendUnRegPatient()
        {
            SMSLog("미등록환자 문자보내기");

            DateTime moment = DateTime.Now;
            string sendType = chkAppSend.Checked ? "예약전송" : "즉시전송";
            // The "u" format yields a date, a space and a time followed by 'Z'. Removing the 'Z'
            // leaves a plain date-time string.
            string sendDate = chkAppSend.Checked ? Convert.ToDateTime(DtApp.Text + " " + DtAppTime.Text).ToString("u").Replace("Z", "") : moment.ToString("u").Replace("Z", "");
            // Message type "3" is used when an image is attached or long messages are chosen, and
            // "1" otherwise.
            string msgType = (picImg.Visible || ChkLMSSend.Checked) ? "3" : "1";
            string strQuery = "";
            string strText2 = "";

            string strReceiver = "";
            string strRemark = "";

            for (int i = 0; i < GrdReceiverView.RowCount; i++)
            {
                strReceiver = GrdReceiverView.GetRowCellValue(i, "Receiver").ToString().Replace("-", "").Replace(" ", "");
                if (strReceiver.Length >= 8 && strReceiver.Length < 12)
                {
                    // The text is produced again for each receiver, and strRemark keeps an unsplit
                    // copy to slice characters from.
                    strQuery = mfnBtnMsgReplaceNonP(mAppSeq);

                    strRemark = strQuery;

                    int byteLen = 0, strByte = System.Text.Encoding.Default.GetByteCount(strQuery);
                    // Splitting applies only to plain short messages: no long-message option, no
                    // image, not Alimtalk, and more than 88 bytes.
                    if (!ChkLMSSend.Checked && strByte > 88 && !picImg.Visible && !mAlimtalk)
                    {
                        char[] ch = strQuery.ToCharArray();
                        strQuery = "";

                        for (int i2 = 0; i2 < ch.Length; i2++)
                        {
                            int s = Convert.ToInt32(ch[i2]);
                            // Characters at or above code 128 count as two bytes. With Korean
                            // text, the 45th character brings the count to 90, so '§' is inserted
                            // before it and the count restarts.
                            if (s < 0 || s >= 128) byteLen += 2; else byteLen += 1;

                            if (byteLen <= 88)
                            {
                                strQuery += strRemark.Substring(i2, 1);
                            }
                            else
                            {
                                strQuery += "§" + strRemark.Substring(i2, 1);
                                byteLen = 0;
                            }
                        }

                        // Each '§'-separated part becomes its own queue item with the same
                        // receiver, sender, time and type.
                        for (int i3 = 0; i3 < strQuery.Split('§').Length; i3++)
                        {
                            Msg_Queue mg = new Msg_Queue();
                            mg.ID = "N0000000";
                            mg.CellPhone = strReceiver;
                            mg.SendPhone = txtSenderNo.Text;
                            mg.SendDateTime = sendDate;
                            mg.Message = strQuery.Split('§').GetValue(i3).ToString();
                            mg.SendType = sendType;
                            mg.RecallID = "";
                            mg.Msg_Type = msgType;
                            mg.FilePath = txtFilePath.Text;
                            mg.Text2 = "";
                            mg.Sender_Key = "";
                            mg.TemplateCode = "";
                            mg.NextType = "";
                            // CrmKey is taken from SendSmsList at the same index as the grid row
                            // when that list is long enough, otherwise 0.
                            mg.CrmKey = (SendSmsList != null && i < SendSmsList.Count) ? SendSmsList[i].CrmKey : 0;

                            Msg_Queues.Add(mg);
                        }
                    }
                    else
                    {
                        strQuery = mfnStrChange(strQuery);

                        Msg_Queue mg = new Msg_Queue();

                        mg.ID = "N0000000";
                        mg.CellPhone = strReceiver;
                        mg.SendPhone = txtSenderNo.Text;
                        mg.SendDateTime = sendDate;
                        mg.Message = strQuery;
                        mg.SendType = sendType;
                        mg.RecallID = "";
                        // Alimtalk uses type "6". Text without an image and within 88 bytes is
                        // downgraded to "1". Otherwise the earlier type applies, so a 100-byte
                        // text with long messages chosen stays "3".
                        mg.Msg_Type = mAlimtalk ? "6" : (!(picImg.Visible || strByte > 88) ? "1" : msgType);
                        mg.FilePath = txtFilePath.Text;

                        if (mAlimtalk)
                        {
                            // Alimtalk items carry a second text from mfnBtnMsgReplaceNonP2, along
                            // with the template code and next type from ATData.
                            strText2 = mfnBtnMsgReplaceNonP2(mAppSeq);

                            mg.Text2 = strText2;
                            mg.Sender_Key = "";
                            mg.TemplateCode = ATData._templateCode;
                            mg.NextType = ATData._nextType;
                        }
                        else
                        {
                            mg.Text2 = "";
                            mg.Sender_Key = "";
                            mg.TemplateCode = "";
                            mg.NextType = "";
                        }

                        mg.CrmKey = 0;

                        Msg_Queues.Add(mg);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts every queued item through command "A" and collects items whose call returns a
        /// negative code into Fail_Queues. It then reports the number of successes.
        /// </summary>
        private void mfnMsgQeuryMakeList()
        {
            DateTime strTimeA = DateTime.Now;
            string strQueerAll = "문자 전송 요청이 완료 되었습니다.";

            #region 전송
            // Fail_Queues is reset so that failures from an earlier send are not counted again.
            if (Fail_Queues == null) Fail_Queues = new List<Msg_Queue>(); else Fail_Queues.Clear();

            foreach (Msg_Queue msgque in Msg_Queues)
            {
                List<MySqlParameter> para = new List<MySqlParameter>();
                para.Add(new MySqlParameter("@iID", msgque.ID));
                para.Add(new MySqlParameter("@iCellPhone", msgque.CellPhone));
                para.Add(new MySqlParameter("@iSendPhone", msgque.SendPhone));
                para.Add(new MySqlParameter("@iSendDateTime", msgque.SendDateTime));
                para.Add(new MySqlParameter("@iMessage", msgque.Message));
                para.Add(new MySqlParameter("@iSendType", msgque.SendType));
                para.Add(new MySqlParameter("@iRecallID", msgque.RecallID));
                para.Add(new MySqlParameter("@iMsg_Type", msgque.Msg_Type));
                para.Add(new MySqlParameter("@iFilePath", msgque.FilePath));
                para.Add(new MySqlParameter("@iText2", msgque.Text2));
                para.Add(new MySqlParameter("@iSender_Key", msgque.Sender_Key));
                para.Add(new MySqlParameter("@iTemplateCode", msgque.TemplateCode));
                para.Add(new MySqlParameter("@iNextType", msgque.NextType));
                para.Add(new MySqlParameter("@iChkSendNoX", ChkSendNoX.Checked ? "Y" : ""));
                // The CRM columns are filled only when CRMAuto is set. Otherwise they receive 0 or
                // empty strings.
                para.Add(new MySqlParameter("@iExt_Col0", CRMAuto ? msgque.CrmKey : 0));
                para.Add(new MySqlParameter("@iExt_Col2", CRMAuto ? "CRM" : ""));
                para.Add(new MySqlParameter("@iExt_Col3", CRMAuto ? cboConfirm.SearchCode : ""));

                int intCode = _dbSms.ExecuteNonQuery(this.Name, "A", para);
                if (intCode < 0)
                {
                    Fail_Queues.Add(msgque);
                }
            }
            #endregion

            string strWork = chkAppSend.Checked ? "예약" : "전송";
            // Successes are total items minus failures. For example, 10 queued with 2 failing
            // reports 8.
            if ((Msg_Queues.Count - Fail_Queues.Count) == 0)
                strQueerAll = (mAlimtalk ? "알림톡" : "문자") + " " + strWork + " 건이 없습니다.";
            else
                strQueerAll = (mAlimtalk ? "알림톡" : "문자") + " " + strWork + " [" + (Msg_Queues.Count - Fail_Queues.Count).ToString() + " 건] 요청이 완료 되었습니다.";

            // Appends the query duration and the total time since time was set in SmsSend to the
            // diagnostic text in mMessage.
            mMessage = mMessage + "\r\n쿼리전송 시간 : " + (DateTime.Now - strTimeA).ToString()
                                + "\r\n전송&건수 확인 걸린시간:" + (DateTime.Now - time).ToString();

            iProMessageBox.Show(strQueerAll, "문자전송", MessageBoxButtons.OK, MessageBoxIcon.None);

            // The queue is always emptied after reporting, but only a run with no failures sets
            // Tag and closes the dialog with OK.
            Msg_Queues.Clear();
            if (Fail_Queues.Count == 0)
            {
                // In CRM mode, Tag carries the short date with dashes removed, a slash, and the
                // selected confirmation code.
                if (CRMAuto) Tag = DateTime.Now.ToShortDateString().Replace("-", "") + "/" + cboConfirm.SearchCode;
                else Tag = "Y";

                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Queries this month's successful send counts through command "C" and shows them in one
        /// line, one count per message kind.
        /// </summary>
        private void mfnDisplayMessageCnt()
        {
            DateTime sTime = DateTime.Now;

            // The range runs from day 01 of this month to day 01 of the next. In month 12,
            // AddMonths moves the upper bound to month 01 of the following year.
            List<MySqlParameter> para = new List<MySqlParameter>
            { new MySqlParameter("@iDateF", sTime.Year.ToString() + sTime.Month.ToString().PadLeft(2, '0') + "01")
            , new MySqlParameter("@iDateT", sTime.AddMonths(1).Year.ToString() + sTime.AddMonths(1).Month.ToString().PadLeft(2, '0') + "01") };

            DataTable dt = _dbSms.ExecuteData(this.Name, "C", para);

            string strResult = "";
            strResult += "※" + sTime.Month.ToString() + "월 전송 성공량: ";
            // Only the first result row is read. An empty result would throw here.
            strResult += "S(" + dt.Rows[0]["CntSms"].ToString() + "), ";
            strResult += "L(" + dt.Rows[0]["CntLms"].ToString() + "), ";
            strResult += "M(" + dt.Rows[0]["CntMms"].ToString() + "), ";
            strResult += "K(" + dt.Rows[0]["CntKms"].ToString() + ")";
            dt.Dispose();

            iProMessageBox.Show(strResult, "전송량 확인", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
    }
}
