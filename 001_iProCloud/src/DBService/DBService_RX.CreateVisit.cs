/*
 * Registers a patient visit, cancels one, and lists today's open appointments and recalls for a
 * kiosk. The methods share state through the param list: @i values are inputs, @w values are set
 * along the way, and @wStatus holds "OK" or an error message. init puts "OK" into @wStatus and
 * should run first, because EndStep treats any other status as an error. Every write path ends in
 * EndStep, which returns one row. That row holds the visit ID and a waiting count on success, or
 * "ERR" and the message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
	/// <summary>
	/// 클  래  스  명 : DBService_RX
	/// 상속  클래스 : ISqlDataAccess //If > Throw
	/// 기        능 : CreateVisit UI 전용 DBService
	/// 작성  일자 : 2025-04-01 오후 2:24:05
	/// </summary>
	public partial class DBService_RX : ISqlDataAccess
	{
		/// <summary>
		/// 대분류 : 진료지원
		/// 소분류 : 접수관리
		/// 클래스명 : str_CreateVisit
		/// 작성일 : 2025-03-04 15:08:18
		/// 설명 : 접수관리 UI 조회/등록/수정/삭제
		/// </summary>
		public partial class str_CreateVisit : DataBase
		{
			/// <summary>
			/// 진료실 접수 등록
			/// </summary>
			/// <param name="param"></param>
			private DataTable AddProc(List<MySqlParameter> param)
			{
				// A visit cannot be stored without a patient ID. The method stops before any query
				// runs.
				if (string.IsNullOrEmpty(GetParamValue(param, "@iID")))
				{
					SetParamValue(param, "@wStatus", "미등록환자인 경우 접수 할 수 없습니다.");
					return EndStep(param);
				}

				// An empty appointment ID becomes "0", so the duplicate check can match walk-in
				// visits stored with AppTimeID 0.
				if (string.IsNullOrEmpty(GetParamValue(param, "@iAppTimeID")))
				{
					SetParamValue(param, "@iAppTimeID", "0");
				}

				#region 중복 접수 체크
				mQueryString = @"
				SELECT *
				  FROM Visit
				 WHERE VisitDate = @iVisitDate
				   AND ID = @iID
				   AND AppTimeID = @iAppTimeID
				   AND Valid = 'Y'
				   AND IFNULL(ImgxFlag, '') <> 'Y';";
				DataTable VisitAdd = iProCloud.Util.Sql.ExecuteData(mQueryString, param);
				if (VisitAdd.Rows.Count > 0)
				{
					// A matching row counts as a duplicate only when it has the same doctor. The
					// same patient can still be registered with another doctor on the same date.
					if (VisitAdd.Select($"DoctorID = '{GetParamValue(param, "@iDoctorID")}'").Count() > 0)
					{
						SetParamValue(param, "@wStatus", "이미 접수 처리한 환자 입니다.");
						return EndStep(param);
					}
				}
				#endregion

				#region 예약, 리콜 번호 가져오기
				// Picks the booking this visit fulfils. An explicit nonzero @iAppTimeID wins; a
				// non-numeric value counts as 0. Next comes an open appointment with this doctor
				// on the date (ChangeType '1', ExecuteFlag not C or B), then an open recall, and
				// otherwise "0".
				if (StringExplnce.ToInt(GetParamValue(param, "@iAppTimeID"), 0) != 0)
					SetParamValue(param, "@wAppTimeID", GetParamValue(param, "@iAppTimeID"));
				else if (ExecuteExists(@"SELECT	'X' 
											  FROM	AppTime 
											 WHERE	ID			= @iID
											   AND	AppDate		= @iVisitDate
											   AND	DoctorID	= @iDoctorID
											   AND	Valid		= 'Y'
											   AND	ChangeType	= '1'
											   AND  IFNULL(ExecuteFlag,'') NOT IN ('C','B');", param))
				{
					// Rows[0] exists because the EXISTS check just passed with the same filter.
					// The earliest AppTime is taken.
					SetParamValue(param, "@wAppTimeID", Sql.ExecuteData(@"
					SELECT IFNULL(Seq, 0)				# SEQ 예약번호 ASC TOP 1 로 되어 있어서 처음 등록된 예약번호 가져옴.
					  FROM AppTime
					 WHERE ID			= @iID 
					   AND AppDate		= @iVisitDate
					   AND DoctorID		= @iDoctorID
					   AND Valid		= 'Y'
					   AND ChangeType	= '1'
					   AND IFNULL(ExecuteFlag,'') NOT IN ('C','B')
					 ORDER BY AppTime LIMIT 1;", param).Rows[0][0].ToString());
				}
				else if (ExecuteExists(@"SELECT 'X' 
											 FROM Recall
											WHERE ID			= @iID
											  AND RecallDate	= @iVisitDate
											  AND DoctorID	= @iDoctorID
											  AND Valid		= 'Y'
											  AND ChangeType	= '1';", param))
				{
					SetParamValue(param, "@wAppTimeID", Sql.ExecuteData(@"
					 SELECT IFNULL(RecallID, 0)		# SEQ 리콜번호 ASC TOP 1 로 되어 있어서 처음 등록된 예약번호 가져옴.
					   FROM Recall 
					  WHERE ID			= @iID 
						AND RecallDate  = @iVisitDate
						AND DoctorID	= @iDoctorID
						AND Valid		= 'Y'
						AND ChangeType	= '1'
					ORDER BY RecallTime LIMIT 1;", param).Rows[0][0].ToString());
					// Setting TreatmentKind to "2" makes the later steps set Gubun 'R' and update
					// Recall instead of AppTime.
					SetParamValue(param, "@iTreatmentKind", "2");
				}
				else
					SetParamValue(param, "@wAppTimeID", "0");
				#endregion

				// 당일 SEQ는 MAX+1
				SetParamValue(param, "@wDateSeq", "");
				// DateSeq is assigned only when the setting is on; otherwise it stays empty. If
				// the highest DateSeq on the date is 7, the new visit gets 8; with no visits that
				// day it gets 0+1 = 1.
				if (ExecuteExists("SELECT 1 FROM AppointmentSetting WHERE VisitOrderUse = 'Y'", null))
				{
					SetParamValue(param, "@wDateSeq", Sql.ExecuteData(@"SELECT IFNULL((SELECT MAX(DateSeq) FROM	Visit WHERE	VisitDate = @iVisitDate), 0) + 1;", param).Rows[0][0].ToString());
				}

				// Gubun: 'A': 예약에서 접수, 'R':리콜에서 접수, '':진료실에서 접수
				if (GetParamValue(param, "@wAppTimeID").Equals("0"))
					SetParamValue(param, "@wGubun", "");
				else
				{
					// Example: @wAppTimeID "15" with TreatmentKind "2" gives Gubun 'R', with any
					// other kind 'A'; "0" gives ''.
					if (GetParamValue(param, "@iTreatmentKind").Equals("2"))
						SetParamValue(param, "@wGubun", "R");
					else
						SetParamValue(param, "@wGubun", "A");
				}
				// VisitTime is the server's current hour and minute. UpdID is '' and UpdDate is
				// null at creation.
				mQueryString = @"
				INSERT INTO Visit
				(
						ID				,	VisitDate		,	VisitTime									,	AppTimeID
					,	DoctorID		,	VisitFlag		,	TreatFlag		,	CloseFlag		,	ReferFlag
					,	ImgxFlag		,	Valid			,	AddID			,	AddDate			,	UpdID
					,	UpdDate			,	ParentYN		,	ERYN 			,	DateSeq
					,	Memo			,   FirstPcName		,	NurseID         ,   HomeFlag		,	Gubun
				)
				SELECT	@iID			,	@iVisitDate		,	DATE_FORMAT(NOW(), '%H:%i')			,	IFNULL(@wAppTimeID, 0)
					,	@iDoctorID		,	@iVisitFlag		,	@iTreatFlag		,	@iCloseFlag		,	@iReferFlag
					,	'N'				,	'Y'				,	@iUserID		,	NOW()			,	''
					,	null			,	@iParentYN		,	@iERYN			,	@wDateSeq
					,	@iMemo		    ,   @wPCName		,   @iNurseID       ,   'N'				,	@wGubun;";
				// A negative ID means the insert failed. The method stops before Patient and
				// booking updates.
				int VisitID = Sql.ExecuteInsertReturnID(mQueryString, param);
				if (VisitID < 0)
				{
					SetParamValue(param, "@wStatus", "접수 저장시 오류가 발생 하였습니다.");
					return EndStep(param);
				}

				// LastDate is recomputed as the latest valid visit date, so a visit dated earlier
				// does not move it backward.
				Sql.ExecuteNonQuery(@"UPDATE Patient
										SET LastDate = IFNULL((select max(VisitDate) from Visit WHERE id = @iID AND Valid = 'Y'), '')
									  WHERE ID = @iID;", param);

				SetParamValue(param, "@wVisitID", VisitID);

				// Logs an identification check with this machine's IP and the caller's user ID.
				if (GetParamValue(param, "@iIdentificationchk").Equals("Y"))
				{
					SetParamValue(param, "@wIP", Util.Common.getIPAddress());
					Sql.ExecuteNonQuery("Insert into IdentificationChk(ID, Gubun, IP, PCName, AddID, AddDate) SELECT @iID, '', @wIP, @wPcName, @iUserID, NOW(); ", param);
				}

				// Marks the linked booking as received with ChangeType '9'. If no row changes, an
				// error is returned, but the Visit row inserted above remains.
				if (GetParamValue(param, "@wAppTimeID") != "0")
				{
					if (!GetParamValue(param, "@iTreatmentKind").Equals("2"))
					{
						mQueryString = @"
						UPDATE AppTime
						   SET ChangeType	= '9'
							 , ChangeDate	= NOW()
							 , ExecFlag		= @iAppFlag
							 , UpdID		= @iUserID
							 , UpdDate		= NOW()
							 , Valid		= 'Y'
							 , History		= '접수'
						 WHERE Seq			= @wAppTimeID;";
						if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
						{
							SetParamValue(param, "@wStatus", "AppTime 수정시 오류가 발생 하였습니다.");
							return EndStep(param);
						}
					}
					else
					{
						mQueryString = @"
						UPDATE	Recall
						   SET	ChangeType	= '9'
							 ,	ChangeDate	= NOW()
							 ,	UpdID		= @iUserID
							 ,	UpdDate		= NOW()
							 , History		= '접수'
						 WHERE	RecallID	= @wAppTimeID;";
						if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
						{
							SetParamValue(param, "@wStatus", "Recall 수정시 오류가 발생 하였습니다.");
							return EndStep(param);
						}
					}
				}

				#region 원장님소견 접수 메모 저장
				if (string.IsNullOrEmpty(GetParamValue(param, "@wAppTimeID")) && GetParamValue(param, "@iUserID").Equals("VisitApp") && !string.IsNullOrEmpty(GetParamValue(param, "@iMemo")))
				{
					// Rows[0] requires VisitAppSetting to hold at least one row.
					if (Sql.ExecuteData("SELECT AddCC FROM VisitAppSetting", null).Rows[0][0].ToString().Equals("Y"))
					{
						// The first two values are the current date as yyyyMMdd and the
						// millisecond timestamp with its dashes removed.
						mQueryString = @"
						INSERT INTO Tx0124
						(C45, C79, C21, C20, C73, C23, C22, C88, C85, C66
						, C58, C37, C76, C96, C97, C65, C02, C49, C93)
						SELECT DATE_FORMAT(NOW(), '%Y%m%d')
							 , REPLACE(CONVERT(NOW(3), CHAR), '-', '')
							 , @iID
							 , ChartID
							 , fn_PatientAge(@iID)
							 , @iDoctorID
							 , ''
							 , ''
							 , '0010'
							 , @iMemo
							 , ''
							 , ''
							 , 'Y'
							 , 'VisitApp'
							 , NOW()
							 , ''
							 , ''
							 , 'N'
							 , @wMasterKey
						  FROM Patient a
						 WHERE a.ID = @iID;";
						Sql.ExecuteNonQuery(mQueryString, param);
					}
				}
				#endregion
				return EndStep(param);
			}

			/// <summary>
			/// 접수화면에서 로딩 시 본인예약있을 경우 예약리스트 화면 열기 전환
			/// </summary>
			/// <param name="param"></param>
			private DataTable KioskSelectProc(List<MySqlParameter> param)
			{
				// Today's open appointments, plus open recalls only when AppointmentSetting has
				// VisitExceptRecall 'N'. Recall columns are aliased to line up, and ORDER BY
				// AppTime sorts both parts by time.
				mQueryString = @"
				SELECT	Seq	
					 , DoctorId
					 , NurseID
					 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = AppTime.DoctorId), '') as DoctorName
					 , AppTime 
					 , Todo
				  FROM AppTime 
				 WHERE Id =  @iID  
				   AND AppDate		= DATE_FORMAT(NOW(), '%Y%m%d')
				   AND Valid		= 'Y'
				   AND ChangeType	= '1'
				UNION ALL
				SELECT	RecallID as Seq
					 ,	DoctorId as DoctorID
					 ,	IFNULL(NurseID,'') as NurseID
					 ,	IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = Recall.DoctorId), '') as DoctorName
					 ,	RecallTime 
					 ,	Todo
				  FROM	Recall
				 WHERE	Id				= @iID      
				   AND	RecallDate		= DATE_FORMAT(NOW(), '%Y%m%d')
				   AND	Valid			= 'Y'
				   AND	ChangeType		= '1'
				   AND  'N' IN (SELECT VisitExceptRecall FROM AppointmentSetting)
				 ORDER BY AppTime;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 접수 취소
			/// </summary>
			/// <param name="param"></param>
			private DataTable CancelProc(List<MySqlParameter> param)
			{
				// A non-empty @iSeq means the visit came from a booking, so the booking is
				// reopened as well.
				int _iVisitID = 0;

				if (!string.IsNullOrEmpty(GetParamValue(param, "@iSeq")))
				{
					if (!GetParamValue(param, "@iTreatmentKind").Equals("2"))
					{
						// ChangeType goes back to '1' and History is cleared, so the booking shows
						// as pending again. The row must match both Seq and the patient ID.
						mQueryString = @"
						UPDATE Apptime
						   SET ChangeType	= '1'
							 , UpdId		= @iUserID
							 , UpdDate		= NOW()
							 , History		= ''
						 WHERE Seq			= @iSeq
						   AND ID	= @iID;";
						if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
						{
							SetParamValue(param, "@wStatus", "Apptime 접수취소시 오류가 발생 하였습니다.");
							return EndStep(param);
						}
					}
					else
					{
						mQueryString = @"
						UPDATE Recall
						   SET ChangeType = '1'
							 , UpdId      = @iUserID
							 , UpdDate    = NOW()
							 , History		= ''
						 WHERE ReCallID   = @iSeq
						   AND ID	= @iID;";
						if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
						{
							SetParamValue(param, "@wStatus", "Recall 접수취소시 오류가 발생 하였습니다.");
							return EndStep(param);
						}
					}

					_iVisitID = Sql.ExecuteScalar("SELECT VisitID FROM Visit WHERE ID = @iID AND ApptimeId = @iSeq AND Valid = 'Y';", param);
					// Soft delete: every valid visit of this patient linked to that booking is set
					// Valid 'N'.
					mQueryString = @"
					UPDATE Visit
					   SET Valid	= 'N'
						 , UpdId	= @iUserID
						 , UpdDate	= NOW()
					 WHERE ID = @iID
					   AND ApptimeId = @iSeq
					   AND Valid = 'Y';";
					if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
					{
						SetParamValue(param, "@wStatus", "예약 있으면서 Visit 접수취소시 오류가 발생 하였습니다.");
						return EndStep(param);
					}
				}
				else
				{
					_iVisitID = Sql.ExecuteScalar("SELECT VisitID FROM Visit WHERE ID = @iID AND VisitDate = @iVisitDate AND Valid = 'Y';", param);
					// Without a booking, every valid visit of the patient on that date is
					// invalidated, whatever the doctor.
					mQueryString = @"
					UPDATE Visit
					   SET Valid	= 'N'
						 , UpdId	= @iUserID
						 , UpdDate	= NOW()
					 WHERE ID		= @iID
					   AND VisitDate = @iVisitDate
					   AND Valid	= 'Y';";
					if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
					{
						SetParamValue(param, "@wStatus", "예약 없으면서 Visit 접수취소시 오류가 발생 하였습니다.");
						return EndStep(param);
					}
				}

				// Recomputes LastDate after the cancel. Unlike AddProc, only visits with an empty
				// ExecuteFlag count.
				Sql.ExecuteNonQuery(@"
UPDATE Patient
   SET LastDate = IFNULL((SELECT MAX(VisitDate)
							FROM Visit WHERE ID = @iID
							 AND IFNULL(ExecuteFlag, '') = ''
							 AND Valid = 'Y'), '')
 WHERE ID = @iID;", param);

				return EndStep(param);
			}

			/// <summary>
			/// 초기화
			/// </summary>
			private void init(List<MySqlParameter> param)
			{
				SetParamValue(param, "@wStatus", "OK");
				// Copies the caller's PC name into @wPCName, which the Visit insert reads.
				SetParamValue(param, "@wPCName", GetParamValue(param, "@iPCName"));
			}

			/// <summary>
			/// 종료
			/// </summary>
			protected override DataTable EndStep(List<MySqlParameter> param)
			{
				// NewRow prepares mRowData. On success, column 1 gets the visit ID and column 2
				// the waiting count, except for VisitApp callers.
				NewRow();
				if (GetParamValue(param, "@wStatus").Equals("OK"))
				{
					SetParamValue(param, "@iOutputVisitID", GetParamValue(param, "@wVisitID"));
					SetParamValue(param, "@wWaitCnt", '0');
					if (GetParamValue(param, "@iUserID").Equals("kiosk"))
					{
						// The kiosk waiting count is visits for this doctor and date that are
						// checked in but not treated, closed or home.
						SetParamValue(param, "@wWaitCnt", Sql.ExecuteData(@"
                        SELECT COUNT(1)
						  FROM Visit
						 WHERE VisitDate = @iVisitDate
						   AND Valid = 'Y'
						   AND DoctorID = @iDoctorID
						   AND VisitFlag = 'Y'
						   AND TreatFlag != 'Y'
						   AND CloseFlag != 'Y'
						   AND HomeFlag != 'Y';", null).Rows[0][0].ToString());
					}
					mRowData[1] = GetParamValue(param, "@wVisitID");
					if (!GetParamValue(param, "@iUserID").Equals("VisitApp"))
						mRowData[2] = GetParamValue(param, "@wWaitCnt");
				}
				else
				{
					// On error the output visit ID is blanked, and the row carries "ERR" and the
					// status message.
					SetParamValue(param, "@iOutputVisitID", "");
					mRowData[0] = "ERR";
					mRowData[1] = GetParamValue(param, "@wStatus");
				}
				return mReturnTable;
			}
		} // End of str_CreateVisit Class
	} // End of DBService_RX Class
} // End of namespace
