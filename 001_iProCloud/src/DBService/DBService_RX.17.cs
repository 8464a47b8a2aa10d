/*
 * Builds and runs MySQL queries for two appointment screens, returning each result as a DataTable
 * from Sql.ExecuteData with the caller's parameter list. SelAppointmentNonData gathers every
 * AppTime row in the same change chain as @iID, where a chain is identified by KeyValue, or by Seq
 * when KeyValue is 0. str_CreateVisit.ExecuteData calls init first and then routes on a one-letter
 * working tag. Its SelectProc looks for a visit target for today in a set order: an applied
 * appointment first, then an applied recall, then the patient's own doctor. The shared
 * mQueryString field is overwritten at each step, so each query must run before the next one is
 * assigned.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
	public partial class DBService_RX : ISqlDataAccess
	{
		public partial class str_ReadAppCondition_Sel : DataBase
		{
			private DataTable SelAppointmentNonData(List<MySqlParameter> param)
			{
				// The flag must be exactly "Y" to choose the chain-history layout; any other
				// value, including an empty one, falls to the second query, which keeps only Valid
				// = 'Y' rows.
				if (GetParamValue(param, "@iIncludeChangeAppFlag").Equals("Y"))
				{
					// The inner select computes OrderDate as the AppDate of the chain's root row
					// (the row whose Seq equals KeyValue), so all members of a chain sort
					// together. No Valid filter is applied, so superseded rows are listed too. Two
					// ROW_NUMBER windows over each KeyValue draw a tree marker in Kind. For
					// example, with Seq 10, 12 and 15 in one chain, 10 is first ascending and gets
					// ┌, 15 is first descending and gets └, and 12 gets ↓. A lone row is first in
					// both orders and gets blank padding. Visit shows a done or received label for
					// ChangeType 9, depending on a valid executed Visit row, and otherwise B/A or
					// C/A from ExecuteFlag.
					mQueryString = @"
					SELECT Gubun
						 , a.OrderDate
						 , a.KeyValue
						 , a.Seq
						 , CONCAT((CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq) = 1 AND
										  ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq DESC) = 1 THEN '  '
								 WHEN ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq) = 1  THEN '┌            '
								 WHEN ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq DESC) = 1 THEN '└' 
								 ELSE '↓            '
								 END)
						 , (CASE WHEN a.ChangeType = '9' THEN '접수예약'
								WHEN a.ChangeType = '3' THEN '보류예약'
								WHEN a.ChangeType = '1' THEN '적용예약'
								WHEN a.ChangeType = '2' THEN '삭제예약'
								WHEN a.ChangeType = '8' THEN '제거예약'   
								ELSE '' END))	Kind

						 , ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq)				SeqMin
						 , ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq DESC)			SeqMax
						 , CONCAT(a.AppDate
								, (CASE WHEN DATE_Format(AppDate, '%Y%m%d') is not null THEN CONCAT('(', LEFT(fn_DateName(a.AppDate), 1), ')')
										ELSE '' END ))	AppDate
						 , CONCAT(a.AppTime, ' ~ ', DATE_FORMAT(Date_Add(a.AppTime, interval a.Duration MInute), '%H:%i'))				AppTime
						 , CONCAT(CONVERT(a.Duration, CHAR), '분')	Duration
						 , a.DoctorID 
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID), '')	DoctorName
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID), '')		NurseName
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID), '')		InputName
						 , a.AppType		AppType
						 , a.AppTypeName	AppTypeName
						 , a.AppLink
						 , a.ChangeType	ChangeType
						 , IFNULL((SELECT CodeName
									 FROM EtcCode
									WHERE SystemID = 'RX'
									  AND CodeKind = 'A13'
									  AND Code = a.ChangePreType ), '')	ChangeTypeName
						 , a.Todo	as Todo
						 , a.AppNote	as AppNote
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.AddID), '')	AddIDName
						 , CONCAT(DATE_FORMAT(a.AddDate, '%Y-%m-%d'), ' ', DATE_FORMAT(a.AddDate, '%H:%i'))	AddDate
						 , a.Slot	Slot
						 , a.Name	AppName
						 , Visit
						 , ''	Cnt
						 , CONCAT(AppDate, ' ', AppTime) AppDateTime
						 , TreatmentKind	TreatmentKind
					  FROM (SELECT (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.AppDate
										 ELSE (SELECT x.AppDate FROM AppTime x WHERE x.Seq = a.KeyValue limit 1) END) OrderDate
								 , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.Seq ELSE a.KeyValue END) KeyValue
								 , a.Seq
								 , Date_Format(AppDate, '%Y-%m-%d') as AppDate
								 , a.AppTime
								 , a.Duration
								 , a.DoctorID
								 , a.NurseID
								 , a.InputID
								 , a.AppType
								 , a.ChangeType
								 , a.ChangePreType
								 , a.Todo
								 , a.AppNote
								 , a.AddID
								 , a.AddDate
								 , a.Slot
								 , a.Name
								 , '1'	Gubun
								 , '예약'	AppTypeName
								 , CASE WHEN a.bot_type <> '' THEN (CASE WHEN a.GoodocAppFlag = 'N' THEN '네이버' WHEN a.GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
								 , (CASE WHEN a.ChangeType = '9'
										THEN (CASE WHEN ((SELECT IFNULL(MAX(z.ExecuteFlag), '')
															  FROM Visit z
															WHERE z.AppTimeID = a.Seq
															  AND z.DoctorID = a.DoctorID
															  AND z.VisitDate = a.AppDate
															  AND z.ID = a.ID
															  AND z.Valid = 'Y') = 'Y') THEN '이행'
													ELSE '접수' END)
										 ELSE (CASE WHEN a.ExecuteFlag = 'B' THEN 'B/A'
													WHEN a.ExecuteFlag = 'C' THEN 'C/A'
													ELSE '' END) END) Visit
								 , IFNULL((SELECT x.Remark FROM AppointmentType x WHERE x.Valid = 'Y' AND x.Code = a.TreatmentKind), '') TreatmentKind
							  FROM AppTime a
							 WHERE (CASE WHEN a.KeyValue = 0 THEN a.Seq ELSE a.KeyValue END) = (SELECT x.KeyValue FROM APPTIME x WHERE x.SEQ = @iID)
								OR a.Seq = @iID
							) a
					ORDER BY OrderDate, Gubun, KeyValue, Seq;";
				}

				else
					mQueryString = @"
					SELECT z.Gubn Gubn
						 , CASE WHEN z.Gubn = '1' THEN z.KeyValue
								ELSE 0 END KeyValue
						 , CASE WHEN z.Gubn = '1' THEN z.Seq
								ELSE 0 END Seq
						 , CASE WHEN z.Gubn = '1' THEN CASE WHEN z.ChangePreType = '9' THEN '접수예약'
															WHEN z.ChangePreType = '3' THEN '보류예약'
															ELSE '적용예약' END
								ELSE '' END Kind
						 , CONCAT(z.AppDate
								, (CASE WHEN DATE_Format(AppDate, '%Y%m%d') is not null THEN CONCAT('(', LEFT(fn_DateName(z.AppDate), 1), ')')
										ELSE '' END ))	AppDate
						 , CASE WHEN @iAppGubun = 'A' THEN CONCAT(AppTime, ' (', CONVERT(Duration, CHAR), ')')
								ELSE CONCAT(AppTime, ' ~ ', DATE_FORMAT(Date_Add(AppTime, interval Duration MInute), '%H:%i')) END as AppTime
						 , CONCAT(CONVERT(Duration, CHAR), '분') as Duration
						 , z.DoctorName
						 , z.NurseName
						 , z.InputName
						 , z.AppType
						 , z.AppTypeName
						 , z.AppLink
						 , z.ChangePreType
						 , z.ChangeTypeName
						 , z.Todo
						 , z.AppNote
						 , z.AddIDName
						 , z.AddDate
						 , z.Slot
						 , z.AppName
						 , z.Visit
						 , Cnt
						 , DoctorID
						 , CONCAT(AppDate, ' ', AppTime) AppDateTime
						 , TreatmentKind	TreatmentKind
					  FROM (SELECT '1' as Gubn
								 , CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.Seq ELSE a.KeyValue END as KeyValue
								 , a.Seq as Seq
								 , Date_Format(a.AppDate, '%Y-%m-%d') as AppDate
								 , AppTime
								 , Duration
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID),'') as DoctorName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID),'') as NurseName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID),'') as InputName
								 , a.AppType	as AppType
								 , '예약'		as AppTypeName
								 , CASE WHEN a.bot_type <> '' THEN (CASE WHEN a.GoodocAppFlag = 'N' THEN '네이버' WHEN a.GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
								 , a.ChangeType	as ChangePreType
								 , ''			as ChangeTypeNAme
								 , a.Todo		as Todo
								 , a.AppNote	as AppNote
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.AddID),'') as AddIDName
								 , date_format(a.AddDate, '%Y-%m-%d %H:%i') as AddDate
								 , a.Slot as Slot
								 , a.Name as AppName
								 , (SELECT COUNT(*) FROM AppTime x WHERE ID = @iID
									   AND x.KeyValue = CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.Seq ELSE a.KeyValue END ) as Cnt
								 , CASE WHEN a.ChangeType = '2' THEN 'O' ELSE '' END as Del
								 , CASE WHEN a.ChangeType = '9'
										THEN (CASE WHEN ((SELECT IFNULL(MAX(z.ExecuteFlag), '')
														  FROM Visit z
														   WHERE z.AppTimeID = a.Seq
															 AND z.DoctorID = a.DoctorID
															 AND z.VisitDate = a.AppDate
															 AND z.ID = a.ID
															 AND z.Valid = 'Y') = 'Y') THEN '이행'
												   ELSE '접수' END)
										ELSE (CASE WHEN a.ExecuteFlag = 'B' THEN 'B/A'
												   WHEN a.ExecuteFlag = 'C' THEN 'C/A'
												   ELSE '' END) END as Visit
								 , DoctorID as DoctorID
								 , IFNULL((SELECT x.Remark FROM AppointmentType x WHERE x.Valid = 'Y' AND x.Code = a.TreatmentKind), '') as TreatmentKind
							  FROM AppTime a
					 WHERE ((CASE WHEN a.KeyValue = 0 THEN a.Seq ELSE a.KeyValue END) = (SELECT x.KeyValue FROM APPTIME x WHERE x.SEQ = @iID)
						OR a.Seq = @iID)
					   AND	a.Valid = 'Y') z
					 WHERE z.Gubn = '1'
					 ORDER BY z.AppDate, z.AppTime, z.Seq;";
				// In the second query, Kind labels only ChangePreType 9 and 3 and treats every
				// other type as applied. When @iAppGubun is 'A', AppTime shows the start time with
				// the duration in parentheses; otherwise it shows a start–end range, for example
				// 09:30 with a Duration of 45 gives 09:30 ~ 10:15. Rows are ordered by date, time
				// and Seq, not by chain.
				return Sql.ExecuteData(mQueryString, param);
			}

			private void init(ref List<MySqlParameter> param)
			{
				SetParamValue(param, "@wStatus", "OK");
			}
		}
		public partial class str_CreateVisit : DataBase
		{
			/// <summary>
			/// init(param) runs before the switch, so it happens for every tag, including an
			/// unknown one.
			/// </summary>
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				init(param);

				switch (workingtag)
				{
					// Q finds today's visit target for a patient or a schedule row; T reads a
					// setting; K, A and C go to the kiosk query, the add step and the cancel step.
					case "Q":
						return SelectProc(param);
					case "T":
						return TodoProc(param);
					case "K":
						return KioskSelectProc(param);
					case "A":
						return AddProc(param);
					case "C":
						return CancelProc(param);
					// Tags are matched case-sensitively, so a lowercase or empty tag lands here.
					// It writes an error text into @wStatus and returns whatever EndStep builds
					// from the parameters.
					default:
						SetParamValue(param, "@wStatus", "INPUT자료(WorkingTag) 오류 발생");
						return EndStep(param);
				}
			}

			private DataTable SelectProc(List<MySqlParameter> param)
			{
				// An empty @iID is resolved from the AppTime row @iSeq. An empty @iSeq picks the
				// patient's earliest valid applied appointment for today whose ExecuteFlag is not
				// B or C. When @iSeq is given, the outer filters still require it to be today,
				// valid and ChangeType 1, but they do not check ExecuteFlag.
				mQueryString = @"
				SELECT	Seq
				  FROM	AppTime
				 WHERE	Id = CASE WHEN @iID = '' THEN (SELECT ID FROM AppTime WHERE Seq = @iSeq) 
								  ELSE @iID      END
				   AND  Seq = CASE WHEN @iSeq = '' THEN (SELECT Seq FROM AppTime WHERE Id = @iID 
				                                                                         AND AppDate = DATE_FORMAT(NOW(), '%Y%m%d')
				                                                                         AND Valid = 'Y' 
				                                                                         AND ChangeType = '1'
				                                                                         AND IFNULL(ExecuteFlag,'') NOT IN ('C','B')
				                                                                       ORDER BY AppTime LIMIT 1)
				                   ELSE @iSeq      END
				   AND	AppDate		= DATE_FORMAT(NOW(), '%Y%m%d')
				   AND	Valid		= 'Y'
				   AND ChangeType	= '1' ;";

				// The existence check and the fetch use the same predicates, so the fetch runs
				// only when it can return a row; ORDER BY AppTime LIMIT 1 keeps the result to a
				// single row.
				if (Sql.ExecuteData(mQueryString, param).Rows.Count > 0)
				{
					mQueryString = @"
					SELECT Seq,	DoctorId, Todo,	NurseID
						 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = AppTime.DoctorId), '') as DoctorName
					  FROM	AppTime 
					 WHERE	Id = CASE WHEN @iID = '' THEN (SELECT ID FROM AppTime WHERE Seq = @iSeq) 
									  ELSE @iID END
					   AND  Seq = CASE WHEN @iSeq = '' THEN (SELECT Seq FROM AppTime WHERE Id = @iID 
																				AND AppDate = DATE_FORMAT(NOW(), '%Y%m%d')
																				AND Valid = 'Y' 
																				AND ChangeType = '1'
																				AND IFNULL(ExecuteFlag,'') NOT IN ('C','B')
																			  ORDER BY AppTime LIMIT 1)
									   ELSE @iSeq END
					   AND AppDate	= DATE_FORMAT(NOW(), '%Y%m%d')
					   AND Valid	= 'Y'
					   AND ChangeType	= '1'
					 ORDER BY AppTime LIMIT 1;";

					return Sql.ExecuteData(mQueryString, param);
				}
				else
				{
					// Falls back to Recall with the same derivation, using RecallID in place of
					// Seq and RecallTime in place of AppTime. Here @iSeq is read as a RecallID,
					// and no ExecuteFlag condition is applied.
					mQueryString = @"
				SELECT RecallID
				  FROM Recall
				 WHERE Id = CASE WHEN @iID = '' THEN (SELECT ID FROM Recall WHERE RecallID = @iSeq) 
								 ELSE @iID END
				   AND  RecallID = CASE WHEN @iSeq = '' THEN (SELECT RecallID FROM Recall WHERE Id = @iID 
																							  AND RecallDate = DATE_FORMAT(NOW(), '%Y%m%d')
																							  AND Valid = 'Y' 
																							  AND ChangeType = '1'
																						ORDER BY RecallTime LIMIT 1)
														 ELSE @iSeq END
				   AND RecallDate = DATE_FORMAT(NOW(), '%Y%m%d')
				   AND Valid = 'Y'
				   AND ChangeType = '1';";

					if (Sql.ExecuteData(mQueryString, param).Rows.Count > 0)
					{
						mQueryString = @"
					SELECT RecallID	Seq
						 , DoctorId	DoctorID
						 , CASE WHEN (SELECT VisitExceptRecall FROM AppointmentSetting) = 'Y' AND @iSeq = '' THEN '' ELSE	Todo END AS		ToDo
						 , IFNULL(NurseID,'')		NurseID
						 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = Recall.DoctorId), '') DoctorName
					  FROM Recall
					 WHERE Id = CASE WHEN @iID = '' THEN (SELECT ID FROM Recall WHERE RecallID = @iSeq) 
									 ELSE @iID END
					   AND RecallID = CASE WHEN @iSeq = '' THEN (SELECT RecallID FROM Recall WHERE Id = @iID 
																									AND RecallDate = DATE_FORMAT(NOW(), '%Y%m%d')
																									AND Valid = 'Y' 
																									AND ChangeType = '1'
																								  ORDER BY RecallTime LIMIT 1)
														   ELSE @iSeq      END
					   AND RecallDate = DATE_FORMAT(NOW(), '%Y%m%d')
					   AND Valid = 'Y'
					   AND ChangeType = '1'
					 ORDER BY RecallTime LIMIT 1;";

						return Sql.ExecuteData(mQueryString, param);
					}
					else
					{
						mQueryString = @"
				SELECT	''			Seq
					 ,	DoctorID	DoctorID
					 ,	''			ToDo
					 ,  NurseId		NurseId
					 ,  IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = Patient.DoctorId), '') DoctorName
				  FROM Patient 
				 WHERE ID = @iID;";

						return Sql.ExecuteData(mQueryString, param);
					}
				}
			}

			/// <summary>
			/// Ignores the parameters and returns the VisitTodoFlag column of AppointmentSetting,
			/// one row per settings row.
			/// </summary>
			private DataTable TodoProc(List<MySqlParameter> param)
			{
				mQueryString = @"SELECT VisitTodoFlag FROM AppointmentSetting;";

				return Sql.ExecuteData(mQueryString, param);
			}

		}
	}
}
