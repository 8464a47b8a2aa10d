/*
 * Moves reception (Visit) rows through their states: it cancels one visit or all of a patient's
 * visits for a day, sets or clears the treatment-room, home and close flags, reorders or renumbers
 * the day's DateSeq, and edits single visit fields. Every method except SearchSetting takes the
 * shared MySQL parameter list, runs SQL through iProCloud.Util.Sql, writes a message into @wStatus
 * when an update affects no rows, and returns EndStep(param). The methods share the mQueryString
 * field, so each one assigns it before running it. SearchSetting takes no parameters and returns
 * the reception settings as a DataSet.
 */
using iProCloud;
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
	public partial class DBService_RX : ISqlDataAccess
	{
		#region str_ReadVisitStatus

		public partial class str_ReadVisitStatus_New : DataBase
		{
			#region DelProc - 접수 취소,리콜 취소

			/// <summary>
			/// 접수취소,리콜 취소
			/// </summary>
			private DataTable DelProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				DataTable Dt1;

				// Reads the visit's patient ID (first column), its linked AppTimeID and Gubun, and
				// only a still-valid visit qualifies.
				Dt1 = iProCloud.Util.Sql.ExecuteData("SELECT ID, AppTimeID, Gubun FROM Visit WHERE VisitID = @iVisitID AND VALID = 'Y';", param);

				// With no matching row, only @wStatus is set and nothing is updated.
				if (Dt1 == null || Dt1.Rows.Count <= 0)
				{
					SetParamValue(param, "@wStatus", "접수취소 정보확인을 실패했습니다.");
					return EndStep(param);
				}

				// When AppTimeID is the text "0", the linked-row step is skipped and only the
				// Visit row is invalidated.
				if (!Dt1.Rows[0]["AppTimeID"].ToString().Equals("0"))
				{
					// The copy keeps @pAppTimeID out of param, which is later used for the Visit
					// and Patient updates and passed to EndStep.
					List<MySql.Data.MySqlClient.MySqlParameter> updParam = new List<MySql.Data.MySqlClient.MySqlParameter>(param);
					updParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@pAppTimeID", Dt1.Rows[0]["AppTimeID"]));

					// Gubun "A" selects AppTime keyed by Seq; any other value, including empty,
					// selects Recall keyed by RecallID.
					if (Dt1.Rows[0]["Gubun"].ToString().Equals("A"))
						mQueryString = @"
				UPDATE AppTime
				   SET ChangeType = '1'
					 , ChangeDate = NOW()
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE Seq = @pAppTimeID;";
					else
						mQueryString = @"
				UPDATE Recall
				   SET ChangeType = '1'
					 , ChangeDate = NOW()
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE RecallID = @pAppTimeID;";

					// Zero affected rows stops here, before the Visit row is touched, and the
					// message prefix is chosen from Gubun the same way as the table.
					if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, updParam) <= 0)
					{
						SetParamValue(param, "@wStatus", (Dt1.Rows[0]["Gubun"].ToString().Equals("A") ? "예약" : "리콜") + " 취소를 실패했습니다.");
						return EndStep(param);
					}
				}

				// The visit is cancelled by setting Valid = 'N'; the row is kept.
				mQueryString = @"
				UPDATE Visit
				   SET Valid = 'N'
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
				{
					SetParamValue(param, "@wStatus", "접수 취소를 실패했습니다.");
					return EndStep(param);
				}
				else
				{
					// When the caller gave no @iID, the patient ID read from the visit fills it so
					// the Patient update below targets this visit's patient.
					if (string.IsNullOrEmpty(GetParamValue(param, "@iID")))
						SetParamValue(param, "@iID", Dt1.Rows[0][0].ToString());

					// Recomputes LastDate from the patient's remaining valid visits; if none
					// remain, MAX yields NULL and IFNULL stores ''. Example: valid visits on dates
					// A < B, cancelling B leaves LastDate = A.
					mQueryString = @"UPDATE Patient 
                                    SET LastDate = IFNULL((select max(VisitDate) from Visit WHERE id =  @iID  AND Valid = 'Y'), '')
                                    WHERE  ID = @iID;";
					// The result is not checked, so a failure here sets no @wStatus.
					iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param);

					// Hands the linked AppTimeID back to the caller, "0" when the visit had none.
					SetParamValue(param, "@wOutparam1", Dt1.Rows[0]["AppTimeID"].ToString());
					return EndStep(param);
				}
			}

			#endregion DelProc - 접수 취소,리콜 취소

			#region DelSProc - 접수 일괄 취소

			/// <summary>
			/// 접수 일괄 취소
			/// </summary>
			private DataTable DelSProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				DataTable Dt1;

				// Selects every valid visit of patient @iID on @iVisitDate, each with its own link
				// columns.
				Dt1 = iProCloud.Util.Sql.ExecuteData("SELECT VisitID, AppTimeID, Gubun FROM Visit WHERE ID = @iID AND VisitDate = @iVisitDate AND VALID = 'Y';", param);

				if (Dt1 == null || Dt1.Rows.Count <= 0)
				{
					SetParamValue(param, "@wStatus", "접수취소 정보확인을 실패했습니다.");
					return EndStep(param);
				}

				// Rows are cancelled one at a time; a failure returns at once, and visits
				// cancelled in earlier iterations stay cancelled.
				for (int i = 0; i < Dt1.Rows.Count; i++)
				{
					// A fresh copy per row, so @pAppTimeID and @pVisitID appear only once in each
					// list.
					List<MySql.Data.MySqlClient.MySqlParameter> updParam = new List<MySql.Data.MySqlClient.MySqlParameter>(param);
					updParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@pAppTimeID", Dt1.Rows[i]["AppTimeID"]));
					updParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@pVisitID", Dt1.Rows[i]["VisitID"]));

					if (!Dt1.Rows[i]["AppTimeID"].ToString().Equals("0"))
					{
						if (Dt1.Rows[i]["Gubun"].ToString().Equals("A"))
							mQueryString = @"
				UPDATE AppTime
				   SET ChangeType = '1'
					 , ChangeDate = NOW()
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE Seq = @pAppTimeID;";
						else
							mQueryString = @"
				UPDATE Recall
				   SET ChangeType = '1'
					 , ChangeDate = NOW()
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE RecallID = @pAppTimeID;";

						if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, updParam) <= 0)
						{
							SetParamValue(param, "@wStatus", (Dt1.Rows[i]["Gubun"].ToString().Equals("A") ? "예약" : "리콜") + " 취소를 실패했습니다.");
							return EndStep(param);
						}
					}

					mQueryString = @"
				UPDATE Visit
				   SET Valid = 'N'
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @pVisitID;";

					// Uses updParam because @pVisitID exists only there.
					if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, updParam) <= 0)
					{
						SetParamValue(param, "@wStatus", "접수 취소를 실패했습니다.");
						return EndStep(param);
					}
				}

				// LastDate is recomputed once after the loop, and only when every row succeeded;
				// if no valid visit is left, it becomes ''.
				mQueryString = @"
