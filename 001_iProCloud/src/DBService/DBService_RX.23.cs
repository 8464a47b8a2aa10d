/*
 * Queues automatic text messages after a visit is registered, a receipt is saved or a kiosk
 * receipt is saved, by filling a shared list of MySQL parameters and inserting rows into
 * Msg_Queue. Each of the three entry methods reads the SMSSetting row, stops during the configured
 * quiet window, loads the first enabled message template for its case, and may swap in a Kakao
 * template. It then fills placeholders, picks a message type and hands the parameter list to
 * InsertMsg. InsertMsg may split a long SMS into two queue rows and calls InSertMsgQ, which writes
 * one row to the patient or the guardian number depending on @wParents. Callers must supply the @i
 * and @w input parameters beforehand; each path ends in EndStep(param), and the problems these
 * checks find are reported through @wStatus.
 */
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
	public partial class DBService_RX : ISqlDataAccess
	{
		#region Class : 시스템

		#region str_CreateAfterSendSMS_Save - 옵션 설정에 따른 문자전송
		public partial class str_CreateAfterSendSMS_Save : DataBase
		{
			//접수저장
			private DataTable MsgQVisitAddProc(List<MySqlParameter> param)
			{
				// The visit path checks for a destination before reading any setting, and stops
				// here only when both the patient and the guardian number are empty.
				if(String.IsNullOrEmpty(GetParamValue(param, "@wCellPhone")) && String.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")))
				{
					SetParamValue(param, "@wStatus", "문자를 전송할 번호가 없습니다.");
					return EndStep(param);
				}

				// TIME_FORMAT with '%H%i' gives hour and minute as four digits, so 21:00 becomes
				// "2100" and 08:00 becomes "0800"; a NULL limit falls back to 21:00 or 08:00.
				string Sql = "SELECT TIME_FORMAT(NOW(), '%H%i') as Time, TIME_FORMAT(IFNULL(LimitStart, '21:00'), '%H%i') as LimitStart, TIME_FORMAT(IFNULL(LimitEnd, '08:00'), '%H%i') as LimitEnd, AutoLMS, AtalkReMsg, SenderKey FROM SMSSetting;";
				var dt = Sql.ExecuteData(null);

				//문자 전송 가능한 시간 체크(문자전송 제한 시간설정 : Default : 21:00~08:00)
				if (dt.Rows.Count > 0)
				{
					// Parsed to int, "0800" becomes 800 and a value that does not parse becomes 0,
					// so the three numbers compare as HHmm.
					int intTime     = StringExplnce.ToInt(dt.Rows[0][0].ToString(), 0);
					int intLimitSt  = StringExplnce.ToInt(dt.Rows[0][1].ToString(), 0);
					int intLimitEnd = StringExplnce.ToInt(dt.Rows[0][2].ToString(), 0);

					// A limit that comes out as 0, which includes a limit of 00:00, skips the
					// quiet-window check entirely and lets the message through.
					if (intLimitSt > 0 && intLimitEnd > 0)
					{
						bool isTime = false;
						// Start after end means the window wraps past midnight: with 2100 and 800,
						// a time of 2130 or 0700 is blocked, while 1200 passes because 800 < 1200
						// < 2100. The boundaries 2100 and 800 themselves are blocked too.
						if (intLimitSt > intLimitEnd)
						{
							if (intLimitSt > intTime && intTime > intLimitEnd)
								isTime = false;
							else
								isTime = true;
						}
						else if (intLimitSt < intLimitEnd)
						{
							// Start before end is a same-day window with inclusive ends: with 1200
							// and 1300, every time from 1200 through 1300 is blocked.
							if (intLimitSt <= intTime && intTime <= intLimitEnd)
								isTime = true;
							else
								isTime = false;
						}
						else
						{
							// Equal limits block only the single minute that matches them.
							if (intLimitSt == intTime)
								isTime = true;
							else
								isTime = false;
						}

						// isTime true means the current time lies inside the quiet window, so
						// nothing is queued.
						if (isTime)
						{
							SetParamValue(param, "@wStatus", "문자 전송 제한 시간입니다.");
							return EndStep(param);
						}
					}
				}
				else
				{
					// With no SMSSetting row the method stops before loading any template, so
					// nothing is sent without settings.
					SetParamValue(param, "@wStatus", "문자전송 제한시간 미설정.");
					return EndStep(param);
				}

				//접수후 문자전송 설정 가져오기
				var SMSMsgNewData = new SMSMsgNewData();
				// Only the first matching enabled template is used; the filter text is passed to
				// GetDate as it stands.
				SMSMsgNewData.GetDate("AND SendFlag = 'Y' AND MsgGubun = '009' AND TermType = 'V'");

				if (SMSMsgNewData.Datas.Count > 0)
				{
					var mSMSMsgNew = SMSMsgNewData.Datas[0];

					string mMsgType = "1";
					string mSubject = mSMSMsgNew.MsgSubject;
					string mComments = mSMSMsgNew.Comments;
					string mSendTelNo = mSMSMsgNew.SendTelNo;
					string mParents = mSMSMsgNew.Parents;
					string mDFormat = mSMSMsgNew.DFormat;
					string mTFormat = mSMSMsgNew.TFormat;
					string mDaysFormat = mSMSMsgNew.DaysFormat;
					string mFilePath = mSMSMsgNew.FilePath;
					string mk_text2 = "";
					string mSenderKey = "";
					string mk_template_code = "";
					string mk_next_type = "0";

					KMsgSetlistData mKMsgSetlistData = new KMsgSetlistData();

					// When the template links a Kakao message, its subject, text and formats
					// replace the SMS ones, the attachment is dropped and the sender key comes
					// from SMSSetting.
					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						mKMsgSetlistData.GetDate(mSMSMsgNew.k_MsgID);
						var mKMsg = mKMsgSetlistData.Datas[0];

						mSubject = mKMsg.k_subject;
						mComments = mKMsg.k_text;
						mDFormat = mKMsg.DFormat;
						mTFormat = mKMsg.TFormat;
						mDaysFormat = mKMsg.DaysFormat;
						mFilePath = "";
						mSenderKey = dt.Rows[0]["SenderKey"].ToString();
						mk_template_code = mKMsg.k_template_code;
					}

					// Placeholder tags in the text are swapped for the patient name and clinic
					// name taken from the input parameters.
					mComments = mComments.Replace("<이름>", GetParamValue(param, "@wPatientName"));
					mComments = mComments.Replace("<치과명>", GetParamValue(param, "@wClinicName"));

					// The visit date comes from the Visit row named by @iVisitID; if no row is
					// found, the date and weekday tags stay in the text unchanged.
					DataTable wDT = ("SELECT VisitDate FROM Visit WHERE VisitID = @iVisitID;").ExecuteData(param);

					if (wDT != null && wDT.Rows.Count > 0)
					{
						// The date and weekday formats are read from the SMSMsgNew row itself.
						string wDate = wDT.Rows[0]["VisitDate"].ToString().mfnDateFormat(mSMSMsgNew.DFormat, false);
						string wDays = wDT.Rows[0]["VisitDate"].ToString().getDayName(mSMSMsgNew.DaysFormat);

						mComments = mComments.Replace("<내원일>", wDate);
						mComments = mComments.Replace("<요일>", wDays);
					}

					// For a Kakao template with AtalkReMsg "Y", the finished text is also stored
					// as text2 and k_next_type becomes "7", or "8" when AutoLMS is "Y" and
					// DataLength exceeds 88; otherwise k_next_type stays "0" and text2 stays
					// empty.
					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID) && dt.Rows[0]["AtalkReMsg"].ToString().Equals("Y"))
					{
						mk_text2 = mComments;

						mk_next_type = "7";
						if (dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88)
							mk_next_type = "8";
					}

					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						// On the visit path a Kakao template queues type "6" when @wKakaoSend is
						// "Y"; otherwise it becomes "3" only when k_next_type was set to "8"
						// above, and stays "1" in every other case.
						if (GetParamValue(param, "@wKakaoSend").Equals("Y"))
							mMsgType = "6";
						else if (mk_next_type.Equals("8"))
							mMsgType = "3";
					}
					else
					{
						// && binds tighter than ||, so a plain SMS becomes type "3" when a file is
						// attached, when AutoLMS is "Y" and DataLength exceeds 88, or when AutoLMS
						// is "N" and DataLength exceeds 176; for example, a DataLength of 120
						// under AutoLMS "N" stays "1" and is later split by InsertMsg.
						if (!String.IsNullOrEmpty(mFilePath) || dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88 || dt.Rows[0]["AutoLMS"].ToString().Equals("N") && mComments.DataLength() > 176)
							mMsgType = "3";
					}

					// These values go into the shared list because InsertMsg and InSertMsgQ read
					// everything, including the text, from param rather than from arguments.
					SetParamValue(param, "@wParents", mParents);
					SetParamValue(param, "@wMsg_Type", mMsgType);
					SetParamValue(param, "@wSendTelNo", mSendTelNo);
					SetParamValue(param, "@wMsgSubject", mSubject);
					SetParamValue(param, "@wComments", mComments);
					// FileCnt is 1 when a file path remains and 0 otherwise; a Kakao template
					// clears the path, so it always sends 0.
					SetParamValue(param, "@wFileCnt", String.IsNullOrEmpty(mFilePath) ? 0 : 1);
					SetParamValue(param, "@wFilePath", mFilePath);
					// Opt_ID carries the patient ID from @iID, and Ext_Col1 to Ext_Col3 record the
					// template ID, the source ("Visit") and the visit ID.
					SetParamValue(param, "@wOpt_ID", GetParamValue(param, "@iID"));
					SetParamValue(param, "@wOpt_Post", "자동전송");
					SetParamValue(param, "@wExt_Col1", mSMSMsgNew.MsgID);
					SetParamValue(param, "@wExt_Col2", "Visit");
					SetParamValue(param, "@wExt_Col3", GetParamValue(param, "@iVisitID"));
					SetParamValue(param, "@wk_text2", mk_text2);
					SetParamValue(param, "@wsender_key", mSenderKey);
					SetParamValue(param, "@wk_template_code", mk_template_code);
					SetParamValue(param, "@wk_next_type", mk_next_type);
					// InsertMsg returns 1 on success, -1 when the patient row was not inserted and
					// -2 when the guardian row was not; success leaves @wStatus unchanged here.
					var wResult = InsertMsg(param);

					if (wResult.Equals(-1))
						SetParamValue(param, "@wStatus", "SMS 전송을 실패하였습니다.[V]");
					else if (wResult.Equals(-2))
						SetParamValue(param, "@wStatus", "SMS 보호자 전송을 실패하였습니다.[V]");

					return EndStep(param);
				}
				else
				{
					SetParamValue(param, "@wStatus", "접수 후 문자전송 설정이 되지 않았습니다.");
					return EndStep(param);
				}
			}

			//수납저장
			private DataTable MsgQReceiptAddProc(List<MySqlParameter> param)
			{
				// The receipt path uses the same setting query and quiet-window rule as the visit
				// path, but its number check comes only after the template is loaded.
				string Sql = "SELECT TIME_FORMAT(NOW(), '%H%i') as Time, TIME_FORMAT(IFNULL(LimitStart, '21:00'), '%H%i') as LimitStart, TIME_FORMAT(IFNULL(LimitEnd, '08:00'), '%H%i') as LimitEnd, AutoLMS, AtalkReMsg, SenderKey FROM SMSSetting;";
				var dt = Sql.ExecuteData(null);

				//문자 전송 가능한 시간 체크(문자전송 제한 시간설정 : Default : 21:00~08:00)
				if (dt.Rows.Count > 0)
				{
					int intTime     = StringExplnce.ToInt(dt.Rows[0][0].ToString(), 0);
					int intLimitSt  = StringExplnce.ToInt(dt.Rows[0][1].ToString(), 0);
					int intLimitEnd = StringExplnce.ToInt(dt.Rows[0][2].ToString(), 0);

					if (intLimitSt > 0 && intLimitEnd > 0)
					{
						bool isTime = false;
						if (intLimitSt > intLimitEnd)
						{
							if (intLimitSt > intTime && intTime > intLimitEnd)
								isTime = false;
							else
								isTime = true;
						}
						else if (intLimitSt < intLimitEnd)
						{
							if (intLimitSt <= intTime && intTime <= intLimitEnd)
								isTime = true;
							else
								isTime = false;
						}
						else
						{
							if (intLimitSt == intTime)
								isTime = true;
							else
								isTime = false;
						}
						if (isTime)
						{
							SetParamValue(param, "@wStatus", "문자 전송 제한 시간입니다.");
							return EndStep(param);
						}
					}
				}
				else
				{
					SetParamValue(param, "@wStatus", "문자전송 제한시간 미설정.");
					return EndStep(param);
				}

				//수납후 문자전송 설정 가져오기
				var SMSMsgNewData = new SMSMsgNewData();
				// Same template lookup as for visits, with TermType 'R' instead of 'V'.
				SMSMsgNewData.GetDate("AND SendFlag = 'Y' AND MsgGubun = '009' AND TermType = 'R'");

				if (SMSMsgNewData.Datas.Count > 0)
				{
					var mSMSMsgNew = SMSMsgNewData.Datas[0];

					string mMsgType = "1";
					string mSubject = mSMSMsgNew.MsgSubject;
					string mComments = mSMSMsgNew.Comments;
					string mSendTelNo = mSMSMsgNew.SendTelNo;
					string mParents = mSMSMsgNew.Parents;
					string mDFormat = mSMSMsgNew.DFormat;
					string mTFormat = mSMSMsgNew.TFormat;
					string mDaysFormat = mSMSMsgNew.DaysFormat;
					string mFilePath = mSMSMsgNew.FilePath;
					string mk_text2 = "";
					string mSenderKey = "";
					string mk_template_code = "";
					string mk_next_type = "0";

					KMsgSetlistData mKMsgSetlistData = new KMsgSetlistData();

					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						mKMsgSetlistData.GetDate(mSMSMsgNew.k_MsgID);
						var mKMsg = mKMsgSetlistData.Datas[0];

						mSubject = mKMsg.k_subject;
						mComments = mKMsg.k_text;
						mDFormat = mKMsg.DFormat;
						mTFormat = mKMsg.TFormat;
						mDaysFormat = mKMsg.DaysFormat;
						mFilePath = "";
						mSenderKey = dt.Rows[0]["SenderKey"].ToString();
						mk_template_code = mKMsg.k_template_code;
					}

					// Besides both numbers being empty, a template with Parents "Y" also needs a
					// guardian number, since InSertMsgQ would write no row for it otherwise.
					if (
						(String.IsNullOrEmpty(GetParamValue(param, "@wCellPhone")) && String.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")))
						|| (mParents.Equals("Y") && String.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")))
						)
					{
						SetParamValue(param, "@wStatus", "문자를 전송할 번호가 없습니다.");
						return EndStep(param);
					}

					mComments = mComments.Replace("<이름>", GetParamValue(param, "@wPatientName")).Replace("<치과명>", GetParamValue(param, "@wClinicName"));

					// The sum of valid ReceiptCalc rows of type '1' for the patient and treatment
					// date is negated and kept in @wCalcPrice; with no rows IFNULL makes it 0.
					var wCalcPrice = ("SELECT IFNULL(SUM(CalcPrice), 0) * -1 as CalcPrice  FROM ReceiptCalc WHERE Valid = 'Y' AND ID = @iID AND CalcDate = @iTreatDate AND CalcGubun = '1';").ExecuteScalar(param);
					SetParamValue(param, "@wCalcPrice",  wCalcPrice);

					// Removing before adding keeps a single @wReceiptComment in the list, so
					// repeated calls with the same list do not collect duplicates.
					param.RemoveAll(p => p.ParameterName == "@wReceiptComment");
					param.Add(new MySqlParameter("@wReceiptComment", mComments));

					// The REPLACE column is selected only when the text contains the amount tag;
					// the amount is cash plus card plus online plus @wCalcPrice over that day's
					// valid receipts, formatted by fn_gfnTypeChangeTwo. Example: cash 10000, card
					// 5000, online 0 and calc rows summing 2000 give 10000 + 5000 + 0 + (-2000) =
					// 13000. MAX(a.ReceiptID) is always selected.
					var wDT = ("SELECT" + (mComments.Contains("<수납금>") ? " REPLACE(@wReceiptComment,'<수납금>',fn_gfnTypeChangeTwo((SUM(CashPrice) + SUM(CardPrice) + SUM(OnlinePrice) + @wCalcPrice), 0, 'Y')) as Comment," : "") +
						"\t\tMAX(a.ReceiptID) as Ext_Col3 " +
						" FROM Receipt a WHERE a.Id = @iID " +
						"  AND a.ReceiptDate = @iTreatDate  " +
						"  AND a.Valid = 'Y' GROUP BY a.ID, a.ReceiptDate;").ExecuteData(param);

					// The filled-in text replaces the local copy only when the tag was present;
					// otherwise the query returned no Comment column.
					if (mComments.Contains("<수납금>"))
						mComments = wDT.Rows[0]["Comment"].ToString();
					
					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID) && dt.Rows[0]["AtalkReMsg"].ToString().Equals("Y"))
					{
						mk_text2 = mComments;

						mk_next_type = "7";
						if (dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88)
							mk_next_type = "8";
					}

					// Unlike the visit path, a Kakao template here becomes type "3" whenever
					// @wKakaoSend is not "Y" and DataLength exceeds 88, whatever AtalkReMsg and
					// AutoLMS say.
					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						if (GetParamValue(param, "@wKakaoSend").Equals("Y"))
							mMsgType = "6";
						else if (mComments.DataLength() > 88)
							mMsgType = "3";
					}
					else
					{
						if (!String.IsNullOrEmpty(mFilePath) || dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88 || dt.Rows[0]["AutoLMS"].ToString().Equals("N") && mComments.DataLength() > 176)
						{
							mMsgType = "3";
						}
					}

					SetParamValue(param, "@wParents", mParents);
					SetParamValue(param, "@wMsg_Type", mMsgType);
					SetParamValue(param, "@wSendTelNo", mSendTelNo);
					SetParamValue(param, "@wMsgSubject", mSubject);
					SetParamValue(param, "@wComments", mComments);
					SetParamValue(param, "@wFileCnt", String.IsNullOrEmpty(mFilePath) ? 0 : 1);
					SetParamValue(param, "@wFilePath", mFilePath);
					SetParamValue(param, "@wOpt_ID", GetParamValue(param, "@iID"));
					SetParamValue(param, "@wOpt_Post", "자동전송");
					SetParamValue(param, "@wExt_Col1", mSMSMsgNew.MsgID);
					SetParamValue(param, "@wExt_Col2", "Receipt");
					// Ext_Col3 is the highest ReceiptID of the day, read from the grouped query
					// above.
					SetParamValue(param, "@wExt_Col3", wDT.Rows[0]["Ext_Col3"].ToString());
					SetParamValue(param, "@wk_text2", mk_text2);
					SetParamValue(param, "@wsender_key", mSenderKey);
					SetParamValue(param, "@wk_template_code", mk_template_code);
					SetParamValue(param, "@wk_next_type", mk_next_type);
					var wResult = InsertMsg(param);

					if(wResult.Equals(0))
						SetParamValue(param, "@wStatus", "SMS 문자를 자르는 중에 오류가 발생하였습니다.[R]");
					if (wResult.Equals(-1))
						SetParamValue(param, "@wStatus", "SMS 전송을 실패하였습니다.[R]");
					else if (wResult.Equals(-2))
						SetParamValue(param, "@wStatus", "SMS 보호자 전송을 실패하였습니다.[R]");

					return EndStep(param);
				}
				else
				{
					SetParamValue(param, "@wStatus", "수납 후 문자전송 설정이 되지 않았습니다.");
					return EndStep(param);
				}
			}

			//키오스크 저장
			private DataTable MsgQKioskAddProc(List<MySqlParameter> param)
			{
				// The kiosk path uses the same setting query and quiet-window rule as the other
				// two.
				string Sql = "SELECT TIME_FORMAT(NOW(), '%H%i') as Time, TIME_FORMAT(IFNULL(LimitStart, '21:00'), '%H%i') as LimitStart, TIME_FORMAT(IFNULL(LimitEnd, '08:00'), '%H%i') as LimitEnd, AutoLMS, AtalkReMsg, SenderKey FROM SMSSetting;";
				var dt = Sql.ExecuteData(null);

				//문자 전송 가능한 시간 체크(문자전송 제한 시간설정 : Default : 21:00~08:00)
				if (dt.Rows.Count > 0)
				{
					int intTime     = StringExplnce.ToInt(dt.Rows[0][0].ToString(), 0);
					int intLimitSt  = StringExplnce.ToInt(dt.Rows[0][1].ToString(), 0);
					int intLimitEnd = StringExplnce.ToInt(dt.Rows[0][2].ToString(), 0);

					if (intLimitSt > 0 && intLimitEnd > 0)
					{
						bool isTime = false;
						if (intLimitSt > intLimitEnd)
						{
							if (intLimitSt > intTime && intTime > intLimitEnd)
								isTime = false;
							else
								isTime = true;
						}
						else if (intLimitSt < intLimitEnd)
						{
							if (intLimitSt <= intTime && intTime <= intLimitEnd)
								isTime = true;
							else
								isTime = false;
						}
						else
						{
							if (intLimitSt == intTime)
								isTime = true;
							else
								isTime = false;
						}
						
						if (isTime)
						{
							SetParamValue(param, "@wStatus", "문자 전송 제한 시간입니다.");
							return EndStep(param);
						}
					}
				}
				else
				{
					SetParamValue(param, "@wStatus", "문자전송 제한시간 미설정.");
					return EndStep(param);
				}

				//키오스크 문자전송 설정 가져오기
				var SMSMsgNewData = new SMSMsgNewData();
				// The kiosk template is filtered by MsgGubun alone, without a TermType.
				SMSMsgNewData.GetDate("AND SendFlag = 'Y' AND MsgGubun = '010'");

				if (SMSMsgNewData.Datas.Count > 0)
				{
					var mSMSMsgNew = SMSMsgNewData.Datas[0];

					string mMsgType = "1";
					string mSubject = mSMSMsgNew.MsgSubject;
					string mComments = mSMSMsgNew.Comments;
					string mSendTelNo = mSMSMsgNew.SendTelNo;
					string mParents = mSMSMsgNew.Parents;
					string mDFormat = mSMSMsgNew.DFormat;
					string mTFormat = mSMSMsgNew.TFormat;
					string mDaysFormat = mSMSMsgNew.DaysFormat;
					string mFilePath = mSMSMsgNew.FilePath;
					string mk_text2 = "";
					string mSenderKey = "";
					string mk_template_code = "";
					string mk_next_type = "0";

					KMsgSetlistData mKMsgSetlistData = new KMsgSetlistData();

					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						mKMsgSetlistData.GetDate(mSMSMsgNew.k_MsgID);
						var mKMsg = mKMsgSetlistData.Datas[0];

						mSubject = mKMsg.k_subject;
						mComments = mKMsg.k_text;
                        mDFormat = mKMsg.DFormat;
						mTFormat = mKMsg.TFormat;
						mDaysFormat = mKMsg.DaysFormat;
						mFilePath = "";
						mSenderKey = dt.Rows[0]["SenderKey"].ToString();
						mk_template_code = mKMsg.k_template_code;
					}

					// As on the visit path, only both numbers being empty stops here; the Parents
					// rule of the receipt path is not applied.
					if (String.IsNullOrEmpty(GetParamValue(param, "@wCellPhone")) && String.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")))
					{
						SetParamValue(param, "@wStatus", "문자를 전송할 번호가 없습니다.");
						return EndStep(param);
					}
					
					// Only the name and clinic tags are filled; the kiosk path substitutes no date
					// or amount.
					mComments = mComments.Replace("<이름>", GetParamValue(param, "@wPatientName")).Replace("<치과명>", GetParamValue(param, "@wClinicName"));

					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID) && dt.Rows[0]["AtalkReMsg"].ToString().Equals("Y"))
					{
						mk_text2 = mComments;

						mk_next_type = "7";
						if (dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88)
							mk_next_type = "8";
					}

					// Same type rules as the receipt path.
					if (!String.IsNullOrEmpty(mSMSMsgNew.k_MsgID))
					{
						if (GetParamValue(param, "@wKakaoSend").Equals("Y"))
							mMsgType = "6";
						else if (mComments.DataLength() > 88)
							mMsgType = "3";
					}
					else
					{
						if (!String.IsNullOrEmpty(mFilePath) || dt.Rows[0]["AutoLMS"].ToString().Equals("Y") && mComments.DataLength() > 88 || dt.Rows[0]["AutoLMS"].ToString().Equals("N") && mComments.DataLength() > 176)
						{
							mMsgType = "3";
						}
					}

					// The latest valid KioskReceipt ID for the patient and date becomes Ext_Col3.
					var wDT = ("SELECT MAX(a.ReceiptID) as Ext_Col3 " +
						" FROM KioskReceipt a WHERE a.ID = @iID " +
						"  AND a.ReceiptDate = @iTreatDate  " +
						"  AND a.Valid = 'Y' GROUP BY a.ID, a.ReceiptDate ").ExecuteData(param);

					SetParamValue(param, "@wParents", mParents);
					SetParamValue(param, "@wMsg_Type", mMsgType);
					SetParamValue(param, "@wSendTelNo", mSendTelNo);
					SetParamValue(param, "@wMsgSubject", mSubject);
					SetParamValue(param, "@wComments", mComments);
					SetParamValue(param, "@wFileCnt", String.IsNullOrEmpty(mFilePath) ? 0 : 1);
					SetParamValue(param, "@wFilePath", mFilePath);
					SetParamValue(param, "@wOpt_ID", GetParamValue(param, "@iID"));
					SetParamValue(param, "@wOpt_Post", "자동전송");
					SetParamValue(param, "@wExt_Col1", mSMSMsgNew.MsgID);
					SetParamValue(param, "@wExt_Col2", "Kiosk");
					SetParamValue(param, "@wExt_Col3", wDT.Rows[0]["Ext_Col3"].ToString());
					SetParamValue(param, "@wk_text2", mk_text2);
					SetParamValue(param, "@wsender_key", mSenderKey);
					SetParamValue(param, "@wk_template_code", mk_template_code);
					SetParamValue(param, "@wk_next_type", mk_next_type);
					var wResult = InsertMsg(param);

					if(wResult.Equals(0))
						SetParamValue(param, "@wStatus", "SMS 문자를 자르는 중에 오류가 발생하였습니다.[K]");
					if (wResult.Equals(-1))
						SetParamValue(param, "@wStatus", "SMS 전송을 실패하였습니다.[K]");
					else if (wResult.Equals(-2))
						SetParamValue(param, "@wStatus", "SMS 보호자 전송을 실패하였습니다.[K]");

					return EndStep(param);
				}
				else
				{
					SetParamValue(param, "@wStatus", "키오스크 문자전송 설정이 되지 않았습니다.");
					return EndStep(param);
				}
			}

			private int InsertMsg(List<MySqlParameter> param)
			{
				string value = GetParamValue(param, "@wComments");
				int tempResult = 0;
				if (value.DataLength() > 88 && IsNull.ToStr(GetParamValue(param, "@wMsg_Type"), "1").Equals("1"))
				{
					// Over 176, a type "1" text is not split and is queued as one row.
					if (!(value.DataLength() > 176))
					{
						// The first part is cut at 88 by DataLengthCut; when it ends in "?", it is
						// cut again at 87.
						string isValue = value.DataLengthCut(88);
						if (isValue.Substring(isValue.Length - 1, 1).Equals("?"))
							isValue = value.DataLengthCut(87);

						// The second part is the text with every occurrence of the first part
						// removed.
						string isValue2 = value.Replace(isValue, "");

						SetParamValue(param, "@wComments", isValue);
						tempResult = InSertMsgQ(param);

                        // If the first part fails, its code (-1 or -2) is returned at once and the
                        // second part is never queued.
                        if (tempResult <= 0)
                            return tempResult;
                        
						// @wComments is overwritten in the shared list, so after the split it
						// holds only the second part.
						SetParamValue(param, "@wComments", isValue2);
						tempResult = InSertMsgQ(param);

						return tempResult;
					}
				}

				tempResult = InSertMsgQ(param);

				return tempResult;
			}

			private int InSertMsgQ(List<MySqlParameter> param)
			{
				if (!String.IsNullOrEmpty(GetParamValue(param, "@wCellPhone")) && !GetParamValue(param, "@wParents").Equals("Y"))
				{
					// The query text is stored in the inherited mQueryString and run with the
					// whole parameter list, so every @w value set by the caller is bound;
					// Request_Time is the database's NOW().
					mQueryString = @"
INSERT INTO Msg_Queue(
Msg_Type,		-- '1' SMS, '3' LMS, MMS
DstAddr,		-- 수신자번호 
CallBack,		-- 발신자번호
Subject,		-- 제목
Text,			-- 내용

FileCnt,	    -- 첨부파일갯수
FileLoc1,		-- 첨부파일
Request_Time,   -- 전송시간	

Opt_ID,			-- 환자ID
Opt_Post,		-- 전송구분
Ext_Col1,		-- 메세지설정ID
Ext_Col2,		-- 보험은 GALRERIA, 예약은 AppTime, 접수는 Visit, 수납은 Receipt
Ext_Col3,		-- 보험은 GalreriaDayId, 예약은 Seq, 접수는 VisitID, 수납은 ReceiptId

text2,
sender_key,
k_template_code,
k_next_type
)
SELECT @wMsg_Type as Msg_Type, @wCellPhone AS DstAddr, @wSendTelNo as CallBack, @wMsgSubject as Subject, @wComments as Text
	 , @wFileCnt as FileCnt, @wFilePath as FileLoc1, NOW() as Request_Time
	 , @wOpt_ID as Opt_ID, @wOpt_Post as Opt_Post, @wExt_Col1 as Ext_Col1, @wExt_Col2 as Ext_Col2, @wExt_Col3 as Ext_Col3
	 , @wk_text2 as text2, @wsender_key as sender_key, @wk_template_code as k_template_code, @wk_next_type as k_next_type;";

					if (!(mQueryString.ExecuteNonQuery(param) > 0))
						return -1;
				}
				if (!String.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")) && GetParamValue(param, "@wParents").Equals("Y"))
				{
					// The guardian insert differs from the patient insert only in DstAddr, which
					// takes @wGCellPhone.
					mQueryString = @"
INSERT INTO Msg_Queue(
Msg_Type,		-- '1' SMS, '3' LMS, MMS
DstAddr,		-- 수신자번호 
CallBack,		-- 발신자번호
Subject,		-- 제목
Text,			-- 내용

FileCnt,	    -- 첨부파일갯수
FileLoc1,		-- 첨부파일
Request_Time,   -- 전송시간	

Opt_ID,			-- 환자ID
Opt_Post,		-- 전송구분
Ext_Col1,		-- 메세지설정ID
Ext_Col2,		-- 보험은 GALRERIA, 예약은 AppTime, 접수는 Visit, 수납은 Receipt
Ext_Col3,		-- 보험은 GalreriaDayId, 예약은 Seq, 접수는 VisitID, 수납은 ReceiptId

text2,
sender_key,
k_template_code,
k_next_type
)
SELECT @wMsg_Type as Msg_Type, @wGCellPhone AS DstAddr, @wSendTelNo as CallBack, @wMsgSubject as Subject, @wComments as Text
	 , @wFileCnt as FileCnt, @wFilePath as FileLoc1, NOW() as Request_Time
	 , @wOpt_ID as Opt_ID, @wOpt_Post as Opt_Post, @wExt_Col1 as Ext_Col1, @wExt_Col2 as Ext_Col2, @wExt_Col3 as Ext_Col3
	 , @wk_text2 as text2, @wsender_key as sender_key, @wk_template_code as k_template_code, @wk_next_type as k_next_type;";

					if (!(mQueryString.ExecuteNonQuery(param) > 0))
						return -2;
				}

				return 1;
			}
		}
		#endregion
        #endregion
    }
}
