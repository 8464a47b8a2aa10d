/*
 * Builds and runs the CRM patient search for one page and returns a DataTable of patient rows.
 * ExecuteData first calls init, which writes a status, the database's current time and a starting
 * sequence into the parameter list. It then dispatches on the working tag to one query method; an
 * unknown tag goes to EndStep, which returns only the status row. The T00 query builds its SQL in
 * the inherited mQueryString field and adds one AND clause for each non-empty filter. It then runs
 * the SQL with the same parameter list, and the filter values are referenced as @-parameters
 * rather than pasted into the text.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    partial class DBService_Crm
    {

        public partial class Crm_PatientSearchDetail : DataBase
        {
            /// <summary>
            /// When a list is passed, it is changed in place, so the query method that runs next
            /// sees these values.
            /// </summary>
            private void init(List<MySqlParameter> param)
            {
                if (param == null) param = new List<MySqlParameter>();

                SetParamValue(param, "@wStatus", "OK");

                // Takes NOW() from the database server rather than the local clock. Every row of
                // one search echoes this string as QueryTime, and it also sits in ROW_NUMBER's
                // ORDER BY, where a constant leaves ChartID to decide the order.
                SetParamValue(param, "@wQueryTime", Util.Sql.ExecuteData("SELECT NOW();", null).Rows[0][0].ToString());
                SetParamValue(param, "@wQuerySubject", "");

                // A missing or null @wSEQ reads as empty, so numbering starts from 0. SEQ is @wSEQ
                // plus the row number, so with @wSEQ = 20 and three matches the rows get 21, 22
                // and 23.
                if (GetParamValue(param, "@wSEQ") == "") SetParamValue(param, "@wSEQ", 0);
            }

            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "T00":
                        return str_SMSReQueryT00(param);
                    case "T01":
                        return str_SMSReQueryT01(param);
                    case "T02":
                        return str_SMSReQueryT02(param);
                    case "T03":
                        return str_SMSReQueryT03(param);
                    case "T04":
                        return str_SMSReQueryT04(param);
                    case "T04_2":
                        return str_SMSReQueryT04_2(param);
                    case "T10":
                        return str_SMSReQueryT10(param);
                    case "T05":
                        return str_SMSReQueryT05(param);
                    case "T06":
                        return str_SMSReQueryT06(param);
                    case "T07":
                        return str_SMSReQueryT07(param);
                    case "T08":
                        return str_SMSReQueryT08(param);
                    case "T11":
                        return str_SMSReQueryT11(param);
                    case "T09":
                        return str_SMSReQueryT09(param);
                    default:
                        // init has just set @wStatus to OK, so this returns an OK status row and
                        // no patient rows.
                        return EndStep(param);
                }
            }

            private DataTable str_SMSReQueryT00(List<MySqlParameter> param)
            {
                // 전체
                mQueryString =
@"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , " + (GetParamValue(param, "@iWorkingTag").Equals("A") ? "'전체환자'" : "'환자정보'") + @" AS QuerySubject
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

	 ,'' as T01OldNNew
	 ,'' as T01FirstDate
	 ,'' as T01LastDateTreatName
	 ,'' as T01TreatDate
	 ,'' as T01VisitDate
	 ,'' as T02SMSSendYN
	 ,'' as T02AppDate
	 ,'' as T02AppTime
	 ,'' as T02Doctor
	 ,'' as T02Slot
	 ,'' as T02Nurse
	 ,'' as T02Input
	 ,'' as T02TreatmentKind
	 ,'' as T02DetailAppType
	 ,'' as T02Color
	 ,'' as T02ColorName
	 ,'' as T02Todo
	 , '' as T02AppNote
	 ,'' as T02Gubun

    , '' as T02DoctorID
    , '' as T02SlotCode
    , '' as T02NurseID
    , '' as T02InputID
    , '0' as T02TreatmentKindCode

	 ,'' as T03RecallID
	 ,'' as T03SmsSendYN
	 ,'' as T03RecallDate
	 ,'' as T03RecallTime
	 ,'' as T03Doctor
	 ,'' as T03Slot
	 ,'' as T03Nurse
	 ,'' as T03Input
	 ,'' as T03Type
	 ,'' as T03Todo
	 ,'' as T03Color
	 ,'' as T03ColorName
	 ,'' as T03Contact
	 ,'' as T03Result
	 ,'' as T03Note
     , '' as T03DoctorID
     , '' as T03SlotCode
     , '' as T03NurseID
     , '' as T03InputID
     , '' as T03ChangeType
	 ,'' as T04TreatDate
	 ,'' as T04ItemsCode
	 ,'' as T04ItemsName
	 ,'' as T04Doctor
	 ,'' as T04LastDate
	 ,'' as T05SExamSchool
	 ,'' as T05SExamGrade
	 ,'' as T05SExamClass
	 ,'' as T05SExamNo
	 ,'' as T05SExamDate
	 ,'' as T05SExamDoctor
	 ,'' as T05SERemark
	 ,'' as T06TreatDate
	 ,'' as T06ReceiptDate
	 ,'0' as T06ReceiptPrice
	 ,'' as T06ReceiptCode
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
  FROM Patient p
 WHERE p.Valid = 'Y'
   AND (@iAgreement <> '1' OR EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001'))";



                // Working tag A is an all-patients search: it skips every optional filter below,
                // and the subject column shows the all-patients label.
                if (GetParamValue(param, "@iWorkingTag").Equals("A")) mQueryString += ";";
                else
                {
                    // Each filter is added only when its parameter is non-empty, so an empty or
                    // absent value widens the search. IFNULL turns NULL columns into '' so that
                    // they can still be compared.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iName"))) mQueryString += @"
   AND IFNULL(p.Name, '') LIKE CONCAT('%', @iName, '%')";
                    // A LIKE pattern with % on both sides is a substring match, so the chart
                    // fragment 12 matches 0012 and 1203.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iChartNum"))) mQueryString += @"
   AND IFNULL(p.ChartID, '') LIKE CONCAT('%', @iChartNum, '%')";

                    // Dashes are stripped from both stored numbers before the match, so a search
                    // value that contains a dash never matches.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iPhoneNum"))) mQueryString += @"
   AND (replace(IFNULL(p.CellPhone, ''), '-', '') LIKE CONCAT('%', @iPhoneNum, '%') OR replace(IFNULL(p.GCellPhone, ''), '-', '') LIKE CONCAT('%', @iPhoneNum, '%'))";
                    // Doctor and nurse IDs are also substring matches, so ID 1 also matches 10 and
                    // 21.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iDoctor"))) mQueryString += @"
   AND IFNULL(p.DoctorId, '') LIKE CONCAT('%', @iDoctor, '%')";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iNurse"))) mQueryString += @"
   AND IFNULL(p.NurseID, '') LIKE CONCAT('%', @iNurse, '%')";
                    // Used only when both ends are given; a single bound is ignored, and BETWEEN
                    // includes both ends.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iBirthDateF")) && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDateT"))) mQueryString += @"
   AND IFNULL(p.BirthDate, '') BETWEEN @iBirthDateF AND @iBirthDateT";
                    // Needs all four month and day values. Each pair is joined and compared as
                    // text with the four characters of BirthDate that start at position 5.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iBirthMonF")) && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDayF")) && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthMonT")) && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDayT"))) mQueryString += @"
   AND IFNULL(SUBSTRING(p.BirthDate, 5, 4), '') BETWEEN CONCAT(@iBirthMonF, @iBirthDayF) AND CONCAT(@iBirthMonT, @iBirthDayT)";
                    // Uses the same BirthDate range test, so this filter takes dates rather than
                    // ages.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iAgeDateF")) && !string.IsNullOrEmpty(GetParamValue(param, "@iAgeDateT"))) mQueryString += @"
   AND IFNULL(p.BirthDate, '') BETWEEN @iAgeDateF AND @iAgeDateT";

                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iCrmGubun"))) mQueryString += @"
   AND IFNULL(p.CrmGubun, '') LIKE CONCAT('%', @iCrmGubun, '%')";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iGender"))) mQueryString += @"
   AND IFNULL(p.Gender, '') = @iGender";
                    // Matches text inside Addr1, NAddr1 or CAddr1.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iAddress"))) mQueryString += @"
   AND (IFNULL(p.Addr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.NAddr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.CAddr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.NAddr1, '') LIKE CONCAT('%', @iAddress, '%'))";
                    // The SpecialType, Tendency, SogaeType2 and CounselFlag filters compare
                    // exactly, unlike the substring filters above.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial"))) mQueryString += @"
   AND IFNULL(p.SpecialType1, '') = @iSpecial";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial2"))) mQueryString += @"
   AND IFNULL(p.SpecialType2, '') = @iSpecial2";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial3"))) mQueryString += @"
   AND IFNULL(p.SpecialType3, '') = @iSpecial3";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial4"))) mQueryString += @"
   AND IFNULL(p.SpecialType4, '') = @iSpecial4";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial5"))) mQueryString += @"
   AND IFNULL(p.SpecialType5, '') = @iSpecial5";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial6"))) mQueryString += @"
   AND IFNULL(p.SpecialType6, '') = @iSpecial6";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iTendency"))) mQueryString += @"
   AND IFNULL(p.Tendency, '') = @iTendency";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSogaeType2"))) mQueryString += @"
   AND IFNULL(p.SogaeType2, '') = @iSogaeType2";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iCounsel"))) mQueryString += @"
   AND IFNULL(p.CounselFlag, '') = @iCounsel";
                    // Only the exact value Y limits the search to foreigners; any other value
                    // applies no filter.
                    if (GetParamValue(param, "@iFore") == "Y") mQueryString += @" AND p.ForeignerYN = 'Y' ";
                    // Takes the category from the latest valid InsInfo row, by IssueDate, whose
                    // UnionType is not '0'. With no such row it uses '일반', and the match is by
                    // prefix. When @iUnionType is '건강보험' and @iChaSangChk is 'Y', the prefix
                    // becomes '건', which matches both '건강보험' and '건보(차상위)'.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iUnionType"))) mQueryString += @"
   AND IFNULL((SELECT (CASE WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') <> '' THEN '건보(차상위)'
							WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') = '' THEN '건강보험'
							WHEN IFNULL(x.UnionType,'') IN ('4','5','6','7','8') THEN '의료보호'
							ELSE '일반' END)
						FROM InsInfo x
					   WHERE x.ID = p.ID
						 AND x.Valid = 'Y'
						 AND x.UnionType != '0'
					   ORDER BY x.IssueDate DESC Limit 1), '일반') LIKE CONCAT((CASE WHEN @iUnionType = '건강보험' AND @iChaSangChk = 'Y' THEN '건' ELSE @iUnionType END), '%')";
                }

                mQueryString += ";";

                // The list that init filled supplies every @ parameter that the text references.
                return Util.Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