UPDATE Patient 
   SET LastDate = IFNULL((SELECT MAX(VisitDate) FROM Visit WHERE ID =  @iID AND Valid = 'Y'), '')
 WHERE ID = @iID;";
				iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param);

				return EndStep(param);
			}

			#endregion DelSProc - 접수 일괄 취소

			#region 진료실/완료/차트열기 - ReadVisitStatus

			private DataTable TreatProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Always overwrites TreatTime with the current HH:MM (e.g. "14:05") and PCName,
				// unlike the "1" branch of FlagsUpdate, which keeps earlier values.
				string query = @"
				UPDATE Visit
				   SET TreatFlag	= 'Y'
                     , TreatTime	=  DATE_FORMAT(NOW(), '%H:%i')
					 , PCName		= @iPCName
					 , UpdID		= @iUserID
					 , UpdDate		= NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(query, param) <= 0)
					SetParamValue(param, "@wStatus", "[Visit] 수정시 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable FlagsUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				if (GetParamValue(param, "@iUpdateFlag").Equals("1")) //진료실보내기
				{
					// The CASE expressions keep a TreatTime or PCName already recorded, so a
					// repeated send keeps the first values; a visit with ExecuteFlag 'Y' matches
					// no row, and @wStatus is set.
					mQueryString = @"
					UPDATE Visit
					   SET TreatFlag	= 'Y'
						 , TreatTime	= CASE WHEN IFNULL(TreatTime, '') = '' THEN DATE_FORMAT(NOW(), '%H:%i') ELSE TreatTime END
						 , PCName		= CASE WHEN IFNULL(PCName, '') = '' THEN @iPCName ELSE PCName END
						 , UpdID		= @iUserID
						 , UpdDate		= NOW()
					 WHERE VisitID		= @iVisitID
					   AND IFNULL(ExecuteFlag,'') <> 'Y';";

					if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "진료실 보내기 처리 중 오류가 발생 하였습니다");
				}
				else if (GetParamValue(param, "@iUpdateFlag").Equals("3"))
				{
					// The update runs only when the visit is valid, not yet home, not executed and
					// has no home time or PC; otherwise nothing changes and no @wStatus is set.
					if (ExecuteExists(@"
                        SELECT 1
						  FROM Visit
						 WHERE VisitID = @iVisitID
						   AND HomeFlag <> 'Y'
						   AND IFNULL(ExecuteFlag, '') <> 'Y'
						   AND IFNULL(HomeTime, '') = ''
						   AND IFNULL(HomePCName, '') = ''
						   AND Valid = 'Y';", param))
					{
						mQueryString = @"
UPDATE Visit
   SET HomeFlag = 'Y'
	 , HomeTime = CASE WHEN IFNULL(HomeTime, '') = '' THEN DATE_FORMAT(NOW(), '%H:%i') ELSE HomeTime END
	 , HomePCName = CASE WHEN IFNULL(HomePCName, '') = '' THEN @iPCName ELSE HomePCName END
	 , UpdID = @iUserID
	 , UpdDate = NOW()
 WHERE VisitID = @iVisitID
   AND IFNULL(ExecuteFlag,'') <> 'Y';";
						if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "완료 처리 중 오류가 발생 하였습니다");
					}
				}
				else if (GetParamValue(param, "@iUpdateFlag").Equals("H"))
				{
					// Marks every non-executed visit of patient @iID on @iTreatDate as home, not
					// only one VisitID; zero matches sets @wStatus.
					mQueryString = @"
						UPDATE Visit
						   SET HomeFlag = 'Y'
                             , HomeTime = CASE WHEN IFNULL(HomeTime, '') = '' THEN DATE_FORMAT(NOW(), '%H:%i') ELSE HomeTime END
							 , HomePCName = CASE WHEN IFNULL(HomePCName, '') = '' THEN @iPCName ELSE HomePCName END
							 , UpdID = @iUserID
							 , UpdDate = NOW()
						 WHERE VisitDate = @iTreatDate
                           AND ID = @iID
						   AND IFNULL(ExecuteFlag, '') <> 'Y';";

					if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "즉시 완료 처리중 오류가 발생 하였습니다");
				}
				else
				{
					// An empty @iVisitID closes by patient and today's date, with VisitDate
					// compared as the 8-digit '%Y%m%d' text.
					if (string.IsNullOrEmpty(GetParamValue(param, "@iVisitID"))) //차트닫기
					{
						// The check needs at least one of today's valid visits with ReferFlag 'N'
						// (NULL counts as 'N') and not executed, but the UPDATE then closes all of
						// today's valid visits for the patient without those two conditions.
						if (ExecuteExists(@"
                        SELECT 1
						  FROM Visit
						 WHERE Id = @iID
						   AND VisitDate = DATE_FORMAT(NOW(), '%Y%m%d')
						   And iFnull(ReferFlag, 'N') ='N'
						   AND Valid = 'Y'
						   AND IFNULL(ExecuteFlag, '') <> 'Y';", param))
						{
							mQueryString = @"
							UPDATE Visit
							   SET CloseFlag	= 'Y'
								 , CloseTime	= CASE WHEN IFNULL(CloseTime, '') = '' THEN DATE_FORMAT(NOW(), '%H:%i') ELSE CloseTime END
								 , PCName2		= CASE WHEN IFNULL(PCName2, '') = '' THEN @iPCName ELSE PCName2 END
								 , UpdID		= @iUserID
								 , UpdDate		= NOW()
							 WHERE ID = @iID
							   AND VisitDate = DATE_FORMAT(NOW(), '%Y%m%d')
							   AND Valid = 'Y';";

							if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
								SetParamValue(param, "@wStatus", "진료완료 처리 중 오류가 발생 하였습니다 [차트닫기]");
						}
					}
					else //완료
					{
						// Closes one visit only if it is valid, not executed and has no CloseFlag,
						// CloseTime or PCName2 yet; if the check finds no such row, nothing
						// happens and no @wStatus is set.
						if (ExecuteExists(@"
                        SELECT 1
						  FROM Visit
						 WHERE VisitID = @iVisitID
						   AND CloseFlag <> 'Y'
						   AND IFNULL(ExecuteFlag, '') <> 'Y'
						   AND IFNULL(CloseTime, '') = ''
						   AND IFNULL(PCName2, '') = ''
						   AND Valid = 'Y';", param))
						{
							mQueryString = @"
						UPDATE Visit
						   SET CloseFlag	= 'Y'
							 , CloseTime	= CASE WHEN IFNULL(CloseTime, '') = '' THEN DATE_FORMAT(NOW(), '%H:%i') ELSE CloseTime END
							 , PCName2		= CASE WHEN IFNULL(PCName2, '') = '' THEN @iPCName ELSE PCName2 END
							 , UpdID		= @iUserID
							 , UpdDate		= NOW()
						 WHERE VisitID		= @iVisitID
						   AND IFNULL(ExecuteFlag,'') <> 'Y';";

							if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
								SetParamValue(param, "@wStatus", "진료완료 처리 중 오류가 발생 하였습니다");
						}
					}
				}

				return EndStep(param);
			}

			private DataTable CloseCancel(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Clearing the close state also resets GalreriaCloseFlag, so the visit can be closed
				// again through FlagsUpdate.
				mQueryString = @"
UPDATE Visit
   SET CloseFlag	= 'N'
	 , CloseTime	= ''
	 , GalreriaCloseFlag	= 'N'
	 , PCName2		= ''
	 , UpdID		= @iUserID
	 , UpdDate		= NOW()
 WHERE VisitID		= @iVisitID;";

				// Zero affected rows, for example an unknown VisitID, sets @wStatus.
				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[Visit] 수정시 오류가 발생 하였습니다.cc");

				return EndStep(param);
			}

			private DataTable HomeCancel(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Undoes the "3" and "H" branches of FlagsUpdate; storing '' makes their IFNULL
				// checks treat the time and PC as unset, so the next completion records new
				// values.
				mQueryString = @"
				UPDATE Visit
				   SET HomeFlag = 'N'
					 , HomeTime = ''
					 , HomePCName = ''
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "완료 취소 중 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable TreatCancel(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Clearing TreatTime and PCName to '' lets the "1" branch of FlagsUpdate record a
				// new time and PC, and GalreriaCloseFlag is reset as well.
				mQueryString = @"
				UPDATE Visit
				   SET TreatFlag = 'N'
					 , TreatTime = ''
					 , GalreriaCloseFlag = 'N'
					 , PCName		= ''
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[Visit] 수정시 오류가 발생 하였습니다.tc");

				return EndStep(param);
			}

			/// <summary>
			/// 순서계산, 초기화
			/// </summary>
			private DataTable OrderProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				DataTable Dt1;

				// Needs a row at @i_MinSeq on that date; if there is none, the method returns null
				// without calling EndStep, so @wStatus is left unchanged.
				Dt1 = iProCloud.Util.Sql.ExecuteData("SELECT DateSeq FROM Visit WHERE VisitDate = @iVisitDate AND DateSeq = @i_MinSeq;", param);
				if (Dt1 == null || Dt1.Rows.Count <= 0)
					return null;

				// @wTempSeq carries the found sequence into the swap SQL below.
				SetParamValue(param, "@wTempSeq", Dt1.Rows[0][0].ToString());

				// The target sequence @iMaxSeq must also exist, or the method again returns null.
				if (!ExecuteExists(@"SELECT 'X' FROM Visit WHERE VisitDate = @iVisitDate AND DateSeq = @iMaxSeq;", param))
					return null;

				if (string.IsNullOrEmpty(GetParamValue(param, "@iOrder")))
				{
					// A swap that uses 0 as a temporary marker, so no row may already hold DateSeq
					// 0 that day. Example: MinSeq 2, MaxSeq 5 gives row 2→0, row 5→2, then row
					// 0→5.
					mQueryString = @"
                    UPDATE Visit
					   SET DateSeq = 0
					 WHERE VisitDate = @iVisitDate
					   AND DateSeq = @iMinSeq;

					UPDATE Visit
					   SET DateSeq = @wTempSeq
					 WHERE VisitDate = @iVisitDate
					   AND DateSeq = @iMaxSeq;

					UPDATE Visit
					   SET DateSeq = @iMaxSeq
					 WHERE VisitDate = @iVisitDate
					   AND DateSeq = 0;";
				}
				else if (GetParamValue(param, "@iOrder").Equals("Bottom"))
				{
					// Moves the row to the end. Example with seqs 1..5 and MinSeq 2: row 2→0, rows
					// 3,4,5→2,3,4, then the row at 0 gets MAX+1 = 5.
					mQueryString = @"		
					UPDATE Visit
					   SET DateSeq		= 0
					 WHERE VisitDate	= @iVisitDate
					   AND DateSeq		= @iMinSeq;
				   		
					UPDATE Visit a 
					  JOIN (SELECT VisitID, DateSeq - 1 AS DateSeq2
							  FROM Visit 
							 WHERE VisitDate = @iVisitDate AND DateSeq > @iMinSeq) b ON b.VisitID = a.VisitID
					   SET a.DateSeq	= b.DateSeq2;
	  
					UPDATE Visit
					   SET DateSeq		= (SELECT MAX(DateSeq)+1 FROM Visit WHERE VisitDate = @iVisitDate)
					 WHERE VisitDate	= @iVisitDate
					   AND DateSeq		= 0;";
				}
				else if (GetParamValue(param, "@iOrder").Equals("Top"))
				{
					// Moves the row to the front. Example with seqs 1..5 and MinSeq 4: row 4→0,
					// rows 1,2,3→2,3,4, then the row at 0 becomes 1.
					mQueryString = @"
					UPDATE Visit
					   SET DateSeq		= 0
					 WHERE VisitDate	= @iVisitDate
					   AND DateSeq		= @iMinSeq;	
				   	
					UPDATE Visit a 
					  JOIN (SELECT VisitID, DateSeq + 1  AS DateSeq2
							  FROM Visit 
							 WHERE VisitDate = @iVisitDate AND DateSeq < @iMinSeq) b ON b.VisitID = a.VisitID
					   SET a.DateSeq	= b.DateSeq2;
				 
					UPDATE Visit
					   SET DateSeq		= 1
					 WHERE VisitDate	= @iVisitDate
					   AND DateSeq		= 0;";
				}

				// The message includes the @iOrder value, so an empty order shows as "[]".
				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[" + GetParamValue(param, "@iOrder") + "] 접수 순서 수정 중 오류가 발생하였습니다.");

				return EndStep(param);
			}

			/// <summary>
			/// 순서계산, 초기화
			/// </summary>
			private DataTable OrderInitProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{

				// Renumbers every visit of the date 1..n by VisitTime, with VisitID breaking ties,
				// and invalid visits are counted too. Example: times 09:00, 09:00, 10:30 with
				// VisitIDs 7, 3, 5 give 3→1, 7→2, 5→3.
				mQueryString = @"
				UPDATE Visit a 
				  JOIN (SELECT VisitID, Row_Number() OVER(ORDER BY VisitTime, VisitID) DateSeq2 
						  FROM Visit 
						 WHERE VisitDate = @iVisitDate) b ON b.VisitID = a.VisitID
				   SET a.DateSeq	= b.DateSeq2;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[str_ReadVisitStatus]-OI 순서 초기화 예외발생.");

				return EndStep(param);
			}

			/// <summary>
			/// 해피콜 여부 저장
			/// </summary>
			private DataTable SaveCallFlag(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Only CallFlag changes; UpdID and UpdDate are left as they were.
				mQueryString = @"
				UPDATE Visit
				   SET CallFlag = @iCallFlag
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "해피콜 정보변경을 실패하였습니다.");

				return EndStep(param);
			}

			private DataTable PcNameUpdate(string workingtag, List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// workingtag "FP" also copies the trimmed PC name into FirstPcName; any other tag
				// updates PcName only.
				mQueryString = @"
				UPDATE Visit SET PcName  = LTRIM(RTRIM(@iPCName))" + (workingtag.Equals("FP") ? ", FirstPcName  = LTRIM(RTRIM(@iPCName))" : "") + @"	 , UpdID   = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "PC이름 변경시 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable MemoUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				mQueryString = @"
				UPDATE Visit
				   SET Memo = @iMemo
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "Memo 변경시 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable CheckUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// A NULL @iCheckYN is stored as 'N'.
				mQueryString = @"
				UPDATE Visit
				   SET CheckYN = IFNULL(@iCheckYN, 'N')
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[진료환자] CheckYN 변경시 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable ColorUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				mQueryString = @"
				UPDATE Visit
				   SET VisitNewColor = @iVisitColor
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;";

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "[대기환자] VisitColor 변경시 오류가 발생 하였습니다.");

				return EndStep(param);
			}

			private DataTable ParentUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// Toggles ParentYN on each call, and a NULL value counts as 'N', so it becomes
				// 'Y'.
				mQueryString = string.Format(@"
				UPDATE Visit
				   SET ParentYN	= CASE WHEN IFNULL(ParentYN, 'N') = 'Y' THEN 'N' ELSE 'Y' END
					 , UpdID = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitID = @iVisitID;", GetParamValue(param, "@iUserID") , GetParamValue(param, "@iVisitID"));

				if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "보호자동반 여부 수정 중 오류발생.");

				return EndStep(param);
			}

			/// <summary>
			/// 조회 SettingValue
			/// </summary>
			private DataSet SearchSetting()
			{
				// Returns two result sets: the AppointmentSetting flags, defaulting to 'N'
				// (Visit3RealReceiptYN defaults to ''), then VisitColorYN, where MAX always yields
				// one row and gives 'N' when no EtcCode row matches.
				mQueryString = @"
				SELECT	IFNull(VisitOrderUse			, 'N')	AS VisitOrderUse
					,	IFNull(VisitCallVisible			, 'N')	AS VisitCallVisible
					,	IFNull(AppVisitCellNoteVisible	, 'N')	AS AppVisitCellNoteVisible
					,	IFNull(VisitTodoFlag			, 'N')	AS TodoFlag
					,	IFNull(Visit3RealReceiptYN		, '')	AS Visit3RealReceiptYN
				  FROM AppointmentSetting;
	
				SELECT IFNull(MAX(Desc1), 'N') VisitColorYN
				  FROM EtcCode
				 WHERE SystemID = 'RX' AND CodeKind = 'Z06' AND Code = '001' ";
				// The query has no parameters, so null is passed for the list.
				return iProCloud.Util.Sql.ExecuteDataSet(mQueryString, null);
			}

			private DataTable VisitInfoUpdate(List<MySql.Data.MySqlClient.MySqlParameter> param)
			{
				// With an empty @iVisitID nothing is updated, and EndStep is still returned with
				// no @wStatus.
				if (!string.IsNullOrEmpty(GetParamValue(param, "@iVisitID")))
				{
					// These five columns are always overwritten, so the caller must send their
					// current values to keep them.
					mQueryString = @"
UPDATE Visit
   SET VisitTime = @iVisitTime
	 , DoctorID = @iDoctorID
	 , NurseID = @iNurseID
	 , ParentYN	= @iParentYN
	 , FirstPCName = @iFirstPCName";
					// Each optional column is appended only when its parameter value is not null;
					// every appended fragment begins with a comma so the SET list stays valid.
					if (GetParamValue(param, "@iPcName") != null)
						mQueryString += @"
	 , PcName = @iPcName";
					if (GetParamValue(param, "@iPcName2") != null)
						mQueryString += @"
	 , PcName2 = @iPcName2";
					if (GetParamValue(param, "@iHomePCName") != null)
						mQueryString += @"
	 , HomePcName = @iHomePCName";
					if (GetParamValue(param, "@iMemo") != null)
						mQueryString += @"
	 , Memo = @iMemo";
					mQueryString += @"
	 , UpdID = @iUserID
	 , UpdDate = NOW()
 WHERE VisitID = @iVisitID;";

					if (iProCloud.Util.Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "접수정보 수정 중 오류발생.");
				}

				return EndStep(param);
			}

			#endregion 진료실/완료/차트열기 - ReadVisitStatus
		}

		#endregion str_ReadVisitStatus
	}
}
