/*
 * Builds and runs a MySQL query that returns one patient's appointment and recall rows as a
 * DataTable. The method picks one of two SQL texts from the parameter list, stores it in the
 * shared mQueryString field, and passes it with the same parameters to Util.Sql.ExecuteData. The
 * "@iIncludeChangeAppFlag" value decides between a change-history view and a flat list. The
 * history view unions three sources: the patient's own AppTime rows, linked AppTime rows with an
 * empty ID, and Recall rows. The list view unions only valid AppTime and Recall rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
		/// <summary>
		/// 예약조회
		/// </summary>
		public partial class str_ReadAppCondition_Sel : DataBase
        {
			private System.Data.DataTable SelAppointmentData(List<MySqlParameter> param)
			{
				// Only a value equal to "Y" selects the history query; any other value, including
				// "y", takes the else branch. In the history query each row is tagged with Gubun
				// 'A' (own appointments), 'AA' (empty-ID appointments of type '9') or 'R'
				// (recalls). Gubun is the second sort key, so on the same OrderDate these groups
				// come out in string order A, AA, R. The recall branch gives no aliases, so its
				// values take the column names of the first branch. It fills AppType with '0' and
				// Slot with '1', and takes AppName from Patient through a LEFT JOIN, so a missing
				// patient gives an empty name.
				if (GetParamValue(param, "@iIncludeChangeAppFlag").Equals("Y"))
				{
					// Rows of one change chain are grouped under a common KeyValue. A row whose
					// KeyValue is null or 0 is the chain head and uses its own Seq, and later rows
					// point to the head. OrderDate takes the head's date so a whole chain sorts
					// together. Example: Seq 10, 11 and 12 with KeyValue 0, 10 and 10 all get
					// KeyValue 10. The ascending and descending ROW_NUMBER give row 10 the opening
					// mark, row 11 the arrow and row 12 the closing mark. A one-row chain is first
					// and last at once and gets blanks. The end time adds Duration minutes, so
					// 10:00 with 30 gives "10:00 ~ 10:30".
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
								 , (CASE a.ChangeType WHEN '9' THEN '접수예약' WHEN '3' THEN '보류예약' WHEN '1' THEN '적용예약' WHEN '2' THEN '삭제예약' WHEN '8' THEN '제거예약' ELSE '' END))	Kind

						 , ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq)				SeqMin
						 , ROW_NUMBER() OVER(PARTITION BY a.KeyValue ORDER BY a.Seq DESC)			SeqMax
						 , CONCAT(AppDate
							 , (CASE WHEN DATE_Format(AppDate, '%Y%m%d') is not null THEN CONCAT('(', LEFT(fn_DateName(a.AppDate), 1), ')')
									 ELSE '' END )) AppDate
						 , CONCAT(a.AppTime, ' ~ ', DATE_FORMAT(Date_Add(CONVERT(a.AppTime, TIME), interval a.Duration MInute), '%H:%i'))				AppTime
						 , CONCAT(CONVERT(a.Duration, CHAR), '분')	Duration
						 , a.DoctorID 
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID), '')	DoctorName
						 , IFNULL((SELECT ChairName FROM SetDoctorChair x WHERE x.Seq = a.Slot), '') as ChairName
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID), '')	NurseName
						 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID), '')	InputName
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
						 , CASE WHEN a.ChangeType = '8' THEN CONCAT(DATE_FORMAT(a.UpdDate, '%Y-%m-%d'), ' ', DATE_FORMAT(a.UpdDate, '%H:%i')) ELSE CONCAT(DATE_FORMAT(a.AddDate, '%Y-%m-%d'), ' ', DATE_FORMAT(a.AddDate, '%H:%i')) END	AddDate
						 , a.Slot	Slot
						 , a.Name	AppName
						 , Visit
						 , a.Cnt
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
								 , a.UpdDate
								 , a.Slot
								 , a.Name
								 , 'A' as Gubun
								 , '예약' as AppTypeName
								 , CASE WHEN bot_type <> '' THEN (CASE WHEN GoodocAppFlag = 'N' THEN '네이버' WHEN GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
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
								 , a.History as Cnt
							  FROM AppTime a
							 WHERE ID = @iID
							   AND a.AppType <> '9'

							UNION ALL
							SELECT (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.AppDate
										 ELSE (SELECT x.AppDate FROM AppTime x WHERE x.Seq = a.KeyValue Limit 1) END) OrderDate
								 , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.Seq
										 ELSE a.KeyValue END) KeyValue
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
								 , a.UpdDate
								 , a.Slot
								 , a.Name
								 , 'AA' Gubun
								 , '미등록' AppTypeName
								 , CASE WHEN bot_type <> '' THEN (CASE WHEN GoodocAppFlag = 'N' THEN '네이버' WHEN GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
								 , (CASE WHEN a.ChangeType = '9'
										 THEN (CASE WHEN (( SELECT IFNULL(MAX(z.ExecuteFlag),  '')
															  FROM Visit z
															 WHERE z.AppTimeID = a.Seq
															   AND z.DoctorID = a.DoctorID
															   AND z.VisitDate = a.AppDate
															   AND z.ID = a.ID
															   AND z.Valid = 'Y') = 'Y') THEN '이행'
													ELSE '접수' END)
										 ELSE (CASE WHEN a.ExecuteFlag = 'B' THEN 'B/A'
													WHEN a.ExecuteFlag = 'C' THEN 'C/A'
													ELSE ''
													END) END) Visit
								 , IFNULL((SELECT x.Remark FROM AppointmentType x WHERE x.Valid = 'Y' AND x.Code = a.TreatmentKind), '') TreatmentKind
								 , a.History as Cnt
							  FROM AppTime a
							 WHERE EXISTS (SELECT 1
											  FROM AppTime z
											  JOIN AppTime y on y.Seq = z.KeyValue AND y.ID = '' AND y.AppType = '9'
											 WHERE z.ID = @iID
											   AND z.KeyValue <> 0)
							   AND ID = ''
							   AND AppType = '9'
							   AND (CASE WHEN a.KeyValue = 0 THEN a.Seq ELSE a.KeyValue END)
								in (SELECT CASE WHEN x.KeyValue = 0 THEN x.Seq ELSE x.KeyValue END FROM AppTime x WHERE x.ID = @iID)
							UNION ALL

							SELECT (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.RecallDate
										 ELSE (SELECT x.RecallDate FROM Recall x WHERE x.RecallID = a.KeyValue Limit 1) END) OrderDate
								 , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.RecallID ELSE a.KeyValue END ) KeyValue
								 , a.RecallID
								 , Date_Format(RecallDate, '%Y-%m-%d')
								 , a.RecallTime
								 , a.Duration
								 , a.DoctorID
								 , a.NurseID
								 , a.InputID
								 , '0'
								 , a.ChangeType
								 , a.ChangePreType
								 , a.Todo
								 , '' as AppNote
								 , a.AddID
								 , a.AddDate
								 , a.UpdDate
								 , '1'
								 , IFNULL(p.`Name`, '')
								 , 'R'
								 , '리콜' AppTypeName
								 , '' as AppLink
								 , (CASE WHEN a.ChangeType = '9'
										 THEN ( CASE WHEN ((SELECT IFNULL(ExecuteFlag, '')
															  FROM Visit
															 WHERE AppTimeID = a.RecallID
															   AND Valid = 'Y' ) = 'Y' )
														THEN '이행' ELSE '접수'
														END )
											ELSE '' END )	Visit

								 , IFNULL((SELECT CodeName
											 FROM EtcCode
											WHERE SystemID = 'RX'
											  AND CodeKind = 'A08'
											  AND IFNULL(UnUseYn,'') <> 'Y'
											  AND Code = a.Type ), '')	TreatmentKind
								 , a.History as Cnt
							  FROM	Recall a
							  LEFT JOIN Patient p on a.ID = p.ID
							 WHERE	a.ID = @iID
							) a
					ORDER BY OrderDate, Gubun, KeyValue, Seq;";
				} else mQueryString = @"
					SELECT z.Gubn Gubn
						 , CASE WHEN z.Gubn = '1' THEN z.KeyValue
								ELSE 0 END KeyValue
						 , CASE WHEN z.Gubn = '1' THEN z.Seq
								ELSE 0 END Seq
						 , CASE WHEN z.Gubn = '1' THEN CASE WHEN z.ChangePreType = '9' THEN '접수예약'
														WHEN z.ChangePreType = '3' THEN '보류예약'
														ELSE '적용예약' END
								ELSE '' END Kind
						 , CONCAT(AppDate, '(', fn_DateName(AppDate), ')' ) as AppDate
						 , CASE WHEN @iAppGubun = 'A' THEN CONCAT(AppTime, ' (', CONVERT(Duration, CHAR), ')')
								ELSE CONCAT(AppTime, ' ~ ', DATE_FORMAT(Date_Add(CONVERT(AppTime, TIME), interval Duration MInute), '%H:%i')) END as AppTime
						 , CONCAT(CONVERT(Duration, char), '분') as Duration
						 , z.DoctorName
						 , z.ChairName
						 , z.NurseName
						 , z.InputName
						 , z.AppType
						 , z.AppTypeName
						 , z.AppLink
						 , z.ChangePreType as ChangeType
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
								 , Date_Format(AppDate, '%Y-%m-%d') as AppDate
								 , AppTime
								 , a.Duration
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID),'') as DoctorName
								 , IFNULL((SELECT ChairName FROM SetDoctorChair x WHERE x.Seq = a.Slot), '') as ChairName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID),'') as NurseName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID),'') as InputName
								 , a.AppType	as AppType
								 , '예약'		as AppTypeName
								 , CASE WHEN bot_type <> '' THEN (CASE WHEN GoodocAppFlag = 'N' THEN '네이버' WHEN GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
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
							 WHERE a.ID = @iID
							   AND a.Valid = 'Y'

							UNION ALL
							SELECT '1' as Gubn
								 , CASE WHEN IFNULL(a.KeyValue, 0) = 0
										THEN a.RecallID
										ELSE a.KeyValue END as KeyValue
								 , a.RecallID as Seq
								 , Date_Format(RecallDate, '%Y-%m-%d') as AppDate
								 , a.RecallTime as AppTime
								 , Duration
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID ), '') as DoctorName
								 , IFNULL((SELECT ChairName FROM SetDoctorChair x WHERE x.Seq = a.Slot), '') as ChairName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID), '') as NurseName
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID), '') as InputName
								 , '0' as AppType
								 , '리콜' as AppTypeName
								 , '' as AppLink
								 , a.ChangeType as ChangePreType
								 , '' as ChangeTypeName
								 , a.Todo
								 , '' as AppNote
								 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.AddID), '') as AddIDName
								 , date_format(a.AddDate, '%Y-%m-%d %H:%i') as AddDate
								 , '1' as Slot
								 , IFNULL(p.`Name`, '') as AppName
								 , (SELECT COUNT(*) FROM Recall WHERE ID = @iID
									   AND (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.RecallID ELSE a.KeyValue END) = KeyValue) as Cnt
								 , CASE WHEN a.ChangeType = '2' THEN 'O' ELSE '' END as Del
								 , CASE	WHEN a.ChangeType = '9'
										THEN (CASE WHEN ((SELECT IFNULL(ExecuteFlag, '') FROM Visit WHERE AppTimeID = a.RecallID AND Gubun = 'R' AND Valid = 'Y') = 'Y')
												   THEN '이행' ELSE '접수' END)
										ELSE '' END as Visit
								 , a.DoctorID as DoctorID
								 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A08'
											  AND IFNULL(UnUseYn,'') <> 'Y' AND Code = a.Type ), '') as TreatmentKind
							  FROM Recall a
							  LEFT JOIN Patient p on a.ID = p.ID
							 WHERE a.ID = @iID
							   AND a.Valid = 'Y') z
					 WHERE z.Gubn = '1'
					 ORDER BY z.AppDate, z.AppTime, z.Seq;";
				// In the else query every inner row has Gubn '1', so the outer filter keeps all
				// rows and each CASE on Gubn takes its first arm. There, Kind maps ChangeType '9'
				// and '3' to their labels and any other value to the third label. Cnt counts the
				// patient's rows in the same chain. With @iAppGubun 'A', AppTime shows "time
				// (duration)"; otherwise it shows a start-to-end range. ORDER BY z.AppDate uses
				// the inner 'YYYY-MM-DD' text, which sorts in date order. In both queries Visit
				// shows the completed label only when a valid Visit row has ExecuteFlag 'Y'.
				return Util.Sql.ExecuteData(mQueryString, param);
			}
        }
	}
}
