/*
 * Builds and runs two MySQL queries for the CRM patient search, one over appointments and one over
 * recalls. Each returns a DataTable with the same wide column layout: patient fields followed by
 * the T01 to T11 section columns. Each method resets the inherited mQueryString field, appends the
 * SQL in pieces and adds optional filters read from the caller's MySqlParameter list. It then
 * passes that same list to Sql.ExecuteData. An inner derived table numbers rows per group with
 * ROW_NUMBER, and the outer select keeps only row 1 and resolves stored codes to names through
 * correlated lookups into Doctor, EtcCode and similar tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {
        public partial class Crm_PatientSearchDetail : DataBase
        {
            private DataTable str_SMSReQueryT02(List<MySqlParameter> param)
            {
                // SEQ continues numbering from @wSEQ: with @wSEQ = 40 and three result rows, SEQ
                // comes out 41, 42, 43. Since @wQueryTime is the same for every row, the order is
                // effectively by ChartID. Rows without a patient ID get '미등록' as ChartID and take
                // AutoSmsSend and KakaoSend from the appointment's T02SMSSendYN instead of the
                // patient record. Here p refers to the derived table built below, not directly to
                // Patient.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '예약' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '미등록') AS ChartID
	  , IFNULL(p.Name, '') AS Name
	 , IFNULL(date_format(p.BirthDate, '%Y-%m-%d'), '') AS BirthDate
	  , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	-- , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(CASE WHEN p.ID = '' or p.ID is null THEN T02SMSSendYN
				   ELSE p.AutoSmsSend END, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	-- , IFNULL(p.KakaoSend, '') AS KakaoSend
	 , IFNULL(CASE WHEN p.ID = '' or p.ID is null THEN T02SMSSendYN
				   ELSE p.KakaoSend END, '') AS KakaoSend

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --  최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --  최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) AS TotalMisu

	 , '' AS NextRecallDate -- sub1

	 , '' AS LastAppDate -- sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName -- 주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName -- 위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE -- 보험구분

	 , CASE WHEN IFNULL(p.UseNewAddrYN, '') = 'Y' THEN CONCAT(IFNULL(NAddr1, ''), ' ', IFNULL(NAddr2, ''))
			ELSE CONCAT(IFNULL(Addr1, ''), ' ', IFNULL(Addr2, '')) END AS T00Addr

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(p.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = p.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6
     , p.ForeignerYN as T00Foreigner
	 , p.DoctorID
	 , p.NurseID
	 ,p.SpecialType1
	 ,p.SpecialType2
	 ,p.SpecialType3
	 ,p.SpecialType4
	 ,p.SpecialType5
	 ,p.SpecialType6
	 ,p.SogaeType2
	 ,p.Tendency
	 ,p.CounselFlag
     , '' as T01OldNNew
     , '' as T01FirstDate
     , '' as T01LastDateTreatName
     , '' as T01TreatDate
     , '' as T01VisitDate";

                // T02Gubun was computed in the derived table. For ChangeType '9' it is '이행' when
                // the highest ExecuteFlag among valid visit rows for this patient and appointment
                // is 'Y', and '접수' otherwise. If no such visit row exists, the subquery yields
                // NULL, neither comparison is true, and the ExecuteFlag checks decide instead: 'C'
                // gives 'CA', 'B' gives 'BA', anything else gives ''.
                mQueryString += @"
	 , T02SMSSendYN as T02SMSSendYN
	 , T02AppDate as T02AppDate
	 , T02AppTime as T02AppTime
	 , T02Doctor as T02Doctor
	 , T02Slot as T02Slot
	 , T02Nurse as T02Nurse
	 , T02Input as T02Input
	 , T02TreatmentKind as T02TreatmentKind
	 , '' as T02DetailAppType
	 , T02Color as T02Color
	 , T02ColorName as T02ColorName                                                                                                                                               
	 , T02Todo as T02Todo
	 , T02AppNote as T02AppNote #추가
	 , T02Gubun as T02Gubun

    , T02DoctorID
    , T02SlotCode
    , T02NurseID
    , T02InputID
    , T02TreatmentKindCode";
                // Every section other than T02 is emitted as constant placeholders ('' or '0') so
                // the columns line up with str_SMSReQueryT03. In the derived table a person is the
                // patient ID when present, otherwise phone and name joined by '|'. The second
                // partition term sets the grain: @iSearchGubun '1' gives one row per person per
                // AppDate, '2' one row per person for the whole range, and any other value groups
                // by a.Seq. The earliest AppDate and AppTime in each group gets RowIdx 1.
                mQueryString += @"
	 , '' as T03RecallID
	 , '' as T03SmsSendYN
	 , '' as T03RecallDate
	 , '' as T03RecallTime
	 , '' as T03Doctor
	 , '' as T03Slot
	 , '' as T03Nurse
	 , '' as T03Input
	 , '' as T03Type
	 , '' as T03Todo
	 , '' as T03Color
	 , '' as T03ColorName
	 , '' as T03Contact
	 , '' as T03Result                                                              
	 , '' as T03Note
     , '' as T03DoctorID
     , '' as T03SlotCode
     , '' as T03NurseID
     , '' as T03InputID
     , '' as T03ChangeType
	 , '' as T04TreatDate
	 , '' as T04ItemsCode
	 , '' as T04ItemsName
	 , '' as T04Doctor
	 , '' as T04LastDate
	 , '' as T05SExamSchool
	 , '' as T05SExamGrade
	 , '' as T05SExamClass
	 , '' as T05SExamNo
	 , '' as T05SExamDate
	 , '' as T05SExamDoctor
	 , '' as T05SERemark
	 , '' as T06TreatDate
	 , '' as T06ReceiptDate
	 , '0' as T06ReceiptPrice
	 , '' as T06ReceiptCode
	 , '' as T07HAPPYCALLDATE
	 , '' as T07HAPPYCALLNAME
	 , '' as T07HAPPYCALLGUBUN
	 , '' as T07HAPPYCALLGUBUNCODE
	 , '' as T07HAPPYCALLDESC
	 , '' as T07CONFIRM
	 , '' as T07VOCDATE
	 , '' as T07Manjok
	 , '' as T07ManjokCode
	 , '' as T07kind
	 , '' as T07kindCode
	 , '' as T07VOCDESC
	 , '' as T07RESULT
	 , '' as T08InterChartID
	 , '' as T08InterName
	 , '' as T08InterID
	 , '' as T08InterGubun
	 , '' as T08InterGubunName
	 , '' as T08InterFirstDate
	 , '0' as T08InterReceiptPrice
	 , '' as T08Rst
	 , '' as T08IntroNote
	 , '' AS T09Gender
     , '' AS T09Dept
	 , '' AS T09Gubun
	 , '' AS T09Retire
     , '' AS T09DeptCode
     , '' AS T09GubunCode
     , '' AS T09Workflag
	 , '' AS T09EnterDate
	 , '' AS T09RetireDate
	 , '' AS T09Addr
	 , '' AS T09TelNo
	 , '' AS T09CTelNo
	 , '' AS T10TratDate
	 , '' AS T10TreatDoctor
	 , '' AS T10TreatDoctorName 
	 , '' AS T10TratKind
	 , '' AS T10SearchText
	 , '' AS T10GroupName
	 , '' AS T10GroupName2
	 , '' AS T10FilterText1
	 , '' AS T10FilterText2
	 , '' AS T10FilterText3
	 , '' AS T10FilterText4
	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM (SELECT ROW_NUMBER() OVER(PARTITION BY CASE 
                    WHEN p.ID IS NOT NULL AND p.ID <> '' THEN p.ID
					ELSE CONCAT(IFNULL(p.CellPhone, a.NonePatientPhone), '|', IFNULL(p.Name, a.Name))
                END, CASE 
                    WHEN @iSearchGubun  = '1' THEN a.AppDate
                    WHEN @iSearchGubun  = '2' THEN 
                        CASE 
                            WHEN p.ID IS NOT NULL AND p.ID <> '' THEN p.ID
							ELSE CONCAT(IFNULL(p.CellPhone, a.NonePatientPhone), '|', IFNULL(p.Name, a.Name))
                        END
				ELSE a.Seq END ORDER BY a.AppDate, a.AppTime ) AS RowIdx

			, IFNULL(a.SMSSendYN, '') AS T02SMSSendYN		-- 예약SMS자동전송 유무
			, date_format(a.AppDate, '%Y-%m-%d') AS T02AppDate			-- 예약날짜
			, IFNULL(a.AppTime, '') AS T02AppTime			-- 예약시간
			, IFNULL((SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID), '') AS T02Doctor		-- 의사이름
			, IFNULL((SELECT x.ChairName
						FROM SetDoctorChair x
					   WHERE a.DoctorID = x.DoctorID
						 AND a.Slot = x.Seq), '') AS T02Slot		-- 체어이름
			, IFNULL((SELECT x.Name FROM Doctor x WHERE a.NurseID = x.DoctorID), '') AS T02Nurse		-- 위생사이름	 
			, IFNULL((SELECT x.Name FROM Doctor x WHERE a.InputID = x.DoctorID), '') AS T02Input		-- 예약자이름
			, IFNULL((SELECT Remark FROM AppointmentType WHERE Code = a.TreatmentKind),'')	AS T02TreatmentKind --  예약진료종류
			, IFNULL(a.AppColor,'')                                                     AS T02Color		-- 콸라
			, IFNULL((SELECT CodeName FROM AppColor WHERE Code = a.AppColor),'')		AS T02ColorName		-- 콸라
			, IFNULL(a.Todo, '')																						AS T02Todo				-- 예약투두
			, IFNULL(a.AppNote, '') AS T02AppNote -- 참고사항
			, CASE WHEN ChangeType = '9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit x where x.ID = p.ID AND x.apptimeID = a.seq and valid ='Y') <> 'Y' THEN '접수'
				   WHEN ChangeType = '9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit x where x.ID = p.ID AND x.apptimeID = a.seq and valid ='Y') =  'Y' THEN '이행'
				   WHEN a.ExecuteFlag = 'C' THEN 'CA'
				   WHEN a.ExecuteFlag = 'B' THEN 'BA'
				   ELSE '' END  AS T02Gubun
            , a.DoctorID T02DoctorID
            , a.Slot T02SlotCode
            , a.NurseID T02NurseID
            , a.InputID T02InputID
            , a.TreatmentKind T02TreatmentKindCode
		    , IFNULL(p.name, a.name) as Name
			, IFNULL(p.CellPhone, a.NonePatientPhone)  as CellPhone
		    , p.ID
			, p.ChartID
			, p.BirthDate
			, p.GCellPhone
		    , p.ForeignerYN
			, IFNULL(p.AutoSmsSend, a.SMSSendYN) as AutoSmsSend
			, IFNULL(p.GSmsSend, 'N') as GSmsSend
			, IFNULL(p.KakaoSend, 'N') as KakaoSend
			, p.FirstDate
			, p.LastDate
			, IFNULL(p.DoctorID, a.DoctorID) as DoctorID
			, IFNULL(p.NurseID, a.NurseID) as NurseID
			, p.Gender
			, p.UseNewAddrYN
			, p.NAddr1
			, p.NAddr2
			, p.Addr1
			, p.Addr2
			, p.SogaeType1
			, p.SogaeType2
			, p.SpecialType1
			, p.SpecialType2
			, p.SpecialType3
			, p.SpecialType4
			, p.SpecialType5
			, p.SpecialType6
			, p.Tendency
			, p.CrmGubun
			, p.CounselFlag
          FROM AppTime a
          LEFT JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
         WHERE a.AppDate BETWEEN @iAppDateF AND @iAppDateT";
                // The time window applies only when @iAppTimechk is 'Y', and BETWEEN includes both
                // bounds. These clauses must be appended before the derived table is closed by the
                // next pieces, because columns of a are not visible to the outer query.
                if (GetParamValue(param, "@iAppTimechk").Equals("Y")) mQueryString += " AND a.AppTime BETWEEN @iAppTimeF AND @iAppTimeT";
                // With @iNonPatientYN set to 'Y', only appointments whose id is empty are kept.
                // Whenever no valid patient matches such a row, the name, phone and SMS flags come
                // from a.Name, a.NonePatientPhone and a.SMSSendYN.
                if (GetParamValue(param, "@iNonPatientYN").Equals("Y")) mQueryString += " AND a.id = ''";
                // Closes the derived table after the fixed filters, then keeps only RowIdx = 1,
                // the first appointment of each group.
                mQueryString += @"
           AND a.AppType in ('0', '9')
           AND a.Valid = 'Y') p
  WHERE p.RowIdx = 1";

                String iSearchGubun = GetParamValue(param, "@iSearchGubun");
                String iAppDateF = GetParamValue(param, "@iAppDateF");
                String iAppDateT = GetParamValue(param, "@iAppDateT");

                // The statement is terminated and run with the same parameter list. That list
                // supplies @wSEQ, @wQueryTime, @iSearchGubun and the date bounds referenced in the
                // text, plus the time bounds when that filter was appended.
                mQueryString += "; ";
                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable str_SMSReQueryT03(List<MySqlParameter> param)
            {
                // T00AGE subtracts the birth date, cast to a yyyymmdd integer, from today's date
                // in the same form and floors the result divided by 10000, giving completed years.
                // Example: a 33-year gap with today at month-day 0315 and a birthday at 0420 gives
                // 329895, which floors to 32 because the birthday has not come yet. AutoSmsSend
                // and KakaoSend are read from the patient record as is here. T02TreatmentKindCode
                // is '0' rather than empty.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '리콜' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '') AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(date_format(p.BirthDate, '%Y-%m-%d'), '') AS BirthDate
	 , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	 , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	 , IFNULL(p.KakaoSend, '') AS KakaoSend

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --  최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --  최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) AS TotalMisu

	 , '' AS NextRecallDate -- sub1

	 , '' AS LastAppDate -- sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName -- 주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName -- 위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE -- 보험구분

	 , CASE WHEN IFNULL(p.UseNewAddrYN, '') = 'Y' THEN CONCAT(IFNULL(NAddr1, ''), ' ', IFNULL(NAddr2, ''))
			ELSE CONCAT(IFNULL(Addr1, ''), ' ', IFNULL(Addr2, '')) END AS T00Addr

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(p.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = p.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6
	 , p.ForeignerYN as T00Foreigner
	 , p.DoctorID
	 , p.NurseID
	 ,p.SpecialType1
	 ,p.SpecialType2
	 ,p.SpecialType3
	 ,p.SpecialType4
	 ,p.SpecialType5
	 ,p.SpecialType6
	 ,p.SogaeType2
	 ,p.Tendency
	 ,p.CounselFlag
     , '' as T01OldNNew
     , '' as T01FirstDate
     , '' as T01LastDateTreatName
     , '' as T01TreatDate
     , '' as T01VisitDate
	 , '' as T02SMSSendYN
	 , '' as T02AppDate
	 , '' as T02AppTime
	 , '' as T02Doctor
	 , '' as T02Slot
	 , '' as T02Nurse
	 , '' as T02Input
	 , '' as T02TreatmentKind
	 , '' as T02DetailAppType
	 , '' as T02Color
	 , '' as T02ColorName
	 , '' as T02Todo
	 , '' as T02AppNote
	 , '' as T02Gubun

    , '' as T02DoctorID
    , '' as T02SlotCode
    , '' as T02NurseID
    , '' as T02InputID
    , '0' as T02TreatmentKindCode";
                // Recall fields come from the derived table. The trailing ID and code columns and
                // T03ChangeType carry the raw recall values next to the display names.
                mQueryString += @"
	 , T03RecallID as T03RecallID
	 , T03SmsSendYN as T03SmsSendYN
	 , T03RecallDate as T03RecallDate
	 , T03RecallTime as T03RecallTime
	 , T03Doctor as T03Doctor
	 , T03Slot as T03Slot
	 , T03Nurse as T03Nurse
	 , T03Input as T03Input
	 , T03Type as T03Type
	 , T03Todo as T03Todo
	 , T03Color as T03Color
	 , T03ColorName as T03ColorName
	 , T03Contact as T03Contact
	 , T03Result as T03Result
	 , T03Note as T03Note

     , T03DoctorID as T03DoctorID
     , T03SlotCode as T03SlotCode
     , T03NurseID as T03NurseID
     , T03InputID as T03InputID
     , T03ChangeType as T03ChangeType";
                // Sections T04 to T11 are constant placeholders. The derived table numbers rows
                // per patient and RecallID, earliest RecallDate and RecallTime first. p.* exposes
                // every patient column so the outer select can read Name, BirthDate and the code
                // fields. T03Type resolves r.Type through EtcCode kind 'A08' and skips codes
                // flagged UnUseYn 'Y', so such a type shows as ''. T03Contact defaults to 'N' when
                // null.
                mQueryString += @"
	 , '' as T04TreatDate
	 , '' as T04ItemsCode
	 , '' as T04ItemsName
	 , '' as T04Doctor
	 , '' as T04LastDate

	 , '' as T05SExamSchool
	 , '' as T05SExamGrade
	 , '' as T05SExamClass
	 , '' as T05SExamNo
	 , '' as T05SExamDate
	 , '' as T05SExamDoctor
	 , '' as T05SERemark

	 , '' as T06TreatDate
	 , '' as T06ReceiptDate
	 , '0' as T06ReceiptPrice
	 , '' as T06ReceiptCode

	 , '' as T07HAPPYCALLDATE
	 , '' as T07HAPPYCALLNAME
	 , '' as T07HAPPYCALLGUBUN
	 , '' as T07HAPPYCALLGUBUNCODE
	 , '' as T07HAPPYCALLDESC
	 , '' as T07CONFIRM
	 , '' as T07VOCDATE
	 , '' as T07Manjok
	 , '' as T07ManjokCode
	 , '' as T07kind
	 , '' as T07kindCode
	 , '' as T07VOCDESC
	 , '' as T07RESULT

	 , '' as T08InterChartID
	 , '' as T08InterName
	 , '' as T08InterID
	 , '' as T08InterGubun
	 , '' as T08InterGubunName
	 , '' as T08InterFirstDate
	 , '0' as T08InterReceiptPrice
	 , '' as T08Rst
	 , '' as T08IntroNote
	 , '' AS T09Gender
     , '' AS T09Dept
	 , '' AS T09Gubun
	 , '' AS T09Retire
     , '' AS T09DeptCode
     , '' AS T09GubunCode
     , '' AS T09Workflag
	 , '' AS T09EnterDate
	 , '' AS T09RetireDate
	 , '' AS T09Addr
	 , '' AS T09TelNo
	 , '' AS T09CTelNo
	 , '' AS T10TratDate
	 , '' AS T10TreatDoctor
	 , '' AS T10TreatDoctorName 
	 , '' AS T10TratKind
	 , '' AS T10SearchText
	 , '' AS T10GroupName
	 , '' AS T10GroupName2
	 , '' AS T10FilterText1
	 , '' AS T10FilterText2
	 , '' AS T10FilterText3
	 , '' AS T10FilterText4
	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM (SELECT ROW_NUMBER() OVER(PARTITION BY p.ID, r.RecallID ORDER BY r.RecallDate, r.RecallTime) AS RowIdx
			 , IFNULL(r.RecallID, '') AS T03RecallID -- 리콜아이디 
			 , IFNULL(r.SMSSendYN, '') AS T03SMSSendYN -- SMS자동전송 유무
			 , date_format(IFNULL(r.RecallDate, ''),'%Y-%m-%d') AS T03RecallDate -- 리콜날짜
			 , IFNULL(r.RecallTime, '') AS T03RecallTime -- 리콜시간
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.DoctorID = x.DoctorID), '') AS T03Doctor -- 리콜의사
			 , IFNULL((SELECT x.ChairName FROM SetDoctorChair x WHERE r.DoctorID = x.DoctorID AND r.Slot = x.Seq), '') AS T03Slot -- 체어이름
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.NurseID = x.DoctorID), '') AS T03Nurse -- 치과위생사
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.InputID = x.DoctorID), '') AS T03Input -- 예약자
							 
			 , IFNULL((SELECT CodeName FROM ETCCode WHERE SystemID = 'RX' AND CodeKind = 'A08' AND IFNULL(UnUseYn,'') <> 'Y' AND Code = r.Type),'') AS T03Type
			 , IFNULL(r.Todo, '')																						AS T03Todo
			 , IFNULL(r.AppColor, '')																					AS T03Color
			 , (SELECT CodeName FROM AppColor WHERE Code = IFNULL(r.AppColor, ''))		AS T03ColorName
				
			 , IFNULL(r.Contact, 'N') as T03Contact
			 , IFNULL(r.Result, '') as T03Result
			 , IFNULL(r.Note, '') as T03Note

             , r.DoctorID T03DoctorID
             , r.Slot T03SlotCode
             , r.NurseID T03NurseID
             , r.InputID T03InputID
             , r.ChangeType T03ChangeType
             , p.*
          FROM Recall r
          JOIN Patient p on r.ID = p.ID AND p.Valid = 'Y'
         WHERE r.RecallDate BETWEEN @iRecallDateF AND @iRecallDateT";
                // Only valid recalls enter the derived table; the outer filter then keeps RowIdx =
                // 1 for each patient and recall ID pair.
                mQueryString += @"
           AND r.Valid = 'Y') p
 WHERE p.RowIdx = 1";

                String iSearchGubun = GetParamValue(param, "@iSearchGubun");

                // The statement is terminated and run with the caller's list, which supplies
                // @wSEQ, @wQueryTime and the recall date bounds.
                mQueryString += "; ";
                return Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
