/*
 * Builds and runs one MySQL query that returns every row for an appointment grid over a date
 * range, as a single DataTable. The rows come from a derived table X: a UNION ALL of regular
 * appointments, other bookings, recalls (only when @iRecall is 'Y') and, when @iAppDate is given,
 * generated lunch and dinner break rows. The outer SELECT turns NULLs into empty strings or
 * defaults, applies an optional AppType condition and sorts the result. A workingtag of "Q"
 * switches every branch from chair-keyed to doctor-keyed resources and adds the DisSeq and
 * ChairName columns. Whether break rows are added depends on the weekday settings read from an
 * AppointmentSetting model. The query runs with a copy of the caller's parameters plus the PC
 * name.
 */
using System;
using System.Data;
using System.Runtime;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Diagnostics; // 추가
using iProCloud.Util;

namespace iProCloud.DBService {
    // 예약 때문에 만듬
    public partial class DBService_RX : ISqlDataAccess {
        public partial class str_CreateAppointment_Sel : DataBase {
            // 신규예약그리드 불러오기
            System.Data.DataTable SelAppointmentData(string workingtag, System.Collections.Generic.List<MySqlParameter> param) {
                // Supplies the per-weekday and default lunch, dinner and appointment start and end
                // times. These decide, in C#, whether break rows are added to the SQL at all.
                iProCloud.Model.AppointmentSetting model = new iProCloud.Model.AppointmentSetting(true);

                // Copies the caller's list so that adding @iPcName does not change the list the
                // caller passed in. A null list becomes an empty one, so the query still gets its
                // PC name parameter.
                System.Collections.Generic.List<MySqlParameter> queryParam = param == null ? new System.Collections.Generic.List<MySqlParameter>() : new System.Collections.Generic.List<MySqlParameter>(param);
                // @iPcName is used by Query2, by the "Q" doctor filters and by the break-row
                // section. Every variant of the query needs it.
                queryParam.Add(new MySqlParameter("@iPcName", MachineName));

                // Query2 is an inner-join fragment appended right after the FROM table of the
                // appointment, other-booking and recall branches. It keeps only rows whose doctor
                // is chosen on this PC (Choice 'Y', FormGubun 'A') and whose Doctor.Gubun is '0'.
                // It applies whatever workingtag is, so unchosen doctors never appear.
                string Query2 = @"
			  JOIN (SELECT dc.DoctorID, dc.Orderby AS DoctorOrderSeq
					  FROM DoctorChoice dc
					  JOIN Doctor d ON dc.DoctorID = d.DoctorID
					 WHERE dc.PcName = @iPcName AND dc.Choice = 'Y' AND IFNULL(d.Gubun,'') = '0' AND dc.FormGubun = 'A') AS F ON a.DoctorID = F.DoctorID";

                // The outer SELECT list over X fixes the final column names and order. Every UNION
                // ALL branch below must produce its columns in exactly this order, because UNION
                // matches by position. A column added here needs a matching column, at the same
                // spot, in each branch, including the conditional DisSeq and ChairName pair. In
                // "Q" mode Subject gets the chair name in brackets, e.g. 'Name/Chart' plus
                // '[Chair]'. The chair is looked up by doctor (Resourceld) and slot, falling back
                // to the 'Default' doctor's chair with the same Seq. Outside "Q" mode,
                // ToothStatus2 is always ''.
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
	, " + (workingtag.Equals("Q") ? "CONCAT(X.Subject,\r\n" +
	"\t\t (SELECT CONCAT('[', IFNULL(MAX(CHAIRNAME),(SELECT MAX(ChairName) FROM\tSetDoctorChair WHERE DoctorId = 'Default' AND Seq = x.Location)), ']')\r\n" +
	"\t\t\tFROM SETDOCTORCHAIR WHERE DOCTORID = X.Resourceld AND SEq = x.Location))" : "X.Subject") + @" as Subject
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
	, IFNULL(X.GCellPhone, '') as GCellPhone
	, IFNULL(X.NurseID, '') as NurseID
	, IFNULL(X.CrmGubun, '') as CrmGubun
	, IFNULL(X.Tendency, '') as Tendency" + (workingtag.Equals("Q") ? @"
	, IFNULL(X.DisSeq, '') as DisSeq
	, IFNULL(X.ChairName, '') as ChairName " : "") + @"

    , IFNULL(X.AppDate, '') as AppDate
    , IFNULL(X.AppTime, '') as AppTime
    , IFNULL(X.InputID, '') as InputID
    , IFNULL(X.AppColor, '') as AppColor
    , IFNULL(X.AppColorF, '') as AppColorF
    , IFNULL(X.AppGubun, '') as AppGubun

	, IFNULL(X.ChangeType, '') as ChangeType
	, IFNULL(IsReceipted, '') as IsReceipted
	, IFNULL(X.ToothStatus, '') as ToothStatus  #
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
	, IFNULL(X.FirstDate, '') as FirstDate
	, IFNULL(X.LastDate, '') as LastDate
	, IFNULL(X.KeyValue, 0) as KeyValue
	, IFNULL(SmsSendYN, 'N') as SmsSendYN
	, IFNULL(GSmsSend, 'N') as GSmsSendYN
	, IFNULL(AutoSmsSend, 'N') as AutoSmsSend
	, IFNULL(KakaoSend, 'N') AS KakaoSend
	, IFNULL(MedicalAlert, '') as MedicalAlert
	, IFNULL(AlertAppPrint, 'N') as AlertAppPrint
	, IFNULL(AppLinkFlag, '') as AppLinkFlag
	, IFNULL(Linkey, '') as Linkey";

                mQueryString += @"
  FROM (SELECT '' as AllDay
			 , a.Todo as Description
			 , DATE_ADD(CONVERT(CONCAT(Date_Format(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime), DATETIME), interval a.Duration Minute) as wEnd
			 #, CASE WHEN a.AppType = '11' THEN (CASE WHEN EtcAppType < 101 AND EtcAppType <> 0 THEN a.EtcAppType + 80
			#								   WHEN EtcAppType = 0 THEN 113 ELSE a.ETcAppType END)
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
			 , CASE WHEN IFNULL(a.ID, '') <> '' THEN IFNULL(b.CellPhone, '') ELSE a.NonePatientPhone END as CellPhone
			 , CASE WHEN IFNULL(a.ID, '') <> '' THEN IFNULL(b.GCellPhone, '') ELSE a.NonePatientPhone END as GCellPhone
			 , IFNULL(a.NurseID, '')   as NurseID
			 , IFNULL(b.CrmGubun, '')  as CrmGubun
			 , IFNULL(b.Tendency, '')  as Tendency
			 , a.ChangeType           as ChangeType
			 , CASE WHEN a.AppType = '11' THEN 9 ELSE a.TreatmentKind END as TreatmentKind
			 , CASE WHEN R.ReceiptDate is NULL or R.ReceiptDate = '' THEN 'N' ELSE 'Y' END  AS IsReceipted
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
			 #, (SELECT x.C66 FROM TX0124 x WHERE x.C21 = a.ID AND x.C45 = a.AppDate AND x.C85 = '0800' AND x.C76 = 'Y' ORDER BY x.C34 Limit 1) as Next
			 #, IFNULL(DATE_FORMAT((SELECT Min(x.AppDate) FROM AppTime x WHERE x.ID = a.ID AND x.AppDate > a.AppDate AND x.AppType = '0' AND ChangeType = '1'), '%Y-%m-%d'), '') as NextAppDate #수정하기
             , '' as Next
			 , '' as NextAppDate
			 , IFNULL(DATE_FORMAT(b.FirstDate, '%Y-%m-%d'), '') as FirstDate
			 , IFNULL(DATE_FORMAT(b.LastDate, '%Y-%m-%d'), '') LastDate #수정하기
			 , IFNULL(a.KeyValue, 0) as KeyValue
			 , IFNULL(a.SmsSendYN, 'N') as SmsSendYN
			 , IFNULL(b.GSmsSend, 'N') as GSmsSend
			 , IFNULL(b.AutoSmsSend, 'N') as AutoSmsSend
			 , IFNULL(b.KakaoSend, 'N') AS KakaoSend
			 , (SELECT GROUP_CONCAT(IFNULL(q.HiddenYn, 'N'), '§', q.Alert, '§', q.Remark, '§', q.ImgIndex SEPARATOR '∮') as MedicalAlert
				  FROM (SELECT ar.ID, q.Alert, ar.Remark, q.HiddenYn, q.ImgIndex
						  FROM AlertResult ar
						  LEFT JOIN QuestionAlert q ON q.AlertId = ar.AlertID AND q.Valid = 'Y'
						 WHERE ar.Valid = 'Y') q
				 WHERE q.ID = a.ID) as MedicalAlert
			 , b.AlertAppPrint as AlertAppPrint
			 , a.GoodocAppFlag as AppLinkFlag
			 , a.bot_type as Linkey
		  FROM Apptime a" + Query2 + @"
		  LEFT JOIN Patient b ON b.ID = a.ID
		  LEFT JOIN (SELECT ReceiptDate, Id
					   FROM Receipt
					  WHERE ReceiptDate = @iAppDate
						AND Valid = 'Y'
					  GROUP BY ReceiptDate, Id) R ON A.id = R.id AND A.AppDate = R.ReceiptDate
		  JOIN AppointmentSetting c ON 1 = 1
		 WHERE a.AppDate Between @iAppDate AND @iAppDate2
		   AND a.TreatmentKind in " + GetParamValue(param, "@iTreatmentKind") + @"

           " + (workingtag.Equals("Q") ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = @iPcName AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" : "") + @"
           ";

                // Keeps ChangeType '1', '9' and '2'. Rows with '2' pass whatever their Valid flag
                // is; the others need Valid 'Y'.
                mQueryString += @" AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y'
			AND a.ChangeType IN ('1', '9', '2')";

                // Second branch: other bookings from AppTimeEtc, always returned as AppType '11'
                // and TreatmentKind 9, with no patient details. Their Seq gets an 'E' prefix so it
                // cannot collide with an Apptime Seq in the same grid. Status is always 0.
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
			 , CONCAT('E', a.Seq) as Seq
			 , a.ID as ID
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
             , '' as GCellPhone
             , '' as NurseID
             , '' as CrmGubun
			 , '' as Tendency
             , a.ChangeType           as ChangeType
             , 9 as TreatmentKind
			 , '' AS IsReceipted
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
			 , '' as FirstDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as GSmsSend
			 , 'N' as AutoSmsSend
			 , 'N' AS KakaoSend
			 , '' as MedicalAlert
			 , '' as AlertAppPrint
			 , '' as AppLinkFlag
			 , '' as Linkey
          FROM AppTimeEtc a" + Query2 + @"
         WHERE a.AppDate Between @iAppDate AND @iAppDate2
		   " + (workingtag.Equals("Q") ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = @iPcName AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" : "") + @"
           AND a.AppType = '11'
		   AND a.Valid = 'Y'
                ";

                // The same ChangeType and Valid rule as the first branch, added after this
                // branch's own AppType '11' and Valid 'Y' conditions.
                mQueryString += @" AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y'
            	   AND a.ChangeType IN ('1', '9', '2')";

                // Third branch: recalls, with AppGubun 'R'. The WHERE clause 'Y' = @iRecall turns
                // the whole branch on or off from one parameter. Dates and times come from
                // RecallDate and RecallTime. Seq is RecallID, which is also the key for the visit
                // Status lookup. TreatmentKind is fixed at 2, and EtcAppType takes the recall's
                // Type column. Unlike the first branch, this branch has no TreatmentKind filter
                // and no AppointmentSetting join.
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
			 , IFNULL(b.GCellPhone, '') as GCellPhone
			 , IFNULL(a.NurseID, '')   as NurseID
			 , IFNULL(b.CrmGubun, '')  as CrmGubun
			 , IFNULL(b.Tendency, '')  as Tendency
			 , a.ChangeType           as ChangeType
			 , 2 as TreatmentKind
			 , CASE WHEN R.ReceiptDate is NULL or R.ReceiptDate = '' THEN 'N' ELSE 'Y' END  AS IsReceipted
			 , IFNULL((SELECT Count(ID) FROM Craft WHERE ID = a.ID AND AppointmentDate = a.RecallDate And Valid = 'Y'), 0) as ToothStatus
			 , IFNULL((SELECT Count(x1.ID) FROM Craft x1 JOIN CraftArticle x2 on x1.Seq = x2.Cseq WHERE x1.ID = a.ID AND x1.AppointmentDate = a.RecallDate
						AND x1.Valid = 'Y' AND x2.ReceiveDate <= x1.AppointmentDate AND x2.ReceiveDate <> '' AND x2.Valid = 'Y'), 0) as ToothStatus2" + (workingtag.Equals("Q") ? @"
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
			 #, (SELECT x.C66 FROM TX0124 x WHERE x.C21 = a.ID AND x.C45 = a.RecallDate AND x.C85 = '0800' AND x.C76 = 'Y' ORDER BY x.C34 Limit 1) as Next
			 #, IFNULL(DATE_FORMAT((SELECT Min(x.RecallDate) FROM Recall x WHERE x.ID = a.ID AND x.RecallDate > a.RecallDate AND ChangeType = '1'), '%Y-%m-%d'), '') as NextAppDate #수정하기
             , '' as Next
			 , '' as NextAppDate
			 , IFNULL(DATE_FORMAT(b.FirstDate, '%Y-%m-%d'), '') as FirstDate
			 , IFNULL(DATE_FORMAT(b.LastDate, '%Y-%m-%d'), '') LastDate #수정하기
			 , IFNULL(a.KeyValue, 0) as KeyValue
			 , IFNULL(a.SmsSendYN, 'N') as SmsSendYN
			 , IFNULL(b.GSmsSend, 'N') as GSmsSend
			 , IFNULL(b.AutoSmsSend, 'N') as AutoSmsSend
			 , IFNULL(b.KakaoSend, 'N') AS KakaoSend
			 , (SELECT GROUP_CONCAT(IFNULL(q.HiddenYn, 'N'), '§', q.Alert, '§', q.Remark, '§', q.ImgIndex SEPARATOR '∮') as MedicalAlert
				  FROM (SELECT ar.ID, q.Alert, ar.Remark, q.HiddenYn, q.ImgIndex
						  FROM AlertResult ar
						  LEFT JOIN QuestionAlert q ON q.AlertId = ar.AlertID AND q.Valid = 'Y'
						 WHERE ar.Valid = 'Y') q
				 WHERE q.ID = a.ID) as MedicalAlert
			 , b.AlertAppPrint as AlertAppPrint
			 , '' as AppLinkFlag
			 , '' as Linkey
		  FROM Recall a" + Query2 + @"
		  LEFT JOIN Patient b ON b.ID = a.ID
		  LEFT JOIN (SELECT ReceiptDate, Id
					   FROM Receipt
					  WHERE ReceiptDate = @iAppDate
						AND Valid = 'Y'
					  GROUP BY ReceiptDate, Id) R ON A.id = R.id AND A.RecallDate = R.ReceiptDate
		 WHERE 'Y' = @iRecall
		   AND a.RecallDate Between @iAppDate AND @iAppDate2
		   " + (workingtag.Equals("Q") ? "AND a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = @iPcName AND IFNULL(Choice, '') = 'Y' AND IFNULL(FormGubun, 'A') = 'A')" : "") + @"
		   AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid, 'N') END = 'Y' AND a.ChangeType IN ('1', '9', '2')";

