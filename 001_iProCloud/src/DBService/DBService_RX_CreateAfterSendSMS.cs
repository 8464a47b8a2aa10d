/*
 * Decides whether an automatic text message should go out after an appointment or a visit is
 * saved, and queues the appointment message. The two query methods fill a message template with
 * the patient's data, then look up today's queued and sent messages for the same message ID and
 * recipient and return one row of flags, MsgYN and ExistMsg. The save class shares one
 * MySqlParameter list across init and the per-tag procedures, so each step reads the values
 * earlier steps wrote, such as the phones, the clinic name and the status. The appointment
 * procedure checks for a holiday, a past time, the send-limit window and the message settings
 * before it fills the queue parameters and calls InsertMsg.
 */
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreateAfterSendSMS_Sel : DataBase
        {
            /// <summary>
            /// Builds the appointment text exactly as the save path would, so that the ExistMsg
            /// query can match it against the Text column of Msg_Queue and Msg_Result.
            /// </summary>
            private DataTable SelAppProc(List<MySqlParameter> param)
            {
                // 예약후 문자전송 조회
                mQueryString = @"
;";
                // Reads the template for MsgGubun '009' and TermType 'A'. Only the first returned
                // row is used below.
                DataTable MsgInfo = Sql.ExecuteData("SELECT MsgID, k_MsgID, Comments, FilePath, DFormat, TFormat, DaysFormat FROM SMSMSGNew WHERE MsgGubun = '009' AND SendFlag = 'Y' AND TermType = 'A' AND Valid = 'Y';", null);

                // 자동전송할 예약정보
                DataTable AppInfo = Sql.ExecuteData(@"SELECT ID, Substr(name, 1, Instr(name, '/') - 1) as Name, AppDate, AppTime FROM AppTime WHERE Seq = @iNSeq AND AppType <> '11' AND ChangeType = '1' AND Valid = 'Y';", param);

                // If either the template or the appointment (by @iNSeq) is missing, nothing is
                // queried and a single row with MsgYN = 'N' and ExistMsg = 'N' is returned, so
                // callers always get one row with both columns.
                if (MsgInfo.Rows.Count > 0 && AppInfo.Rows.Count > 0)
                {
                    // @wMsgID is later compared with Ext_Col1 in the queue tables. It is the same
                    // value that the save path stores as @wExt_Col1.
                    SetParamValue(param, "@wMsgID", MsgInfo.Rows[0]["MsgID"].ToString());
                    // k_MsgID decides both the date format mode and the text source below. An
                    // empty value means a plain SMS template.
                    string wk_MsgID = IsNull.ToStr(MsgInfo.Rows[0]["k_MsgID"], "", false);
                    string Comments = "";
                    string DFormat = MsgInfo.Rows[0]["DFormat"].ToString();
                    string TFormat = MsgInfo.Rows[0]["TFormat"].ToString();
                    string DaysFormat = MsgInfo.Rows[0]["DaysFormat"].ToString();
                    string FilePath = MsgInfo.Rows[0]["FilePath"].ToString();

                    SetParamValue(param, "@wID", AppInfo.Rows[0]["ID"].ToString());
                    string wPatientName = AppInfo.Rows[0]["Name"].ToString();
                    // The day name and the date and time strings replace the <요일>, <예약날짜> and
                    // <예약시간> placeholders. The date-format flag is true only when a k_MsgID is
                    // present, the same rule the save path uses.
                    string wDayName = Util.Common.getDayName(AppInfo.Rows[0]["AppDate"].ToString(), DaysFormat);
                    string AppDate = Util.Common.mfnDateFormat(AppInfo.Rows[0]["AppDate"].ToString(), DFormat, !string.IsNullOrEmpty(wk_MsgID));
                    string AppTime = Util.Common.mfnTimeFormat(AppInfo.Rows[0]["AppTime"].ToString(), TFormat);
                    // The clinic name is read from whatever @wClinicName already holds in param.
                    // This method does not set it.
                    string wClinicName = GetParamValue(param, "@wClinicName");
                    // Stored before the kMsgSetList lookup because that query binds @wk_MsgID.
                    // Rows[0][0] there requires a matching row to exist.
                    SetParamValue(param, "@wk_MsgID", wk_MsgID);

                    // 구버전 알림톡 메세지를 사용하는 경우, k_MsgID를 알고 새로운 구조로 가야함
                    if (!string.IsNullOrWhiteSpace(wk_MsgID))
                        Comments = Sql.ExecuteData("SELECT k_text FROM kMsgSetList WHERE k_MsgID = @wk_MsgID;", param).Rows[0][0].ToString();
                    else
                        Comments = MsgInfo.Rows[0]["Comments"].ToString();

                    // Fills the placeholders in the chosen text. Placeholders that are absent are
                    // left untouched, and any that are not listed here stay literal.
                    string wtext = Comments.Replace("<이름>", wPatientName)
                                           .Replace("<요일>", wDayName)
                                           .Replace("<예약시간>", AppTime)
                                           .Replace("<예약날짜>", AppDate)
                                           .Replace("<치과명>", wClinicName);

                    // wText2 stays empty unless the text is split into two SMS parts. The ExistMsg
                    // query uses this emptiness to choose between expecting 1 or 2 matching texts.
                    string wText2 = "";
                    // SMS 설정조회
                    SmsSetting smsSetting = new SmsSetting();
                    // The split applies only when AutoLMS is 'N', no k_MsgID or file is attached,
                    // and DataLength is above 88 and at most 176. For example, a length of 120
                    // splits, while 88 or 200 do not.
                    if (smsSetting.AutoLMS.Equals("N") && string.IsNullOrEmpty(wk_MsgID) && string.IsNullOrEmpty(FilePath) && StringExplnce.DataLength(wtext) > 88 && StringExplnce.DataLength(wtext) <= 176)
                    {
                        // wText2 holds the first part, cut by DataLengthCut at 88. wtext then
                        // becomes the substring starting at index wText2.Length - 1.
                        wText2 = StringExplnce.DataLengthCut(wtext, 88);
                        wtext = wtext.Substring(wText2.Length - 1);
                    }

                    // @wText1 and @wText2 are the exact strings that the ExistMsg subqueries
                    // compare with the stored Text column.
                    SetParamValue(param, "@wText1", wtext);
                    SetParamValue(param, "@wText2", wText2);

                    // MsgYN is 'Y' only when all of these hold: exactly one active appointment of
                    // type 0 or 9 for @iNSeq, an enabled template, no holiday on its date, a date
                    // and time different from @iPSeq (a missing @iPSeq row counts as ''), a time
                    // not earlier than now, SMSSendYN 'Y', and patient or guardian opt-in (or
                    // appointment type 9). ExistMsg counts today's distinct matching texts per
                    // table for the patient, guardian or non-patient phone, with hyphens and
                    // spaces stripped. It is 'Y' when that count equals 2 for a split text, or 1
                    // otherwise.
                    mQueryString = @"
SELECT CASE WHEN (SELECT COUNT(*) FROM AppTime WHERE Seq = @iNSeq AND AppType IN('0','9') AND ExecuteFlag NOT IN('C','B')) = 1 
			 AND (SELECT COUNT(*) FROM SMSMsgNew WHERE MsgGubun = '009' AND SendFlag = 'Y' AND TermType = 'A' AND Valid = 'Y') > 0
			 AND (SELECT COUNT(*) FROM Holiday WHERE Valid = 'Y' AND HolDate = (SELECT AppDate FROM AppTime WHERE Seq = @iNSeq)) < 1
			 AND IFNULL((SELECT CONCAT(AppDate, AppTime) FROM AppTime WHERE Seq = @iPSeq),'') <> (SELECT CONCAT(AppDate, AppTime) FROM AppTime WHERE Seq = @iNSeq)
			 AND (SELECT CONCAT(AppDate, REPLACE(AppTime, ':', '')) FROM AppTime WHERE Seq = @iNSeq) >= (SELECT Date_Format(NOW(), '%Y%m%d%H%i'))
			 AND (SELECT SMSSendYN FROM AppTime WHERE Seq = @iNSeq) = 'Y'
			 AND ((SELECT AutoSmsSend FROM Patient WHERE ID = @wID) = 'Y'
				OR (SELECT GSmsSend FROM Patient WHERE ID = @wID) = 'Y'
				OR (SELECT AppType FROM AppTime WHERE Seq = @iNSeq) = '9') THEN 'Y' ELSE 'N' END AS MsgYN
	 , CASE WHEN (SELECT COUNT(*)
					FROM (SELECT Text
							FROM Msg_Queue
						   WHERE Date_Format(Request_Time, '%Y%m%d') = Date_Format(NOW(), '%Y%m%d')
							 AND Ext_Col1 = @wMsgID
							 AND Ext_Col2 = 'APP'
							 AND REPLACE(REPLACE(DstAddr,'-',''),' ','') IN (REPLACE(REPLACE((SELECT CellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
															,REPLACE(REPLACE((SELECT GCellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
															,REPLACE(REPLACE((SELECT NonePatientPhone FROM AppTime WHERE Seq = @iNseq),'-',''),' ',''))
							 AND Text IN (CASE WHEN IFNULL(@wText2,'') <> '' THEN @wText2 ELSE @wText1 END , @wText1) GROUP BY Text
						   UNION ALL
                           SELECT Text
							FROM Msg_Result
                           WHERE Date_Format(Request_Time, '%Y%m%d') = Date_Format(NOW(), '%Y%m%d')
							 AND Ext_Col1 = @wMsgID
							 AND Ext_Col2 = 'APP'
							 AND REPLACE(REPLACE(DstAddr,'-',''),' ','') IN (REPLACE(REPLACE((SELECT CellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
															,REPLACE(REPLACE((SELECT GCellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
															,REPLACE(REPLACE((SELECT NonePatientPhone FROM AppTime WHERE Seq = @iNseq),'-',''),' ',''))
							 AND Text IN (CASE WHEN IFNULL(@wText2,'') <> '' THEN @wText2 ELSE @wText1 END , @wText1)
						   GROUP BY Text) AS a
				 ) = CASE WHEN IFNULL(@wText2,'') <> '' THEN 2 ELSE 1 END 
			THEN 'Y' ELSE 'N' END AS ExistMsg
;";

                    // Returns the one-row MsgYN/ExistMsg result computed by the database.
                    return Sql.ExecuteData(mQueryString, param);
                }
                else
                {
                    // Fallback result with the same two columns, so callers can read Rows[0]
                    // without checking for an empty result.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("MsgYN");
                    dt.Columns.Add("ExistMsg");
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    newRow["MsgYN"] = "N";
                    newRow["ExistMsg"] = "N";
                    return dt;
                }
            }

            private DataTable SelVisitProc(List<MySqlParameter> param)
            {
                // 내원후 문자전송 조회
                mQueryString = @"";

                // 메세지포멧 정보
                DataTable MsgInfo = Sql.ExecuteData("SELECT MsgID, k_MsgID, Comments, FilePath, DFormat, TFormat, DaysFormat FROM SMSMSGNew WHERE MsgGubun = '009' AND SendFlag = 'Y' AND TermType = 'V' AND Valid = 'Y';", null);

                // 자동전송할 내원정보
                DataTable VisitInfo = Sql.ExecuteData(@"SELECT v.ID, p.Name, VisitDate FROM Visit v JOIN Patient p on v.ID = p.ID AND p.Valid = 'Y' WHERE v.VisitID = @iVisitID AND v.Valid = 'Y';", param);

                // Without a template or a valid visit and patient row, it returns the fixed N/N
                // row, exactly as the appointment path does.
                if (MsgInfo.Rows.Count > 0 && VisitInfo.Rows.Count > 0)
                {
                    SetParamValue(param, "@wMsgID", MsgInfo.Rows[0]["MsgID"].ToString());
                    string wk_MsgID = "";
                    string Comments = "";
                    string DFormat = MsgInfo.Rows[0]["DFormat"].ToString();
                    string DaysFormat = MsgInfo.Rows[0]["DaysFormat"].ToString();
                    string FilePath = MsgInfo.Rows[0]["FilePath"].ToString();

                    SetParamValue(param, "@wID", VisitInfo.Rows[0]["ID"].ToString());
                    string wPatientName = VisitInfo.Rows[0]["Name"].ToString();
                    // Only the <내원일> date is formatted. There is no time placeholder, and the date
                    // flag is always false here.
                    string wDayName = Util.Common.getDayName(VisitInfo.Rows[0]["VisitDate"].ToString(), DaysFormat);
                    string VisitDate = Util.Common.mfnDateFormat(VisitInfo.Rows[0]["VisitDate"].ToString(), DFormat, false);
                    string wClinicName = GetParamValue(param, "@wClinicName");

                    // 구버전 알림톡 메세지를 사용하는 경우, k_MsgID를 알고 새로운 구조로 가야함
                    if (MsgInfo.Select("k_MsgID <> ''").Length != 0)
                    {
                        // The k_MsgID is taken from the first template row with a non-empty
                        // k_MsgID, which is not necessarily Rows[0]. That differs from SelAppProc,
                        // where only Rows[0] is checked.
                        wk_MsgID = MsgInfo.Select("k_MsgID <> ''")[0]["k_MsgID"].ToString();
                        SetParamValue(param, "@wk_MsgID", wk_MsgID);
                        Comments = Sql.ExecuteData("SELECT k_text FROM kMsgSetList WHERE k_MsgID = @wk_MsgID;", param).Rows[0][0].ToString();
                    }
                    else
                    {
                        wk_MsgID = "";
                        // @wk_MsgID is set to empty in this branch too, so the parameter has a
                        // defined value whichever branch runs.
                        SetParamValue(param, "@wk_MsgID", wk_MsgID);
                        Comments = MsgInfo.Rows[0]["Comments"].ToString();
                    }

                    // Fills the name, day, visit date and clinic placeholders. <예약시간> and <예약날짜>
                    // are not replaced on this path.
                    string wtext = Comments.Replace("<이름>", wPatientName)
                                           .Replace("<요일>", wDayName)
                                           .Replace("<내원일>", VisitDate)
                                           .Replace("<치과명>", wClinicName);

                    string wText2 = "";
                    // SMS 설정조회
                    SmsSetting smsSetting = new SmsSetting();
                    // Same two-part split rule as the appointment path (AutoLMS 'N', no k_MsgID,
                    // no file, length in (88, 176]), so both sides compare texts that were built
                    // the same way.
                    if (smsSetting.AutoLMS.Equals("N") && string.IsNullOrEmpty(wk_MsgID) && string.IsNullOrEmpty(FilePath) && StringExplnce.DataLength(wtext) > 88 && StringExplnce.DataLength(wtext) <= 176)
                    {
                        wText2 = StringExplnce.DataLengthCut(wtext, 88);
                        wtext = wtext.Substring(wText2.Length - 1);
                    }

                    SetParamValue(param, "@wText1", wtext);
                    SetParamValue(param, "@wText2", wText2);

                    // Unlike the appointment query, MsgYN here needs only an enabled 'V' template
                    // and patient or guardian opt-in. Phone matching ignores NonePatientPhone.
                    // ExistMsg applies the same 2-or-1 count rule.
                    mQueryString = @"
	SELECT CASE WHEN (SELECT COUNT(*) FROM SMSMsgNew WHERE MsgGubun = '009' AND SendFlag = 'Y' AND TermType = 'V' AND Valid = 'Y') > 0
				AND ((SELECT AutoSmsSend FROM Patient WHERE ID = @wID) = 'Y'
			      OR (SELECT GSmsSend FROM Patient WHERE ID = @wID) = 'Y') 
				THEN 'Y' ELSE 'N' END AS MsgYN
										
		 , CASE WHEN (SELECT COUNT(*)
						FROM (SELECT Text
								FROM Msg_Queue
							   WHERE Date_Format(Request_Time, '%Y%m%d') = Date_Format(NOW(), '%Y%m%d')
							     AND Ext_Col1 = @wMsgID
								 AND Ext_Col2 = 'Visit'
								 AND REPLACE(REPLACE(DstAddr,'-',''),' ','') IN (REPLACE(REPLACE((SELECT CellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
																				,REPLACE(REPLACE((SELECT GCellPhone FROM Patient WHERE ID = @wID),'-',''),' ',''))
								 AND Text IN (CASE WHEN IFNULL(@wText2,'') <> '' THEN @wText2 ELSE @wText1 END , @wText1)
							   GROUP BY TEXT 
							   
							   UNION ALL
							   
							   SELECT Text
								FROM Msg_Result
							   WHERE Date_Format(Request_Time, '%Y%m%d') = Date_Format(NOW(), '%Y%m%d')
							     AND Ext_Col1 = @wMsgID
                                 AND Ext_Col2 = 'Visit'
                                 AND REPLACE(REPLACE(DstAddr,'-',''),' ','') IN (REPLACE(REPLACE((SELECT CellPhone FROM Patient WHERE ID = @wID),'-',''),' ','')
																				,REPLACE(REPLACE((SELECT GCellPhone FROM Patient WHERE ID = @wID),'-',''),' ',''))
								 AND Text IN (CASE WHEN IFNULL(@wText2,'') <> '' THEN @wText2 ELSE @wText1 END , @wText1)
							   GROUP BY TEXT 
							   ) AS a
					   ) = CASE WHEN IFNULL(@wText2,'') <> '' THEN 2 ELSE 1 END 
			    THEN 'Y' ELSE 'N' END AS ExistMsg
;";

                    // Returns the computed one-row flags for the visit.
                    return Sql.ExecuteData(mQueryString, param);
                }
                else
                {
                    // Same N/N fallback row as the appointment path.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("MsgYN");
                    dt.Columns.Add("ExistMsg");
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    newRow["MsgYN"] = "N";
                    newRow["ExistMsg"] = "N";
                    return dt;
                }
            }
        }

        // 예약후 문자보내기 저장 DBService (복합문자와 동일)
        public partial class str_CreateAfterSendSMS_Save : DataBase
        {
            /// <summary>
            /// 예약후 문자 저장 처리
            /// </summary>
            /// <param name="workingtag">예약, 내원, 수납, 키오스크 구분</param>
            /// <param name="param">컨트롤 정보</param>
            /// <returns></returns>
            public System.Data.DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // init must run first: it resets @wStatus and loads the phones, the KakaoSend flag
                // and the clinic name that the per-tag procedures read from param.
                init(param);
                // Tags 'A', 'V', 'R' and 'K' pick a procedure. Any other tag goes straight to
                // EndStep with whatever status init left.
                switch (workingtag)
                {
                    case "A": return MsgQAppAddProc(param);        // 예약문자
                    case "V": return MsgQVisitAddProc(param);      // 내원문자
                    case "R": return MsgQReceiptAddProc(param);    // 수납문자
                    case "K": return MsgQKioskAddProc(param);      // 키오스크 예약문자
                    default: return EndStep(param);
                }
            }

            /// <summary>
            /// param의 기본 ID, Name, CellPhone, GCellPhone, KakaoSend 값 초기화
            /// </summary>
            /// <param name="param"></param>
            protected virtual void init(List<MySqlParameter> param)
            {
                // With a null list nothing is initialized, and the procedures still receive the
                // null param.
                if (param == null)
                    return;

                // @wStatus starts as "OK". Each early exit overwrites it with a reason before
                // EndStep.
                SetParamValue(param, "@wStatus", "OK");

                // A phone is kept only when its opt-in flag is 'Y', the number is all digits once
                // hyphens are removed, and it has 8 to 11 characters. For example, "010-1234-5678"
                // becomes "01012345678", while a number containing a space fails the digit check
                // and yields ''. A NULL KakaoSend counts as 'Y'.
                mQueryString = @"SELECT Name as wPatientName
	 , (CASE WHEN AutoSmsSend = 'Y' 
				AND (REPLACE(CellPhone, '-', '') REGEXP ('^[0-9]+$')) = 1   
				AND CHAR_LENGTH(REPLACE(CellPhone, '-', ''))  BETWEEN 8 AND 11 THEN REPLACE(REPLACE(CellPhone,'-',''),' ','') 
			 ELSE '' END) as wCellPhone
	 , (CASE WHEN GSmsSend = 'Y' 
				AND (REPLACE(GCellPhone, '-', '') REGEXP ('^[0-9]+$')) = 1
				AND CHAR_LENGTH(REPLACE(GCellPhone, '-', ''))  BETWEEN 8 AND 11 THEN REPLACE(REPLACE(GCellPhone,'-',''),' ','') 
			 ELSE '' END) as wGCellPhone
	 , IFNULL(KakaoSend, 'Y') as wKakaoSend
  FROM Patient 
 WHERE ID = @iID;";
                DataTable dt = Sql.ExecuteData(mQueryString, param);
                // If no patient row exists for @iID, the phone and name parameters keep whatever
                // values they already had.
                if (dt.Rows.Count > 0)
                {
                    SetParamValue(param, "@wPatientName", dt.Rows[0]["wPatientName"].ToString());
                    SetParamValue(param, "@wCellPhone", dt.Rows[0]["wCellPhone"].ToString());
                    SetParamValue(param, "@wGCellPhone", dt.Rows[0]["wGCellPhone"].ToString());
                    SetParamValue(param, "@wKakaoSend", dt.Rows[0]["wKakaoSend"].ToString());
                }
                // The clinic name is set whether or not the patient was found.
                SetParamValue(param, "@wClinicName", VariableMgr.ClinicInfo.gClinicName);
            }

            /// <summary>
            /// 예약문자 등록
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            private DataTable MsgQAppAddProc(List<MySqlParameter> param)
            {
                // 예약시간 구하기
                mQueryString = @"SELECT CASE WHEN CONCAT(AppDate, Replace(AppTime, ':', '')) > Date_Format(NOW(), '%Y%m%d%H%i') THEN 1 ELSE 0 END as OldAppDate
	 , CASE WHEN Instr(name, '/') > 0 THEN Substr(name, 1, Instr(name, '/') - 1) ELSE Name END as Name
	 , Apptype, AppDate, AppTime, Replace(Replace(IFNULL(NonePatientPhone, ''), ' ', ''), '-', '') as NonePatientPhone
  FROM AppTime a WHERE a.Seq = @iSeq AND a.Valid = 'Y'
   AND NOT Exists (SELECT 1 FROM HoliDay h WHERE a.AppDate = h.Holdate AND h.Valid = 'Y');";
                // A row comes back only for a valid appointment whose date is not a valid holiday.
                // OldAppDate is 1 when the date and time lie after the current minute. Name is cut
                // before '/', and NonePatientPhone is stripped of spaces and hyphens.
                DataTable dt = Sql.ExecuteData(mQueryString, param);

                // No row covers both a holiday and a missing or invalid @iSeq, yet either case
                // records the holiday status message.
                if (!(dt.Rows.Count > 0))
                {
                    SetParamValue(param, "@wStatus", "예약 날이 휴일입니다.");
                    return EndStep(param);
                }
                else
                {
                    // '0' means the appointment is at or before the current minute, so no message
                    // is queued.
                    if (dt.Rows[0]["OldAppDate"].ToString().Equals("0"))
                    {
                        SetParamValue(param, "@wStatus", "현재시간 이전의 예약은 예약 후 문자를 보내지 않습니다.");
                        return EndStep(param);
                    }
                    else
                    {
                        // TIME_FORMAT with '%H%i' turns times into four-digit strings, such as
                        // 21:00 into "2100". Missing limits default to 21:00 and 08:00.
                        string Query = "SELECT TIME_FORMAT(NOW(), '%H%i') as Time, TIME_FORMAT(IFNULL(LimitStart, '21:00'), '%H%i') as LimitStart, TIME_FORMAT(IFNULL(LimitEnd, '08:00'), '%H%i') as LimitEnd, AutoLMS, AtalkReMsg, SenderKey FROM SMSSetting;";
                        DataTable dt2 = Sql.ExecuteData(Query, null);

                        // Without an SMSSetting row there is no limit window or sender data, so
                        // the procedure stops.
                        if (!(dt2.Rows.Count > 0))
                        {
                            SetParamValue(param, "@wStatus", "문자전송 제한시간 미설정.");
                            return EndStep(param);
                        }
                        else
                        {
                            // 제한 시간 설정에 따른 문자 미전송
                            int CurrentTime = StringExplnce.ToInt(dt2.Rows[0][0].ToString(), 0);
                            // The values compare as HHMM integers, so 08:00 becomes 800 and 21:30
                            // becomes 2130.
                            int StartTime = StringExplnce.ToInt(dt2.Rows[0][1].ToString(), 0);
                            int EndTime = StringExplnce.ToInt(dt2.Rows[0][2].ToString(), 0);
                            // If either limit parses to 0, for example a 00:00 setting, the time
                            // check is skipped entirely.
                            if (StartTime > 0 && EndTime > 0)
                            {
                                bool isBlock = false;
                                // Start after end means an overnight block. With 2100 and 800, a
                                // current time of 930 is allowed, while 2130 or 800 itself is
                                // blocked, because only times strictly between the two are open.
                                if (StartTime > EndTime)
                                {
                                    if (StartTime > CurrentTime && CurrentTime > EndTime)
                                        isBlock = false;
                                    else
                                        isBlock = true;
                                }
                                else if (StartTime < EndTime)
                                {
                                    // Start before end blocks the inclusive range. With 1200 and
                                    // 1300, both 1200 and 1300 are blocked.
                                    if (StartTime <= CurrentTime && CurrentTime <= EndTime)
                                        isBlock = true;
                                    else
                                        isBlock = false;
                                }
                                else
                                {
                                    // Equal limits block only that exact minute.
                                    if (StartTime == CurrentTime)
                                        isBlock = true;
                                    else
                                        isBlock = false;
                                }

                                if (isBlock)
                                {
                                    SetParamValue(param, "@wStatus", "문자 전송 제한 시간입니다.");
                                    return EndStep(param);
                                }
                            }

                            // Loads the enabled appointment template (MsgGubun '009', TermType
                            // 'A'). Only Datas[0] is used.
                            SMSMsgNewData getSMSMsgNewData = new SMSMsgNewData();
                            getSMSMsgNewData.GetDate("AND SendFlag = 'Y' AND MsgGubun = '009' AND TermType = 'A'");

                            if (!(getSMSMsgNewData.Datas.Count > 0))
                            {
                                SetParamValue(param, "@wStatus", "예약 후 문자전송 설정이 되지 않았습니다.");
                                return EndStep(param);
                            }
                            else
                            {
                                SMSMsgNew SMSInfo = getSMSMsgNewData.Datas[0];
                                // msgType "1" is the default. It changes to "6" or "3" below,
                                // depending on the template, the KakaoSend flag, the attached file
                                // and the text length.
                                string msgType = "1";    // 메시지 형식
                                string subject = SMSInfo.MsgSubject;
                                string wtext = SMSInfo.Comments;
                                string SendTelNo = SMSInfo.SendTelNo;
                                string Parents = SMSInfo.Parents;
                                string DFormat = SMSInfo.DFormat;
                                string TFormat = SMSInfo.TFormat;
                                string DaysFormat = SMSInfo.DaysFormat;
                                string FilePath = SMSInfo.FilePath;
                                string wAlimtalk = "";
                                string sender_key = "";
                                string wTemplateCode = "";
                                // next_type "0" means no follow-up text. "7" or "8" is set only
                                // for a template with AtalkReMsg 'Y'.
                                string next_type = "0";

                                KMsgSetlistData KMsgData = new KMsgSetlistData();
                                // 알림톡
                                if (!string.IsNullOrEmpty(SMSInfo.k_MsgID))
                                {
                                    // Requires at least one KMsgSetlist row for the k_MsgID,
                                    // because Datas[0] is read right away. The template's subject,
                                    // text and code replace the SMS values, and FilePath is
                                    // cleared.
                                    KMsgData.GetDate(SMSInfo.k_MsgID);

                                    KMsgSetlist k = KMsgData.Datas[0];
                                    subject = k.k_subject;
                                    wtext = k.k_text;
                                    DFormat = k.DFormat;
                                    TFormat = k.TFormat;
                                    DaysFormat = k.DaysFormat;
                                    FilePath = "";
                                    sender_key = dt2.Rows[0]["SenderKey"].ToString();
                                    wTemplateCode = k.k_template_code;
                                }

                                // 수납 예약문자
                                if (dt.Rows[0]["Apptype"].ToString().Equals("9"))
                                {
                                    // Appointment type 9 sends only to NonePatientPhone, with no
                                    // guardian and no KakaoTalk, replacing what init loaded.
                                    SetParamValue(param, "@wCellPhone", dt.Rows[0]["NonePatientPhone"].ToString());
                                    SetParamValue(param, "@wGCellPhone", "");
                                    SetParamValue(param, "@wKakaoSend", "N");   // 수납의 경우 카카오톡 없음
                                }

                                // 전송할 핸드폰 번호 없음
                                if (string.IsNullOrEmpty(GetParamValue(param, "@wCellPhone")) && string.IsNullOrEmpty(GetParamValue(param, "@wGCellPhone")))
                                {
                                    SetParamValue(param, "@wStatus", "문자를 전송할 번호가 없습니다.");
                                    return EndStep(param);
                                }
                                else
                                {
                                    // The date, time and day strings use the formats from SMSInfo.
                                    // The date flag is true when a k_MsgID exists, matching
                                    // SelAppProc so the resulting text matches.
                                    string AppDate = Util.Common.mfnDateFormat(dt.Rows[0]["AppDate"].ToString(), SMSInfo.DFormat, !string.IsNullOrEmpty(SMSInfo.k_MsgID));
                                    string AppTime = Util.Common.mfnTimeFormat(dt.Rows[0]["AppTime"].ToString(), SMSInfo.TFormat);
                                    string wDayName = Util.Common.getDayName(dt.Rows[0]["AppDate"].ToString(), SMSInfo.DaysFormat);
                                    string wClinicName = GetParamValue(param, "@wClinicName");

                                    // Same placeholder set and order as SelAppProc, which keeps
                                    // the Text stored in the queue comparable with @wText1.
                                    wtext = wtext.Replace("<이름>", dt.Rows[0]["Name"].ToString())
                                                 .Replace("<요일>", wDayName)
                                                 .Replace("<예약시간>", AppTime)
                                                 .Replace("<예약날짜>", AppDate)
                                                 .Replace("<치과명>", wClinicName);

                                    // For a template with AtalkReMsg 'Y', the filled text is also
                                    // stored as @wk_text2 with next_type "7". It becomes "8" when
                                    // AutoLMS is 'Y' and the length exceeds 88.
                                    if (!string.IsNullOrEmpty(SMSInfo.k_MsgID) && dt2.Rows[0]["AtalkReMsg"].ToString().Equals("Y"))
                                    {
                                        wAlimtalk = wtext;
                                        next_type = "7";
                                        if ((dt2.Rows[0]["AutoLMS"].ToString().Equals("Y")) && StringExplnce.DataLength(wtext) > 88)
                                            next_type = "8";
                                    }

                                    // 나중에 보낼 문자메세지 설정이 알림톡이라면
                                    if (!string.IsNullOrEmpty(SMSInfo.k_MsgID))
                                    {
                                        // Template path: KakaoSend 'Y' gives "6". Otherwise it is
                                        // "3" only when next_type is "8", and it stays "1" in
                                        // other cases.
                                        if (GetParamValue(param, "@wKakaoSend").Equals("Y"))
                                            msgType = "6";
                                        else
                                        {
                                            if (next_type.Equals("8"))
                                                msgType = "3";
                                        }
                                    }
                                    else
                                    {
                                        // SMS path: "3" when a file is attached, when AutoLMS is
                                        // 'Y' and the length is over 88, or when AutoLMS is 'N'
                                        // and the length is over 176. For example, a length of 100
                                        // with AutoLMS 'N' stays "1".
                                        if (!string.IsNullOrEmpty(FilePath) || (dt2.Rows[0]["AutoLMS"].ToString().Equals("Y") && StringExplnce.DataLength(wtext) > 88) || (dt2.Rows[0]["AutoLMS"].ToString().Equals("N") && StringExplnce.DataLength(wtext) > 176))
                                        {
                                            msgType = "3";
                                        }
                                    }

                                    SetParamValue(param, "@wParents", Parents);
                                    SetParamValue(param, "@wMsg_Type", msgType);
                                    SetParamValue(param, "@wSendTelNo", SendTelNo);
                                    SetParamValue(param, "@wMsgSubject", subject);
                                    SetParamValue(param, "@wComments", wtext);
                                    // The file count is 1 when a path is set and 0 otherwise.
                                    SetParamValue(param, "@wFileCnt", string.IsNullOrEmpty(FilePath) ? 0 : 1);  // 1개
                                    SetParamValue(param, "@wFilePath", FilePath);
                                    // Type 9 appointments record the fixed id "N0000000" in place
                                    // of @iID.
                                    SetParamValue(param, "@wOpt_ID", dt.Rows[0]["Apptype"].ToString().Equals("9") ? "N0000000" : GetParamValue(param, "@iID"));  // 수납만 환자정보 없음
                                    SetParamValue(param, "@wOpt_Post", "자동전송");
                                    // Ext_Col1 (the MsgID) and Ext_Col2 'APP' are the same keys
                                    // that SelAppProc's ExistMsg filters on. Ext_Col3 keeps the
                                    // appointment Seq.
                                    SetParamValue(param, "@wExt_Col1", SMSInfo.MsgID);
                                    SetParamValue(param, "@wExt_Col2", "APP");
                                    SetParamValue(param, "@wExt_Col3", GetParamValue(param, "@iSeq"));
                                    SetParamValue(param, "@wk_text2", wAlimtalk);
                                    SetParamValue(param, "@wsender_key", sender_key);
                                    SetParamValue(param, "@wk_template_code", wTemplateCode);
                                    SetParamValue(param, "@wk_next_type", next_type);

                                    // InsertMsg's result is mapped to a status: 0, -1 and -2 each
                                    // set their own error message, and any other value leaves
                                    // @wStatus as "OK" before EndStep.
                                    int rts = InsertMsg(param);
                                    if (rts.Equals(0)) SetParamValue(param, "@wStatus", "SMS 문자를 자르는 중에 오류가 발생하였습니다.[A]");
                                    if (rts.Equals(-1)) SetParamValue(param, "@wStatus", "SMS 전송을 실패하였습니다.[A]");
                                    else if (rts.Equals(-2)) SetParamValue(param, "@wStatus", "SMS 보호자 전송을 실패하였습니다.[A]");

                                    return EndStep(param);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
