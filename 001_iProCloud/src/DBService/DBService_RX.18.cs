/*
 * Runs MySQL statements for an appointment scheduler, grouped as nested data-access classes of the
 * partial DBService_RX. They edit and soft-delete appointment memos, count a doctor's appointments
 * and recalls over a date range, return header details for registered and unregistered patients,
 * move booked rows from one doctor or chair to another, and list a doctor's chairs. Most classes
 * are entered through ExecuteData, which calls init, switches on a work tag to a private method,
 * and sends unknown tags to EndStep. Every method shares the caller's parameter list: inputs are
 * @i-prefixed, and results such as @wStatus, @wRowCount and @wOutparam1 are written back into that
 * same list for EndStep and the caller to read.
 */
using System; 
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Linq;
using System.Text.RegularExpressions;

using iProCloud.Model;
using MySql.Data.MySqlClient;
using iProCloud.Util;


namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_RX_CreateAppMemo_Save : DataBase
        {
            private DataTable UpdateProc(List<MySqlParameter> param)
            {
                //2019-06-26:수정
                mQueryString = @"
UPDATE AppMemo
   SET DoctorID = @iDoctorID
	 , Note = @iNote
	 , MemoDate = @iNowDate
	 , FixYN = @iFixYN
	 , UpdID = @iUserID
	 , UpdDate = NOW()
 WHERE MemoId = @iMemoId;";
                // A zero or negative affected-row count, including a MemoId that matches no row,
                // does not throw. It only records a failure message in @wStatus, which EndStep
                // then turns into the result.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                    SetParamValue(param, "@wStatus", "예약게시판 수정 실패 [U]");

                return EndStep(param);
            }

            /// <summary>
            /// Deletion is logical: the AppMemo row stays in place with Valid set to 'N', and the
            /// updater and UpdDate are stamped just as in UpdateProc.
            /// </summary>
            private DataTable DeleteProc(List<MySqlParameter> param)
            {
                //2019-06-26:수정
                mQueryString = @"
		UPDATE AppMemo 
		   SET Valid    = 'N'
			 , UpdID    = @iUserID
			 , UpdDate  = NOW()
		 WHERE MemoId   = @iMemoId;";
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                    SetParamValue(param, "@wStatus", "예약게시판 삭제 실패 [U]");

                return EndStep(param);
            }
        }

        /// <summary>
        /// Read-only lookups for a weekly appointment view: status counts for one doctor over a
        /// date range, plus name, phone and birth details for either a registered patient or an
        /// unregistered appointment.
        /// </summary>
        public class str_ReadWeekAppCon_Sel2 : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // @wStatus starts as OK, so the default tag path produces a plain row from EndStep
                // without an error.
                init(param);

                switch(workingtag)
                {
                    case "Q1": return SelAppointmentData(param);
                    case "Q2": return SelPatientData(param);
                    case "Q3": return SelNonePatientData(param);
                    default: return EndStep(param);
                }
            }

            private DataTable SelAppointmentData(List<MySqlParameter> param)
            {
                // IN (...) cannot take a single bound parameter, so the treatment-kind list is
                // spliced into the SQL text. The regex keeps only optionally signed integer
                // tokens, so input such as "0,1, 2;x" becomes "0,1,2" and nothing else from the
                // parameter reaches the query. A null parameter is treated as empty.
                string treatmentKinds = string.Join(",", Regex.Matches(GetParamValue(param, "@iTreatmentKind") ?? string.Empty, @"-?\d+").Cast<Match>().Select(m => m.Value));
                // The inner UNION ALL yields one Apptime row per TreatmentKind plus one Recall row
                // tagged TreatmentKind 2, so recall figures, including Cnt1_1, are counted only
                // when 2 is in the filter. If no number was found, the filter becomes IN (NULL),
                // which matches nothing. The outer SUMs are then NULL, and IFNULL turns them into
                // a single row of zeros.
                string query = string.Format(@"
				SELECT IFNULL(SUM(X.Cnt1), 0) as Cnt1
					 , IFNULL(SUM(X.Cnt1_1), 0) as Cnt1_1
					 , IFNULL(SUM(X.Cnt1_2), 0) as Cnt1_2
					 , IFNULL(SUM(X.Cnt2), 0) as Cnt2
					 , IFNULL(SUM(X.Cnt3), 0) as Cnt3
					 , IFNULL(SUM(X.Cnt4), 0) as Cnt4
					 , IFNULL(SUM(X.NewPatCnt), 0) as NewPatCnt
					 , IFNULL(SUM(X.UnRegPatCnt), 0) as UnRegPatCnt
				 FROM ( SELECT SUM(CASE WHEN a.ChangeType IN ('1') AND TreatmentKind = 0 AND AppType <> 9 THEN 1 ELSE 0 END) as Cnt1	#일반
							 , 0 as Cnt1_1
							 , SUM(CASE WHEN a.ChangeType IN ('1') AND TreatmentKind = 1 THEN 1 ELSE 0 END) as Cnt1_2	#수술
							 , SUM(CASE WHEN a.ChangeType IN ('8','9') THEN 1 ELSE 0 END) as Cnt2	#접수
							 , SUM(CASE WHEN a.ChangeType IN ('3') THEN 1 ELSE 0 END) as Cnt3		#보류
							 , SUM(CASE WHEN a.ChangeType IN ('2') THEN 1 ELSE 0 END) as Cnt4		#취소
							 , SUM(CASE WHEN a.ChangeType IN ('1') AND TreatmentKind = 3 THEN 1 ELSE 0 END) as NewPatCnt	  #신환
							 , SUM(CASE WHEN a.ChangeType IN ('1') AND AppType = '9' THEN 1 ELSE 0 END)	  as UnRegPatCnt  #미등록환자
							 , a.TreatmentKind as TreatmentKind
						  FROM Apptime a
						 WHERE a.AppDate >= @iAppFromDate
						   AND a.AppDate <= @iAppToDate
						   AND a.DoctorID = @iDoctorID
						   AND IFNULL(a.Valid,'') <> 'N'
						   AND a.ChangeType NOT IN ('4')
						   AND a.DoctorID IN ( SELECT DoctorID FROM DoctorChoice WHERE UserID = @iUserID AND IFNULL(Choice,'') = 'Y')
						 GROUP BY a.TreatmentKind
						 UNION ALL
						SELECT 0 as Cnt1
							 , SUM(CASE WHEN a.ChangeType IN ('1','2','3') THEN 1 ELSE 0 END) as Cnt1_1
							 , 0 as Cnt1_2
							 , SUM(CASE WHEN a.ChangeType IN ('8','9') THEN 1 ELSE 0 END) as Cnt2
							 , SUM(CASE WHEN a.ChangeType IN ('3') THEN 1 ELSE 0 END) as Cnt3
							 , SUM(CASE WHEN a.ChangeType IN ('2') THEN 1 ELSE 0 END) as Cnt4
							 , 0 as NewPatCnt
							 , 0 as UnRegPatCnt
							 , 2 as TreatmentKind
						  FROM Recall a
						 WHERE a.RecallDate >= @iAppFromDate
						   AND a.RecallDate <= @iAppToDate
						   AND a.DoctorID    = @iDoctorID
						   AND IFNULL(a.Valid,'') <> 'N'
						   AND a.ChangeType NOT IN ('4') 
						   AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE UserID = @iUserID AND IFNULL(Choice, '') = 'Y')) X
				 WHERE TreatmentKind IN ({0});", treatmentKinds.Length > 0 ? treatmentKinds : "NULL");
                // The raw query result is returned without passing through EndStep, so this path
                // never carries a status row.
                return Sql.ExecuteData(query, param);
            }

            /// <summary>
            /// Doctor and nurse names come from correlated lookups on Doctor and fall back to an
            /// empty string when no match is found. Birth is filled only when BirthDate is exactly
            /// 8 characters. Age is computed by subtracting the yyyymmdd integers and flooring the
            /// result divided by 10000, so a difference of 339895 gives 33, and a birthday not yet
            /// reached this year lowers the age by one.
            /// </summary>
            private DataTable SelPatientData(List<MySqlParameter> param)
            {
                string query = @"
				SELECT IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID),'') as Name
					 , IFNULL(a.Cellphone,'') as Cellphone
					 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.NurseId),'') as NurseIdName
					 , a.ChartID              as ChartID
					 , a.Name                 as ChartName #예약현황 환자이름
					 , CASE WHEN CHAR_LENGTH(IFNULL(a.BirthDate,'')) <> '8' THEN ''
							ELSE CONCAT(SUBSTRING(a.BirthDate,1,4), '-', SUBSTRING(a.BirthDate,5,2), '-', SUBSTRING(a.BirthDate, 7,2)
							, ' (', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000), CHAR), '세)') END AS Birth
				  FROM Patient a
				 WHERE a.ID = @iID;";
                return Sql.ExecuteData(query, param);
            }

            private DataTable SelNonePatientData(List<MySqlParameter> param)
            {
                string query = @"
				SELECT '' as Name
					 , IFNULL(a.NonePatientPhone,'') as Cellphone
					 , '' as NurseIdName
					 , '' as ChartID
					 , a.Name as ChartName #예약현황 환자이름
					 , '' AS Birth
				  FROM APPTime a
				 WHERE a.Seq = @iID
				   AND AppType = '9'
				   AND Valid = 'Y';";
                return Sql.ExecuteData(query, param);
            }

            protected override void init(List<MySqlParameter> param)
            {
                SetParamValue(param, "@wStatus", "OK");
            }

            protected override DataTable EndStep(List<MySqlParameter> param)
            {
                NewRow();

                if (!GetParamValue(param, "@wStatus").Equals("OK"))
                {
                    mReturnTable.Rows[0][0] = "ERR";
                    mReturnTable.Rows[0][1] = GetParamValue(param, "@wStatus");
                }

                return mReturnTable;
            }
        }

        public class str_CreateMoveAppTime_Save : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);
                
                switch (workingtag)
                {
                    case "D": return UpdProcAppDoctor(param);
                    case "C": return UpdProcAppChair(param);
                    default: return EndStep(param);
                }
            }

            private bool UpdBeforeCheck(List<MySqlParameter> param, string worktag)
            {
                //2019-07-31:추가
                //의사 Valid 체크.
                int cnt = Sql.ExecuteScalar(@"
SELECT 1
  FROM AppTime
 WHERE Doctorid = @iDoctorBefore " + (worktag.Equals("C") ? @"
   AND Slot = @iChairBefore" : "") + @"
   AND AppDate between @iDateF AND @iDateT
   AND Valid = 'Y'
 UNION ALL
SELECT 1	#리콜은 'Y'일때만 체크
  FROM ReCall 
 WHERE Valid = 'Y'" + (worktag.Equals("C") ? @"
   AND Slot = @iChairBefore" : "") + @"
   AND RecallDate between @iDateF AND @iDateT
   AND DoctorID = @iDoctorBefore
   AND IFNULL(@iRecallYN,'N') = 'Y'
 UNION ALL
SELECT 1
  FROM AppTimeEtc
 WHERE Doctorid = @iDoctorBefore " + (worktag.Equals("C") ? @"
   AND Slot = @iChairBefore" : "") + @"
   AND AppDate between @iDateF AND @iDateT
   AND @iEtcAppYN = 'Y' AND AppType = '11'
   AND Valid = 'Y'", param);

                // Finding no source rows stops the move before any statement runs, and the reason
                // is left in @wStatus for EndStep.
                if (cnt <= 0)
                {
                    SetParamValue(param, "@wStatus", "예약정보에 변경할 내역이 없습니다."); 
                    return false;
                }

                // The target must be a Doctor row with Gubun 0, Valid Y and WorkFlag 1. Any other
                // target fails with the same status message as the empty-source case.
                if (Sql.ExecuteScalar(@"SELECT 1
					 FROM Doctor
					WHERE Gubun = '0'		#의사만
					  AND Valid = 'Y'		#삭제안된의사
					  AND WorkFlag = '1'	#재직의사
					  AND DoctorID = @iDoctorAfter", param) <= 0)
                {
                    SetParamValue(param, "@wStatus", "예약정보에 변경할 내역이 없습니다.");
                    return false;
                }
                return true;
            }

            private DataTable UpdProcAppDoctor(List<MySqlParameter> param)
            {
                if( !UpdBeforeCheck(param, "D"))
                    return EndStep(param);
                int cnt;

                // When the chair is not fixed, chairs are remapped by position. The target doctor
                // therefore needs at least as many SetDoctorChair rows as the source has distinct
                // slots in use; for example, 3 used slots against 2 target chairs is rejected
                // before anything changes.
                if(!GetParamValue(param, "@iChairYN").Equals("Y"))
                {
                    cnt = Convert.ToInt32(Sql.ExecuteData(@"
					SELECT COUNT(DISTINCT Slot)
					  FROM (SELECT Slot
							  FROM AppTime
							 WHERE Doctorid = @iDoctorBefore
							   AND AppDate between @iDateF AND @iDateT
							   AND Valid = 'Y'
							 UNION ALL
							SELECT Slot
							  FROM AppTimeEtc
							 WHERE Doctorid = @iDoctorBefore
							   AND AppDate between @iDateF AND @iDateT
							   AND @iEtcAppYN = 'Y' AND AppType = '11'
							   AND Valid = 'Y'
							 UNION ALL
							SELECT Slot
							  FROM ReCall 
							 WHERE Valid = 'Y' 
							   and RecallDate between @iDateF AND @iDateT
							   and DoctorID = @iDoctorBefore
							   AND IFNULL(@iRecallYN,'N') = 'Y') A;", param).Rows[0][0]);
                    if(cnt > Convert.ToInt32(Sql.ExecuteData("SELECT COUNT(*) FROM SetDoctorChair WHERE DoctorID = @iDoctorAfter", param).Rows[0][0]))
                    {
                        SetParamValue(param, "@wStatus", "변경하려는 예약정보의 체어갯수가 변경 후 의사의 체어갯수보다 많습니다.");
                        return EndStep(param);
                    }
                }

                // Counts the rows eligible to move and stores the total in @wRowCount as text.
                // Branches switched off by @iEtcAppYN or @iRecallYN contribute 0. This count must
                // run before the updates, because once rows are moved they no longer match the
                // source doctor.
                SetParamValue(param, "@wRowCount", Sql.ExecuteData(@"
				SELECT SUM(AR.CNT)
				  FROM (SELECT COUNT(*) AS CNT
						  FROM AppTime 
						 WHERE Doctorid = @iDoctorBefore
						   AND AppDate between @iDateF AND @iDateT
						   AND Valid = 'Y'
						 UNION ALL
						SELECT COUNT(*) AS CNT
						  FROM AppTimeEtc
						 WHERE Doctorid = @iDoctorBefore
						   AND AppDate between @iDateF AND @iDateT
						   AND @iEtcAppYN = 'Y' AND AppType = '11'
						   AND Valid = 'Y'
						 UNION ALL
						SELECT COUNT(*) AS CNT
						  FROM ReCall
						 WHERE DoctorID = @iDoctorBefore
						   AND RecallDate between @iDateF AND @iDateT
						   AND Valid = 'Y'
						   AND IFNULL(@iRecallYN,'N') = 'Y') AR;", param).Rows[0][0].ToString());

                // cnt is reused here to sum the affected-row counts of the three updates.
                cnt = 0;
                // With @iChairYN = 'Y', every moved row in all three tables goes to the single
                // chair @iChairAfter.
                if(GetParamValue(param, "@iChairYN").Equals("Y"))
                {
                    //2019-12-27:Query수정-쿼리튜닝
                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE AppTime
					   SET DoctorID	= @iDoctorAfter
						 , Slot		= @iChairAfter
						 , Updid	= @iUserId
						 , UpdDate	= NOW()
					 WHERE DoctorID = @iDoctorBefore
					   AND AppDate between @iDateF AND @iDateT
					   AND Valid = 'Y';", param);

                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE AppTimeEtc
					   SET DoctorID	= @iDoctorAfter
						 , Slot		= @iChairAfter
						 , Updid	= @iUserId
						 , UpdDate	= NOW()
					 WHERE DoctorID = @iDoctorBefore
					   AND AppDate between @iDateF AND @iDateT
					   AND @iEtcAppYN = 'Y' AND AppType = '11'
					   AND Valid = 'Y'; ", param);

                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE ReCall
					   SET DoctorID	= @iDoctorAfter
						 , Slot		= @iChairAfter
						 , Updid	= @iUserId
						 , UpdDate	= NOW()
					 WHERE DoctorID = @iDoctorBefore
					   AND RecallDate between @iDateF AND @iDateT
					   AND Valid = 'Y'
 					   AND IFNULL(@iRecallYN,'N') = 'Y';", param);
                }
                else
                {
                    // Each doctor's chairs are ranked by DisSeq and then ChairName, and chairs of
                    // equal rank are paired. A row's Slot is then rewritten from the source chair
                    // Seq to the paired target Seq. For example, source Seqs 11 and 12 paired with
                    // target Seqs 21 and 22 send slot 12 to 22. Rows whose slot has no pair are
                    // not joined and stay with the source doctor.
                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE AppTime a
					  JOIN (SELECT a.Seq SeqF, b.Seq SeqT
							  FROM ((SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									   FROM SetDoctorChair
									  WHERE DoctorID = @iDoctorBefore) a
							  JOIN (SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									  FROM SetDoctorChair
									 WHERE DoctorID = @iDoctorAfter) b ON a.Seq_Rank = b.Seq_Rank
									)) B ON a.Slot = b.SeqF
					   SET a.DoctorID	= @iDoctorAfter
						 , a.Slot		= b.SeqT
						 , a.Updid		= @iUserId
						 , a.UpdDate	= NOW()
					 WHERE a.VAlid = 'Y'
					   AND a.AppDate BETWEEN @iDateF AND @iDateT
					   AND a.DoctorID = @iDoctorBefore; ", param);

                    // Applies the same rank-based chair pairing to AppTimeEtc rows.
                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE AppTimeEtc a
					  JOIN (SELECT a.Seq SeqF, b.Seq SeqT
							  FROM ((SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									   FROM SetDoctorChair
									  WHERE DoctorID = @iDoctorBefore) a
							  JOIN (SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									  FROM SetDoctorChair
									 WHERE DoctorID = @iDoctorAfter) b ON a.Seq_Rank = b.Seq_Rank
									)) B ON a.Slot = b.SeqF
					   SET a.DoctorID	= @iDoctorAfter
						 , a.Slot		= b.SeqT
						 , a.Updid		= @iUserId
						 , a.UpdDate	= NOW()
					 WHERE a.VAlid = 'Y'
					   AND a.AppDate BETWEEN @iDateF AND @iDateT
					   AND AppDate between @iDateF AND @iDateT
					   AND a.DoctorID = @iDoctorBefore; ", param);

                    // Applies the same pairing to recalls, but only when @iRecallYN is 'Y'.
                    cnt += Sql.ExecuteNonQuery(@"
					UPDATE Recall a
					  JOIN (SELECT a.Seq SeqF, b.Seq SeqT
							  FROM ((SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									   FROM SetDoctorChair
									  WHERE DoctorID = @iDoctorBefore) a
							  JOIN (SELECT seq, row_number() OVER(order by Disseq, ChairName) as seq_rank
									  FROM SetDoctorChair
									 WHERE DoctorID = @iDoctorAfter) b ON a.Seq_Rank = b.Seq_Rank)
									) B ON a.Slot = b.SeqF
					   SET a.DoctorID	= @iDoctorAfter
						 , a.Slot		= b.SeqT
						 , a.Updid		= @iUserId
						 , a.UpdDate	= NOW()
					 WHERE DoctorID = @iDoctorBefore
					   AND RecallDate between @iDateF AND @iDateT
					   AND Valid = 'Y'
 					   AND IFNULL(@iRecallYN,'N') = 'Y'; ", param);
                }

                // A non-negative total sets @wStatus to OK and puts either a message with the
                // moved count or a no-change message into @wOutparam1. A negative total leaves
                // @wStatus as it was.
                if (!(cnt < 0))
                {
                    SetParamValue(param, "@wStatus", "OK");
                    if (cnt > 0)
                        SetParamValue(param, "@wOutparam1", string.Format("예약 변경이 완료되었습니다. ({0}건)", cnt));
                    else
                        SetParamValue(param, "@wOutparam1", "변경된 예약이 없습니다.");
                }
                return EndStep(param);
            }

            private DataTable UpdProcAppChair(List<MySqlParameter> param)
            {
                if (!UpdBeforeCheck(param, "C"))
                    return EndStep(param);

                int cnt = Sql.ExecuteNonQuery(@"
	UPDATE AppTime
	   SET DoctorID	= @iDoctorAfter
		 , Slot		= @iChairAfter
         , Updid	= @iUserId
		 , UpdDate	= NOW()
	 WHERE DoctorID = @iDoctorBefore
	   AND Slot		= @iChairBefore
       AND AppDate between @iDateF AND @iDateT
	   AND Valid = 'Y'; ", param);
                cnt += Sql.ExecuteNonQuery(@"
	UPDATE AppTimeEtc
	   SET DoctorID	= @iDoctorAfter
		 , Slot		= @iChairAfter
         , Updid	= @iUserId
		 , UpdDate	= NOW()
	 WHERE DoctorID = @iDoctorBefore
	   AND Slot		= @iChairBefore
       AND AppDate between @iDateF AND @iDateT
       AND @iEtcAppYN = 'Y' AND AppType = '11'
	   AND Valid = 'Y'; ", param);
                cnt += Sql.ExecuteNonQuery(@"
	UPDATE ReCall
	   SET DoctorID	= @iDoctorAfter
	     , Slot		= @iChairAfter
		 , Updid	= @iUserId
		 , UpdDate	= NOW()
	 WHERE DoctorID = @iDoctorBefore
	   AND Slot		= @iChairBefore
	   AND RecallDate between @iDateF AND @iDateT
	   AND Valid = 'Y'
 	   AND IFNULL(@iRecallYN,'N') = 'Y'; ", param);
                // Reports the summed count exactly as UpdProcAppDoctor does.
                if (!(cnt< 0))
                {
                    SetParamValue(param, "@wStatus", "OK");
                    if (cnt > 0)
                        SetParamValue(param, "@wOutparam1", string.Format("예약 변경이 완료되었습니다. ({0}건)", cnt));
                    else
                        SetParamValue(param, "@wOutparam1", "변경된 예약이 없습니다.");

                }
                return EndStep(param);
            }
        }

        /// <summary>
        /// Lists the chairs to choose from for a doctor, with chair Seq returned as text in a
        /// column named DoctorID and ChairName returned as Name.
        /// </summary>
        public class str_CreateApp_DoctorSelGubun : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch(workingtag)
                {
                    case "Q": return SelSlotData(param);
                    default: return EndStep(param);
                }
            }

            /// <summary>
            /// Falls back in three steps: the doctor's own SetDoctorChair rows ordered by DisSeq
            /// and ChairName, then the rows stored under DoctorID 'Default' ordered by DisSeq, and
            /// finally a single literal row. The 'Default' existence check needs no parameters, so
            /// it is passed null.
            /// </summary>
            private DataTable SelSlotData(List<MySqlParameter> param)
            {
                //2020-03-18:Query수정-Choice = 'Y' 조건제거.
                if (ExecuteExists(@"
SELECT *
  FROM SetDoctorChair
 WHERE DoctorID = @iDoctorID;", param))
                    mQueryString = @"
					SELECT Convert(Seq, CHAR) as DoctorID
						 , ChairName as Name
					  FROM SetDoctorChair a
					 WHERE DoctorID = @iDoctorID
					 Order by DisSeq, ChairName ;";
                else
                {
                    if (ExecuteExists(@"
SELECT *
  FROM SetDoctorChair
 WHERE DoctorID = 'Default';", null))
                        mQueryString = @"
						SELECT Convert(Seq, CHAR) as DoctorID
							 , ChairName as Name
						  FROM SetDoctorChair a
						 WHERE DoctorID = 'Default'
						 Order by DisSeq;";
                    else
                        mQueryString = @"SELECT '1번' as Code, '1번' as CodeName;";
                }
                return Sql.ExecuteData(mQueryString, param);
            }

            protected override void init(List<MySqlParameter> param)
			{
				SetParamValue(param, "@wStatus", "OK");
                if (GetParamValue(param, "@iDoctorID").Equals(string.Empty))
                    SetParamValue(param, "@iDoctorID", "");
                if (string.IsNullOrEmpty(GetParamValue(param, "@iUserID")))
                    SetParamValue(param, "@iUserID", "");
			}
        }

        public partial class str_CreatePatient05 : DataBase
        {
            /// <summary>
            /// Work tags are case-sensitive, so "Qs" and "Q" reach different handlers. Any tag not
            /// listed goes straight to EndStep.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "Q": return QueryProc(param);
                    case "Qs": return QueryProcQs(param);
                    case "Q2": return QueryProc2(param);
                    case "D": return DelProc(param);
                    case "IU": return IntroducerUpdate(param);
                    case "A": return AddProc(param);
                    case "N": return NonAddProc(param); //2018-05-09-임시저장 환자용
                    default: return EndStep(param);
                }
            }

        }

    }
}
