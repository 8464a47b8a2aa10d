/*
 * Defines query classes nested in DBService_RX that write MySQL SELECT text into the inherited
 * mQueryString and run it through iProCloud.Util.Sql.ExecuteData with the caller's parameter list.
 * Callers choose an operation by passing a short working tag to ExecuteData, ExecuteDataSet or
 * ExecuteString, and each switch sends that tag to one query method. The recall and reserve
 * classes call init with the parameters before they dispatch. The queries read patient, recall and
 * appointment rows, either for one patient bound to @iID or for a date range bound to @iDateF and
 * @iDateT.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

using iProCloud;

namespace iProCloud.DBService
{
	public partial class DBService_RX : ISqlDataAccess
	{

		public partial class str_CreateAppointment_PatSel : DataBase
		{
			DataTable SelPatientData( List<MySqlParameter> param )
			{
				mQueryString = @"
				SELECT a.ID      as ID
					 , a.ChartID as ChartID
					 , a.`Name`    as `Name`
					 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID),'') as DoctorName
					 , IFNULL(a.Note,'') as Note
					 , IFNULL((SELECT Date_Format(MAX(AppDate), '%Y-%m-%d') FROM AppTime WHERE ID = a.ID AND AppType = '0' AND Valid = 'Y'), '') as LastAppDate
				  FROM Patient a
				 WHERE a.ID = @iID;";

				return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
			}
		}
		public class str_CreateAppointment_RecallSel : DataBase
		{
			public DataTable ExecuteData( string workingtag, List<MySqlParameter> param )
			{
				init( param );
				// Only tag "Q" runs a query. Any other tag returns null, so callers must check for
				// null.
				switch(workingtag)
				{
					case "Q": return SelAppointmentData( param );
					default : return null;
				}
			}

			DataTable SelAppointmentData( List<MySqlParameter> param )
			{
				mQueryString = @"
				SELECT Date_Format(a.RecallDate, '%Y-%m-%d') as RecallDate
					 , a.RecallTime as RecallTime
					 , a.ChangeType as ChangeType
					 , IFNULL(( SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
					 , IFNULL(( SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A08' AND Code = a.Type ), '') as RecallTypeName
					 , a.ID			as ID
					 , a.RecallID	as RecallID
					 , a.DoctorID	as DoctorID
					 , a.NurseID	as NurseID
					 , a.ChangeType as ChangeType
					 , a.Todo		as Todo
					 , b.CellPhone
					 , b.ChartID
					 , b.`Name` as KorName
				  FROM Recall a
				  JOIN Patient b on a.ID = b.ID AND b.Valid = 'Y'
				 WHERE a.RecallDate BETWEEN @iDateF AND @iDateT
				   AND (a.ChangeType = '1' OR  a.ChangeType = '9')
				   AND IFNULL(a.Valid, '') <> 'N'
				 ORDER BY 1;";

				return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
			}
		}
		/// <summary>
		/// Returns valid appointments with ChangeType '3' in the date range. It uses a LEFT JOIN,
		/// so an appointment without a matching patient still appears, with its patient columns
		/// null.
		/// </summary>
		public class str_CreateAppointment_ReserveSel : DataBase
		{
			public DataTable ExecuteData( string workingtag, List<MySqlParameter> param )
			{
				init( param );
				switch(workingtag)
				{
					case "Q": return SelAppointmentData( param );
					default : return null;
				}
			}

			DataTable SelAppointmentData( List<MySqlParameter> param )
			{
				// The end time adds Duration as a HOUR_MINUTE interval to the date and time. For
				// example, AppTime 09:30 with Duration '0:45' gives 10:15, and Info ends with
				// '09:30 ~ 10:15'. Subject takes the patient name for AppType '0', the
				// appointment's own Name plus a fixed suffix for '9', a fixed label for '11', and
				// NULL for anything else. CellPhone uses the appointment's NonePatientPhone when
				// it has no ID.
				mQueryString = string.Format(@"
SELECT ''             as AllDay
	 , a.Todo         as Description
	 , DATE_ADD(CONVERT(CONCAT(DATE_FORMAT(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DATETIME), interval a.Duration HOUR_MINUTE) as wEnd
	 , Convert(IFNULL(b.SpecialType1,'0'), unsigned) as Label
	 , a.Slot         as Location
	 , ''             as RecurrenceInfo
	 , ''             as ReminderInfo
	 , a.DoctorID     as Resourceld
	 , CONVERT(CONCAT(a.AppDate, ' ', a.AppTime), DATETIME) as Start
	 , ''          as Status
	 , ''          as wType
	 , CASE WHEN a.AppType = '0'  THEN b.Name
			WHEN a.AppType = '9'  THEN CONCAT(a.Name, '(미등록환자)')
			WHEN a.AppType = '11' THEN '그 외 예약' END as Subject
	 , a.Seq       as Seq
	 , a.ID        as ID
	 , b.ChartID
	 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID AND VALID = 'Y' AND GUBUN = '0'),'') as DoctorName
	 , IFNULL(b.TelNo,'')     as TelNo
	 , CASE WHEN IFNULL(a.ID, '') <> ''  THEN IFNULL(b.CellPhone,'')
										ELSE a.NonePatientPhone END	 as CellPhone
	 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = b.NurseId),'')   as NurseId
	 , IFNULL(b.CrmGubun,'')  as CrmGubun

	 , CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime, ' ~ '
				, DATE_FORMAT(DATE_ADD(CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DateTime), interval a.Duration HOUR_MINUTE), '%H:%i')) as Info

	 , a.AppDate   as AppDate
	 , a.AppTime   as AppTime
	 , a.Name      as `Name`
	 , a.DoctorId  as DoctorId
	 , a.Duration  as Duration
	 , a.AppType   as AppType

	 , a.TreatmentKind		  as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
	 , IFNULL(a.AppColor, 0) as AppColor
	 , IFNULL(a.AppColorF, 0) as AppColorF
	 , IFNULL(AppNote, '') as AppNote
	 , IFNULL(DATE_FORMAT(b.FirstDate, '%Y-%m-%d'), '') as FirstDate
	 , (SELECT CASE WHEN IFNULL(b.LastDate,'') = '' THEN ''		ELSE DATE_FORMAT(b.LastDate, '%Y-%m-%d') END  ) AS LastDate
	 , '' as NextAppDate
	 , '' as NextRecallDate
	 , 'A' as Gubun
	 , a.NurseID   as Nurse		
	 , a.InputID   as InputID
	 , a.GoodocAppFlag as GoodocAppFlag
	 , a.bot_type  as bot_type
  FROM Apptime a
  LEFT JOIN Patient b ON b.ID = a.ID
 WHERE a.AppDate Between @iDateF AND @iDateT
   AND a.ChangeType = '3'
   AND a.Valid = 'Y'
 ORDER BY AppDate DESC;",
 DateTime.Now.Year.ToString()
 );

				return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
			}
		}
		public partial class str_CreateAppointment_Sel : DataBase
		{
			/// <summary>
			/// Tags "Q" and "QC" reach the same method, which receives the tag to tell them apart.
			/// Tag "A" also returns a DataTable. An unrecognised tag gives null.
			/// </summary>
			public DataTable ExecuteData( string workingtag, List<MySqlParameter> param )
			{
				switch(workingtag)
				{
					case "Q"  : return SelAppointmentData( workingtag, param );
					case "QC" : return SelAppointmentData( workingtag, param );
					case "Q3" : return SelDoctorChoiceCnt( param );
					case "Q4" : return SelSlotChoiceCnt  ( param );
					case "Q5" : return SelAppoint        ( param );
					case "Q6" : return FindNextAppoint   ( param );
					case "Q7" : return SelHolidays       ( param );
					case "A"  : return UpdateNonPatientAppTime ( param );
					default   : return null;
				}
			}
			public DataSet ExecuteDataSet( string workingtag, List<MySqlParameter> param )
			{
				switch(workingtag)
				{
					case "Q2" : return SelSummaryAppData( workingtag, param );
					default : return null;
				}
			}
			/// <summary>
			/// As in ExecuteData, "Q" and "QC" share one method. Any other tag returns an empty
			/// string rather than null.
			/// </summary>
			public string ExecuteString( string workingtag, string p_appData )
			{
				switch(workingtag)
				{
					case "Q"  : return SelAppointmentString( workingtag, p_appData );
					case "QC" : return SelAppointmentString( workingtag, p_appData );
					default   : return "";
				}
			}
		}
	}
}
