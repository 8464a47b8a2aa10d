/*
 * Builds and runs MySQL queries for an appointment screen through nested DataBase subclasses of
 * DBService_RX: doctor and chair column lists, schedule settings, the previous and current time of
 * a changed booking, authority checks, per-doctor board notes and notices. Each public ExecuteData
 * calls init(param) first, then dispatches on the working tag and returns null for any tag it does
 * not list. Query text is assembled from fixed fragments chosen by parameter values read through
 * GetParamValue, and every value reaches the SQL as a named parameter from the same list. That
 * list is shared with the callee, so AddAppBoard writes error text back into @iDay for EndStep to
 * see.
 */
using System;
using System.Linq;
using System.Data;
using iProCloud.Util;


using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {

		#region

		public partial class str_AppTimeTest : DataBase
		{
			/// <summary>
			/// 치과정보 입력정보 
			/// </summary>
			/// <param name="param"></param>
			/// <returns></returns>
			private DataSet SettingData(List<MySqlParameter> param)
			{
				// Mode is chosen by @iGubun: "C" gives doctor-and-chair columns, "D" gives
				// doctor-only columns, "N" lists nurse-side staff, and "W" gives weekday rows.
				// Four settings result sets are then appended, so the DataSet holds five tables,
				// with the mode list first.
				DataSet ds;

				if ("CD".Contains(GetParamValue(param, "@iGubun")))
				{
					// AppCount renders as "(total/valid)". Example: for a doctor on @iDate with 4
					// valid appointments of ChangeType 1 or 9, 1 of ChangeType 2, and 2 valid
					// recalls, where @iWhereMake contains '2', this gives "(7/6)". The left count
					// adds ChangeType 2 rows regardless of Valid, while the right count only takes
					// valid 1/9 rows. TreatmentKind 9 is always counted, and AppType '11' never
					// is.
					mQueryString = @"
SELECT a.DoctorId
	 , fn_CharSeqMake(ROW_NUMBER() OVER(ORDER BY a.Orderby), 2 ) Seq
	 , b.`Name`, c.ChairName, c.Seq Slot
	 , CONCAT('(', CONVERT((SELECT COUNT(*)
							  FROM AppTime at
							 WHERE at.Appdate = @iDate
							   AND (CASE WHEN INSTR(@iWhereMake, CAST(at.TreatmentKind as CHAR)) > 0 THEN 'Y' ELSE 'N' END = 'Y' OR at.TreatmentKind = 9)	#TreatmentKind 를 DetailAppType로 변경
							   #AND CASE WHEN INSTR(@iExcuteFlag, at.ExecuteFlag) > 0 THEN 'Y' ELSE 'N' END = 'Y'
							   AND at.ChangeType IN ('1','9','2')
							   AND at.AppType <> '11'
							   AND CASE WHEN at.ChangeType = '2' THEN 'Y' ELSE IFNULL(at.Valid,'N') END = 'Y'
							   AND at.DoctorId = a.DoctorId)
				+ CASE WHEN INSTR(@iWhereMake, '2') > 0
					THEN (SELECT COUNT(*)
							FROM Recall re
							WHERE re.Recalldate = @iDate
								AND re.ChangeType IN ('1','9','2')
								AND CASE WHEN re.ChangeType = '2' THEN 'Y' ELSE IFNULL(re.Valid,'N') END = 'Y'
								AND re.DoctorId = a.DoctorId)
					ELSE 0 END, CHAR)
	 , '/', CONVERT((SELECT COUNT(*)
					   FROM AppTime at
					  WHERE at.Appdate = @iDate
						AND (CASE WHEN INSTR(@iWhereMake, CAST(at.TreatmentKind as Char)) > 0 THEN 'Y' ELSE 'N' END = 'Y' OR at.TreatmentKind = 9)	#TreatmentKind 를 DetailAppType로 변경
						#AND CASE WHEN INSTR(@iExcuteFlag, at.ExecuteFlag) > 0 THEN 'Y' ELSE 'N' END = 'Y'
						AND at.ChangeType IN ('1','9')
						AND at.AppType <> '11'
						AND IFNULL(at.Valid,'N') = 'Y'
						AND at.DoctorId = a.DoctorId)
		+ CASE	WHEN INSTR(@iWhereMake, '2') > 0
				THEN (SELECT COUNT(*)
						FROM Recall re
					   WHERE re.Recalldate = @iDate
						 AND re.ChangeType IN ('1','9')
						 AND IFNULL(re.Valid,'N') = 'Y'
						 AND re.DoctorId = a.DoctorId)
				ELSE 0 END, CHAR)
	 , ')')	AS AppCount
	 , '<AppCount>' AS AppCount
  FROM DoctorChoice a
  JOIN Doctor b ON a.DoctorId = b.DoctorID
  JOIN SetDoctorChair c ON b.DoctorID = c.DoctorID";

					// 예약 입력
					if (GetParamValue(param, "@iGubun").Equals("C"))
					{
						// With no doctor given, the filter starts with AND rather than WHERE, so
						// it extends the ON clause of the SetDoctorChair join. It yields one row
						// per chosen doctor and chair for the @iUserid PC.
						if (GetParamValue(param, "@iDoctorID") == "")
						{
							mQueryString += @" AND a.PcName = @iUserid AND a.Choice = 'Y' AND IFNULL(a.FormGubun, 'A') = 'A'
					 WHERE IFNULL(b.Gubun, '') = '0'
					 ORDER BY Orderby, DisSeq, c.ChairName, c.Seq;";
						}
						else if (GetParamValue(param, "@iDoctorID") != "")
						{
							// A specific doctor narrows the list to that doctor's chairs, still
							// limited to doctors the PC has chosen with Gubun '0'.
							mQueryString += @"
					 WHERE a.PcName = @iUserid
					   AND b.DoctorID = @iDoctorID
					   AND a.Choice 	= 'Y'
					   AND IFNULL(a.FormGubun, 'A') = 'A'
					   AND IFNULL(b.Gubun, '') = '0'
					 ORDER BY Orderby, DisSeq, c.ChairName, c.Seq;";

						}
					}
					else if (GetParamValue(param, "@iGubun").Equals("D"))
					{
						// Removing the chair columns and the SetDoctorChair join leaves one row
						// per doctor instead of one per doctor-chair pair. The Replace strings
						// must match the base SELECT text exactly, or the chair join stays in.
						mQueryString = mQueryString.Replace(", c.ChairName, c.Seq Slot", "").Replace("JOIN SetDoctorChair c ON b.DoctorID = c.DoctorID", "");

						mQueryString +=
						@"
						 WHERE a.PcName = @iUserid
						   AND a.Choice = 'Y'
						   AND IFNULL(a.FormGubun, 'A') = 'A'
						   AND IFNULL(b.Gubun, '') = '0'
						 ORDER BY Orderby;";
					}
				}
				else if (GetParamValue(param, "@iGubun").Equals("N"))
				{
					// When no valid nurse (NurseYN='Y') exists, only Gubun '3' staff are listed.
					// Otherwise only NurseYN='Y' staff are listed. Both cases drop Gubun '0' and
					// empty, which are the doctors shown by the C/D modes.
					mQueryString = @"
					SELECT a.DoctorId
						 , fn_CharSeqMake(ROW_NUMBER() OVER(ORDER BY a.Orderby), 2 ) Seq
						 , b.Name
					  FROM DoctorChoice a
					  JOIN Doctor b
						ON a.DoctorId	= b.DoctorID
					 WHERE PcName		= @iUserid
					   AND Choice		= 'Y'
					   AND IFNULL(FormGubun,'A') = 'A'
					   AND IFNULL(b.Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
													  THEN '3'
													  ELSE IFNULL(b.Gubun,'') END
					   AND IFNULL(b.NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
													   THEN IFNULL(b.NurseYN,'')
													   ELSE 'Y' END
					   AND IFNULL(b.Gubun,'') NOT IN ('0','')
					 ORDER BY Orderby;";
				}
				else if (GetParamValue(param, "@iGubun").Equals("W"))
				{
					// Returns blank Date/Name rows from SDummy whose N is at most '07' when
					// @iIncludeSunday is 'Y', otherwise at most '06'. The comparison is against a
					// string literal.
					mQueryString = @"
					SELECT '' AS `Date`, '' AS `Name`, N AS `Seq`
					  FROM SDummy
					 WHERE N <= CASE WHEN @iIncludeSunday = 'Y' THEN '07' ELSE '06' END 
				  ORDER BY N;";
				}

				// Appended after the mode query, so the settings arrive as tables 2 to 5: time
				// range, popup messages, appointment types ordered by DisSeq, and cell-visibility
				// flags. Flags default to 'N', and TimeGubun defaults to '24'.
				mQueryString += @"

                SELECT BaseAppTime
					 , StartAppTime
					 , EndAppTime
				  FROM AppointmentSetting;

				SELECT Code, CodeName
				  from AppPopupMessage;

				SELECT Alphabet, Code, Remark, '1' AS Choice, ForeColor, BackColor FROM AppointmentType ORDER BY DisSeq;

				SELECT	IFNULL(AppCellStrVisible			, 'N')		AppCellStrVisible
					,	IFNULL(AppCellPhoneVisible			, 'N')		AppCellPhoneVisible
					,	IFNULL(AppDoctorVisible				, 'N')		AppDoctorVisible
					,	IFNULL(AppCellTelVisible			, 'N')		AppCellTelVisible
					,	IFNULL(AppCellPatientGubunVisivle	, 'N')		AppCellPatientGubunVisivle
					,	IFNULL(AppCellTodoVisible			, 'N')		AppCellTodoVisible
					,	IFNULL(AppCellNoteVisible			, 'N')		AppCellNoteVisible
					,	IFNULL(AppCellNurseVisible			, 'N')		AppCellNurseVisible
					,   IFNULL(AppCellDurVisible			, 'N')		AppCellDurVisible
					,   IFNULL(AppCellPinfoVisible          , 'N')      AppCellPinfoVisible
					,   MsgFlag
					,   IFNULL(TimeGubun					, '24')     TimeGubun
				  FROM	AppointmentSetting;";

                ds = Sql.ExecuteDataSet(mQueryString, param);
				return ds;
			}

			/// <summary>
			/// 치과정보 입력정보 
			/// </summary>
			/// <param name="param"></param>
			/// <returns></returns>
			private DataTable SettingData2(List<MySqlParameter> param)
			{
				// Builds the same per-mode lists as SettingData, but puts a literal '<AppCount>'
				// marker in both count columns instead of computing counts. No settings tables are
				// appended, so only one DataTable comes back.
				if ("CD".Contains(GetParamValue(param, "@iGubun")))
				{
					mQueryString = @"
SELECT a.DoctorId
	 , fn_CharSeqMake(ROW_NUMBER() OVER(ORDER BY a.Orderby), 2 ) Seq
	 , b.`Name`, c.ChairName, c.Seq Slot
	 , '<AppCount>' AS AppDoctorCount
	 , '<AppCount>' AS AppChairCount
  FROM DoctorChoice a
  JOIN Doctor b ON a.DoctorId = b.DoctorID
  JOIN SetDoctorChair c ON b.DoctorID = c.DoctorID";

					// 예약 입력
					if (GetParamValue(param, "@iGubun").Equals("C"))
					{
						if (GetParamValue(param, "@iDoctorID") == "")
						{
							mQueryString += @" AND a.PcName = @iUserid AND a.Choice = 'Y' AND IFNULL(a.FormGubun, 'A') = 'A'
					 WHERE IFNULL(b.Gubun, '') = '0'
					 ORDER BY Orderby, DisSeq, c.ChairName, c.Seq;";
						}
						else if (GetParamValue(param, "@iDoctorID") != "")
						{
							mQueryString += @"
					 WHERE a.PcName = @iUserid
					   AND b.DoctorID = @iDoctorID
					   AND a.Choice 	= 'Y'
					   AND IFNULL(a.FormGubun, 'A') = 'A'
					   AND IFNULL(b.Gubun, '') = '0'
					 ORDER BY Orderby, DisSeq, c.ChairName, c.Seq;";

						}
					}
					else if (GetParamValue(param, "@iGubun").Equals("D"))
					{
						mQueryString = mQueryString.Replace(", c.ChairName, c.Seq Slot", "").Replace("JOIN SetDoctorChair c ON b.DoctorID = c.DoctorID", "");

						mQueryString +=
						@"
						 WHERE a.PcName = @iUserid
						   AND a.Choice = 'Y'
						   AND IFNULL(a.FormGubun, 'A') = 'A'
						   AND IFNULL(b.Gubun, '') = '0'
						 ORDER BY Orderby;";
					}
				}
				else if (GetParamValue(param, "@iGubun").Equals("N"))
				{
					mQueryString = @"
					SELECT a.DoctorId
						 , fn_CharSeqMake(ROW_NUMBER() OVER(ORDER BY a.Orderby), 2 ) Seq
						 , b.Name
					  FROM DoctorChoice a
					  JOIN Doctor b
						ON a.DoctorId	= b.DoctorID
					 WHERE PcName		= @iUserid
					   AND Choice		= 'Y'
					   AND IFNULL(FormGubun,'A') = 'A'
					   AND IFNULL(b.Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
													  THEN '3'
													  ELSE IFNULL(b.Gubun,'') END
					   AND IFNULL(b.NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
													   THEN IFNULL(b.NurseYN,'')
													   ELSE 'Y' END
					   AND IFNULL(b.Gubun,'') NOT IN ('0','')
					 ORDER BY Orderby;";
				}
				else if (GetParamValue(param, "@iGubun").Equals("W"))
				{
					mQueryString = @"
					SELECT '' AS `Date`, '' AS `Name`, N AS `Seq`
					  FROM SDummy
					 WHERE N <= CASE WHEN @iIncludeSunday = 'Y' THEN '07' ELSE '06' END 
				  ORDER BY N;";
				}

				return Sql.ExecuteData(mQueryString, param);
			}
			/// <summary>
			/// 변경 전 예약 일시와 현재 예약 일시 읽기
			/// </summary>
			/// <param name="param"></param>
			/// <returns></returns>
			private DataTable GetNewestAppDate(List<MySqlParameter> param)
			{
				string query =  "";
				// A 19-character @iSeq is looked up as an AppTime Seq; any other length is treated
				// as a RecallID. Recall columns are aliased so both branches return the same
				// AppDate/AppTime/Seq shape.
				if (GetParamValue(param, "@iSeq").Length.Equals(19))
				{
					// The first part finds the newest invalidated row (Valid='N') that shares the
					// booking's KeyValue, which is the time before the change. The second part
					// returns the current row. A KeyValue of 0 matches nothing in the subquery, so
					// such bookings return only the current row.
					query =
					@"
					SELECT *
					  FROM (SELECT AppDate, AppTime, DoctorId, Slot, Valid, Seq
							  FROM AppTime
							 WHERE KeyValue = (SELECT KeyValue FROM AppTime WHERE Seq = @iSeq AND KeyValue <> 0)
							   AND Valid = 'N'
							 ORDER BY Seq DESC LIMIT 1) AS T
					UNION ALL
					SELECT AppDate, AppTime, DoctorId, Slot, Valid, Seq
					  FROM AppTime
					 WHERE Seq = @iSeq;";
						  
				}
				else
				{
					query =
					@"
					SELECT RecallDate AS AppDate, RecallTime AS AppTime, DoctorId, Slot, Valid, RecallID AS Seq
					  FROM (SELECT RecallDate, RecallTime, DoctorId, Slot, Valid, RecallID
							  FROM Recall
							 WHERE KeyValue = (SELECT KeyValue FROM Recall WHERE RecallID = @iSeq AND KeyValue <> 0)
							   AND Valid = 'N' 
							 ORDER BY RecallID DESC Limit 1) AS T
					UNION ALL
					SELECT RecallDate, RecallTime, DoctorId, Slot, Valid, RecallID
					  FROM Recall
					 WHERE RecallID = @iSeq;";
						   
				
				}

				return Sql.ExecuteData(query, param);
			}

		}
		#endregion
		#region

		public class str_CheckAuthor : DataBase
		{
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				init(param);
				switch (workingtag)
				{
					case "":
						// Only the empty tag is handled, and any other tag returns null.
						return QueryProc(param);
				}

				return null;
			}

			/// <summary>
			/// Author, Menu권한 체크
			/// </summary>
			/// <param name="param"></param>
			/// <returns></returns>
			private DataTable QueryProc(List<MySqlParameter> param)
			{
				string query;
				// If the login belongs to a valid user in a valid group, the authority is checked
				// against the group's GroupAuthorDetail rows. Otherwise it is checked against the
				// user's own UserAuthor rows. Either way, a row comes back only when @iAuthor is
				// granted and valid.
				if (Sql.ExecuteData("SELECT * FROM UserTable A, GroupAuthor B\r\n" +
									   "                                   WHERE A.GroupAuthorID = B.GroupID AND A.LoginID= @iLoginID AND A.Valid = 'Y' AND B.Valid = 'Y'", param).Rows.Count > 0)
				{
					query = @"
					SELECT Author
					  FROM GroupAuthorDetail
					 WHERE GroupID    IN (SELECT GroupAuthorID FROM UserTable WHERE LoginID = @iLoginID AND Valid = 'Y'  )
					   AND Author     = @iAuthor
					   AND Valid      = 'Y'";
				}
				else
				{
					query = @"
					SELECT Author
					  FROM UserAuthor
					 WHERE LoginID    = @iLoginID
					   AND Author     = @iAuthor
					   AND Valid      = 'Y';";
				}

				return Sql.ExecuteData(query, param);
				
			}
		}
		#endregion

		#region 예약게시판

		public class str_CreateAppBoard : DataBase
		{
			/// <summary>
			/// Q reads one doctor's note, Q2 lists all doctors' notes for a day, Q3 lists the
			/// manager and staff notes, and A saves a note.
			/// </summary>
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
                init(param);
                switch (workingtag)
				{
					case "Q":
						return ReadAppBoard(param);
                    case "Q2":
                        return ReadUserAllAppBoard(param);
                    case "Q3":
                        return ReadAuthAllAppBoard(param);
                    case "A":
						return AddAppBoard(param);
				}

				return null;
			}

            private DataTable ReadAppBoard(List<MySqlParameter> param)
            {
                // A non-empty @iDay reads the day-specific note from AppointmentBoardDay. Without
                // it, the doctor's general note comes from AppointmentBoard.
                if (!string.IsNullOrEmpty(GetParamValue(param, "@iDay")))
                    mQueryString =
                    @"
					SELECT IFNULL(Note,'') AS Note 
					  FROM AppointmentBoardDay
					 WHERE DoctorID = @iDoctorID
					   AND ABDDate = @iDay ;";
                else
                    mQueryString =
                    @"
					SELECT IFNULL(Note,'') AS Note 
					  FROM AppointmentBoard
					 WHERE DoctorID = @iDoctorID;";

                return Sql.ExecuteData(mQueryString, param);
            }


            private DataTable ReadUserAllAppBoard(List<MySqlParameter> param)
            {
                // Lists non-empty day notes of valid doctors with WorkFlag '1'. ManagerYN is
                // normalised to 'Y' or 'N'. The outer query selects only Name, Note and ManagerYN
                // but can still order by the derived UpdDate column.
                string query =
                @"
				SELECT Name, Note, ManagerYN FROM (
				SELECT IFNULL(b.Name,'')		AS Name
					 , IFNULL(a.Note,'')        AS Note 
					 , IFNULL(a.UpdDate, '')	AS UpdDate
					 , CASE WHEN IFNULL(b.ManagerYN,'') = 'Y' THEN 'Y' ELSE 'N' END AS ManagerYN
				  FROM AppointmentBoardDay a
				  JOIN Doctor b
					ON a.DoctorID = b.DoctorID
				 WHERE IFNULL(a.Note,'') != ''
				   AND b.Valid = 'Y'
				   AND b.WorkFlag = '1'
				   AND a.ABDDate = @iDay
				   " + (GetParamValue(param, "@iDay") == "" ? "" : "AND ABDDate = @iDay") + @"
				 ORDER BY IFNULL(a.UpdDate, a.AddDate) DESC, b.Name) a";

                // Ascending ManagerYN puts non-manager rows ('N') before manager rows. Only
                // SortCode "Time" with SortType "Desc" sorts by most recent update. Every other
                // combination falls to name order.
                if (GetParamValue(param, "@iSortCode").Equals("Time") && GetParamValue(param, "@iSortType").Equals("Desc"))
                    query += @"
				 ORDER BY ManagerYN ASC, UpdDate DESC, Name ASC;";
                else if (GetParamValue(param, "@iSortCode").Equals("Time") && GetParamValue(param, "@iSortType").Equals("Desc"))
                    query += @"
				 ORDER BY ManagerYN ASC, UpdDate ASC, Name ASC;";
                else
                    query += @"
				 ORDER BY ManagerYN ASC, Name ASC, UpdDate DESC;";

                param.Add(new MySqlParameter("@wStatus", ""));

                return Sql.ExecuteData(query, param);
            }

            private DataTable ReadAuthAllAppBoard(List<MySqlParameter> param)
            {
                // Reads the rows stored under the two fixed DoctorID values '매니저' and '직원'.
                // ManagerYN is 'Y' only for '매니저'. Without @iDay, notes from every date are
                // returned.
                string query =
                @"
				SELECT IFNULL(Note,'') AS Note
					 , CASE WHEN DoctorID = '매니저' THEN 'Y' ELSE 'N' END AS ManagerYN
				  FROM AppointmentBoardDay a
				 WHERE (DoctorID = '매니저' OR DoctorID = '직원')
				   AND IFNULL(Note,'')  != '' 
				   " + (GetParamValue(param, "@iDay") != "" ? "AND ABDDate = @iDay;" : ";");

                return Sql.ExecuteData(query, param);
            }

            /// <summary>
            /// 노트내용 추가
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            private DataTable AddAppBoard(List<MySqlParameter> param)
			{

				// Upserts the note: an existence check picks UPDATE or INSERT, either on the day
				// table (keyed by DoctorID and ABDDate) or on the general table (keyed by
				// DoctorID). If a statement affects zero rows, an error message ("an error
				// occurred while saving") tagged [UPDATE] or [INSERT] overwrites @iDay, and
				// EndStep returns at once.
				if (!string.IsNullOrEmpty(GetParamValue(param, "@iDay")))
				{
					if (ExecuteExists("SELECT 'x' FROM AppointmentBoardDay WHERE DoctorID = @iDoctorID AND ABDDate = @iDay;", param))
					{
						if (Sql.ExecuteNonQuery(
						@"
						UPDATE AppointmentBoardDay
						   SET Note = @iNote, UpdID = @iUserID, UpdDate = NOW()
						 WHERE DoctorID = @iDoctorID AND ABDDate = @iDay;", param) <= 0)
						{
							SetParamValue(param, "@iDay", "저장시 오류가 발생했습니다 [UPDATE]");
							return EndStep(param);
						}
					}
					else
					{
						if (Sql.ExecuteNonQuery(
						@"INSERT INTO AppointmentBoardDay (ABDDate, DoctorID, Note, AddID, AddDate, UpdID, UpdDate)
						VALUES (@iDay, @iDoctorID, @iNote, @iUserID, NOW(), @iUserID, NOW());", param) <= 0)
						{
							SetParamValue(param, "@iDay", "저장시 오류가 발생했습니다 [INSERT]");
							return EndStep(param);
						}
					}
				}
				else
				{
					if (ExecuteExists("SELECT 'x' FROM AppointmentBoard WHERE DoctorID = @iDoctorID;", param))
					{
						// Update
						if (Sql.ExecuteNonQuery(
						@"
						UPDATE AppointmentBoard
						   SET Note = @iNote
							 , UpdID = @iUserID
							 , UpdDate = NOW()
						 WHERE DoctorID = @iDoctorID;", param) <= 0)
						{
							SetParamValue(param, "@iDay", "저장시 오류가 발생했습니다.[UPDATE]");
							return EndStep(param);
						}
					}
					else
					{
						// INSERT
						if (Sql.ExecuteNonQuery(
						@"
						INSERT INTO AppointmentBoard (DoctorID, Note, AddID, AddDate, UpdID, UpdDate)
						VALUES (@iDoctorID, @iNote, @iUserID, NOW(), @iUserID, NOW());", param) <= 0)
						{
							SetParamValue(param, "@iDay", "저장시 오류가 발생했습니다.[INSERT]");
							return EndStep(param);
						}
					}
				}

				// Reached only when the chosen UPDATE or INSERT affected at least one row, so
				// @iDay still holds the date passed in.
				return EndStep(param);
			}
		}

		#endregion

		#region 공지사항 확인

		public class str_CreateAppMemo_Sel : DataBase
		{
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				init(param);

                switch (workingtag)
				{
					// Q and Q2 share one query, and the tag passed along does not change the SQL.
					case "Q":
					case "Q2":
						return SelAppMemoFromTo(workingtag, param);
					case "Q3":
						return SelAppMemoAllandFromTo(param);
				}

				return null;
			}

			private DataTable SelAppMemoFromTo(string workingtag, List<MySqlParameter> param)
			{
				// Returns valid memos dated @iDate plus every fixed memo (FixYN='Y') whatever its
				// date. Fixed memos show '고정' as the name and get sort keys of 0. AddDate and
				// AddId take the later of the add and update edits, formatted 'YYYYMMDD HH:MM'.
				// DateSort ranks each doctor by their newest memo edit across all dates. The final
				// order is fixed memos first, then DateSort (column 9), then newest edit.
				string query =
				@"
SELECT CASE WHEN a.FixYN = 'Y' THEN '고정' ELSE a.DoctorName END DoctorName
	, a.Note
	, a.MemoID
	, a.DoctorID
	, a.MemoDate
	, a.AddDate
    , a.AddId
	, a.FixYN
	, CASE WHEN a.FixYN = 'Y' THEN 0 ELSE b.Sort END as DateSort
	, CASE WHEN a.FixYN = 'Y' THEN 0 ELSE b.Sort2 END as NameSort
  FROM (
		SELECT IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.DoctorID),'') as DoctorName
			, a.Note as Note
			, a.MemoID as MemoID
			, a.DoctorID as DoctorID
			, a.MemoDate as MemoDate
			, IF(a.UpdDate > a.AddDate, DATE_FORMAT(a.UpdDate, '%Y%m%d %H:%i'), DATE_FORMAT(a.AddDate, '%Y%m%d %H:%i')) as AddDate
			, IF(a.UpdDate > a.AddDate, a.UpdId, a.AddId) as AddId
			, a.FixYN as FixYN
		  FROM AppMemo a
		 WHERE MemoDate = CASE WHEN FixYN = 'N' THEN @iDate ELSE MemoDate END
           AND a.Valid = 'Y') a
  LEFT JOIN (SELECT a.Doctorname, Max(AddDate) as MaxTime, a.DoctorID as DoctorID, row_number() OVER(ORDER BY Max(AddDate) DESC, a.Doctorname) as Sort
				  , row_number() OVER(ORDER BY a.Doctorname) as Sort2
			  FROM (SELECT IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID),'') as DoctorName
						, IF(a.UpdDate > a.AddDate, DATE_FORMAT(a.UpdDate, '%Y%m%d %H:%i'), DATE_FORMAT(a.AddDate, '%Y%m%d %H:%i')) as AddDate
						, a.FixYN
                        , a.DoctorID
					  FROM AppMemo a
					 WHERE a.Valid = 'Y') a
			 GROUP BY a.Doctorname, a.DoctorID
			 ORDER BY 2) b on a.Doctorid = b.DoctorID
 ORDER BY a.FixYN Desc, 9, AddDate DESC;
";

                return Sql.ExecuteData(query, param);
			}

			/// <summary>
			/// 전체 공지사항 
			/// </summary>
			/// <returns></returns>
			private DataTable SelAppMemoAllandFromTo(List<MySqlParameter> param)
			{
				// Lists valid memos between @iDate and @iDateTo inclusive. The LEFT JOIN keeps
				// memos whose doctor is missing or invalid, and gives them an empty name.
				string query =
				@"
				SELECT Date_Format(a.MemoDate, '%Y-%m-%d') AS MemoDate
					 , IFNULL(d.Name,'')	   AS DoctorName
					 , IFNULL(a.Note,'')	   AS Note
					 , IFNULL(a.MemoID,'')   AS MemoID
					 , IFNULL(a.DoctorID,'') AS DoctorID
				  FROM AppMemo a
				  LEFT JOIN Doctor d ON d.DoctorID = a.DoctorID AND d.Valid = 'Y'
				 WHERE a.Valid = 'Y'
				   AND a.MemoDate BETWEEN @iDate AND @iDateTo
				   ";

				// A note search takes precedence, so @iName is ignored whenever @inote is
				// non-empty. @iName is matched against DoctorID, not the doctor's name.
				if (GetParamValue(param, "@inote") != "")
					query += @"AND a.Note LIKE CONCAT('%',@inote,'%')";
				else if (GetParamValue(param, "@iName") != "")
					query += @"AND d.DoctorID = @iName";

				query += @"
				 ORDER BY a.MemoDate, a.DoctorID;";

				return Sql.ExecuteData(query, param);
			}
		}

		#endregion

	}
}
