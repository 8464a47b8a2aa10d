/*
 * Saves an appointment request into the AppTime table, or into AppTimeetc when @iTreatmentKind is
 * "9", and picks the work to do from @iChangeType. One parameter list carries the inputs in and
 * the results out: each path writes @wSeq, @wStatus, @wErrMsg or the swap values into it and then
 * passes it to EndStep. Types 5 and 6 swap Sort with the neighbouring booking. An empty @iSeq
 * inserts a new booking. Types 8 and 9 update the row in place. Types 1 to 4 copy the row into a
 * new one, retire the old row and write a change history built by AppHistoryMemo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_RX
    {
        public partial class str_CreateSetApp_Save : DataBase
        {
            /// <summary>
            /// 예약등록/변경 저장 공통 프로시저
            /// Apptime 수정(@iChangeType) : 1.대기(hold), 2.취소, 3.취소비우기, 4.예약변경, 5.첫으로, 6.마지막으로, 8.폴더이동(예약제거), 9.예약(접수)
            /// </summary>
            private DataTable AddProc(List<MySqlParameter> param)
            {
                string ChangeType = GetParamValue(param, "@iChangeType");
                // The table name goes into every query through string.Format's {0}, so the same
                // statements serve both the AppTime and AppTimeetc tables.
                string AppTime = "AppTime" + (GetParamValue(param, "@iTreatmentKind").Equals("9") ? "etc" : "");

                // Contains tests for a substring, so "5" and "6" match here. An empty ChangeType
                // matches too, because every string contains the empty string.
                if ("56".Contains(ChangeType))
                {
                    // Finds the nearest neighbour with the same doctor, date, time and chair, or
                    // any chair when @iSlot is empty, skipping ChangeType 3 and invalid rows. For
                    // type 5 it takes the highest Sort below the current row's Sort, and for type
                    // 6 the lowest Sort above it. With current Sort 3 and neighbours 1, 2 and 5,
                    // type 5 picks 2 and type 6 picks 5. Rows are ordered by Slot first, so with
                    // an empty @iSlot the lowest chair wins before Sort decides.
                    mQueryString = @"
					SELECT Seq, Sort
					  FROM {0}
					 WHERE AppDate = @iAppDate
					   AND AppTime = @iAppTime
					   AND DoctorID = @iDoctorID
					   AND Slot = CASE WHEN @iSlot = '' THEN Slot ELSE @iSlot END
					   AND ChangeType <> '3'
					   AND VALID = 'Y'
					   AND Sort  " + (ChangeType.Equals("5") ? "<" : ">") + @"  (SELECT Sort FROM {0} WHERE SEQ = @iSeq)
					 Order by Slot, Sort" + (ChangeType.Equals("5") ? " DESC" : "") + @" LIMIT 1;";

                    mReturnTable = Sql.ExecuteData(string.Format(mQueryString, AppTime), param);

                    // No neighbour was found. Either the booking is already at the edge or the
                    // Sort values are ambiguous, and the next query tells the two cases apart.
                    if (mReturnTable.Rows.Count <= 0)
                    {
                        // Groups the same rows by Sort and keeps only Sort values held by more
                        // than one row. The scalar is the count of the first such group, so any
                        // duplicate makes it at least 2.
                        mQueryString = @"
SELECT COUNT(*)
  FROM {0}
 WHERE AppDate = @iAppDate
   AND AppTime = @iAppTime
   AND DoctorID = @iDoctorID
   AND Slot = CASE WHEN @iSlot = '' THEN Slot ELSE @iSlot END
   AND ChangeType <> '3'
   AND VALID = 'Y'
 GROUP BY Sort
HAVING SUM(1) > 1
 Order by Slot, Sort;";
                        if (Sql.ExecuteScalar(string.Format(mQueryString, AppTime), param) > 0)
                        {
                            SetParamValue(param, "@wErrMsg", "현재 진료의의 체어에 예약순번이 중복으로 발생하고 있습니다. 먼저 예약 순서 초기화를 진행해주세요.");
                            return EndStep(param);
                        }
                        else
                        {
                            // Without duplicates, the message reports that the booking is already
                            // the first (type 5) or the last (type 6) one in the chair.
                            SetParamValue(param, "@wErrMsg", "현재 진료의의 체어에서 " + (ChangeType.Equals("5") ? "첫번째" : "마지막") + " 예약입니다");
                            return EndStep(param);
                        }
                    }
                    else
                    {
                        // The neighbour's Seq and Sort are written into the parameter list so the
                        // following UPDATE statements can bind them as @wSwapSeq and @wSwapSort.
                        SetParamValue(param, "@wSwapSeq", mReturnTable.Rows[0][0].ToString());
                        SetParamValue(param, "@wSwapSort", mReturnTable.Rows[0][1].ToString());

                        if (!string.IsNullOrEmpty(GetParamValue(param, "@wSwapSeq")))
                        {
                            // The two updates exchange positions. This row takes the neighbour's
                            // Sort, then the neighbour takes @wSort. This method never sets
                            // @wSort, so its value comes in with the caller's parameters. If
                            // either update changes zero rows, @wStatus is set and the method
                            // stops.
                            if (Sql.ExecuteNonQuery(string.Format("UPDATE {0} SET Sort = @wSwapSort WHERE Seq = @iSeq;", AppTime), param) <= 0)
                            {
                                SetParamValue(param, "@wStatus", string.Format("{0} 순서변경 오류가 발생했습니다[UPDATE]", AppTime));
                                return EndStep(param);
                            }

                            if (Sql.ExecuteNonQuery(string.Format("UPDATE {0} SET Sort = @wSort WHERE Seq = @wSwapSeq;", AppTime), param) <= 0)
                            {
                                SetParamValue(param, "@wStatus", string.Format("{0} 순서변경 오류가 발생했습니다[UPDATE2]", AppTime));
                                return EndStep(param);
                            }
                        }

                        return EndStep(param);
                    }
                }
                else
                {
                    // An empty @iSeq means a new booking. Otherwise @iSeq names the existing row
                    // being changed.
                    if (string.IsNullOrEmpty(GetParamValue(param, "@iSeq")))
                    {
                        // IndexOf must be greater than 0, so only a slash after the first
                        // character is caught here.
                        if (GetParamValue(param, "@iName").IndexOf('/') > 0)
                        {
                            SetParamValue(param, "@wStatus", "환자이름 : / 문자는 예약창 인쇄 시 에러를 발생하므로 사용하실 수 없습니다.");

                            return EndStep(param);
                        }

						//기타예약에서만 진행하여야 되는 처리입니다
                        if (GetParamValue(param, "@iAppType").Equals("9"))
						{
							// Clearing @iID makes the insert treat the booking as having no
							// patient. NonePatientPhone is then stored and no chart number is
							// added to the name.
							SetParamValue(param, "@iID"	, "");
						}
						
						string Duration = GetParamValue(param,"@iDuration");
                        // New rows start with Valid 'Y', ChangeType '1', KeyValue 0 and a Sort
                        // taken from @wSort. When a patient ID is given and the name has no slash,
                        // the stored name becomes the name, a '/', and the patient's ChartID. For
                        // example, a name X with ChartID 1024 becomes "X/1024".
                        mQueryString = @"

                    INSERT INTO {0}
					(		AppDate,	AppTime,	ID
						,	Name
						,	DoctorID,	Duration,	ToDo,	AppType,	Slot
						,	VisitDate,	Valid,	ChangeDate,	ChangeType,	EtcAppType
						,	NonePatientPhone,	KeyValue
						,	AddId ,	AddDate ,	TreatmentKind,	ExecuteFlag
						,	SMSSendYN,	AppColor,	AppColorF,	AppNote,   NurseID
						,   InputID,   GoodocAppFlag,   bot_type,	Sort
					)
					SELECT @iAppDate,	@iAppTime,	@iID
						 , (CASE WHEN INSTR(@iName, '/') > 0 THEN @iName
								 WHEN INSTR(@iName, '/') = 0 AND @iID <> '' THEN CONCAT(@iName, '/', (SELECT ChartID FROM Patient WHERE ID = @iID))
								 ELSE @iName END)
						,	@iDoctorID,	@iDuration,	@iToDo,	@iAppType,	@iSlot
						,	'',	'Y',	NULL,	'1',	@iEtcApp
						,	( CASE	WHEN IFNULL(@iID, '') = '' THEN @iNonPatientPhone
									ELSE '' END ), 0
						,	@iUserID,	NOW(),	@iTreatmentKind,	@iExecuteFlag
						,	@iSMSSendYN,	@iAppColor,	@iAppFontColor,	@iAppNote,   @iNurseID
						,   @iInputID,   @iGoodocAppFlag,   @ibot_type,	@wSort;";

                        Int32 AppSeq;
                        // ExecuteInsertReturnID yields the new row's Seq. A value above 0 goes
                        // back to the caller as @wSeq. Any other value leaves @wSeq as it was and
                        // sets @wStatus.
                        AppSeq = Sql.ExecuteInsertReturnID(string.Format(mQueryString, AppTime), param);
                        if (AppSeq > 0)
                        {
                            SetParamValue(param, "@wSeq", AppSeq);
                        }
                        else
                            SetParamValue(param, "@wStatus", string.Format("{0} 저장 시 오류가 발생했습니다[INSERT] {1}", AppTime, 8966));
                        return EndStep(param);
                    }
                    else
                    {
                        //예약제거, 예약접수 시 History 사항 등록 처리
                        if ("89".Contains(ChangeType))
                        {
                            // Types 8 and 9 edit the existing row directly instead of making a new
                            // version, and tag History with the action name.
                            string History = ChangeType.Equals("8") ? "[예약제거]" : "[예약접수]";
                            
                            SetParamValue(param, "@wHistory", History);
                            // Valid becomes 'N' only for types 2 and 8, so a type 9 keeps its
                            // current Valid. An empty SMSSendYN and zero colour values keep the
                            // row's stored values instead of overwriting them.
                            mQueryString = @"UPDATE {0} a
						   SET AppDate			= @iAppDate
							 , AppTime			= @iAppTime
							 , ID				= @iID
							 , Name				= @iName
							 , DoctorID			= @iDoctorID
							 , Duration			= @iDuration
							 , ToDo				= @iToDo
							 , Slot 			= @iSlot 
							 , AppType			= @iAppType
							 , ChangeDate		= NOW()
							 , ChangeType		= @iChangeType
							 , EtcAppType		= @iEtcApp
							 , NonePatientPhone = CASE WHEN IFNULL(@iID, '') = '' THEN @iNonPatientPhone ELSE '' END
							 , Valid			= CASE WHEN @iChangeType IN ('2', '8') THEN 'N' ELSE a.Valid END
							 , UpdID			= @iUserID 
							 , UpdDate			= NOW()
							 , TreatmentKind	= @iTreatmentKind
							 , ExecuteFlag		= @iExecuteFlag
							 , SMSSendYN		= CASE WHEN @iSMSSendYN = '' THEN a.SMSSendYN ELSE @iSMSSendYN END
							 , AppColor			= CASE WHEN @iAppColor  = 0 THEN a.AppColor  ELSE @iAppColor  END
							 , AppColorF		= CASE WHEN @iAppFontColor = 0 THEN a.AppColorF ELSE @iAppFontColor END
							 , AppNote			= @iAppNote
							 #, NurseID			= CASE WHEN LEFT(@iUserID, 1) ='M' THEN a.NurseId ELSE @iNurseID	END
							 #, InputID			= CASE WHEN LEFT(@iUserID, 1) ='M' THEN a.InputID ELSE @iInputID	END 
							 , NurseID			= @iNurseID
							 , InputID			= @iInputID
							 , History			= @wHistory
                         WHERE a.Seq = @iSeq;";

                            // On success the unchanged @iSeq is reported back as @wSeq, since no
                            // new row is created.
                            if (Sql.ExecuteNonQuery(string.Format(mQueryString, AppTime), param) <= 0) SetParamValue(param, "@wStatus", string.Format("{0} 수정 중 오류가 발생했습니다[UPDATE]", AppTime));
                            else SetParamValue(param, "@wSeq", GetParamValue(param, "@iSeq"));
                            return EndStep(param);
                        }
                        else
                        {
                            // Types 1 to 4 keep the old row as a record. A copy carrying the new
                            // values is inserted, then the old row is set to ChangeType 4 and
                            // Valid 'N'. Any other type that comes with an @iSeq goes straight to
                            // EndStep without writing anything.
                            if ("4321".Contains(ChangeType))
                            {
                                string TempSlot = GetParamValue(param, "@iSlot");
                                string TempSort = GetParamValue(param, "@wSort");
                                //예약삭제, 보류함, 예약변경 시 기존 데이터 DONE으로 처리 및 신규데이터 입력

                                mQueryString = @"INSERT INTO {0} (
								AppDate
							,	AppTime
							,	ID
							,	Name
							,	DoctorID
							,	Duration
							,	ToDo
							,	AppType
							,	Slot
							,	VisitDate
							,	Valid
							,	ChangeDate
							,	ChangeType
							,	KeyValue
							,	TreatmentKind
							,	EtcAppType
							,	NonePatientPhone

							,	AddId 
							,	AddDate 
							,	ExecuteFlag
							,	SMSSendYN
							,	AppColor
							,	AppColorF
							,	AppNote
							,   NurseID
							,   InputID
							,   GoodocAppFlag
							,   bot_type
							,	Sort" + (string.IsNullOrEmpty(GetParamValue(param, "@iAppCancelNote")) ? "" : @"
                            ,	CancelNote") + @"
						)
						SELECT	@iAppDate
							,	@iAppTime
							,	@iID
							,	(CASE WHEN INSTR(@iName, '[') > 0
									 THEN LEFT(@iName, INSTR(@iName, '[') - 1)
									 ELSE (CASE WHEN INSTR(@iName, '/') = 0 AND @iID <> ''
												THEN CONCAT(@iName, '/', (SELECT ChartID FROM Patient WHERE ID = @iID))
												ELSE @iName END) END)
							,	@iDoctorID
							,	CONVERT(IFNULL(@iDuration, '30'), unsigned)
							,	@iToDo
							,	( CASE	WHEN IFNULL(@iAppType, '') = '' THEN AppType
										ELSE @iAppType END)
							,	@iSlot
							,	''
							,	( CASE	WHEN @iChangeType = '8' THEN 'N'
										WHEN @iChangeType = '2' THEN 'N'
										WHEN @iChangeType = '3' THEN 'Y'
										WHEN @iChangeType = '4' THEN 'Y' 
										WHEN @iChangeType = '1' THEN 'Y' END )
							,	NULL
							,	( CASE	WHEN ChangeType = '9'
										THEN '9'
										ELSE (CASE	WHEN @iChangeType = '4'
													THEN '1' 
													ELSE @iChangeType 
													END) END)
							,	(CASE WHEN IFNULL(KeyValue, 0) = 0 THEN @iSeq ELSE IFNULL(KeyValue, 0) END )
							,	CONVERT(@iTreatmentKind, unsigned)
							,	@iEtcApp
							,	( CASE WHEN IFNULL(@iID, '') = '' THEN @iNonPatientPhone ELSE '' END )

							,	@iUserID
							,	NOW()
							,	( CASE WHEN @iExecuteFlag   = ''	 THEN ExecuteFlag   ELSE @iExecuteFlag	 END )
							,	( CASE WHEN @iSMSSendYN		= ''	 THEN SMSSendYN		ELSE @iSMSSendYN	 END )
							,	CONVERT(IFNULL(@iAppColor, '0'), unsigned)
							,	CONVERT(IFNULL(@iAppFontColor, '0'), unsigned)
							,	@iAppNote
							#,   CASE WHEN LEFT(@iUserID, 1) ='M' THEN NurseId ELSE @iNurseID	END 
							#,   CASE WHEN LEFT(@iUserID, 1) ='M' THEN InputID ELSE @iInputID	END 
							,   @iNurseID
							,   @iInputID
							,	@iGoodocAppFlag
							,	@ibot_type
							,	@iSlot" + (string.IsNullOrEmpty(GetParamValue(param, "@iAppCancelNote")) ? "" : @"
                            ,	@iAppCancelNote") + @"
						  FROM {0} WHERE Seq = @iSeq;";

                                int NewSeq;
                                // The INSERT ... SELECT reads the old row by @iSeq. KeyValue keeps
                                // the old row's KeyValue, or takes @iSeq when that is 0 or null,
                                // so every copy points at the first row of its chain. A row that
                                // was ChangeType 9 stays 9, type 4 becomes 1, and AppType,
                                // ExecuteFlag and SMSSendYN fall back to the old values when their
                                // parameters are empty. Duration defaults to 30 when null, and a
                                // name containing '[' is cut just before it. CancelNote is added
                                // to both the column list and the value list only when
                                // @iAppCancelNote is non-empty, so the two lists stay the same
                                // length.
                                NewSeq = Sql.ExecuteInsertReturnID(string.Format(mQueryString, AppTime), param);
                                if (NewSeq > 0)
                                    SetParamValue(param, "@wSeq", NewSeq);
                                else
                                {
                                    SetParamValue(param, "@wStatus", string.Format("{0} 저장 시 오류가 발생했습니다[UPDATE INSERT] {1}", AppTime, 9165));
                                    return EndStep(param);
                                }

                                // The old row is read back to learn whether it was already
                                // received (ChangeType 9) before it is retired below.
                                DataTable AppDT = Sql.ExecuteData(string.Format("SELECT Seq, ChangeType FROM {0} WHERE Seq = @iSeq;", AppTime), param);
                                if (AppDT != null && AppDT.Rows.Count > 0)
                                {
                                    if (AppDT.Rows[0]["ChangeType"].ToString().Equals("9"))
                                    {
                                        string strToDo = ExecuteExists("SELECT 1 FROM AppointmentSetting WHERE ApplyEditTodo = 'Y'", null) ? ", Memo = @iToDo" : "";
                                        if (Sql.ExecuteNonQuery("UPDATE Visit SET AppTimeId = @wSeq" + strToDo + ", UpdId = @iUserID, UpdDate = NOW() WHERE AppTimeId = @iSeq And Valid = 'Y';", param) <= 0)
                                        {
                                            SetParamValue(param, "@wStatus", "Visit ApptimeId 변경시 오류가 발생했습니다[UPDATE]");
                                            return EndStep(param);
                                        }
                                    }

                                    // Reads both versions in one query, with OldSeq marking the
                                    // old row. The comparison below gives the same result
                                    // whichever row comes first.
                                    string appQ = string.Format("SELECT CASE WHEN @iSeq = a.SEQ THEN 'Y' ELSE 'N' END as OldSeq, a.* FROM {0} a WHERE a.Seq in (@iSeq, @wSeq);", AppTime);

                                    DataTable dtAPP;
                                    dtAPP = Sql.ExecuteData(appQ, param);

                                    string AlertHistory = "";
                                    string HistoryMemo = "";
                                    // With a null table and an empty column name, AppHistoryMemo
                                    // simply returns the given tag. HistoryMemo therefore holds
                                    // one action label, and stays empty for type 1.
                                    switch (ChangeType)
                                    {
                                        case "2":
                                            //예약 취소 시, 이력에 추가.
                                            HistoryMemo = AppHistoryMemo(null, "", "", "[예약삭제] ");
                                            break;
                                        case "3":
                                            //취소 비우기 시, 이력에 추가.
                                            HistoryMemo = AppHistoryMemo(null, "", "", "[보류함이동] ");
                                            break;
                                        case "4":
                                            //예약 변경 시 이력에 추가.
                                            HistoryMemo = AppHistoryMemo(null, "", "", "[예약변경] ");
                                            break;
                                        case "8":
                                            //예약 제거/예약 접수 시 이력에 추가.
                                            HistoryMemo = AppHistoryMemo(null, "", "", "[예약제거] ");
                                            break;
                                        case "9":
                                            //예약 제거/예약 접수 시 이력에 추가.
                                            HistoryMemo = AppHistoryMemo(null, "", "", "[예약접수] ");
                                            break;
                                    }

                                    // The field comparison needs exactly two rows. Each changed
                                    // column adds its label, so if only AppDate and Slot differ,
                                    // AlertHistory becomes "예약일자, 체어".
                                    if (dtAPP != null && dtAPP.Rows.Count == 2)
                                    {
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "AppDate", "예약일자");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "AppTime", "예약시간");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "Duration", "진료시간");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "Todo", "노트내용");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "DoctorID", "예약의사");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "Slot", "체어");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "TreatmentKind", "예약종류");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "NonePatientPhone", "미등록 전화번호");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "ExecuteFlag", "미이행여부");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "SMSSendYN", "문자전송여부");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "AppColor", "배경색");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "AppColorF", "문구색");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "AppNote", "참고사항");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "NurseID", "치과위생사");
                                        AlertHistory = AppHistoryMemo(dtAPP, AlertHistory, "InputID", "예약자");
                                    }

                                    // The old row saves its previous ChangeType in ChangePreType
                                    // and becomes ChangeType 4 with Valid 'N'. History gets the
                                    // action tag followed by the changed fields, for example
                                    // "[예약변경] 예약일자, 체어". If this fails, @wStatus is set but the
                                    // new row stays inserted.
                                    if (Sql.ExecuteNonQuery(string.Format("UPDATE {0} SET ChangeDate = NOW(), ChangePreType = ChangeType, ChangeType = '4', Valid = 'N', UpdID = @iUserID, UpdDate = NOW(), History = '", AppTime) + HistoryMemo + AlertHistory + "' WHERE Seq = @iSeq;", param) <= 0)
                                    {
                                        SetParamValue(param, "@wStatus", string.Format("{0} 저장시 오류가 발생했습니다[UPDATE]", AppTime));
                                    }
                                }
                            }
                            // Reached after the versioning steps, or directly for types that match
                            // no branch. When the old row cannot be read back, the Visit and
                            // History steps are skipped.
                            return EndStep(param);
                        }
                    }
                }
            }

            /// <summary>
            /// Adds HistoryMemo to AlterHistory and returns the result. It adds it every time when
            /// ColumnName is empty, and otherwise only when that column's value differs between the
            /// first two rows of AppDT.
            /// </summary>
            private string AppHistoryMemo(DataTable AppDT, string AlterHistory, string ColumnName, string HistoryMemo)
            {
                // This is the action-tag case: there is no comparison and no separator, and AppDT
                // may be null.
                if (string.IsNullOrEmpty(ColumnName)) AlterHistory += HistoryMemo;
                else
                {
                    // Both values are turned into strings by IsNull.ToStr with "" as the fallback.
                    // A ", " separator is added only after an existing entry, so the text grows
                    // from "" to "예약일자" to "예약일자, 체어". AppDT must hold at least two rows here.
                    if (string.Compare(IsNull.ToStr(AppDT.Rows[0][ColumnName], "", false), IsNull.ToStr(AppDT.Rows[1][ColumnName], "", false)) != 0) AlterHistory = AlterHistory + (string.IsNullOrEmpty(AlterHistory) ? "" : ", ") + HistoryMemo;
                }
                return AlterHistory;
            }
        }
    }
}
