/*
 * Saves a new or changed appointment, working only through the shared parameter list: inputs come
 * from the @i parameters, and results go back as @wSort (the position within a slot) or @wStatus
 * (an error message). When an existing record is edited, its booking type is first checked against
 * the requested treatment kind. The request then splits into a general branch on AppTime or
 * AppTimeetc and a recall branch on Recall. Each branch renumbers the slot's Sort values where
 * needed, picks @wSort, checks the earlier record, and then either hands off to AddProc or
 * AddProc_Recall, or stops through EndStep after setting @wStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        #region (통합예약) 예약/강제 예약	
        public partial class str_CreateSetApp_Save : DataBase
        {
            #region 예약	
            /// <summary> 
            /// (일반예약) 예약/강제 예약   
            /// </summary>
            private DataTable AppTimeAdd(List<MySqlParameter> param)
            {
                //변경 전
                var iSeq = GetParamValue(param, "@iSeq");			// 변경 전 예약시 예약키
                // Treatment kind "2" selects the recall branch, and "9" sends a general booking to
                // AppTimeetc instead of AppTime.
                var iTreatmentKind = GetParamValue(param, "@iTreatmentKind");	// 예약자료 성격
                // Change type "56" only renumbers the slot and returns; "4" can give an edited
                // booking a new position.
                var iChangeType = GetParamValue(param, "@iChangeType");	// 예약자료 변동
                // Only edits (non-empty @iSeq) are checked here, so an existing general booking
                // cannot be turned into a recall or the reverse; new bookings skip this check.
                if (!string.IsNullOrEmpty(iSeq))
                {
                    // @iAppGubun "A" refuses kind "2", and any other @iAppGubun value requires
                    // kind "2".
                    if (GetParamValue(param, "@iAppGubun").Equals("A"))
                    {
                        if (iTreatmentKind.Equals("2"))
                        {
                            SetParamValue(param, "@wStatus", "일반 예약자료는 Recall자료로 변경할 수 없습니다. 확인하세요.");
                            return EndStep(param);
                        }
                    }
                    else
                    {
                        if (!iTreatmentKind.Equals("2"))
                        {
                            SetParamValue(param, "@wStatus", "Recall자료는 일반예약자료로 변경할 수 없습니다. 확인하세요.");
                            return EndStep(param);
                        }
                    }
                }

                if (iTreatmentKind.Equals("2") == false)    // 일반예약
                {
                    DataTable dt = null;
                    // Example: kind "9" gives AppTimeetc and any other non-recall kind gives
                    // AppTime; this name is formatted into every query below.
                    string appTime = "AppTime" + (iTreatmentKind.Equals("9") ? "etc" : "");
                    // The earlier row is read before any renumbering, so the checks at the end
                    // compare against its stored values.
                    if (!string.IsNullOrEmpty(iSeq))
                        dt = Sql.ExecuteData(string.Format("SELECT DoctorID, AppDate, AppTime, Slot, ChangeType, Valid FROM {0} WHERE SEQ = @iSeq;", appTime), param);

                    // Renumbers the valid rows of the slot 1..n by adddate alone and returns
                    // without saving the booking.
                    if (iChangeType.Equals("56"))   // 예약대기 최종정보
                    {
                        Sql.ExecuteData(string.Format(@"
						UPDATE {0} a
						  JOIN (SELECT Seq, ROW_NUMBER() Over(partition by AppDate, AppTime, DoctorID, Slot Order by adddate) as SortOrder
								  FROM AppTime
								 WHERE AppDate = @iAppDate
								   AND AppTime = @iAppTime
								   AND DoctorID = @iDoctorID
								   AND Slot = @iSlot
								   AND VALID = 'Y') b on a.Seq = b.Seq
						   SET a.SORT = b.SortOrder;", appTime), param);
                        return EndStep(param);
                    }
                    else
                    {
                        // Renumbering runs only if some valid row in the slot has a null Sort.
                        // Ordering by Sort and then adddate keeps the existing order, and MySQL
                        // places the null rows first. Example: Sort values NULL, 1, 2 become 1, 2,
                        // 3.
                        if (ExecuteExists(string.Format(@"SELECT 1 FROM {0} WHERE AppDate = @iAppDate AND AppTime = @iAppTime
					   AND DoctorID = @iDoctorID AND Slot = @iSlot AND Valid = 'Y' AND Sort is null;", appTime), param))
                        {
                            Sql.ExecuteNonQuery(string.Format(@"
						UPDATE {0} a
						  JOIN (SELECT Seq, ROW_NUMBER() Over(partition by AppDate, AppTime, DoctorID, Slot Order by Sort, adddate) as SortOrder
								  FROM {0}
								 WHERE AppDate = @iAppDate
								   AND AppTime = @iAppTime
								   AND DoctorID = @iDoctorID
								   AND Slot = @iSlot
								   AND VALID = 'Y') b on a.Seq = b.Seq
						   SET a.SORT = b.SortOrder;", appTime), param);
                        }


                        if (string.IsNullOrEmpty(iSeq))
                        {
                            // The new booking goes one past the highest Sort; IFNULL gives 0 when
                            // the slot has no valid rows.
                            var s_sort = Sql.ExecuteScalar(string.Format(@"
						SELECT IFNULL(MAX(Sort) + 1, 0)
						  FROM {0}
						 WHERE AppDate = @iAppDate
						   AND AppTime = @iAppTime
						   AND DoctorID = @iDoctorID
						   AND Slot = @iSlot
						   AND Valid = 'Y';", appTime), param).ToString();
                            // A scalar of "-1" is stored as "1"; any other value is passed through
                            // as text.
                            s_sort = s_sort.Equals("-1") ? "1" : s_sort;
                            SetParamValue(param, "@wSort", s_sort);
                        }
                        else
                        {
                            // For change type "4", a new position is computed only when the
                            // preloaded row is not already valid on the requested doctor, time and
                            // slot. AppDate is not part of this filter. In every other case the
                            // stored Sort is kept.
                            if (iChangeType.Equals("4") == true && dt.Select(string.Format("DoctorID = '{0}' AND AppTime = '{1}' AND Slot = '{2}' AND VALID = 'Y'", GetParamValue(param, "@iDoctorID"), GetParamValue(param, "@iAppTime"), GetParamValue(param, "@iSlot")))
                                .Count() <= 0)
                            {
                                // The new position is one past the largest of the highest row
                                // number, the highest Sort and the row count, so it lands after
                                // every entry even when there are gaps. Example: Sort values 1, 2,
                                // 5 give row numbers 1..3 and a count of 3; max Sort 5 wins, so
                                // @wSort is 6.
                                SetParamValue(param, "@wSort", Sql.ExecuteScalar(string.Format(@"
							SELECT CASE WHEN MAX(SortOrder) > MAX(Sort)
										THEN CASE WHEN MAX(SortOrder) > COUNT(*) THEN MAX(SortOrder) + 1 ELSE COUNT(*) + 1 END
										ELSE CASE WHEN MAX(Sort) > COUNT(*) THEN MAX(Sort) + 1 ELSE COUNT(*) + 1 END END
							  FROM (SELECT ROW_NUMBER() Over(partition by AppDate, AppTime, DoctorID, Slot Order by Sort, adddate) as SortOrder, Sort
									  FROM {0}
									 WHERE AppDate = @iAppDate
									   AND AppTime = @iAppTime
									   AND DoctorID = @iDoctorID
									   AND Slot = @iSlot
									   AND VALID = 'Y') a;", appTime), param));
                            }
                            else
                                SetParamValue(param, "@wSort", Sql.ExecuteScalar("SELECT Sort FROM AppTime WHERE SEQ = @iSeq;", param));
                        }

                        // A null dt (new booking) or an empty one (no row for @iSeq) falls through
                        // to AddProc.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // An earlier row with ChangeType "2" counts as already deleted, so the
                            // request is saved as a new booking.
                            if (dt.Rows[0]["ChangeType"].ToString().Equals("2"))  // 변경전 예약 이미 삭제되어있을 때... 신규 추가
                                return AddProc(param);
                            else if (dt.Rows[0]["ChangeType"].ToString().Equals("9") && // 외래 원무병동 변경되면 안됨..변경전 자료가 다를 때
                                (!(dt.Rows[0]["AppDate"].ToString().Equals(GetParamValue(param, "@iAppDate")) && dt.Rows[0]["AppTime"].ToString().Equals(GetParamValue(param, "@iAppTime"))) ||
                                 !(dt.Rows[0]["AppDate"].ToString().Equals(GetParamValue(param, "@iAppDate")))))
                            {
                                // Reached when the earlier row has ChangeType "9" and its stored
                                // date or time differs from the request.
                                SetParamValue(param, "@wStatus", "\r\n일시적인 문제가 발생하였습니다.\r\n예약창을 닫고 다시 예약해 주시기 바랍니다.");
                                return EndStep(param);
                            }
                            else if (dt.Rows[0]["Valid"].ToString().Equals("N"))
                            {
                                // A stored Valid of "N" means the record is no longer current, so
                                // the edit is refused.
                                SetParamValue(param, "@wStatus", "다른 자리에서 변경된 예약입니다.");
                                return EndStep(param);
                            }
                        }

                        // All remaining cases reach AddProc with @wSort already set.
                        return AddProc(param);
                    }
                }
                else                // Recall예약
                {
                    // The recall branch follows the same steps on Recall, keyed by RecallID, and
                    // leaves out rows with ChangeType "3" in every query.
                    if (iChangeType.Equals("56"))   // 예약대기 최종정보
                    {
                        Sql.ExecuteData(string.Format(@"
						UPDATE Recall a
						  JOIN (SELECT RecallID, ROW_NUMBER() Over(partition by RecallDate, RecallTime, DoctorID, Slot Order by adddate) as SortOrder
								  FROM Recall
								 WHERE RecallDate = @iAppDate
								   AND RecallTime = @iAppTime
								   AND DoctorID = @iDoctorID
								   AND Slot = @iSlot
								   AND ChangeType <> '3'
								   AND VALID = 'Y') b on a.RecallID = b.RecallID
						   SET a.SORT = b.SortOrder;"), param);
                        return EndStep(param);
                    }
                    else
                    {
                        // Here the null-Sort test compares the ExecuteScalar result with 0 instead
                        // of calling ExecuteExists.
                        if (Sql.ExecuteScalar(@"SELECT 1 FROM Recall WHERE RecallDate = @iAppDate AND RecallTime = @iAppTime
					   AND DoctorID = @iDoctorID AND Slot = @iSlot AND ChangeType <> '3' AND Valid = 'Y' AND Sort is null", param) > 0)
                        {
                            Sql.ExecuteNonQuery(string.Format(@"
						UPDATE Recall a
						  JOIN (SELECT RecallID, ROW_NUMBER() Over(partition by RecallDate, RecallTime, DoctorID, Slot Order by Sort, adddate) as SortOrder
								  FROM Recall
								 WHERE RecallDate = @iAppDate
								   AND RecallTime = @iAppTime
								   AND DoctorID = @iDoctorID
								   AND Slot = @iSlot
								   AND ChangeType <> '3'
								   AND VALID = 'Y') b on a.RecallID = b.RecallID
						   SET a.SORT = b.SortOrder;"), param);
                        }

                        if (string.IsNullOrEmpty(iSeq))
                        {
                            // The position is one past the highest Sort among valid recall rows
                            // whose ChangeType is not "3".
                            string s_sort = Sql.ExecuteScalar(@"
						SELECT MAX(Sort) + 1
						  FROM Recall
						 WHERE RecallDate = @iAppDate
						   AND RecallTime = @iAppTime
						   AND DoctorID = @iDoctorID
						   AND Slot = @iSlot
						   AND ChangeType <> '3'
						   AND Valid = 'Y';", param).ToString();

                            s_sort = s_sort.Equals("-1") ? "1" : s_sort;
                            SetParamValue(param, "@wSort", s_sort);

                        }
                        else
                        {
                            // Unlike the general branch, the match is checked in the database by
                            // RecallID against the requested doctor, time and slot; RecallDate is
                            // not compared.
                            if (iChangeType.Equals("4") == true && Sql.ExecuteScalar(@"
						SELECT 1 FROM Recall WHERE RecallID = @iSeq AND DoctorID = @iDoctorID
						   AND RecallTime = @iAppTime AND Slot = @iSlot AND ChangeType <> '3' AND VALID = 'Y';", param) <= 0)
                            {
                                int iSort = Sql.ExecuteScalar(@"
						SELECT CASE WHEN MAX(SortOrder) > MAX(Sort)
									THEN CASE WHEN MAX(SortOrder) > COUNT(*) THEN MAX(SortOrder) + 1 ELSE COUNT(*) + 1 END
									ELSE CASE WHEN MAX(Sort) > COUNT(*) THEN MAX(Sort) + 1 ELSE COUNT(*) + 1 END END
						  FROM (SELECT ROW_NUMBER() Over(partition by RecallDate, RecallTime, DoctorID, Slot Order by Sort, adddate) as SortOrder
								     , Sort
								  FROM Recall
								 WHERE RecallDate = @iAppDate
								   AND RecallTime = @iAppTime
								   AND DoctorID = @iDoctorID
								   AND Slot = @iSlot
								   AND ChangeType <> '3'
								   AND VALID = 'Y') a;", param);

                                // Here the scalar is kept as an int and stored directly, not
                                // converted to text.
                                SetParamValue(param, "@wSort", iSort);
                            }
                            else
                                SetParamValue(param, "@wSort", Sql.ExecuteScalar("SELECT Sort FROM Recall WHERE RecallID = @iSeq;", param));
                        }

                        // The earlier recall row is read only after @wSort is set; an @iSeq that
                        // matches no row leads straight to AddProc_Recall.
                        DataTable dt = Sql.ExecuteData(@"SELECT ChangeType, VALID FROM Recall WHERE RecallID = @iSeq;", param);
                        if (dt.Rows.Count > 0)
                        {
                            // Column 0 is ChangeType and column 1 is VALID, following the SELECT
                            // order.
                            if (dt.Rows[0][0].ToString().Equals("2"))  // 변경전 예약 이미 삭제되어있을 때... 신규 추가
                                return AddProc_Recall(param);
                            else if (dt.Rows[0][1].ToString().Equals("N"))
                            {
                                // An earlier recall row with VALID "N" stops the save.
                                SetParamValue(param, "@wStatus", "다른 자리에서 변경된 리콜입니다.");
                                return EndStep(param);
                            }
                        }

                        // Every other case saves through AddProc_Recall with @wSort already set.
                        return AddProc_Recall(param);
                    }
                }
            }
            #endregion
        }
        #endregion

    }
}