                // These four hold the break and working-hour times for the weekday of @iAppDate.
                // They stay empty, and no break rows are added, when that parameter is missing.
                string lunchF = "";
                string dinnerF = "";
                string starttime = "";
                string endtime = "";

                // @iAppDate is expected as yyyyMMdd. The insert at index 6 runs first so index 4
                // still points between year and month: yyyyMMdd becomes yyyyMM-dd, then
                // yyyy-MM-dd. A value shorter than six characters throws, and an unparseable date
                // throws in DateTime.Parse.
                string sDate = GetParamValue(param, "@iAppDate");
                if (!String.IsNullOrEmpty(sDate)) {
                    string sDateTime = sDate.Insert(6, "-").Insert(4, "-");
                    switch (DateTime.Parse(sDateTime).DayOfWeek) {
                        case DayOfWeek.Sunday:
                            lunchF = model.SunLunchF;
                            dinnerF = model.SunNightF;
                            starttime = model.SunStartAppTime;
                            endtime = model.SunEndAppTime;
                            break;
                        case DayOfWeek.Monday:
                            lunchF = model.MonLunchF;
                            dinnerF = model.MonNightF;
                            starttime = model.MonStartAppTime;
                            endtime = model.MonEndAppTime;
                            break;
                        case DayOfWeek.Tuesday:
                            lunchF = model.TueLunchF;
                            dinnerF = model.TueNightF;
                            starttime = model.TueStartAppTime;
                            endtime = model.TueEndAppTime;
                            break;
                        case DayOfWeek.Wednesday:
                            lunchF = model.WedLunchF;
                            dinnerF = model.WedNightF;
                            starttime = model.WedStartAppTime;
                            endtime = model.WedEndAppTime;
                            break;
                        case DayOfWeek.Thursday:
                            lunchF = model.ThurLunchF;
                            dinnerF = model.ThurNightF;
                            starttime = model.ThurStartAppTime;
                            endtime = model.ThurEndAppTime;
                            break;
                        case DayOfWeek.Friday:
                            lunchF = model.FriLunchF;
                            dinnerF = model.FriNightF;
                            starttime = model.FriStartAppTime;
                            endtime = model.FriEndAppTime;
                            break;
                        case DayOfWeek.Saturday:
                            lunchF = model.SatLunchF;
                            dinnerF = model.SatNightF;
                            starttime = model.SatStartAppTime;
                            endtime = model.SatEndAppTime;
                            break;
                        default:
                            lunchF = model.LunchF;
                            dinnerF = model.DinnerF;
                            starttime = model.StartAppTime;
                            endtime = model.EndAppTime;
                            break;
                    }

                    // An empty weekday value falls back to the general setting of the same kind.
                    lunchF = String.IsNullOrEmpty(lunchF) ? model.LunchF : lunchF;
                    dinnerF = String.IsNullOrEmpty(dinnerF) ? model.DinnerF : dinnerF;
                    starttime = String.IsNullOrEmpty(starttime) ? model.StartAppTime : starttime;
                    endtime = String.IsNullOrEmpty(endtime) ? model.EndAppTime : endtime;
                    // CompareTo > -1 means the end time is equal to or later than the break start.
                    // For example, an end time of 18:00 with lunch at 13:00 and dinner at 19:00
                    // qualifies through lunch only. endtime must parse whenever lunchF or dinnerF
                    // is non-empty, or DateTime.Parse throws.
                    if ((!String.IsNullOrEmpty(lunchF) && DateTime.Parse(endtime).CompareTo(DateTime.Parse(lunchF)) > -1) ||
                        (!String.IsNullOrEmpty(dinnerF) && DateTime.Parse(endtime).CompareTo(DateTime.Parse(dinnerF)) > -1)
                        ) {
                        // In "Q" mode each chosen working doctor gets one break row per break
                        // period. The row sits at that doctor's lowest chair Seq, with DisSeq 0
                        // and ChairName '1', so the column list matches the "Q" branches above.
                        // Seq is the break code joined with a running row number. The first lunch
                        // row becomes '-11' and a later dinner row might become '-24'. Duration is
                        // the minute difference between break start and end on @iAppDate.
                        if (workingtag.Equals("Q")) {
                            // 점심시간추가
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
			 , '' as GCellPhone
			 , '' as NurseID
			 , '' as CrmGubun
			 , '' as Tendency
			 , '1' as ChangeType
			 , 9 as TreatmentKind
			 , '' AS IsReceipted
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
			 , '' as FirstDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as GSmsSend
			 , 'N' as AutoSmsSend
			 , 'N' AS KakaoSend
			 , '' as MedicalAlert
			 , '' as AlertAppPrint
			 , '' as AppLinkFlag
			 , '' as Linkey
		  FROM doctorchoice m
		 CROSS JOIN (
";
                            // The same end-time test as above is repeated per break, so only
                            // qualifying breaks get a row in the derived table a. The SQL picks
                            // the weekday column through DAYOFWEEK (1 is Sunday, 7 is Saturday).
                            // IF() uses it when it is truthy and otherwise the general LunchF or
                            // LunchT.
                            if (!String.IsNullOrEmpty(lunchF)) {
                                if (DateTime.Parse(endtime).CompareTo(DateTime.Parse(lunchF)) > -1) {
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
                            // Dinner rows reuse the LunchF and LunchT column names, so the outer
                            // SELECT of this block can read both break kinds the same way.
                            if (!String.IsNullOrEmpty(dinnerF)) {
                                if (DateTime.Parse(endtime).CompareTo(DateTime.Parse(dinnerF)) > -1) {
                                    // Joins the dinner row to the lunch row inside the same
                                    // derived table, so one CROSS JOIN gives each doctor both
                                    // breaks.
                                    if (!String.IsNullOrEmpty(lunchF)) mQueryString += @"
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

                            // Closes derived table a and limits break rows to doctors chosen on
                            // this PC who are valid, have Gubun '0' and have WorkFlag '1'.
                            mQueryString += @") a
		 WHERE m.PcName = @iPcName
           AND m.DoctorID in (SELECT DoctorID FROM doctor WHERE Gubun = '0' AND WorkFlag = '1' AND VALID = 'Y')
		   AND m.FormGubun = 'A'
		   AND m.Choice = 'Y'
           ";
                        } else {
                            // 점심시간추가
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
			 , '' as GCellPhone
			 , '' as NurseID
			 , '' as CrmGubun
			 , '' as Tendency
			 , '1' as ChangeType
			 , 9 as TreatmentKind
			 , '' AS IsReceipted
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
			 , '' as FirstDate
			 , '' as LastDate
			 , 0 as KeyValue
			 , 'N' as SmsSendYN
			 , 'N' as GSmsSend
			 , 'N' as AutoSmsSend
			 , 'N' AS KakaoSend
			 , '' as MedicalAlert
			 , '' as AlertAppPrint
			 , '' as AppLinkFlag
			 , '' as Linkey
		  FROM doctorchoice m
		  LEFT JOIN SetDoctorChair d on m.DoctorID = d.DoctorID
		  LEFT JOIN Doctor x on m.Doctorid = x.DoctorID
		 CROSS JOIN (
";
                            // Outside "Q" mode the LEFT JOIN to SetDoctorChair above makes one
                            // break row per chair of each chosen doctor. Location and Resourceld
                            // are both the chair Seq, matching the slot-keyed branches. This block
                            // has no DisSeq or ChairName columns, because the non-"Q" column list
                            // has none.
                            if (!String.IsNullOrEmpty(lunchF)) {
                                if (DateTime.Parse(endtime).CompareTo(DateTime.Parse(lunchF)) > -1) {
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
                            // Same dinner rule as in "Q" mode.
                            if (!String.IsNullOrEmpty(dinnerF)) {
                                if (DateTime.Parse(endtime).CompareTo(DateTime.Parse(dinnerF)) > -1) {
                                    if (!String.IsNullOrEmpty(lunchF)) mQueryString += @"
UNION ALL";
                                    mQueryString += @"
SELECT -2 as Seq
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightF, MonNightF, DinnerF) WHEN '3' THEN IF(TueNightF, TueNightF, DinnerF) WHEN '4' THEN IF(WedNightF, WedNightF, DinnerF) WHEN '5' THEN IF(ThurNightF, ThurNightF, DinnerF) WHEN '6' THEN IF(FriNightF, FriNightF, DinnerF) WHEN '7' THEN IF(SatNightF, SatNightF, DinnerF) WHEN '1' THEN IF(SunNightF, SunNightF, DinnerF) ELSE DinnerF END NightF
	 , CASE DAYOFWEEK(CONVERT(@iAppDate, DATE)) WHEN '2' THEN IF(MonNightT, MonNightT, DinnerT) WHEN '3' THEN IF(TueNightT, TueNightT, DinnerT) WHEN '4' THEN IF(WedNightT, WedNightT, DinnerT) WHEN '5' THEN IF(ThurNightT, ThurNightT, DinnerT) WHEN '6' THEN IF(FriNightT, FriNightT, DinnerT) WHEN '7' THEN IF(SatNightT, SatNightT, DinnerT) WHEN '1' THEN IF(SunNightT, SunNightT, DinnerT) ELSE DinnerT END NightT
     , LunchColor, '저녁시간' Name
  FROM AppointmentSetting
";
                                }
                            }

                            // Closes derived table a with the same doctor filters as the "Q"
                            // block.
                            mQueryString += @"
) a
		 WHERE m.PcName = @iPcName
           AND m.DoctorID in (SELECT DoctorID FROM doctor WHERE Gubun = '0' AND WorkFlag = '1' AND VALID = 'Y')
		   AND m.FormGubun = 'A'
		   AND m.Choice = 'Y'
           ";
                        }
                    }
                }

                // Closes the derived table X that was opened by "FROM (" in the first branch. The
                // outer SELECT, WHERE and ORDER BY apply to all branches at once.
                mQueryString += ") X";

                // @iAppTypeMake is inserted into the SQL as a ready-made condition. The OR keeps
                // every AppType '11' row, meaning other bookings and break rows, whatever that
                // condition filters.
                string sTypeMake = GetParamValue(param, "@iAppTypeMake");
                if (!String.IsNullOrEmpty(sTypeMake)) {
                    mQueryString += @"
			   WHERE (" + sTypeMake + @"
 OR AppType = '11')";
                }

                // "Q" mode sorts by chair display order, chair name and slot before ID; otherwise
                // rows are sorted by ID alone. Rows with an empty ID, such as break rows, come
                // before patient rows with the same earlier keys.
                mQueryString += @"
 ORDER BY " + (workingtag.Equals("Q") ? "DisSeq, ChairName, Location, " : "") + "ID;";

                // The query relies on @iAppDate, @iAppDate2 and @iRecall being in the caller's
                // parameters, plus the added @iPcName. @iTreatmentKind and @iAppTypeMake are read
                // from the original list but are already pasted into the SQL text.
                return Util.Sql.ExecuteData(mQueryString, queryParam);
            }
        }
    }
}
