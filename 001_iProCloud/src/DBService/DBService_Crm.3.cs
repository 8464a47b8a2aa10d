/*
 * Builds and runs MySQL queries that return patient lists with phone numbers and message-sending
 * flags for CRM searches. Each method writes its SQL into the shared mQueryString field. It then
 * appends clauses chosen from parameter values read through GetParamValue and passes the text and
 * the same parameter list to iProCloud.Util.Sql.ExecuteData, returning its DataTable. The
 * treatment-detail and school oral exam queries return a wide row of column groups prefixed T00
 * through T11. Each fills the patient columns and its own group and leaves the other groups as
 * constant '' or '0' placeholders. A third method returns only the IDs of patients with certain
 * treatment items since a given date.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {

        //문자보내기
        public partial class Crm_PatientSearchDetail : DataBase
        {

            //진료세부기록
            private DataTable str_SMSReQueryT04(List<MySqlParameter> param)
            {
                // Starts a fresh query, replacing any earlier text. Outer alias a is the derived
                // table that the branches below complete after the open "FROM (", and that table
                // includes p.*, so a.Name, a.CellPhone and similar come from Patient. T00AGE
                // subtracts the birth date cast to an integer from today as a yyyymmdd integer,
                // divides by 10000 and floors the result, so a difference of 339895 gives 33. Only
                // the T00 patient columns and the T04 treatment columns carry data; QueryTime
                // echoes @wQueryTime on every row.
                mQueryString = $@"
SELECT 'Y' AS Chk
	 , '보험' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , a.ID AS ID
	 , IFNULL(a.ChartID, '') AS ChartID
	 , IFNULL(a.Name, '') AS Name
	 , IFNULL(date_format(a.BirthDate, '%Y-%m-%d'), '') AS BirthDate
	 , IFNULL(a.CellPhone, '') AS CellPhone
	 , a.GCellPhone AS GCellPhone
	 , IFNULL(a.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(a.GSmsSend, '') AS GSmsSend
	 , IFNULL(a.KakaoSend, '') AS KakaoSend

	 , date_format(a.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(a.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' --  총미수 --  sub2
     , IFNULL(fn_PatientMisu(a.ID, '99999999'), 0) AS TotalMisu

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE --  보험구분

	 , CASE WHEN IFNULL(a.UseNewAddrYN, '') = 'Y' THEN CONCAT(IFNULL(NAddr1, ''), ' ', IFNULL(NAddr2, ''))
			ELSE CONCAT(IFNULL(Addr1, ''), ' ', IFNULL(Addr2, '')) END AS T00Addr

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(a.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = a.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6
	 , a.ForeignerYN as T00Foreigner
     , a.DoctorID
	 , a.NurseID
	 , a.SpecialType1
	 , a.SpecialType2
	 , a.SpecialType3
	 , a.SpecialType4
	 , a.SpecialType5
	 , a.SpecialType6
	 , a.SogaeType2
	 , a.Tendency
	 , a.CounselFlag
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
    , '0' as T02TreatmentKindCode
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

	 , Date_Format(a.TreatDate, '%Y-%m-%d') AS T04TreatDate -- 진료일
	 , IFNULL(a.ItemsCode,'') AS T04ItemsCode -- 진료코드
	 , IFNULL(a.ItemsName,'') AS T04ItemsName -- 진료명
	 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.TreatDoctorID),'') AS T04Doctor -- 진료의사
	 , a.TreatDoctorID  AS T04DoctorID -- 진료의사
    ,  a.GroupName
    ,  a.GroupName2
    ,  a.FilterText1
	 , '' AS T04LastDate
    -- ,  a.Age AS T04Age
     , U2233Cnt T04U2233Cnt,  U2390Cnt T04U2390Cnt,  DentTop T04DentTop,  DentBottom T04DentBottom, dentImpl1 T04dentImpl1 , dentImpl2 T04dentImpl2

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
  FROM ( ";

                // Chooses the inner query. A blank or whitespace @iAbleDate gives one
                // treatment-detail row per patient. A filled @iAbleDate lists patients with yearly
                // item counts and dental info instead.
                if (string.IsNullOrWhiteSpace(GetParamValue(param, "@iAbleDate")))
                {
                    // Joins each valid patient to valid treatment day, number and detail rows
                    // dated between @iDateF and @iDateT. An empty @iItemsCode matches every item
                    // code; otherwise only that exact code is kept. GroupName, GroupName2 and
                    // FilterText1 walk BundleGroupCode upward through UpperGroupID: the detail's
                    // own group name, its parent's name, and its grandparent's name. row_number
                    // numbers each patient's lines newest TreatDate first, then by InsuranceDiv,
                    // ListIndex and ItemsCode. The count and dental columns are fixed as 0 or ''
                    // here.
                    mQueryString += $@"
SELECT a.TreatDate, b.DoctorID TreatDoctorID 
       , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = c.GroupID) ) ) GroupName
      , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = c.GroupID) ) GroupName2
      , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = c.GroupID)  FilterText1
     , c.ItemsName  , c.ItemsCode, p.*, row_number() over(PARTITION BY p.ID ORDER BY a.TreatDate DESC, C.InsuranceDiv, C.ListIndex, C.ItemsCode) RowNum
     , 0 U2233Cnt, 0  U2390Cnt, '' DentTop, '' DentBottom, ''dentImpl1 , '' dentImpl2
  FROM Patient p, GalreriaTreatDay a, GalreriaTreatNum b, GalreriaTreatDetail c 
WHERE p.Id = a.ID AND a.GalreriaDayID = b.GalreriaDayID  AND b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID   And A.TreatDate Between @iDateF And @iDateT
  AND a.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y'   AND p.Valid = 'Y'    AND c.ItemsCode = CASE WHEN @iItemsCode = '' THEN  c.ItemsCode ELSE @iItemsCode END    ";

                    // Closes the derived table and keeps RowNum = 1, so a patient with ten
                    // matching lines yields only the latest one under the ordering above. Results
                    // are sorted by treatment date, then chart number.
                    mQueryString += $@"
		) a WHERE RowNum = 1
 ORDER BY T04TreatDate, ChartID ";
                }
                else
                {
                    // Lists every Patient row with blank treatment columns. U2233Cnt counts valid
                    // U2233 detail lines from January 1 of @iAbleDate's year through @iAbleDate,
                    // using LEFT(@iAbleDate,4) plus '0101'. U2390Cnt counts valid U2390 lines
                    // dated exactly @iAbleDate. The LEFT JOIN keeps patients without a matching
                    // InsInfo row, with their four dental columns as ''. This branch adds no ORDER
                    // BY.
                    mQueryString += $@"
                    SELECT '' TreatDate, '' TreatDoctorID
       , '' GroupName      , '' GroupName2      , ''  FilterText1
       , '' ItemsName  ,  '' ItemsCode -- , fn_PatientTreatAge(p.ID, @iAbleDate) Age
       , p.*
       , (select Count(*) from GalreriaTreatDay a, GalreriaTreatDetail b where a.Id = p.ID AND a.TreatDate BETWEEN CONCAT(LEFT(@iAbleDate,4) , '0101')  AND @iAbleDate
             AND a.GalreriaDayId = b.GalreriaDayID AND b.ItemsCode = 'U2233' AND a.Valid = 'Y' and b.Valid = 'Y') U2233Cnt
       , (select Count(*) from GalreriaTreatDay a, GalreriaTreatDetail b where a.Id = p.ID AND a.TreatDate = @iAbleDate
             AND a.GalreriaDayId = b.GalreriaDayID AND b.ItemsCode = 'U2390' AND a.Valid = 'Y' and b.Valid = 'Y') U2390Cnt
	   , ifnull(i.DentTop,'') DentTop ,ifnull(i.DentBottom,'') DentBottom ,ifnull(i.dentImpl1,'')  dentImpl1,ifnull(i.dentImpl2,'')  dentImpl2
  FROM Patient p 
    LEFT JOIN InsInfo i ON p.ID = i.ID AND i.Valid = 'Y' AND p.Valid = 'Y'   ) a   ";
 }

                // Ends the statement with a semicolon in both branches.
                mQueryString += $@"; ";

                // Runs the assembled text, binding the @ names it uses from param.
                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
            }

            //특정_진료조회
            private DataTable str_SMSReQueryT04_2(List<MySqlParameter> param)
            {
                // Appends to mQueryString with += rather than assigning it. The query returns one
                // row per patient ID (GROUP BY a.ID) who has a valid treatment detail whose first
                // five code characters are one of the listed items. Each match must be dated from
                // @iPerioDate through today, where today is formatted as yyyymmdd for the
                // comparison.
                mQueryString += $@"
SELECT a.ID
  FROM GalreriaTreatDay a, GalreriaTreatNum c,  GalreriaTreatDetail b
WHERE a.TreatDate BETWEEN @iPerioDate  AND date_format(now(), '%Y%m%d')
    AND a.GalreriaDayId = c.GalreriaDayID   AND c.GalreriaDayId = b.GalreriaDayID   AND c.GalreriaTreatId = b.GalreriaTreatId  
    AND LEFT(b.ItemsCode,5) In ('U2240','U2232','U1010','U1051','U1052')
    AND a.Valid = 'Y' and c.Valid = 'Y' and b.Valid = 'Y' GROUP BY a.ID;      ";

                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
            }

            //학생구강검진
            private DataTable str_SMSReQueryT05(List<MySqlParameter> param)
            {
                // SEQ continues numbering from @wSEQ: with @wSEQ = 10 the rows get 11, 12, 13 and
                // so on. Because @wQueryTime is the same on every row, the numbering effectively
                // follows ChartID. Patient columns use alias p, which the later LEFT JOIN can
                // leave null for exam subjects with no linked patient; the IFNULL wrappers turn
                // those into ''.
                mQueryString = $@"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '학생구강검진' AS QuerySubject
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
     , '0' as T02TreatmentKindCode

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
	 , '' as T04LastDate";
                // Fills the T05 group from the exam row s. Remark1 has carriage returns removed
                // and line feeds turned into spaces, so the overall remark stays on one line. The
                // twelve question result types come through as T05SQ1 to T05SQ12.
                mQueryString += $@"

	 , IFNULL(s.School, '') AS T05SExamSchool
	 , IFNULL(s.SchoolID, '') AS T05SExamSchoolID
	 , IFNULL(s.Grade, '') AS T05SExamGrade
	 , IFNULL(s.Class, '') AS T05SExamClass
	 , IFNULL(s.No, '') AS T05SExamNo
	 , date_format(s.ExamDate, '%Y-%m-%d') AS T05SExamDate  		-- 검진일
	 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = s.DoctorID),'') AS T05SExamDoctor -- 검진의사
	 , REPLACE(REPLACE(IFNULL(s.Remark1,''), CHAR(13), ''), CHAR(10), ' ')  AS T05SERemark -- 종합소견
     , IFNULL(s.Q1Type, '') as T05SQ1
     , IFNULL(s.Q2Type, '') as T05SQ2
     , IFNULL(s.Q3Type, '') as T05SQ3
     , IFNULL(s.Q4Type, '') as T05SQ4
     , IFNULL(s.Q5Type, '') as T05SQ5
     , IFNULL(s.Q6Type, '') as T05SQ6
     , IFNULL(s.Q7Type, '') as T05SQ7
     , IFNULL(s.Q8Type, '') as T05SQ8
     , IFNULL(s.Q9Type, '') as T05SQ9
     , IFNULL(s.Q10Type, '') as T05SQ10
     , IFNULL(s.Q11Type, '') as T05SQ11
     , IFNULL(s.Q12Type, '') as T05SQ12";

                // The source s joins valid SEPatient and SExam rows and looks up the school name
                // in EtcCode by SchoolID. The LEFT JOIN to Patient keeps exams whose PatientID
                // matches no valid patient. Only exams dated between @iDateF and @iDateT are
                // returned.
                mQueryString += $@"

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
  FROM (SELECT a.PatientID, a.ChartID, a.Name, a.CellPhone
             , b.*
             , (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A34' AND x.Code = b.SchoolID) AS School
		  FROM SEPatient a 
		  JOIN SExam b ON a.ID = b.ID  
		 WHERE a.Valid = 'Y' AND b.Valid = 'Y') s
  LEFT JOIN Patient p ON IFNULL(s.PatientID,'') = p.ID AND p.Valid = 'Y' -- 아이프로 환자 아닐경우 있어서 LEFT로 걸었음
 WHERE s.ExamDate BETWEEN @iDateF AND @iDateT";

                // School filter. SchoolID must start with @iSchoolID, and grade, class and number
                // must match exactly unless their parameter is empty. An empty @iSchoolID still
                // matches every school.
                if (GetParamValue(param, "@iSchoolChk").Equals("Y")) //학교 Y
                    mQueryString += $@"
   AND (s.SchoolID LIKE CONCAT(@iSchoolID, '%')
   AND s.Grade = CASE WHEN @iGrade = '' THEN s.Grade ELSE @iGrade END
   AND s.Class = CASE WHEN @iClass = '' THEN s.Class ELSE @iClass END 
   AND s.No = CASE WHEN @iNo = '' THEN s.No ELSE @iNo END)";

                // Result filter. Every listed Q type must exceed 0, and the one named by
                // @iResultType must exceed 1. For example, 'Q3' requires Q3Type > 1 and the rest >
                // 0. Q7 is mapped first: slashes are stripped, an empty value counts as 1 and
                // anything else as 2. So with 'Q7' selected, the row passes only if Q7Type has
                // text other than slashes.
                if (GetParamValue(param, "@iResultChk").Equals("Y")) //판정 Y
                    mQueryString += $@"
   AND (s.Q1Type > CASE WHEN @iResultType = 'Q1' THEN 1 ELSE 0 END
    AND s.Q2Type > CASE WHEN @iResultType = 'Q2' THEN 1 ELSE 0 END
    AND s.Q3Type > CASE WHEN @iResultType = 'Q3' THEN 1 ELSE 0 END
    AND s.Q4Type > CASE WHEN @iResultType = 'Q4' THEN 1 ELSE 0 END
    AND s.Q5Type > CASE WHEN @iResultType = 'Q5' THEN 1 ELSE 0 END
    AND s.Q6Type > CASE WHEN @iResultType = 'Q6' THEN 1 ELSE 0 END
    AND s.Q8Type > CASE WHEN @iResultType = 'Q8' THEN 1 ELSE 0 END
    AND s.Q9Type > CASE WHEN @iResultType = 'Q9' THEN 1 ELSE 0 END
    AND s.Q10Type > CASE WHEN @iResultType = 'Q10' THEN 1 ELSE 0 END
    AND s.Q11Type > CASE WHEN @iResultType = 'Q11' THEN 1 ELSE 0 END
    AND s.Q12Type > CASE WHEN @iResultType = 'Q12' THEN 1 ELSE 0 END
    AND CASE WHEN REPLACE(s.Q7Type, '/','') = '' THEN 1 ELSE 2 END > CASE WHEN @iResultType = 'Q7' THEN 1 ELSE 0 END)";

                // Keeps exams whose Remark1 contains @iRemark anywhere in the text.
                if (GetParamValue(param, "@iRemarkChk").Equals("Y")) //종합소견
                    mQueryString += $@"
	   AND s.Remark1 LIKE CONCAT('%', @iRemark, '%')
";

                // Groups the output by school, grade, class and student number, then by exam date
                // and chart number. The ORDER BY is appended after the optional filters so that it
                // stays last in the statement.
                mQueryString += " ORDER BY s.School, s.Grade, s.Class, s.No, s.ExamDate, ChartID";

                // Terminates the statement before it is executed.
                mQueryString += $@"; ";

                // Executes with the same param list, so every parameter referenced by the chosen
                // filters is bound from it.
                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
