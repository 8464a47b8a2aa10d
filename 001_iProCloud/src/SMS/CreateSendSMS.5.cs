/*
 * Turns the recipients in SendSmsList into Model.Msg_Queue records appended to Msg_Queues, for
 * patients when chkPatSend is checked and then guardians when chkGardSend is checked. The send
 * time, send-type label and default Msg_Type are fixed once for the whole batch. Each entry's text
 * comes from mfnBtnMsgReplace and is passed through mfnStrChange before it is queued. Plain text
 * over 88 bytes, with LMS unchecked, no image and mAlimtalk off, is cut into several records;
 * otherwise each recipient gets one record whose Msg_Type, Text2 and template fields depend on
 * mAlimtalk and the entry's KaKaoSend flag.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using iProCloud.CRM;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Its result is what it appends to Msg_Queues, so each call adds to the records already
		/// queued there.
		/// </summary>
		private void mfnPopUpPatient()
		{
			DateTime sDateTime = DateTime.Now;
			String sBtnID = "";
			// With chkAppSend checked the batch gets the scheduled-send label and the time typed
			// in DtApp and DtAppTime; otherwise it gets the immediate-send label and the current
			// time.
			String sSendType = chkAppSend.Checked ? "예약전송" : "즉시전송";
			// Format "u" gives "yyyy-MM-dd HH:mm:ssZ", and removing the Z leaves a plain
			// "yyyy-MM-dd HH:mm:ss" string. Convert.ToDateTime throws if the two text boxes do not
			// combine into a parseable date.
			String sSendDateTime = chkAppSend.Checked ? Convert.ToDateTime(DtApp.Text + " " + DtAppTime.Text).ToString("u").Replace("Z", "") : sDateTime.ToString("u").Replace("Z", ""); //set datetime

			// Records use "3" when an image is attached or LMS is chosen, and "1" otherwise. The
			// branches below use this value for long or image messages and for every split piece.
			String sBtnMsgType = (picImg.Visible == true || ChkLMSSend.Checked == true) ? "3" : "1";
			Boolean bRcall = false;

			String sBtnMsg = "";
			String sCellPhoneNo = "";
			String sRetNo = "";
			int iMsgBytes = 0;

			Boolean isSendSmp = false;
			Boolean isSendSmp2 = false;
			Boolean isKakaoSend = false;

			// The recall decision is made once for the whole batch and reads only the first
			// entry's RecallID. SendSmsList must therefore hold at least one entry whenever the
			// text or subject matches.
			if (mmoComments.Text.Contains("<리콜>") || mmoComments.Text.ToString().Contains("정기검진") || TxtMsgSubject.Text.Contains("리콜"))
			{
				if (!String.IsNullOrWhiteSpace(SendSmsList[0].RecallID))
					bRcall = true;
			}

			//환자
			if (chkPatSend.Checked)
			{
				// Entries whose filled message comes back null or empty are skipped before any
				// length or number checks.
				for (int i = 0; i < SendSmsList.Count; i++)
				{
					sCellPhoneNo = SendSmsList[i].CellPhone.ToString().Replace("-", "").Replace(" ", "");
					// This is true only when mAlimtalk is on and the entry's KaKaoSend is anything
					// but "Y". It selects the first of the two single-record shapes below.
					isKakaoSend = !SendSmsList[i].KaKaoSend.Equals("Y") && mAlimtalk;
					sBtnMsg = mfnBtnMsgReplace(SendSmsList[i]);

					//문자발송이 등록되어 있다면
					if (String.IsNullOrEmpty(sBtnMsg))
                    {
						continue;
                    }

					// Encoding.Default counts bytes in the machine's default code page, so the
					// 88-byte threshold depends on that page.
					iMsgBytes = System.Text.Encoding.Default.GetByteCount(sBtnMsg);
					// sRetNo ends up equal to sCellPhoneNo, or empty when CellPhone is empty.
					if (SendSmsList[i].CellPhone.ToString() != "")
					{
						sRetNo = SendSmsList[i].CellPhone.Replace("-", "").Replace(" ", "");
					}
					else
					{
						sRetNo = "";
					}

					//유효번호일경우
					if ((sCellPhoneNo.Length >= 8 && sCellPhoneNo.Length < 12 && SendSmsList[i].AutoSmsSend == "Y"))
					{
						// Reached only for numbers of 8 to 11 digits after dashes and spaces are
						// stripped, and only when AutoSmsSend is "Y".
						Int64 iCnt = 0;
						// Splitting happens only for plain text over 88 bytes: LMS unchecked, no
						// image and mAlimtalk off.
						if( (ChkLMSSend.Checked == false) && (88 < iMsgBytes) &&
						    (picImg.Visible == false) && !mAlimtalk )
						{
							char[] charValues = sBtnMsg.ToCharArray();
							sBtnMsg = "";

							// Characters below code 128 count 1 and all others count 2. Once the
							// running count passes 88, a '§' goes in before that character and the
							// count restarts at 0. Example: with 50 two-count characters, the
							// count reaches 88 at the 44th, and the 45th makes 90. The 45th
							// therefore opens a second piece, but its own 2 is not counted there,
							// so that piece counts 10.
							for (int iTest = 0; iTest < charValues.Length; iTest++)
							{
								int iBite = Convert.ToInt32(charValues[iTest]);
								if (iBite >= 0 && iBite < 128 ) iCnt++;
								else iCnt += 2;

								if (iCnt <= 88)
								{
									// Each character is taken again from a fresh mfnBtnMsgReplace
									// call at the same index. This needs that call to return the
									// same string as the one that was measured.
									sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
								}
								else
								{
									sBtnMsg += "§";
									sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
									iCnt = 0;
								}
							}

							// The number of pieces is recounted on every pass from the current
							// sBtnMsg, after mfnStrChange has been applied to the whole string.
							// Each piece becomes its own record with the same recipient and time.
							for (int j = 0; j < sBtnMsg.Split('§').Length; j++)
							{
								sBtnMsg = mfnStrChange(sBtnMsg);
								Msg_Queues.Add(new Model.Msg_Queue()
								{
									ID = SendSmsList[i].ID,
									CellPhone = sCellPhoneNo,
									SendPhone = txtSenderNo.Text,
									SendDateTime = sSendDateTime,
									Message = sBtnMsg.Split('§').GetValue(j).ToString(),
									SendType = sSendType,
									RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
									Msg_Type = sBtnMsgType,
									FilePath = txtFilePath.Text,
									Text2 = "",
									Sender_Key = "",
									TemplateCode = "",
									NextType = "",
									CrmKey = SendSmsList[i].CrmKey
								});
							}
						}
						else
						{
							// This record takes Msg_Type from the byte count alone ("1" up to 88
							// bytes, "3" above). It carries no file path, and Text2 and the
							// template fields come from mfnBtnMsgReplace2 and ATData.
							if (isKakaoSend == true)
							{
								sBtnMsg = mfnStrChange(sBtnMsg);
								String sAtXml;
								Msg_Queues.Add(new Model.Msg_Queue()
								{
									ID = SendSmsList[i].ID,
									CellPhone = sCellPhoneNo,
									SendPhone = txtSenderNo.Text,
									SendDateTime = sSendDateTime,
									Message = sBtnMsg,
									SendType = sSendType,
									RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
									Msg_Type = (iMsgBytes <= 88) ? "1" : "3",
									FilePath = "",
									Text2 = (sAtXml = mfnBtnMsgReplace2(SendSmsList[i].ID, SendSmsList[i].Name, SendSmsList[i].BirthDate, SendSmsList[i].LastDate)),
									Sender_Key = "",
									TemplateCode = ATData._templateCode,
									NextType = ATData._nextType,
									CrmKey = SendSmsList[i].CrmKey
								});
							}
							else
							{
								// With mAlimtalk on (and KaKaoSend "Y"), the type is "6" and the
								// template fields are filled. Otherwise the type is sBtnMsgType
								// for images or long text and "1" for short text.
								sBtnMsg = mfnStrChange(sBtnMsg);
								String sAtXml;
								Msg_Queues.Add(new Model.Msg_Queue()
								{
									ID = SendSmsList[i].ID,
									CellPhone = sCellPhoneNo,
									SendPhone = txtSenderNo.Text,
									SendDateTime = sSendDateTime,
									Message = sBtnMsg,
									SendType = sSendType,
									RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
									Msg_Type = (mAlimtalk == true) ? "6" : (((picImg.Visible == true) || iMsgBytes > 88) ? sBtnMsgType : "1"),
									FilePath = txtFilePath.Text,
									Text2 = (mAlimtalk == true) ? (sAtXml = mfnBtnMsgReplace2(SendSmsList[i].ID, SendSmsList[i].Name, SendSmsList[i].BirthDate, SendSmsList[i].LastDate)) : "",
									Sender_Key = "",
									TemplateCode = (mAlimtalk == true) ? ATData._templateCode : "",
									NextType = (mAlimtalk == true) ? ATData._nextType : "",
									CrmKey = SendSmsList[i].CrmKey
								});
							}
						}
						isSendSmp = true;
					}
					//유효번호 아니면서 ID가 N0000000 인 임시번호라면
					else if (SendSmsList[i].ID == "N0000000" && (sRetNo.Length >= 8 && sRetNo.Length < 12))
					{
						// This covers the ID "N0000000" with a number of 8 to 11 digits. Because
						// sRetNo matches sCellPhoneNo, in practice it catches such entries whose
						// AutoSmsSend is not "Y".
						Int64 iCnt = 0;

						if (ChkLMSSend.Checked == false && (88 < iMsgBytes) && (picImg.Visible == false) && !mAlimtalk)
						{
							char[] charValues = sBtnMsg.ToCharArray();
							sBtnMsg = "";

							for (int iTest = 0; iTest < charValues.Length; iTest++)
							{
								int iBite = Convert.ToInt32(charValues[iTest]);
								if (iBite >= 0 && iBite < 128) iCnt++;
								else iCnt += 2;

								if (iCnt <= 88)
								{
									sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
								}
								else
								{
									sBtnMsg += "§";
									sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
									iCnt = 0;
								}
							}
							// The split pieces are queued as in the patient branch, but addressed
							// to sRetNo.
							for (int j = 0; j < sBtnMsg.Split('§').Length; j++)
							{
								sBtnMsg = mfnStrChange(sBtnMsg);
								Msg_Queues.Add(new Model.Msg_Queue
								{
									ID = SendSmsList[i].ID,
									CellPhone = sRetNo,
									SendPhone = txtSenderNo.Text,
									SendDateTime = sSendDateTime,
									Message = sBtnMsg.Split('§').GetValue(j).ToString(),
									SendType = sSendType,
									RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
									FilePath = txtFilePath.Text,
									Msg_Type = sBtnMsgType,
									Text2 = "",
									Sender_Key = "",
									TemplateCode = "",
									NextType = "",
									CrmKey = SendSmsList[i].CrmKey
								});
							}
						}
						else
						{
							// Here there is no separate KaKaoSend case: the same mAlimtalk rule
							// decides Msg_Type, Text2 and the template fields.
							sBtnMsg = mfnStrChange(sBtnMsg);
							String sAtXml;
							Msg_Queues.Add(new Model.Msg_Queue()
							{
								ID = SendSmsList[i].ID,
								CellPhone = sRetNo,
								SendPhone = txtSenderNo.Text,
								SendDateTime = sSendDateTime,
								Message = sBtnMsg,
								SendType = sSendType,
								RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
								Msg_Type = (mAlimtalk == true) ? "6" : (((picImg.Visible == true) || iMsgBytes > 88) ? sBtnMsgType : "1"),
								FilePath = txtFilePath.Text,
								Text2 = (mAlimtalk == true) ? (sAtXml = mfnBtnMsgReplace2(SendSmsList[i].ID, SendSmsList[i].Name, SendSmsList[i].BirthDate, SendSmsList[i].LastDate)) : "",
								Sender_Key = "",
								TemplateCode = (mAlimtalk == true) ? ATData._templateCode : "",
								NextType = (mAlimtalk == true) ? ATData._nextType : "", 
								CrmKey = SendSmsList[i].CrmKey
							});
						}
						isSendSmp = true;
					}
				}
			}
			//보호자
			if (chkGardSend.Checked)
			{
				// Guardians are filtered by GSmsSend being "Y" and by GCellPhone having 8 to 11
				// digits after stripping. AutoSmsSend is not checked here.
				for (int i = 0; i < SendSmsList.Count; i++)
				{
					//보호자 문자체크
					if (String.IsNullOrEmpty(SendSmsList[i].GSmsSend) || !SendSmsList[i].GSmsSend.Equals("Y"))
                    {
						continue;
                    }

					if (!(SendSmsList[i].GCellPhone.Replace("-", "").Replace(" ", "").Length >= 8 && SendSmsList[i].GCellPhone.Replace("-", "").Replace(" ", "").Length < 12))
                    {
						continue;
					}

					sCellPhoneNo = SendSmsList[i].GCellPhone.ToString().Replace("-", "").Replace(" ", "");
					// KaKaoSend is read from the patient entry and applied to the guardian record.
					isKakaoSend = !SendSmsList[i].KaKaoSend.Equals("Y") && mAlimtalk;
					sBtnMsg = mfnBtnMsgReplace(SendSmsList[i]);

                    //문자발송이 등록되어 있다면
                    if (String.IsNullOrEmpty(sBtnMsg))
                    {
                        continue;
                    }

                    iMsgBytes = System.Text.Encoding.Default.GetByteCount(sBtnMsg);
					Int64 iCnt = 0;
					// The guardian text is split under the same conditions and 88-count rule as
					// the patient text.
					if (ChkLMSSend.Checked == false && (88 < iMsgBytes) && (picImg.Visible == false) && !mAlimtalk)
					{
						char[] charValues = sBtnMsg.ToCharArray();
						sBtnMsg = "";

						for (int iTest = 0; iTest < charValues.Length; iTest++)
						{
							int iBite = Convert.ToInt32(charValues[iTest]);
							if (iBite >= 0 && iBite < 128) iCnt++;
							else iCnt += 2;

							if (iCnt <= 88)
							{
								sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
							}
							else
							{
								sBtnMsg += "§";
								sBtnMsg += mfnBtnMsgReplace(SendSmsList[i]).Substring(iTest, 1);
								iCnt = 0;
							}
						}
						for (int j = 0; j < sBtnMsg.Split('§').Length; j++)
						{
							sBtnMsg = mfnStrChange(sBtnMsg);
							Msg_Queues.Add(new Model.Msg_Queue
							{
								ID = SendSmsList[i].ID,
								CellPhone = sCellPhoneNo,
								SendPhone = txtSenderNo.Text,
								SendDateTime = sSendDateTime,
								Message = sBtnMsg.Split('§').GetValue(j).ToString(),
								SendType = sSendType,
								RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
								FilePath = txtFilePath.Text,
								Msg_Type = sBtnMsgType,
								Text2 = "",
								Sender_Key = "",
								TemplateCode = "",
								NextType = "",
								CrmKey = SendSmsList[i].CrmKey
							});
						}
					}
					else
					{
						// Unlike the patient branch, this guardian record keeps txtFilePath and
						// leaves Text2 and the template fields empty.
						if(isKakaoSend == true)
						{
							sBtnMsg = mfnStrChange(sBtnMsg);
							Msg_Queues.Add(new Model.Msg_Queue
							{
								ID = SendSmsList[i].ID,
								CellPhone = sCellPhoneNo,
								SendPhone = txtSenderNo.Text,
								SendDateTime = sSendDateTime,
								Message = sBtnMsg,
								SendType = sSendType,
								RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
								Msg_Type = (iMsgBytes <= 88) ? "1" : "3",
								FilePath = txtFilePath.Text,
								Text2 = "",
								Sender_Key = "",
								TemplateCode = "",
								NextType = "",
								CrmKey = SendSmsList[i].CrmKey
							});
						}
						else
						{
							sBtnMsg = mfnStrChange(sBtnMsg);
							String sAtXml;
							Msg_Queues.Add(new Model.Msg_Queue { ID = SendSmsList[i].ID,
								CellPhone = sCellPhoneNo,
								SendPhone = txtSenderNo.Text,
								SendDateTime = sSendDateTime,
								Message = sBtnMsg,
								SendType = sSendType,
								RecallID = (bRcall == true) ? ((miCnt == 1) ? lblNextRecall.Text : SendSmsList[i].RecallID) : "",
								Msg_Type = (mAlimtalk == true) ? "6" : (((picImg.Visible == true) || iMsgBytes > 88) ? sBtnMsgType : "1"),
								FilePath = txtFilePath.Text,
								Text2 = (mAlimtalk == true) ? sAtXml = mfnBtnMsgReplace2(SendSmsList[i].ID, SendSmsList[i].Name, SendSmsList[i].BirthDate, SendSmsList[i].LastDate) : "",
								Sender_Key = "",
								TemplateCode = (mAlimtalk == true) ? ATData._templateCode : "",
								NextType = (mAlimtalk == true) ? ATData._nextType : "",
								CrmKey = SendSmsList[i].CrmKey
							});
						}
					}
					// This is set for every guardian entry that gets past the filters and has a
					// non-empty message, whichever branch queued it.
					isSendSmp2 = true;
				}
			}
        }
	}
}
