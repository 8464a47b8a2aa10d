/*
 * Runs the queries behind an appointment registration screen. They count the doctors and
 * doctor-chair slots chosen on a PC, and load one appointment or recall as a single scheduler row.
 * They also find a patient's next upcoming booking, list holidays in a date range, and attach an
 * unregistered person's booking to a registered patient. Most methods put their SQL in the shared
 * mQueryString field and run it with the caller's MySqlParameter list, so the list must hold every
 * named placeholder the chosen SQL uses. Branches are picked by reading values from that list with
 * GetParamValue, and UpdateNonPatientAppTime also writes intermediate values back into it with
 * SetParamValue before finishing with EndStep.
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
		/// <summary>
		/// 예약 등록화면
		/// </summary>
		public partial class str_CreateAppointment_Sel : DataBase
		{
			private DataTable SelDoctorChoiceCnt(List<MySqlParameter> param)
			{
				mQueryString = @"
				SELECT Count(*) as Cnt
				  FROM Doctor a
				  JOIN DoctorChoice b ON b.DoctorID = a.DoctorID AND b.Choice = 'Y' AND IFNULL(b.FormGubun,'A') = 'A'
				 WHERE b.PCName = @iPcName AND IFNULL(a.Valid,'') <> 'N';";
				return Sql.ExecuteData(mQueryString, param);
			}
			/// <summary>
			/// Counts doctor-chair pairs, not doctors: a chosen doctor with three SetDoctorChair
			/// rows adds 3 to Cnt, and a chosen doctor with no chair rows adds 0.
			/// </summary>
			private DataTable SelSlotChoiceCnt(List<MySqlParameter> param)
			{
				mQueryString = @"
SELECT Count(*) as Cnt
  FROM DoctorChoice DC
  JOIN SetDoctorChair SC on DC.DoctorID = SC.DoctorID AND DC.Choice = 'Y'	AND IFNULL(DC.FormGubun,'A') = 'A'
  JOIN DOCTOR D on DC.DoctorID = D.DoctorID
 WHERE DC.PCName = @iPcName AND IFNULL(D.Valid,'') <> 'N';";
				return Sql.ExecuteData(mQueryString, param);
			}

			private DataTable SelAppoint(List<MySqlParameter> param)
			{
				// The outer SELECT fixes the column names and order for both branches, so each
				// inner query appended below must yield every column it names from the derived
				// table X.
				mQueryString = @"

                SELECT X.AllDay         as AllDay
					 , X.Description    as Description
					 , X.wEnd           as wEnd
					 , X.Label          as Label
					 , X.Location       as Location
					 , X.RecurrenceInfo as RecurrenceInfo
					 , X.ReminderInfo   as ReminderInfo
					 , X.Resourceld     as Resourceld
					 , X.Start          as Start
					 , X.Status
					 , X.wType          as wType
					 , X.Subject        as Subject
					 , X.Seq            as Seq
					 , X.ID             as ID
					 , X.ChartID        as ChartID
					 , X.DoctorID		as DoctorID
					 , X.DoctorName     as DoctorName
					 , X.TelNo          as TelNo
					 , X.CellPhone      as CellPhone
					 , X.NurseId        as NurseID
					 , X.CrmGubun       as CrmGubun
					 , X.ChangeType     as ChangeType
					 , X.TreatmentKind	as TreatmentKind
					 , CASE WHEN X.ToothStatus > 0 THEN '1' ELSE '' END as ToothStatus
					 , 'DDDDDD' as Sample
					 , X.AppDate		as AppDate
					 , X.AppTime		as AppTime
					 , X.Duration		as Duration
					 , X.Slot			as Slot
					 , X.InputID		as InputID
					 , X.AppColor		as AppColor
					 , X.AppColorF		as AppColorF
					 , X.AppNote		as AppNote
					 , X.ExecuteFlag	as ExecuteFlag
					 , X.AppType		as AppType
					 , X.AppGubun		as AppGubun
				  FROM (";
				// 'A' reads one AppTime row by Seq. Label: AppType '11' shifts an EtcAppType from
				// 1 to 100 up by 80 (5 becomes 85), ChangeType '9' uses the SpecialType row count
				// plus one, AppType '9' uses 112, and otherwise the patient's SpecialType1 is
				// used. Status is 3 if any Tx0124 row matches the date and ID, else 0. wEnd adds
				// Duration minutes to the start, so 09:30 with 45 gives 10:15. 'R' reads Recall by
				// RecallID with fixed Location '1', Status '0', TreatmentKind 2 and ToothStatus 0.
				if (GetParamValue(param, "@iAppGubun").Equals("A"))
					mQueryString += @"
					SELECT ''             as AllDay
						, Apptime.Todo         as Description
						, DATE_ADD(CONVERT(CONCAT(DATE_FORMAT(Apptime.AppDate, '%Y-%m-%d'), ' ', Apptime.AppTime), DATETIME), interval Apptime.Duration Minute) as wEnd
						, CASE WHEN Apptime.AppType = '11' THEN CASE WHEN EtcAppType < 101 AND EtcAppType <> 0 THEN Apptime.EtcAppType + 80 ELSE Apptime.ETcAppType END							
							WHEN Apptime.ChangeType = '9' THEN  IFNULL((SELECT Count(*) FROM SpecialType), 0) + 1
							WHEN Apptime.AppType = '9' THEN 112
							ELSE CAST(IFNULL(Patient.SpecialType1, '0') as unsigned)
							END as Label
						, Apptime.Slot         as Location
						, ''             as RecurrenceInfo
						, ''             as ReminderInfo
						, Apptime.DoctorID     as Resourceld
						, CONVERT(CONCAT(Apptime.AppDate, ' ', Apptime.AppTime), DATETIME) as Start
						, (select Case Count(*) When 0 Then 0 Else 3 End from Tx0124 Where C45 = Apptime.AppDate And C21 = Apptime.ID) as Status
						, ''             as wType
						, CASE WHEN Apptime.AppType = '0'  THEN CONCAT(IFNULL(Patient.Name, ''), '/', Patient.ChartID)
							   #WHEN AppTime.AppType = '9'  THEN CONCAT(AppTime.Name, '(미등록환자)')
							   WHEN Apptime.AppType = '9'  THEN Apptime.Name
							   WHEN Apptime.AppType = '11' THEN '그 외 예약' END as Subject
						, Apptime.Seq          as Seq
						, Apptime.ID           as ID
						, IFNULL(Patient.ChartID,'')   as ChartID
						, Apptime.DoctorID as DoctorID
						, IFNULL((SELECT Name FROM Doctor WHERE DoctorID = Apptime.DoctorID), '') as DoctorName
						, IFNULL(Patient.TelNo,'')     as TelNo
						, CASE WHEN Apptime.AppType = '9' Then IFNULL(Apptime.NonePatientPhone, '') Else  IFNULL(Patient.CellPhone,'') End as CellPhone
						, IFNULL((SELECT Name FROM Doctor WHERE DoctorID = Patient.NurseID), '')   as NurseID
						, IFNULL(Patient.CrmGubun,'')  as CrmGubun
						, Apptime.ChangeType           as ChangeType
						, Apptime.TreatmentKind        as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
						, IFNULL((SELECT Count(*) FROM Craft WHERE ID = Apptime.ID AND AppointmentDate = Apptime.AppDate), 0) as ToothStatus
						, Apptime.AppDate		as AppDate
						, Apptime.AppTime		as AppTime
						, Apptime.Duration	as Duration
						, Apptime.Slot		as Slot
						, Apptime.InputID		as InputID
						, IFNULL(Apptime.AppColor, '0')	as AppColor
						, IFNULL(Apptime.AppColorF, '0')	as AppColorF
						, Apptime.AppNote		as AppNote
						, Apptime.ExecuteFlag	as ExecuteFlag
						, Apptime.AppType		as AppType
						, 'A'			as AppGubun
					FROM Apptime
					LEFT JOIN Patient ON Patient.ID = Apptime.ID
					WHERE seq = @iSeq) X;";
				else if (GetParamValue(param, "@iAppGubun").Equals("R"))
					mQueryString += @"
							SELECT ''             as AllDay
								 , Recall.Todo         as `Description`
                                 , DATE_ADD(CONVERT(CONCAT(Recall.RecallDate, ' ', Recall.RecallTime), DATETIME), interval Recall.Duration Minute) as wEnd
								 , CASE WHEN Recall.ChangeType = '9' THEN IFNULL((SELECT Count(*) FROM SpecialType), 0) + 1
										ELSE Convert(IFNULL(Patient.SpecialType1,'0'), unsigned) END as Label
								 , '1'	as Location
								 , ''	as RecurrenceInfo
								 , ''	as ReminderInfo
								 , Recall.DoctorID	as Resourceld
								 , CONVERT(CONCAT(Recall.RecallDate, ' ', Recall.RecallTime), DATETIME) as `Start`
								 , '0'	as `Status`
								 , ''	as wType
								 , CONCAT(IFNULL(Patient.Name, ''), '/', IFNULL(Patient.ChartID, '')) as `Subject`
								 , Recall.RecallID	as Seq
								 , Recall.ID			as ID
								 , IFNULL(Patient.ChartID,'')	as ChartID
								 , Recall.DoctorID as DoctorID
								 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = Recall.DoctorID), '') as DoctorName
								 , IFNULL(Patient.TelNo,'')	as TelNo
								 , IFNULL(Patient.CellPhone,'')	as CellPhone
								 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = Patient.NurseID), '') as NurseID
								 , IFNULL(Patient.CrmGubun,'')	as CrmGubun
								 , Recall.ChangeType	as ChangeType
								 , 2	as TreatmentKind
								 , 0	as ToothStatus
								 , Recall.RecallDate as AppDate
								 , Recall.RecallTime as AppTime
								 , Recall.Duration	as Duration
								 , Recall.Slot
								 , Recall.InputID
								 , IFNULL(Recall.AppColor, 0) as AppColor
								 , IFNULL(Recall.AppColorF, 0) as AppColorF
								 , '' as AppNote
								 , '' as ExecuteFlag
								 , '' as AppType
								 , 'R' as AppGubun
							  FROM Recall
							  LEFT JOIN Patient ON Patient.ID = Recall.ID
							 WHERE RecallID = @iSeq) X;";
				else
					return null;
				// Reached only for 'A' or 'R'; any other @iAppGubun returns null without querying,
				// so callers must handle a null table.
				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 선택한 시간 보다 큰 시간의 다음 예약일정 최근을 읽음.
			/// </summary>
			private DataTable FindNextAppoint(List<MySqlParameter> param)
			{
				// Unregistered people have an empty AppTime ID, so the match is on a Name starting
				// with the @iPatientID text. A booking qualifies on the same date with a later
				// time, or on any later date. Times lose their colon and are compared as text, so
				// '11:00' becomes '1100' and beats an @iAppTime of '1030'. A booking whose valid
				// Visit has ExecuteFlag 'Y' is skipped, and the doctor must be valid.
				if (GetParamValue(param, "@iIsUnRegPatient").Equals("Y"))  //미등록 환자는 이름으로 검색
				{
					mQueryString = @"
					SELECT CONCAT(Date_Format(T1.AppDate, '%Y-%m-%d'), ' ', T1.AppTime) AS AppDate 
						 , T1.AppTime  #의사선택하지 않아 포커스 안될 때 위치값 알려주려고 추가.
						 , T1.DoctorID
						 , T0.Name AS DoctorName #의사 선택 안되서 포커스 안될 때 어떤 의사의 환자인지 알려주기 위해 추가.
						 , T1.Seq
						 , T1.Slot
						 , T1.Name as AppName
					  FROM AppTime T1
					  JOIN Doctor T0 ON T0.DoctorID = T1.DoctorID AND T0.valid = 'Y'
					  LEFT JOIN Visit T2 ON T1.Seq = T2.AppTimeID AND T2.Valid = 'Y'
					 WHERE T1.Name LIKE CONCAT(@iPatientID, '%')
					   AND T1.Valid = 'Y' 
					   AND T1.ID = ''
					   AND (T1.AppDate = @iAppDate AND Replace(T1.AppTime, ':', '') > @iAppTime AND T1.Name LIKE CONCAT(@iPatientID, '%') AND T1.ID = ''
								 AND T1.Valid = 'Y' OR T1.AppDate > @iAppDate)
					   AND IFNULL(T2.ExecuteFlag, '') <> 'Y'
					 ORDER BY T1.Appdate, T1.Apptime
					 LIMIT 1;";
				}
				else if (GetParamValue(param, "@iSearchRecall").Equals("N"))
				{
					// With @iSearchRecall 'N', only the registered patient's AppTime rows are
					// searched by ID, using the same date, time and Visit rules, and the earliest
					// row is returned.
					mQueryString = @"
					SELECT CONCAT(Date_Format(T1.AppDate, '%Y-%m-%d'), ' ', T1.AppTime) AS AppDate 
						 , T1.AppTime  #의사선택하지 않아 포커스 안될 때 위치값 알려주려고 추가.
						 , T1.DoctorID
						 , T0.Name AS DoctorName #의사 선택 안되서 포커스 안될 때 어떤 의사의 환자인지 알려주기 위해 추가.
						 , T1.Seq
						 , T1.Slot
					  FROM AppTime T1
					  JOIN Doctor T0 ON T0.DoctorID = T1.DoctorID AND T0.valid = 'Y'
					  LEFT JOIN Visit T2 ON T1.Seq = T2.AppTimeID AND T2.Valid = 'Y'
					 WHERE T1.ID = @iPatientID
					   AND T1.Valid = 'Y' 
					   AND (T1.AppDate = @iAppDate AND Replace(T1.AppTime, ':', '') > @iAppTime
								 AND T1.ID = @iPatientID AND T1.Valid = 'Y' OR T1.AppDate > @iAppDate)
					   AND IFNULL(T2.ExecuteFlag, '') <> 'Y'
					 ORDER BY T1.Appdate, T1.Apptime
					 LIMIT 1;";
				}
				else
				{
					// Any other @iSearchRecall value merges AppTime and Recall rows for the
					// patient before sorting. A recall earlier than the next appointment therefore
					// wins. Recall rows report RecallID as Seq and skip the Visit check.
					mQueryString = @"
					SELECT CONCAT(Date_Format(AppDate, '%Y-%m-%d'), ' ', AppTime) AS AppDate
						 , AppTime
						 , DoctorID
						 , DoctorName
						 , T1.Seq
						 , T1.Slot
					  FROM (SELECT T1.AppDate
								 , T1.AppTime
								 , T1.DoctorID
								 , T0.Name AS DoctorName
								 , T1.Seq
								 , T1.Slot
							  FROM AppTime T1
							  JOIN Doctor T0 ON T0.DoctorID = T1.DoctorID AND T0.Valid = 'Y'
							  LEFT JOIN Visit T2 ON T1.Seq = T2.AppTimeID AND T2.Valid = 'Y'
							 WHERE T1.ID = @iPatientID
							   AND T1.Valid = 'Y'
							   AND (T1.AppDate = @iAppDate AND REPLACE(T1.AppTime, ':', '') > @iAppTime
										 AND T1.ID = @iPatientID AND T1.Valid = 'Y' OR T1.AppDate > @iAppDate)
							   AND IFNULL(T2.ExecuteFlag, '') <> 'Y'
							 UNION ALL
							SELECT T1.RecallDate	AS AppDate
								 , T1.RecallTime	AS AppTime
								 , T1.DoctorID
								 , T0.Name AS DoctorName
								 , T1.RecallID as Seq
								 , T1.Slot
							  FROM Recall T1
							  JOIN Doctor T0 ON T0.DoctorID = T1.DoctorID AND T0.Valid = 'Y'
							 WHERE T1.ID = @iPatientID
							   AND T1.Valid = 'Y'
							   AND (T1.RecallDate = @iAppDate AND REPLACE(T1.RecallTime, ':', '') > @iAppTime
										 AND T1.ID = @iPatientID AND T1.Valid = 'Y' OR T1.RecallDate > @iAppDate)
						  ) T1
					 ORDER	BY AppDate, AppTime
					 LIMIT 1;";
				}
				// Returns at most one row; an empty table means no later booking exists.
				return Sql.ExecuteData(mQueryString, param);
			}
			private DataTable SelHolidays(List<MySqlParameter> param)
			{
				mQueryString
					= @"
				SELECT IFNULL(HolDate, '') AS HolDate
				  FROM HoliDay
				 WHERE Valid = 'Y' 
				   AND HolDate BETWEEN @iStartDate AND @iEndDate
			;";
				return Sql.ExecuteData(mQueryString, param);
			}
			private DataTable UpdateNonPatientAppTime(List<MySqlParameter> param)
			{
				init(param);
				// The patient's name, with hyphens removed, and chart ID become @wPatientName and
				// @wChartID, which build the booking's new "name/chart" Name.
				DataTable dt = Sql.ExecuteData(@"SELECT Name, ChartID FROM Patient WHERE ID = @iPatientID;", param);
				SetParamValue(param, "@wPatientName", dt.Rows[0][0].ToStr().Replace("-", ""));
				SetParamValue(param, "@wChartID", dt.Rows[0][1].ToString());
				// The booking's phone, with hyphens removed, and its AddDate as eight digits
				// (year, month, day) become @wNPatientPhone and @wDate for the CID match.
				dt = Sql.ExecuteData(@"SELECT REPLACE(IFNULL(NonePatientPhone, ''), '-', ''), DATE_FORMAT(AddDate, '%Y%m%d') FROM AppTime WHERE Seq = @iSeq;", param);
				SetParamValue(param, "@wNPatientPhone", dt.Rows[0][0].ToString());
				SetParamValue(param, "@wDate", dt.Rows[0][1].ToString());

				// An empty phone skips the CID step. Otherwise CID rows still marked 'U' with that
				// phone and a DATE on or after the booking's add date are moved to the patient as
				// 'P', stamped with UpdId 'Auto'.
				if (!string.IsNullOrEmpty(GetParamValue(param, "@wNPatientPhone")))
				{
					mQueryString = @"
		UPDATE CID
		   SET PatientID = @iPatientID
			 , Gubun = 'P'
			 , UpdDate = NOW()
			 , UpdId = 'Auto'
		 WHERE Gubun = 'U'
		   AND PhoneNumber = @wNPatientPhone
		   AND `DATE` >= @wDate
		   AND VALID = 'Y';";
					Sql.ExecuteNonQuery(mQueryString, param);
				}

				// AppType '0' is the type SelAppoint treats as a registered patient when it builds
				// the Subject from Patient.Name and ChartID.
				mQueryString = @"
					UPDATE AppTime SET ID = @iPatientID, Name = CONCAT(@wPatientName, '/', @wChartID), AppType = '0' WHERE Seq = @iSeq;";
				// Zero affected rows, meaning no AppTime row with @iSeq, leaves a failure message
				// in @wStatus; on success @wStatus is not touched here.
				if (Sql.ExecuteNonQuery(mQueryString, param) > 0)
				{
				}
				else
					SetParamValue(param, "@wStatus", "미등록환자 예약정보 변경 실패");
				// The returned table comes from EndStep over the same parameter list, which by now
				// holds the @w values and any failure status.
				return EndStep(param);
			}
		}
	}
}
