/*
 * Saves and reorders recall records for the str_CreateSetApp_Save data class, with requests and
 * results passed through one shared list of MySqlParameter objects. init must run first, because
 * it seeds @wStatus with "OK" and clears the work values the branches test later. AddProc_Recall
 * chooses a path from @iChangeType and @iSeq: swap Sort with a neighbour, insert a new recall,
 * mark one removed or received, or replace it with a new row and log a change history. Every path
 * reports through @wStatus and related work values, and EndStep turns them into the row of
 * mReturnTable that is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreateSetApp_Save : DataBase
        {
            private DataTable AddProc_Recall(List<MySqlParameter> param)
            {
                DataTable mDataTable;
                var wChangeType	= GetParamValue(param, "@iChangeType");
                var wSeq		= GetParamValue(param, "@iSeq");

                // Type 5 moves the recall one place earlier (to a lower Sort) and type 6 one place
                // later, among valid recalls with the same date, time, doctor and slot. Rows with
                // ChangeType '3' are ignored.
                if ("56".Contains(wChangeType))
                {
                    // For 5 the query keeps lower Sort values and orders them DESC. For 6 it keeps
                    // higher values and orders them ascending. LIMIT 1 then picks the nearest
                    // neighbour: with sorts 1, 3 and 7 and this recall at 3, type 5 finds 1 and
                    // type 6 finds 7. An empty @iSlot matches every slot, and because Slot is
                    // ordered first, the neighbour then comes from the lowest slot that has one.
                    mQueryString =
                    $@"
					SELECT RecallID, Sort
						FROM Recall
						WHERE RecallDate = @iAppDate
						AND RecallTime = @iAppTime
						AND DoctorID = @iDoctorID
						AND Slot = CASE WHEN @iSlot = '' THEN Slot ELSE @iSlot END
						AND ChangeType <> '3'
						AND VALID = 'Y'
						AND Sort {(wChangeType.Equals("5") ? "<" : ">")} (SELECT Sort FROM Recall WHERE RecallID = @iSeq)
						Order by Slot, Sort {(wChangeType.Equals("5") ? "DESC" : "")} LIMIT 1;";

                    mDataTable = Sql.ExecuteData(mQueryString, param);

                    // Sort가 자신의 것보다 더 낮은 거 중에 
                    if (mDataTable.Rows.Count > 0)
                    {
                        // 교환대상 SEQ 와 Sort 를 맞바꿔줌.
                        SetParamValue(param, "@wSwapSeq", mDataTable.Rows[0][0].ToString());
                        // The neighbour's RecallID and Sort go into work parameters so the two
                        // UPDATE statements below can use them.
                        SetParamValue(param, "@wSwapSort", mDataTable.Rows[0][1].ToString());

                        if (!string.IsNullOrEmpty(GetParamValue(param, "@wSwapSeq")))
                        {
                            // 원본 Sort 값을 교환대상 Sort 값으로 변경
                            mQueryString =
                            "UPDATE Recall " +
                               "SET Sort = @wSwapSort " +
                             "WHERE RecallID = @iSeq;";

                            // The first update gives this recall the neighbour's Sort. The second
                            // gives the neighbour @wSort, so the pair is a true exchange only when
                            // @wSort holds this recall's own Sort. If either update changes no
                            // row, an error status is set and EndStep is returned at once.
                            if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                            {
                                SetParamValue(param, "@wStatus", "Recall 순서변경 오류가 발생했습니다[UPDATE]");
                                return EndStep(param);
                            }

                            // 교환대상 Sort 값을 원본 Sort값으로 변경
                            mQueryString =
                            "UPDATE Recall " +
                               "SET Sort = @wSort " +
                             "WHERE RecallID = @wSwapSeq;";

                            if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                            {
                                SetParamValue(param, "@wStatus", "Recall 순서변경 오류가 발생했습니다[UPDATE2]");
                                return EndStep(param);
                            }

                        }

                    }
                    // @wSwapSeq is still the empty value set by init when no neighbour was found.
                    // @wErrMsg then tells the user the recall is already first (5) or last (6) in
                    // this doctor's chair. Status stays OK, and EndStep places the message in
                    // column 1.
                    if (GetParamValue(param, "@wSwapSeq") == "")
                        SetParamValue(param, "@wErrMsg", $"현재 진료의의 체어에서 {(wChangeType.Equals("5") ? "첫번째" : "마지막")} 리콜입니다.");
                        
                    return EndStep(param);
                }
                else if (string.IsNullOrEmpty(wSeq))
                {
                    // A new recall starts with ChangeType '1', valid 'Y' and KeyValue 0. SMSSendYN
                    // falls back to 'Y' when @iSMSSendYN is NULL, and Sort comes from @wSort.
                    mQueryString =
                    @"
					INSERT INTO Recall
					(
							ID
						,	DoctorId
						,	RecallDate
						,	RecallTime
						,	Duration
						,	Contact
						,	Method
						,	result
						,	Note
						,	Type
						,	Todo
						,	Slot
						,	valid
						,	AddId
						,	AddDate
						,	UpdId
						,	UpdDate
						,	ChangeDate
						,	ChangeType
						,	KeyValue
						,	ChangePreType
						,	SMSSendYN
						,	AppColor
						,	AppColorF
						,   NurseID
						,   InputID
						,	Sort
					)
					VALUES
					(
							@iID
						,	@iDoctorID
						,	@iAppDate
						,	@iAppTime
						,	@iDuration
						,	''
						,	''
						,	''
						,	@iAppNote
						,	@iRecallType
						,	@iToDo
						,	@iSlot
						,	'Y'
						,	@iUserID
						,	NOW()
						,	''
						,	NULL
						,	NULL
						,	'1'
						,	0
						,	'' 
						,	IFNULL(@iSMSSendYN, 'Y')
						,	@iAppColor
						,	@iAppFontColor
						,   @iNurseID
						,   @iInputID
						,	@wSort
					);";

                    // The result is treated as the new RecallID. A positive value is stored in
                    // @wSeq for EndStep to report; otherwise @wStatus receives the insert error.
                    var wSeq2 = Sql.ExecuteInsertReturnID(mQueryString, param);

                    if (wSeq2 > 0)
                        SetParamValue(param, "@wSeq", wSeq2);
                    else
                        SetParamValue(param, "@wStatus", "Recall 저장 시 오류가 발생했습니다[INSERT]");
                    
                    return EndStep(param);
                }
                else
                { 
                    // wIsEtc is true when @iSeq names an AppTimeEtc row with TreatmentKind '2'. In
                    // that case the source record is read from and closed in AppTimeEtc instead of
                    // Recall.
                    var wIsEtc = ExecuteExists("SELECT 1 FROM AppTimeEtc WHERE Seq = @iSeq AND TreatmentKind = '2';", param);

                    // iChangeType = 8(리콜제거), 9(리콜접수)
                    if ("89".Contains(wChangeType))
                    {
                        // The label chosen from the change type becomes the History text of the
                        // update below.
                        var sRecallHistory = (wChangeType.Equals("8") ? "[리콜제거]" : "[리콜접수]");
                        SetParamValue(param, "@wHistory", sRecallHistory);

                        // In AppTimeEtc, Valid becomes 'N' for change types 2 or 8. In Recall only
                        // 8 clears Valid, so a received recall (9) stays valid while recording
                        // ChangeType 9.
                        if (wIsEtc)
                            mQueryString =
                            @"UPDATE AppTimeEtc a
						       SET ChangeDate		= NOW()
							     , ChangeType		= @iChangeType
							     , Valid			= CASE WHEN @iChangeType IN ('2', '8') THEN 'N' ELSE a.Valid END
							     , UpdID			= @iUserID 
							     , UpdDate			= NOW()
							     , History			= @wHistory
                                 WHERE a.Seq = @iSeq;";
                        else
                            mQueryString =
                            @"
						UPDATE Recall 
						   SET ChangeDate = NOW()
							 , ChangeType = @iChangeType
							 , Valid = CASE WHEN @iChangeType = '8' THEN 'N' ELSE Valid END
							 , UpdID = @iUserID 
							 , UpdDate = NOW()
							 , History = @wHistory
						 WHERE RecallID	= @iSeq;";

                        // Both outcomes return EndStep; only an update that changes no row sets
                        // the error status.
                        if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        {
                            SetParamValue(param, "@wStatus", "Recall 저장 중 오류가 발생했습니다[UPDATE]");
                            return EndStep(param);
                        }
                        else
                        {
                            return EndStep(param);
                        }
                    }

                    // iChangeType = 4(리콜변경), 1(리콜예약)
                    if ("4231".Contains(wChangeType))
                    {
                        // The old RecallID is kept in wRecallSeq so the old row can be picked out
                        // of the table loaded after the insert.
                        var wRecallSeq			= GetParamValue(param, "@iSeq");
                        var wApptimeId			= GetParamValue(param, "@iID");
                        var wApptimeAppDate		= GetParamValue(param, "@iAppDate");
                        var wApptimeAppTime     = GetParamValue(param, "@iAppTime");

                        // Only when AppointmentSetting has an AppType 'S' row is @iSlot
                        // recomputed. Otherwise the slot sent by the caller is kept.
                        if (ExecuteExists("SELECT 1 FROM AppointmentSetting WHERE AppType = 'S'", null))
                        {
                            // A result above 0 means the recall's current doctor equals
                            // @iDoctorId. @iSlot then becomes that doctor's first chair by DisSeq,
                            // and it is left as sent if the doctor has no chairs.
                            if (Sql.ExecuteScalar("SELECT CASE WHEN DoctorID = @iDoctorId THEN 1 ELSE 0 END FROM Recall WHERE RecallID = @iSeq;", param) > 0)
                            {
                                var mDataTable1 = Sql.ExecuteData("SELECT Seq FROM SetDoctorChair WHERE DoctorId = @iDoctorID ORDER BY DisSeq Limit 1 ;", param);
                                if (mDataTable1 != null && mDataTable1.Rows.Count > 0)
                                    SetParamValue(param, "@iSlot", mDataTable1.Rows[0][0].ToString());
                            }
                            else
                            {
                                // When the doctor changes, the chair keeps its position. Example:
                                // the old recall sat in the old doctor's third chair by (DisSeq,
                                // ChairName, Seq), so @wSeqChairRowNum is 3. If the new doctor has
                                // only two chairs, Cnt < 3 and the first chair is taken; otherwise
                                // the new doctor's third chair is used.
                                SetParamValue(param, "@wSeqChairRowNum", Sql.ExecuteData(@"
								SELECT IFNULL(RowNum, 1)
								  FROM(SELECT a.Slot, b.Seq, ROW_NUMBER() OVER(ORDER BY b.DisSeq, b.ChairName, b.Seq) RowNum
										 FROM Recall a
										 JOIN SetDoctorChair b ON a.DoctorID = b.DoctorID
										WHERE a.RecallID = @iSeq) a
								 WHERE CONVERT(Slot, unsigned) = Seq;", param).Rows[0][0].ToString());
                                SetParamValue(param, "@iSlot", Sql.ExecuteData(@"
								SELECT CONVERT(Seq, CHAR)
								  FROM (SELECT Seq
											 , ROW_NUMBER() OVER(ORDER BY DisSeq, ChairName, Seq) RowNum
											 , COUNT(*) OVER() Cnt
										  FROM SetDoctorChair
										 WHERE DoctorID = @iDoctorId) a
								 WHERE RowNum = CASE WHEN Cnt <	@wSeqChairRowNum THEN 1 ELSE @wSeqChairRowNum END;", param).Rows[0][0].ToString());
                            }
                        }

                        // The new row is copied from AppTimeEtc when wIsEtc is set, with
                        // ChangeType '1'. Otherwise it is copied from the old Recall row, with the
                        // request values replacing the edited fields.
                        if (wIsEtc)
                            // 미이행정보 리콜 등록
                            mQueryString =
                            @"
					INSERT INTO Recall
					(       ID,	DoctorId, RecallDate, RecallTime, Duration
						,	Contact, Method, result
						,	Note, Type, Todo, Slot, valid
						,	AddId,	AddDate,	UpdId,	UpdDate

						,	ChangeDate,	ChangeType,	KeyValue,	ChangePreType,	SMSSendYN
						,	AppColor,	AppColorF,   NurseID,   InputID,	Sort
					)
					SELECT
							ID,	DoctorID,	AppDate,	AppTime,	Duration
						,	'',	'',	''
						,	AppNote,	@iRecallType,	ToDo,	@iSlot,	'Y'
                        , @iUserID as AddId, NOW() as AddDate, '' as UpdId, NULL as UpdDate

						,	NULL,	'1' as ChangeType,	KeyValue,	'' ,	SMSSendYN
						,	AppColor,	AppColorF,   NurseID,   InputID,	@wSort
					  FROM AppTimeEtc
				     WHERE Seq = @iSeq;";
                        else
                            // 리콜 이력테이블에 신규등록
                            mQueryString =
                            @"
						INSERT INTO Recall
						(
								ID
							,	DoctorId
							,	RecallDate
							,	RecallTime
							,	Duration
							,	Contact
							,	Method
							,	result
							,	Slot
							,	Note

							,	Type
							,	Todo
							,	valid
							,	AddId
							,	AddDate
							,	UpdId
							,	UpdDate
							,	ChangeDate
							,	ChangeType
							,	KeyValue 

							,	SMSSendYN
							,	AppColor
							,	AppColorF
							,   NurseID
							,   InputID
							,	Sort
						)
						SELECT	@iID
							,	@iDoctorID
							,	@iAppDate
							,	@iAppTime
							,	@iDuration
							,	Contact
							,	Method
							,	result
							,	@iSlot
							,	@iAppNote

							,	@iRecallType
							,	@iToDo
							,	(CASE WHEN @iChangeType = '2' THEN 'N'
									  WHEN @iChangeType = '3' THEN 'Y'
									  WHEN @iChangeType = '4' THEN 'Y'
									  WHEN @iChangeType = '1' THEN 'Y'
								  END)
							,	@iUserID
							,	NOW()
							,	''
							,	NULL
							,	NULL
							,	(CASE WHEN ChangeType = '9' THEN '9'
									  ELSE (CASE	WHEN @iChangeType = '4' THEN '1' ELSE @iChangeType END)
								  END)
							,	(CASE WHEN IFNULL(KeyValue, 0) = 0 THEN @iSeq ELSE IFNULL(KeyValue, 0) END)

							,	(CASE WHEN @iSMSSendYN = '' THEN SMSSendYN ELSE @iSMSSendYN END )
							,	(CASE WHEN @iAppColor = 0  THEN AppColor  ELSE @iAppColor  END )
							,	(CASE WHEN @iAppFontColor = 0 THEN AppColorF ELSE @iAppFontColor END )
							,   @iNurseID
							,   @iInputID
							,	@wSort
						  FROM	Recall
						 WHERE	RecallID = @iSeq;";

                        // In the Recall copy, Valid follows the change type: 2 gives N, and 3, 4
                        // and 1 give Y. A source with ChangeType 9 stays 9, and 4 becomes 1.
                        // KeyValue carries forward the old one, or @iSeq when that is null or 0,
                        // so replacing 100 with 101 and then 101 with 102 gives both new rows
                        // KeyValue 100. SMSSendYN and the two colours fall back to the old values
                        // when sent as '' or 0.
                        var wIsInsertYN = Sql.ExecuteInsertReturnID(mQueryString, param);

                        if (wIsInsertYN > 0)
                            SetParamValue(param, "@wSeq", wIsInsertYN);
                        else
                        {
                            var wDoctorID = GetParamValue(param, "@iDoctorID").ToString();
                            var wDoctorSEQ = GetParamValue(param, "@iSlot").ToString();
                            var wAppDate = GetParamValue(param, "@iAppDate").ToString();
                            var wAppTime = GetParamValue(param, "@iAppTime").ToString();
                            var wAppType = GetParamValue(param, "@iAppType").ToString();
                            var wIndex = GetParamValue(param, "@iID").ToString();
                            var wSort = GetParamValue(param, "@wSort").ToString();
                            var wAppDureation = GetParamValue(param, "@iDuration").ToString();
                            var wToDo = GetParamValue(param, "@iToDo").ToString();
                            var wTrtKind = GetParamValue(param, "@iTreatmentKind").ToString();
                            var wUserId = GetParamValue(param, "@iUserID").ToString();
                            var wName = GetParamValue(param, "@iName").ToString();
                            var wAppColor = GetParamValue(param, "@iAppColor").ToString();
                            var wDupTest = ParameterConvertionQuery(param, mQueryString);

                            // When wIsEtc is set, the message names AppTimeEtc as the source.
                            // EndStep returns right away, and the old record is left unchanged.
                            SetParamValue(param, "@wStatus", (wIsEtc ? "AppTimeEtc에서 " : "") + "Recall 저장 중 오류가 발생했습니다[INSERT]");
                            return EndStep(param);
                        }

                        // Both the old (@iSeq) and the new (@wSeq) rows are loaded, with OldSeq
                        // marking which is which, so their fields can be compared for the history
                        // text.
                        var mDataTabl1e = Sql.ExecuteData("SELECT CASE WHEN @iSeq = a.RecallID THEN 'Y' ELSE 'N' END as OldSeq, a.ChangeType, a.* FROM Recall a WHERE a.RecallID in (@iSeq, @wSeq);", param);

                        if (mDataTabl1e != null)
                        {
                            // 기존 Seq 이력이 있는 경우에만 변경 이력으로 기록한다.
                            if (mDataTabl1e.Select("RecallID = " + wRecallSeq).Length > 0)
                            {
                                // The old row's ChangeType decides whether visits must be relinked
                                // and which history label applies.
                                var wPreChangeType = mDataTabl1e.Select("RecallID = " + wRecallSeq)[0]["ChangeType"].ToString();

                                // A previous ChangeType of 9 means the recall was received at a
                                // visit. Valid Visit rows pointing at the old id are moved to the
                                // new @wSeq, and if none change, the error stops processing before
                                // the old recall is closed.
                                if (wPreChangeType.Equals("9"))
                                {
                                    // Here wDoctorID holds either an empty string or the ", Memo =
                                    // @iToDo" clause, which is added to the Visit update only when
                                    // the ApplyEditTodo setting is 'Y'.
                                    var wDoctorID = ExecuteExists("SELECT 1 FROM AppointmentSetting WHERE ApplyEditTodo = 'Y'", null) ? ", Memo = @iToDo" : "";

                                    if (Sql.ExecuteNonQuery("UPDATE Visit SET AppTimeId = @wSeq" + wDoctorID + ", UpdId = @iUserID, UpdDate = NOW() WHERE AppTimeId = @iSeq And Valid = 'Y';", param) <= 0)
                                    {
                                        SetParamValue(param, "@wStatus", "리콜의 접수정보 변경 중 오류가 발생했습니다[UPDATE]");
                                        return EndStep(param);
                                    }
                                }

                                var mHistoryCheck = "";
                                string wRecallHistory = "";

                                // Previous types 2, 3, 4, 8 and 9 get a label through
                                // AppHistoryMemo. Any other type leaves wRecallHistory empty.
                                switch (wPreChangeType)
                                {
                                    case "2" : wRecallHistory = AppHistoryMemo(null, "", "", "[리콜삭제] "); break;
                                    case "3" : wRecallHistory = AppHistoryMemo(null, "", "", "[보류함이동] "); break;
                                    case "4" : wRecallHistory = AppHistoryMemo(null, "", "", "[리콜변경] "); break; //	리콜변경
                                    case "8" : wRecallHistory = AppHistoryMemo(null, "", "", "[리콜제거] "); break;
                                    case "9" : wRecallHistory = AppHistoryMemo(null, "", "", "[리콜접수] "); break;
                                }

                                // The fields are compared only when both rows were loaded. Each
                                // AppHistoryMemo call receives the text built so far with a column
                                // and its label, and its result is passed to the next call.
                                if (mDataTabl1e != null && mDataTabl1e.Rows.Count == 2)
                                {
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "RecallDate", "리콜일자");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "RecallTime", "리콜시간");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "Duration", "진료시간");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "Todo", "노트내용");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "DoctorID", "리콜의사");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "Slot", "체어");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "ExecFlag", "미이행여부");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "SMSSendYN", "문자전송여부");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "AppColor", "배경색");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "AppColorF", "글자색");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "Note", "참고사항");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "NurseID", "치과위생사");
                                    mHistoryCheck = AppHistoryMemo(mDataTabl1e, mHistoryCheck, "InputID", "예약자");
                                }

                                SetParamValue(param, "@wHistory", wRecallHistory + mHistoryCheck);

                                // 새로 등록이 됐으므로, 이전 Seq는 ChangeType = '4', Valid = 'N'으로 변경
                                if (Sql.ExecuteNonQuery(
                                    "UPDATE Recall " +
                                        "SET ChangeDate = NOW(), ChangePreType = ChangeType, ChangeType = '4', Valid = 'N', UpdID = @iUserID, UpdDate = NOW()" + ", History = @wHistory " +
                                      "WHERE RecallID = @iSeq;", param) <= 0)
                                {
                                    // This failure only sets @wStatus. Execution continues through
                                    // the AppTimeEtc step, and EndStep then reports it as ERR.
                                    SetParamValue(param, "@wStatus", "리콜 저장 후 이전기록 수정 중 오류가 발생했습니다[UPDATE]");
                                }
                            }

                        }

                        // For an AppTimeEtc source, the held row is closed the same way as a
                        // replaced recall: ChangePreType keeps its prior type, and it gets
                        // ChangeType '4' and Valid 'N'. Only a row that is still valid is updated,
                        // so a row already closed produces the error status.
                        if (wIsEtc && ExecuteExists("SELECT 1 FROM AppTimeEtc WHERE Seq = @iSeq;", param))
                        {
                            if (Sql.ExecuteNonQuery("Update AppTimeEtc SET ChangePreType = ChangeType, Valid = 'N', UpdId = @iUserID, Upddate = NOW(), ChangeType = '4', ChangeDate = NOW() WHERE Seq = @iSeq AND Valid = 'Y';", param) <= 0)
                            {
                                SetParamValue(param, "@wStatus", "보류된 리콜이 삭제되지 않았습니다[UPDATE] " + wRecallSeq);
                            }
                        }

                        return EndStep(param);
                    }
                    else
                    {
                        // A change type outside both groups returns mReturnTable without calling
                        // EndStep.
                        return mReturnTable;
                    }
                }
            }

            private DataTable CheckProc(List<MySqlParameter> param)
            {
                if (GetParamValue(param, "@iAppGubun").Equals("0"))
                {
                    mQueryString =
						$@"
					SELECT (SELECT COUNT(*) AS Cnt
							  FROM AppTime
							 WHERE Valid = 'Y'
							   AND AppType = '0'
							   AND ChangeType = '3'
							   AND ID = @iID) + 
							(SELECT COUNT(*) AS Cnt
							  FROM Recall
							 WHERE Valid = 'Y'
							   AND ChangeType = '3'
							   AND ID = @iID) as Cnt;";
                }
                else
                {
                    mQueryString =
						$@"
					SELECT COUNT(*) AS Cnt
					  FROM AppTime
					 WHERE Valid = 'Y'
					   AND AppType = '9'
					   AND ChangeType = '3'
					   AND Name = @iName;";
                }

                return Sql.ExecuteData(mQueryString, param);
            }

            protected override void init(List<MySqlParameter> param)
            {
                SetParamValue(param, "@wSwapSeq", "");
                SetParamValue(param, "@wErrMsg", "");
                SetParamValue(param, "@wStatus", "OK");

                SetParamValue(param, "@wSeqChairRowNum", 1);
                // @wAppTimelen holds the length that StringExplnce.DataLength reports for
                // @iAppTime.
                SetParamValue(param, "@wAppTimelen", StringExplnce.DataLength(GetParamValue(param, "@iAppTime")));
                if (GetParamValue(param, "@wAppTimelen").Equals(4))
                    SetParamValue(param, "@iAppTime", "0" + StringExplnce.DataLength(GetParamValue(param, "@iAppTime")).ToString());
            }

            protected override DataTable EndStep(List<MySqlParameter> param)
            {
                var wChangeType = GetParamValue(param, "@iChangeType");
                NewRow();

                if (GetParamValue(param, "@wStatus").Equals("OK"))
                {
                    if ("56".Contains(wChangeType))
                    {
                        // For types 5 and 6, column 1 carries @wErrMsg, which is empty when the
                        // swap succeeded.
                        mReturnTable.Rows[0][1] = GetParamValue(param, "@wErrMsg");
                    }
                    else
                    {
                        var wReturnSeq1 = GetParamValue(param, "@iSeq");
                        var wReturnSeq2 = GetParamValue(param, "@wSeq");

                        mReturnTable.Rows[0][1] = IsNull.ToStr(wReturnSeq1, wReturnSeq2, false);
                        // Column 2 joins both ids as "old/new", for example "100/101". A plain
                        // insert has an empty @iSeq and gives "/101". Columns 1 and 3 pass the
                        // same two ids to IsNull.ToStr in opposite order.
                        mReturnTable.Rows[0][2] = (wReturnSeq1 + "/" + wReturnSeq2);
                        mReturnTable.Rows[0][3] = IsNull.ToStr(wReturnSeq2, wReturnSeq1, false);
                    }
                }
                else
                {
                    // A status containing "DUPLICATE" replaces mReturnTable with a new nine-column
                    // row. Column 0 holds the label, column 1 holds 1 for an ID clash or 2 for a
                    // doctor clash, and columns 2 to 8 come from the @wRet_ parameters.
                    if (GetParamValue(param, "@wStatus").Contains("DUPLICATE"))
                    {
                        var wReturnTable = new DataTable();
                        for (int i = 0; i < 9; i++) wReturnTable.Columns.Add();
                        var dr1 = wReturnTable.NewRow();
                        wReturnTable.Rows.Add(dr1);

                        if (GetParamValue(param, "@wStatus").Contains("DATA[ID]"))
                        {
                            dr1[0] = "DUPLICATE DATA[ID]";
                            dr1[1] = "1";
                        }
                        else if (GetParamValue(param, "@wStatus").Contains("DATA[DOCTOR]"))
                        {
                            dr1[0] = "DUPLICATE DATA[DOCTOR]";
                            dr1[1] = "2";
                        }

                        dr1[2] = GetParamValue(param, "@wRet_ID");
                        dr1[3] = GetParamValue(param, "@wRet_ChartID");
                        dr1[4] = GetParamValue(param, "@wRet_Name");
                        dr1[5] = GetParamValue(param, "@wRet_DoctorName");
                        dr1[6] = GetParamValue(param, "@wRet_AppDate");
                        dr1[7] = GetParamValue(param, "@wRet_AppTime");
                        dr1[8] = GetParamValue(param, "@wRet_AppEndTime");

                        mReturnTable = wReturnTable.Copy();
                    }
                    else
                    {
                        // Any other failure puts "ERR" in column 0 and the status message in
                        // column 1.
                        mReturnTable.Rows[0][0] = "ERR";
                        mReturnTable.Rows[0][1] = GetParamValue(param, "@wStatus");
                        mReturnTable.Rows[0][2] = "";
                        mReturnTable.Rows[0][3] = "xxxxx";
                    }
                }

                return mReturnTable;
            }
        }
    }
}
