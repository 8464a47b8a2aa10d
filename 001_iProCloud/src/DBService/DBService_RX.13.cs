/*
 * Builds the MySQL text that loads one date range of scheduler entries: patient appointments from
 * Apptime, other bookings from AppTimeEtc, recalls from Recall and, when a day is passed in, lunch
 * and dinner break blocks built from AppointmentSetting. All branches are joined with UNION ALL
 * inside a derived table X, and the outer SELECT fills gaps with IFNULL defaults. The workingtag
 * value "Q" switches several pieces together: resources keyed by doctor instead of slot, extra
 * DisSeq/ChairName columns, a chair suffix on Subject, doctor filtering by this PC's DoctorChoice
 * rows, and a chair-first sort. The method only assembles and returns the text, so the caller
 * binds the @ parameters and replaces the angle-bracket tokens before running it.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using System.Runtime.InteropServices.ComTypes;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        // Create Appointment / 예약시스템
        public partial class str_CreateAppointment_Sel : DataBase
        {
            /// <summary>
            /// Returns the full query text. workingtag is compared with Equals, so a null
            /// workingtag throws. p_appData must be null or empty to skip the break rows. Otherwise
            /// it must be an eight-character yyyyMMdd string, because the dashes are inserted by
            /// position further down.
            /// </summary>
            private string SelAppointmentString(string workingtag, string p_appData)
            {
                // Supplies the per-weekday break and working-hour values that decide whether the
                // lunch and dinner branches are added at all. The SQL itself reads the actual
                // break times from the AppointmentSetting table.
                AppointmentSetting appset = new AppointmentSetting(true);
                // Every use of this value is concatenated inside single-quoted SQL literals
                // instead of being bound as a parameter, so it is escaped once here. A null
                // MachineName becomes an empty string and then matches only DoctorChoice rows
                // whose PcName is empty.
                string machineName = MySqlHelper.EscapeString(MachineName ?? "");
                string joinBlank = "";

                    // The same join text is appended after Apptime, AppTimeEtc and Recall. It
                    // keeps only rows whose doctor is ticked ('Y') on this PC for form 'A' and
                    // whose Doctor.Gubun is '0'. Being an inner join, it drops rows whose doctor
                    // has no such DoctorChoice row, in both the "Q" and other modes.
                    joinBlank = @"
			  JOIN (SELECT dc.DoctorID, dc.Orderby AS DoctorOrderSeq
					  FROM DoctorChoice dc
					  JOIN Doctor d ON dc.DoctorID = d.DoctorID
					 WHERE dc.PcName = '" + machineName + @"' AND dc.Choice = 'Y' AND IFNULL(d.Gubun,'') = '0' AND dc.FormGubun = 'A') AS F ON a.DoctorID = F.DoctorID";

                mQueryString = @"
SELECT IFNULL(X.AllDay, '') as AllDay
	, IFNULL(X.Description, '') as Description
	, IFNULL(X.wEnd, '') as wEnd
	, 0 as Label
	, IFNULL(X.Location, '') as Location
	, IFNULL(X.RecurrenceInfo, '') as RecurrenceInfo
	, IFNULL(X.ReminderInfo, '') as ReminderInfo
	, IFNULL(X.Resourceld, '') as Resourceld
	, IFNULL(X.Start, '') as Start
	, IFNULL(X.Status, '') as Status
	, IFNULL(X.wType, '') as wType
	, " + (workingtag.Equals("Q") ? "CONCAT(X.Subject, (CASE when @wChairFlag = 'Y' THEN\r\n\t\t (SELECT CONCAT('[', IFNULL(MAX(CHAIRNAME),(SELECT MAX(ChairName) FROM\tSetDoctorChair WHERE DoctorId = 'Default' AND Seq = x.Location)), ']')\r\n\t\t\tFROM SETDOCTORCHAIR WHERE DOCTORID = X.Resourceld AND SEq = x.Location)\r\n\t\t\t\t\t\t\t  ELSE '' END))" : "X.Subject") + @" as Subject
	, IFNULL(X.Seq, 0) as Seq
	, IFNULL(X.ID, '') as ID
	, IFNULL(X.ChartID, '') as ChartID  #여기부터
	, IFNULL(X.Name, '') as Name
	, IFNULL(X.BirthDate ,'') as BirthDate
	, IFNULL(X.Pinpo, '') as Pinpo
	, IFNULL(X.PKey, '') as PKey
	, IFNULL(X.ForeignerYN, '') as ForeignerYN
	, IFNULL(X.DoctorID, '') as DoctorID
	, IFNULL(X.DoctorName, '') as DoctorName
	, IFNULL(X.TelNo, '') as TelNo
	, IFNULL(X.CellPhone, '') as CellPhone
	, IFNULL(X.NurseID, '') as NurseID
	, IFNULL(X.CrmGubun, '') as CrmGubun
	, IFNULL(X.Tendency, '') as Tendency" + (workingtag.Equals("Q") ? @"
	, IFNULL(X.DisSeq, '') as DisSeq
	, IFNULL(X.ChairName, '') as ChairName " : "") + @"

    , IFNULL(X.AppDate, '') as AppDate  #
    , IFNULL(X.AppTime, '') as AppTime  #
    , IFNULL(X.InputID, '') as InputID  #
    , IFNULL(X.AppColor, '') as AppColor  #
    , IFNULL(X.AppColorF, '') as AppColorF
    , IFNULL(X.AppGubun, '') as AppGubun  #

	, IFNULL(X.ChangeType, '') as ChangeType
	, CASE WHEN X.ToothStatus2 > 0 THEN '2'
		   WHEN X.ToothStatus > 0 THEN '1' ELSE '' END as ToothStatus  #
	, 'DDDDDD' as Sample  #
	" + (workingtag.Equals("Q") ? ", IFNULL(X.ToothStatus2, '') " : ",''") + @" as ToothStatus2
	, IFNULL(X.TreatmentKind, '') as TreatmentKind
    , IFNULL(X.SpecialType1, '0') as SpecialType1
    , IFNULL(X.SpecialType2, '') as SpecialType2
    , IFNULL(X.SpecialType3, '') as SpecialType3
	, IFNULL(X.SpecialType4, '') as SpecialType4
	, IFNULL(X.SpecialType5, '') as SpecialType5
	, IFNULL(X.SpecialType6, '') as SpecialType6
    , IFNULL(X.EtcAppType, '0') as EtcAppType
	, IFNULL(X.AppType, '') as AppType
	, IFNULL(X.ExecuteFlag, '') as ExecuteFlag
	, IFNULL(X.Todo, '') as Todo
	, IFNULL(X.AppNote, '') as AppNote
	, IFNULL(X.Duration, 0) as Duration
	, IFNULL(X.Next, '') as Next
	, IFNULL(X.NextAppDate, '') as NextAppDate
	, IFNULL(X.LastDate, '') as LastDate
	, IFNULL(X.KeyValue, 0) as KeyValue
	, IFNULL(SmsSendYN, 'N') as SmsSendYN
	, IFNULL(AutoSmsSend, 'N') as AutoSmsSend
  FROM (SELECT '' as AllDay
			 , a.Todo as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DATETIME), interval a.Duration Minute) as wEnd
			 #, CASE WHEN a.AppType = '11' THEN (CASE WHEN EtcAppType < 101 AND EtcAppType <> 0 THEN a.EtcAppType + 80
			#							   WHEN EtcAppType = 0 THEN 113 ELSE a.ETcAppType END)
			#		WHEN a.ChangeType = '9' THEN IFNULL((SELECT Count(*) FROM SpecialType), 0) + 1
			#		WHEN a.AppType = '9' THEN 112
			#		ELSE Convert(IFNULL(b.SpecialType1, '0'), unsigned) END as Label
			 , a.Slot         as Location
			 , ''             as RecurrenceInfo
			 , ''             as ReminderInfo
			 , " + (workingtag.Equals("Q") ? "a.DoctorID" : "a.Slot") + @"     as Resourceld
			 , CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DATETIME) as Start
			 , IFNULL((SELECT MAX(CASE WHEN HomeFlag = 'Y' THEN 6
									   WHEN CloseFlag = 'Y' THEN 3
									WHEN TreatFlag = 'Y' THEN 2 WHEN IFNULL(x.ExecuteFlag, '') = 'Y' THEN 5 
									ELSE 4 END)
						 FROM Visit x
						WHERE x.Valid = 'Y'
						  AND x.VisitDate = a.AppDate 
						  AND x.AppTimeID = a.Seq
						  AND x.ID = a.ID), 0)       as Status     
			 , ''                           as wType
			 #, CASE WHEN a.AppType = '0' THEN CONCAT('<b>',IFNULL(b.Name,''), '</b>','/', b.ChartID)
			 , CASE WHEN a.AppType = '0' THEN CONCAT(IFNULL(b.Name,''), '/', b.ChartID)
					WHEN a.AppType = '9'  THEN CONCAT(CASE WHEN Instr(a.Name, '[') > 0 THEN LEFT(a.Name, Instr(a.Name, '[') - 1) ELSE a.Name END,'(미등록환자)')
					WHEN a.AppType = '11' THEN '그 외 예약(?)' END as Subject
			 , a.Seq          as Seq
			 , a.ID           as ID
			 , IFNULL(b.ChartID, '')   as ChartID
			 , CASE WHEN a.AppType = '0' THEN IFNULL(b.Name, '')
					WHEN a.AppType = '9'  THEN IFNULL(a.Name, '')
					WHEN a.AppType = '11' THEN '그 외 예약(??)' END as Name
			 , Date_Format(b.BirthDate , '%Y-%m-%d') as BirthDate
			 , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(b.BirthDate AS SIGNED)) / 10000), CHAR) ,'세', CASE WHEN b.Gender ='M' THEN ', 남' ELSE ', 여' END, ')') as Pinpo
			 , LEFT(b.ssn, 7) as PKey
			 , b.ForeignerYN as ForeignerYN
			 , a.DoctorID       as DoctorID
			 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
			 , IFNULL(b.TelNo, '')     as TelNo
			 , CASE WHEN IFNULL(a.ID, '') <> '' THEN IFNULL(b.CellPhone, '')
																 ELSE a.NonePatientPhone END as CellPhone
			 , IFNULL(b.NurseID, '')   as NurseID
			 , IFNULL(b.CrmGubun, '')  as CrmGubun
			 , IFNULL(b.Tendency, '')  as Tendency
			 , a.ChangeType           as ChangeType
			 , CASE WHEN a.AppType = '11' THEN 9 ELSE a.TreatmentKind END       as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
			 #, a.DetailAppType                                                      as DetailAppType
			 , IFNULL((SELECT Count(ID) FROM Craft WHERE ID = a.ID AND AppointmentDate = a.AppDate And Valid = 'Y'), 0) as ToothStatus
			 , IFNULL((SELECT Count(x1.ID) FROM Craft x1 JOIN CraftArticle x2 on x1.Seq = x2.Cseq WHERE x1.ID = a.ID AND x1.AppointmentDate = a.AppDate
							  AND x1.Valid = 'Y' AND x2.ReceiveDate <= x1.AppointmentDate AND x2.ReceiveDate <> '' AND x2.Valid = 'Y'), 0) as ToothStatus2" + (workingtag.Equals("Q") ? @"
			 , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)     as DisSeq
			 , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)  as ChairName " : "") + @"
			 , a.AppDate     as AppDate
			 , a.AppTime     as AppTime
			 , a.InputID     as InputID
			 , IFNULL(a.AppColor, 0)    as AppColor
			 , IFNULL(a.AppColorF, 0)   as AppColorF
			 , 'A'    as AppGubun
			 , IFNULL(b.SpecialType1, 0) as SpecialType1
			 , IFNULL(b.SpecialType2, '') as SpecialType2
			 , IFNULL(b.SpecialType3, '') as SpecialType3
			 , IFNULL(b.SpecialType4, '') as SpecialType4
			 , IFNULL(b.SpecialType5, '') as SpecialType5
			 , IFNULL(b.SpecialType6, '') as SpecialType6
			 , IFNULL(a.EtcAppType, '0') as EtcAppType
			 , a.AppType        as AppType
			 , a.ExecuteFlag as ExecuteFlag
			 , a.Todo as Todo
			 , a.AppNote as AppNote
			 , a.Duration as Duration
			 , (SELECT x.C66 FROM TX0124 x WHERE x.C21 = a.ID AND x.C45 = a.AppDate AND x.C85 = '0800' AND x.C76 = 'Y' ORDER BY x.C34 Limit 1) as Next
			 , IFNULL(DATE_FORMAT((SELECT Min(x.AppDate) FROM AppTime x WHERE x.ID = a.ID AND x.AppDate > a.AppDate AND x.AppType = '0' AND ChangeType = '1'), '%Y-%m-%d'), '') as NextAppDate #수정하기
			 , IFNULL(DATE_FORMAT(b.LastDate, '%Y-%m-%d'), '') LastDate #수정하기
			 , IFNULL(a.KeyValue, 0) as KeyValue
			 , IFNULL(a.SmsSendYN, 'N') as SmsSendYN
			 , IFNULL(b.AutoSmsSend, 'N') as AutoSmsSend
		  FROM Apptime a" + joinBlank + @"
		  LEFT JOIN Patient b ON b.ID = a.ID
		  JOIN AppointmentSetting c ON 1 = 1
		 WHERE a.AppDate Between @iAppDate AND @iAppDate2
		   AND a.TreatmentKind in <iTreatmentKind>
		   " + (workingtag.Equals("Q")  ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = '" + machineName + @"' AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" :  "AND a.DoctorID = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END") + @"
           ";

                // Rows with ChangeType '2' pass whatever their Valid flag is. Every other row
                // needs Valid = 'Y', with NULL counted as 'N'. Only ChangeType values 1, 9 and 2
                // survive.
                mQueryString += @" AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y'
			AND a.ChangeType IN ('1', '9', '2')";

                // Bookings from AppTimeEtc have no patient join, so the patient columns are
                // constant blanks. AppType is forced to '11' and TreatmentKind to 9, the same
                // values the first branch gives its own AppType '11' rows. An EtcAppType that is
                // NULL or empty becomes '0'.
                mQueryString += @"

        UNION ALL

        SELECT '' as AllDay
			 , a.Todo as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ',a.AppTime), DATETIME), interval a.Duration Minute) as wEnd
			 #, CASE WHEN EtcAppType < 101 AND EtcAppType <> 0 THEN a.EtcAppType + 80 
			 #	   WHEN EtcAppType = 0 THEN 113 ELSE a.ETcAppType END as Label
			 , a.Slot         as Location
			 , ''             as RecurrenceInfo
			 , ''             as ReminderInfo
			 , " + (workingtag.Equals("Q") ? "a.DoctorID" : "a.Slot") + @"     as Resourceld
			 , CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DATETIME) as Start
			 , 0 as Status
			 , '' as wType
			 , '그 외 예약' as Subject
			 , a.Seq          as Seq
			 , a.ID           as ID
			 , '' as ChartID
			 , '그 외 예약' as Name
			 , '' as BirthDate
			 , '' as Pinpo
			 , '' as PKey
			 , '' as ForeignerYN
			 , a.DoctorID       as DoctorID
			 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
             , '' as TelNo
             , '' as CellPhone
             , '' as NurseID
             , '' as CrmGubun
			 , '' as Tendency
             , a.ChangeType           as ChangeType
             , 9 as TreatmentKind
             , 0 as ToothStatus
			 , 0 as ToothStatus2" + (workingtag.Equals("Q") ? @"
			 , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)     as DisSeq
			 , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)  as ChairName " : "") + @"
			 , a.AppDate     as AppDate
			 , a.AppTime     as AppTime
			 , a.InputID     as InputID
			 , IFNULL(a.AppColor, 0)    as AppColor
			 , IFNULL(a.AppColorF, 0)   as AppColorF
			 , 'A'    as AppGubun
			 , '0' as SpecialType1
			 , '' as SpecialType2
			 , '' as SpecialType3
			 , '' as SpecialType4
			 , '' as SpecialType5
			 , '' as SpecialType6
			 , CASE WHEN a.EtcAppType is null || a.EtcAppType = '' THEN '0' ELSE a.EtcAppType END as EtcAppType
             , '11' as AppType
			 , a.ExecuteFlag as ExecuteFlag
			 , a.Todo as Todo
			 , a.AppNote as AppNote
			 , a.Duration as Duration
			 , '' as Next
			 , '' as NextAppDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as AutoSmsSend
          FROM AppTimeEtc a" + joinBlank + @"
         WHERE a.AppDate Between @iAppDate AND @iAppDate2
		   " + (workingtag.Equals("Q") ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = '" + machineName + @"' AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" : "AND a.DoctorID = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END") + @"
           AND a.AppType = '11'
		   AND a.Valid = 'Y'
                ";

                // The same ChangeType and Valid rule as the first branch. Here it is combined with
                // the plain a.Valid = 'Y' already written above.
                mQueryString += @" AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y'
            	   AND a.ChangeType IN ('1', '9', '2')";

                // Recall rows use RecallDate/RecallTime as the appointment date and time and
                // RecallID as Seq, and are tagged AppGubun 'R' instead of 'A'. The Status subquery
                // matches visits through AppTimeID = RecallID and uses nested IFs with the same
                // priority codes as the first branch. NextAppDate looks ahead only within Recall.
                // The <iRecall> token must become a quoted value: only 'Y' lets this branch return
                // rows. This branch's filter is written inline rather than appended afterwards.
                mQueryString += @"

		UNION ALL

		SELECT ''             as AllDay
			 , a.Todo         as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(a.RecallDate, '%Y-%m-%d'), ' ', a.RecallTime), DATETIME), interval a.Duration Minute) as wEnd
			# , CASE WHEN a.ChangeType = '9' THEN IFNULL((SELECT Count(*) FROM SpecialType), 0) + 1
			#		ELSE Convert(IFNULL(b.SpecialType1, '0'), unsigned) END as Label
			 , a.Slot as Location
			 , '' as RecurrenceInfo
			 , '' as ReminderInfo
			 , " + (workingtag.Equals("Q") ? "a.DoctorID" : "a.Slot") + @"     as Resourceld
			 , CONVERT(CONCAT(Date_Format(a.RecallDate, '%Y-%m-%d'), ' ', a.RecallTime), DATETIME) as Start
			 , IFNULL((SELECT MAX(IF(HomeFlag = 'Y', 6, IF(CloseFlag = 'Y', 3, IF(TreatFlag = 'Y', 2, IF(IFNULL(x.ExecuteFlag, '') = 'Y', 5, 4)))))
				  FROM Visit x
				 WHERE x.Valid = 'Y'
				   AND x.VisitDate = a.RecallDate 
				   AND x.AppTimeID = a.RecallID
				   AND x.ID = a.ID), 0)      as Status
			 , ''                as wType
			 #, CONCAT('<b>',IFNULL(b.Name, ''), '</b>', '/', IFNULL(b.ChartID, '')) as Subject
			 , CONCAT(IFNULL(b.Name, ''), '/', IFNULL(b.ChartID, '')) as Subject
			 , a.RecallID     as Seq
			 , a.ID           as ID
			 , IFNULL(b.ChartID, '')   as ChartID
			 , IFNULL(b.Name, '')   as Name
			 , Date_Format(b.BirthDate , '%Y-%m-%d') as BirthDate
			 , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(b.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN b.Gender ='M' THEN ', 남' ELSE ', 여' END, ')') as Pinpo
			 , LEFT(b.ssn, 7) as PKey
			 , b.ForeignerYN as ForeignerYN
			 , a.DoctorID       as DoctorID
			 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
			 , IFNULL(b.TelNo, '')     as TelNo
			 , IFNULL(b.CellPhone, '') as CellPhone
			 , IFNULL(b.NurseID, '')   as NurseID
			 , IFNULL(b.CrmGubun, '')  as CrmGubun
			 , IFNULL(b.Tendency, '')  as Tendency
			 , a.ChangeType           as ChangeType
			 , 2 as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
			 #, 2  as DetailAppType
			 , 0   as ToothStatus
			 , 0   as ToothStatus2" + (workingtag.Equals("Q") ? @"
			 , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)    as DisSeq
			 , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID) as ChairName " : "") + @"
			 , a.RecallDate     as AppDate
			 , a.RecallTime     as AppTime
			 , a.InputID     as InputID
			 , IFNULL(a.AppColor, 0)    as AppColor
			 , IFNULL(a.AppColorF, 0)   as AppColorF
			 , 'R'    as AppGubun
			 , IFNULL(b.SpecialType1, 0) as SpecialType1
			 , IFNULL(b.SpecialType2, '') as SpecialType2
			 , IFNULL(b.SpecialType3, '') as SpecialType3
			 , IFNULL(b.SpecialType4, '') as SpecialType4
			 , IFNULL(b.SpecialType5, '') as SpecialType5
			 , IFNULL(b.SpecialType6, '') as SpecialType6
			 , Type EtcAppType
			 , '0' as AppType
			 , 'N' as ExecuteFlag
			 , a.Todo as Todo
			 , a.Note as AppNote
			 , a.Duration as Duration
			 , (SELECT x.C66 FROM TX0124 x WHERE x.C21 = a.ID AND x.C45 = a.RecallDate AND x.C85 = '0800' AND x.C76 = 'Y' ORDER BY x.C34 Limit 1) as Next
			 , IFNULL(DATE_FORMAT((SELECT Min(x.RecallDate) FROM Recall x WHERE x.ID = a.ID AND x.RecallDate > a.RecallDate AND ChangeType = '1'), '%Y-%m-%d'), '') as NextAppDate #수정하기
			 , IFNULL(DATE_FORMAT(b.LastDate, '%Y-%m-%d'), '') LastDate #수정하기
			 , IFNULL(a.KeyValue, 0) as KeyValue
			 , IFNULL(a.SmsSendYN, 'N') as SmsSendYN
			 , IFNULL(b.AutoSmsSend, 'N') as AutoSmsSend
		  FROM Recall a" + joinBlank + @"
		  LEFT JOIN Patient b ON b.ID = a.ID
		 WHERE 'Y' = <iRecall>
		   AND a.RecallDate Between @iAppDate AND @iAppDate2
		   " + (workingtag.Equals("Q") ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = '" + machineName + "' AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" : "AND a.DoctorID = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END") + @"
		   AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y' AND a.ChangeType IN ('1', '9', '2')";

                #region 점심/저녁
				// Break rows are added only when a day is passed in. Because the SQL uses only
				// @iAppDate, the breaks are produced for the first date of the range and not for
				// each day up to @iAppDate2.
				if (string.IsNullOrEmpty(p_appData) == false)
                {
                    string lunch = "";
                    string dinner = "";
                    string startTime = "";
                    string endTime = "";
                    // Turns yyyyMMdd into yyyy-MM-dd. Inserting at index 6 first keeps index 4
                    // pointing at the right spot. A string shorter than six characters makes
                    // Insert throw, and an unparseable result makes DateTime.Parse throw.
                    string dateOfWeek = p_appData.Insert(6, "-").Insert(4, "-");
                    
                    // Picks the weekday's own lunch start, dinner start and working-hour bounds.
                    // These only decide which break rows to emit; the times written into the query
                    // come from the SQL CASE further down.
                    switch (System.DateTime.Parse(dateOfWeek).DayOfWeek)
						{
						case DayOfWeek.Sunday:
							lunch = appset.SunLunchF;
							dinner = appset.SunNightF;

							startTime = appset.SunStartAppTime;
							endTime = appset.SunEndAppTime;
							break;
						case DayOfWeek.Monday:
							lunch = appset.MonLunchF;
							dinner = appset.MonNightF;

							startTime = appset.MonStartAppTime;
							endTime = appset.MonEndAppTime;
							break;
						case DayOfWeek.Tuesday:
							lunch = appset.TueLunchF;
							dinner = appset.TueNightF;

							startTime = appset.TueStartAppTime;
							endTime = appset.TueEndAppTime;
							break;
						case DayOfWeek.Wednesday:
							lunch = appset.WedLunchF;
							dinner = appset.WedNightF;

							startTime = appset.WedStartAppTime;
							endTime = appset.WedEndAppTime;
							break;
						case DayOfWeek.Thursday:
							lunch = appset.ThurLunchF;
							dinner = appset.ThurNightF;

							startTime = appset.ThurStartAppTime;
							endTime = appset.ThurEndAppTime;
							break;
						case DayOfWeek.Friday:
							lunch = appset.FriLunchF;
							dinner = appset.FriNightF;

							startTime = appset.FriStartAppTime;
							endTime = appset.FriEndAppTime;
							break;
						case DayOfWeek.Saturday:
							lunch = appset.SatLunchF;
							dinner = appset.SatNightF;

							startTime = appset.SatStartAppTime;
							endTime = appset.SatEndAppTime;
							break;
						default:
							lunch = appset.LunchF;
							dinner = appset.DinnerF;

							startTime = appset.StartAppTime;
							endTime = appset.EndAppTime;
							break;
						}

						// Any weekday value left empty falls back to the generic setting,
						// mirroring the IF(day, day, generic) fallback the SQL uses.
						lunch = string.IsNullOrEmpty(lunch) ? appset.LunchF : lunch;
						dinner = string.IsNullOrEmpty(dinner) ? appset.DinnerF : dinner;

						startTime = string.IsNullOrEmpty(startTime) ? appset.StartAppTime : startTime;
						endTime = string.IsNullOrEmpty(endTime) ? appset.EndAppTime : endTime;

						// If neither a lunch nor a dinner start is configured, no break branch is
						// added at all.
						if (string.IsNullOrEmpty(lunch) == false || string.IsNullOrEmpty(dinner) == false)
						{
							// In "Q" mode each ticked doctor gets a single break row placed on
							// that doctor's lowest SetDoctorChair Seq. DisSeq 0 and ChairName '1'
							// keep the column count equal to the other "Q" branches.
							if (workingtag.Equals("Q"))
							{
								// Seq is the break's -1 or -2 joined with a row number, so lunch
								// in result row 3 becomes "-13". This keeps break rows distinct
								// from one another. Duration and wEnd come from the minutes
								// between LunchF and LunchT on @iAppDate.
								mQueryString += @"

		UNION ALL

		SELECT '' as AllDay
			 , '' as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), DATETIME)
						, interval TIMESTAMPDIFF(minute, CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchT)) Minute) as wEnd
			 #, '1' as Location
			 , (SELECT x.Seq FROM SetDoctorChair x WHERE x.DoctorID = m.DoctorID ORDER BY x.Seq Limit 1) as Location
			 , '' as RecurrenceInfo
			 , '' as ReminderInfo
			 , m.DoctorID as Resourceld
			 , CONVERT(CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), DATETIME) as Start
			 , 0 as Status

			 , '' as wType
			 , a.Name as Subject
			 , CONCAT(a.Seq, row_number() OVER()) as Seq
			 , '' as ID
			 , '' as ChartID
			 , a.Name as Name
			 , '' as BirthDate
			 , '' as Pinpo
			 , '' as PKey
			 , '' as ForeignerYN
			 , m.DoctorID       as DoctorID
			 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = m.DoctorID), '') as DoctorName
			 , '' as TelNo
			 , '' as CellPhone
			 , '' as NurseID
			 , '' as CrmGubun
			 , '' as Tendency
			 , '1' as ChangeType
			 , 9 as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
			 , 0  as ToothStatus
			 , 0  as ToothStatus2
			 , 0  as DisSeq
			 , '1' as ChairName
			 , @iAppDate as AppDate
			 , a.LunchF as AppTime
			 , '' as InputID
			 , LunchColor as AppColor
			 , 0 as AppColorF
			 , 'A' as AppGubun
			 , 0 as SpecialType1
			 , '' as SpecialType2
			 , '' as SpecialType3
			 , '' as SpecialType4
			 , '' as SpecialType5
			 , '' as SpecialType6
			 , '0' as EtcAppType
			 , '11' as AppType
			 , 'N' as ExecuteFlag
			 , '' as Todo
			 , '' as AppNote
			 #, a.Duration as Duration
             , TIMESTAMPDIFF(minute, CONCAT(DATE_FORMAT(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(DATE_FORMAT(@iAppDate, '%Y-%m-%d'), ' ', a.LunchT)) as Duration
			 , '' as Next
			 , '' as NextAppDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as AutoSmsSend
		  FROM doctorchoice m
		 CROSS JOIN (
";
								// Lunch is emitted only if its start parses and falls at or before
								// the day's end time. DateTime.Parse on two time-only strings puts
								// both on the same date, so only the times are compared. With an
								// end of 13:00, a lunch at 12:30 is included and a lunch at 13:30
								// is not.
								if (string.IsNullOrEmpty(lunch) == false)
								{
									if (System.DateTime.Parse(endTime).CompareTo(System.DateTime.Parse(lunch)) >= 0)
									{
										// MySQL DAYOFWEEK counts 1 for Sunday through 7 for
										// Saturday. In IF(day, day, generic), a NULL or empty day
										// column counts as false, so the generic LunchF/LunchT is
										// used.
										mQueryString += @"
SELECT -1 as Seq
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonLunchF, MonLunchF, LunchF) WHEN '3' THEN IF(TueLunchF, TueLunchF, LunchF) WHEN '4' THEN IF(WedLunchF, WedLunchF, LunchF) WHEN '5' THEN IF(ThurLunchF, ThurLunchF, LunchF)
								WHEN '6' THEN IF(FriLunchF, FriLunchF, LunchF) WHEN '7' THEN IF(SatLunchF, SatLunchF, LunchF) WHEN '1' THEN IF(SunLunchF, SunLunchF, LunchF) ELSE LunchF END LunchF
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonLunchT, MonLunchT, LunchT) WHEN '3' THEN IF(TueLunchT, TueLunchT, LunchT) WHEN '4' THEN IF(WedLunchT, WedLunchT, LunchT) WHEN '5' THEN IF(ThurLunchT, ThurLunchT, LunchT)
								WHEN '6' THEN IF(FriLunchT, FriLunchT, LunchT) WHEN '7' THEN IF(SatLunchT, SatLunchT, LunchT) WHEN '1' THEN IF(SunLunchT, SunLunchT, LunchT) ELSE LunchT END LunchT
	 , LunchColor, '점심시간' Name
  FROM AppointmentSetting
";
									}
								}

								// The same end-time test for the dinner start.
								if (string.IsNullOrEmpty(dinner) == false)
								{
									if (System.DateTime.Parse(endTime).CompareTo(System.DateTime.Parse(dinner)) >= 0)
									{
										// The joining UNION ALL is written only when a lunch value
										// is configured. Both break selects feed the same derived
										// table.
										if (string.IsNullOrEmpty(lunch) == false)
											mQueryString += @"
UNION ALL";
										// The dinner select reuses the LunchF/LunchT aliases so
										// that the outer break SELECT can read both rows the same
										// way.
										mQueryString += @"
SELECT -2 as Seq
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightF, MonNightF, DinnerF) WHEN '3' THEN IF(TueNightF, TueNightF, DinnerF) WHEN '4' THEN IF(WedNightF, WedNightF, DinnerF) WHEN '5' THEN IF(ThurNightF, ThurNightF, DinnerF) WHEN '6' THEN IF(FriNightF, FriNightF, DinnerF) WHEN '7' THEN IF(SatNightF, SatNightF, DinnerF) WHEN '1' THEN IF(SunNightF, SunNightF, DinnerF) ELSE DinnerF END LunchF
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightT, MonNightT, DinnerT) WHEN '3' THEN IF(TueNightT, TueNightT, DinnerT) WHEN '4' THEN IF(WedNightT, WedNightT, DinnerT) WHEN '5' THEN IF(ThurNightT, ThurNightT, DinnerT) WHEN '6' THEN IF(FriNightT, FriNightT, DinnerT) WHEN '7' THEN IF(SatNightT, SatNightT, DinnerT) WHEN '1' THEN IF(SunNightT, SunNightT, DinnerT) ELSE DinnerT END LunchT
     , LunchColor, '저녁시간' Name
  FROM AppointmentSetting
";
									}
								}

								// Closes the derived table of breaks. The CROSS JOIN then repeats
								// each break for every doctor ticked on this PC for form 'A' who
								// is Gubun '0', WorkFlag '1' and VALID 'Y'.
								mQueryString += @") a
		 WHERE m.PcName = '" + machineName + @"'
           AND m.DoctorID in (SELECT DoctorID FROM doctor WHERE Gubun = '0' AND WorkFlag = '1' AND VALID = 'Y')
		   AND m.FormGubun = 'A'
		   AND m.Choice = 'Y'
           ";
							}
							else
							{
								// Outside "Q" mode, resources are chairs. The LEFT JOIN to
								// SetDoctorChair makes one break row per chair of each ticked
								// doctor, with Resourceld and Location set to the chair's Seq.
								// This branch adds no DisSeq/ChairName columns, matching the other
								// non-"Q" branches.
								mQueryString += @"


        UNION ALL

		SELECT '' as AllDay
			 , '' as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), DATETIME)
						, interval TIMESTAMPDIFF(minute, CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchT)) Minute) as wEnd
			 , d.Seq as Location
			 , '' as RecurrenceInfo
			 , '' as ReminderInfo
			 , d.Seq as Resourceld
			 , CONVERT(CONCAT(Date_Format(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), DATETIME) as Start
			 , 0 as Status

			 , '' as wType
			 , a.Name as Subject
			 , CONCAT(a.Seq, row_number() OVER()) as Seq
			 , '' as ID
			 , '' as ChartID
			 , a.Name as Name
			 , '' as BirthDate
			 , '' as Pinpo
			 , '' as PKey
			 , '' as ForeignerYN
			 , m.DoctorID       as DoctorID
			 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = m.DoctorID), '') as DoctorName
			 , '' as TelNo
			 , '' as CellPhone
			 , '' as NurseID
			 , '' as CrmGubun
			 , '' as Tendency
			 , '1' as ChangeType
			 , 9 as TreatmentKind
			 , 0  as ToothStatus
			 , 0  as ToothStatus2

			 , @iAppDate as AppDate
			 , a.LunchF as AppTime
			 , '' as InputID
			 , LunchColor as AppColor
			 , 0 as AppColorF
			 , 'A' as AppGubun
			 , 0 as SpecialType1
			 , '' as SpecialType2
			 , '' as SpecialType3
			 , '' as SpecialType4
			 , '' as SpecialType5
			 , '' as SpecialType6
			 , '0' as EtcAppType
			 , '11' as AppType
			 , 'N' as ExecuteFlag
			 , '' as Todo
			 , '' as AppNote
			 #, a.Duration as Duration
             , TIMESTAMPDIFF(minute, CONCAT(DATE_FORMAT(@iAppDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(DATE_FORMAT(@iAppDate, '%Y-%m-%d'), ' ', a.LunchT)) as Duration
			 , '' as Next
			 , '' as NextAppDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as AutoSmsSend
		  FROM doctorchoice m
		  LEFT JOIN SetDoctorChair d on m.DoctorID = d.DoctorID
		  LEFT JOIN Doctor x on m.Doctorid = x.DoctorID
		 CROSS JOIN (
";
								// Same inclusion test for lunch as in the "Q" branch.
								if (string.IsNullOrEmpty(lunch) == false)
								{
									if (System.DateTime.Parse(endTime).CompareTo(System.DateTime.Parse(lunch)) >= 0)
									{
										mQueryString += @"
SELECT -1 as Seq
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonLunchF, MonLunchF, LunchF) WHEN '3' THEN IF(TueLunchF, TueLunchF, LunchF) WHEN '4' THEN IF(WedLunchF, WedLunchF, LunchF) WHEN '5' THEN IF(ThurLunchF, ThurLunchF, LunchF)
								WHEN '6' THEN IF(FriLunchF, FriLunchF, LunchF) WHEN '7' THEN IF(SatLunchF, SatLunchF, LunchF) WHEN '1' THEN IF(SunLunchF, SunLunchF, LunchF) ELSE LunchF END LunchF
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonLunchT, MonLunchT, LunchT) WHEN '3' THEN IF(TueLunchT, TueLunchT, LunchT) WHEN '4' THEN IF(WedLunchT, WedLunchT, LunchT) WHEN '5' THEN IF(ThurLunchT, ThurLunchT, LunchT)
								WHEN '6' THEN IF(FriLunchT, FriLunchT, LunchT) WHEN '7' THEN IF(SatLunchT, SatLunchT, LunchT) WHEN '1' THEN IF(SunLunchT, SunLunchT, LunchT) ELSE LunchT END LunchT
	 , LunchColor, '점심시간' Name
  FROM AppointmentSetting
";
									}
								}

								// Same inclusion test for dinner as in the "Q" branch.
								if (string.IsNullOrEmpty(dinner) == false)
								{
									if (System.DateTime.Parse(endTime).CompareTo(System.DateTime.Parse(dinner)) >= 0)
									{
										// UNION ALL is added only after a configured lunch, as in
										// the "Q" branch.
										if (string.IsNullOrEmpty(lunch) == false)
											mQueryString += @"
UNION ALL";
										mQueryString += @"
SELECT -2 as Seq
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightF, MonNightF, DinnerF) WHEN '3' THEN IF(TueNightF, TueNightF, DinnerF) WHEN '4' THEN IF(WedNightF, WedNightF, DinnerF) WHEN '5' THEN IF(ThurNightF, ThurNightF, DinnerF) WHEN '6' THEN IF(FriNightF, FriNightF, DinnerF) WHEN '7' THEN IF(SatNightF, SatNightF, DinnerF) WHEN '1' THEN IF(SunNightF, SunNightF, DinnerF) ELSE DinnerF END LunchF
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightT, MonNightT, DinnerT) WHEN '3' THEN IF(TueNightT, TueNightT, DinnerT) WHEN '4' THEN IF(WedNightT, WedNightT, DinnerT) WHEN '5' THEN IF(ThurNightT, ThurNightT, DinnerT) WHEN '6' THEN IF(FriNightT, FriNightT, DinnerT) WHEN '7' THEN IF(SatNightT, SatNightT, DinnerT) WHEN '1' THEN IF(SunNightT, SunNightT, DinnerT) ELSE DinnerT END LunchT
     , LunchColor, '저녁시간' Name
  FROM AppointmentSetting
";
									}
								}

								// Same doctor filter as the "Q" branch. The @iDoctorID filter is
								// commented out, so break rows follow DoctorChoice alone.
								mQueryString += @"
) a
		 WHERE m.PcName = '" + machineName + @"'
		   #AND m.DoctorID = CASE WHEN @iDoctorID = '' THEN m.DoctorID ELSE @iDoctorID END
           AND m.DoctorID in (SELECT DoctorID FROM doctor WHERE Gubun = '0' AND WorkFlag = '1' AND VALID = 'Y')
		   AND m.FormGubun = 'A'
		   AND m.Choice = 'Y'
           ";
							}
						}
				}
                #endregion

                // Closes the derived table X opened by the outer FROM. In "Q" mode rows sort by
                // chair display order, chair name and slot before ID; otherwise they sort by ID
                // alone.
                mQueryString += @") X ORDER BY " + (workingtag.Equals("Q") ? "DisSeq, ChairName, Location, " : "") + "ID;";

                // The finished text is returned and also stays in mQueryString.
                return mQueryString;
            }

        }
    }
}
