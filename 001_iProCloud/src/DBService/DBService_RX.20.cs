/*
 * Builds and runs one MySQL query that lists valid patients for the text-message screen, one row
 * per patient. The query is built up in the shared mQueryString field. It has a fixed base SELECT,
 * then optional AND filters, each added only when its parameter value is non-empty. The finished
 * text goes to Sql.ExecuteData along with the same param list, so every @name placed in the text
 * gets its value from that list. Many columns are returned as empty strings, so the result always
 * has the same set of column names whatever filters are used.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        #region << 문자전송[str_SMSQuery] >>
        public partial class str_SMSQuery : DataBase
        {
            /// <summary>
            /// 문자전송 조회
            /// </summary>
            System.Data.DataTable str_SMSReQueryT00(List<MySqlParameter> param)
            {
                // The working tag controls two things. "A" labels every row with the whole-patient
                // subject and skips all filters below, so only the validity and consent conditions
                // apply. Any other value adds filters for the non-empty search fields.
                string mWorkingTag = GetParamValue(param, "@iWorkingTag");

                // SEQ numbering starts after @wSEQ; for example, @wSEQ = 10 numbers the rows 11,
                // 12, 13 and so on. Because @wQueryTime is a bound value, it is the same for every
                // row, so in practice ChartID alone sets the order. QuerySubject is one of two
                // fixed literals chosen in C#, not a parameter. T00AGE subtracts the YYYYMMDD
                // birth date from today's date as integers and floors the result divided by 10000.
                // If the birthday's month and day are still ahead this year, the difference ends
                // in something like ...9995, which floors to one year less. Code-name subqueries
                // look up EtcCode by SystemID 'RX' and a CodeKind, and return '' when no code
                // matches. When @iAgreement is '1', only patients with a valid ConsentForm row of
                // KindCode '001' are kept.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , " + (mWorkingTag.Equals("A") ? "'전체환자'" : "'환자정보'" ) + @" AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '') AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(p.BirthDate, '') AS BirthDate
	 , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	 , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	 , IFNULL(p.KakaoSend, '') AS KakaoSend

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --  최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --  최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' AS TotalMisu -- 총미수 -- sub2

	 , '' AS NextRecallDate -- sub1

	 , '' AS LastAppDate -- sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName -- 주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName -- 위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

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
    , '' as T02TreatmentKindCode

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
	 ,'' as T06ReceiptPrice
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
	 , '' as T08InterFirstDate
	 , '' as T08InterReceiptPrice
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
	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM Patient p
 WHERE p.Valid = 'Y'
   AND (@iAgreement <> '1' OR EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001'))";
                // 전체조회라면 필터 스킵
                if (!mWorkingTag.Equals("A"))
                {
                    // 이름 (매칭, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iName")))      mQueryString += @"
   AND IFNULL(p.Name, '') LIKE CONCAT('%', @iName, '%')";
                    // 환자번호 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iChartNum")))  mQueryString += @"
   AND IFNULL(p.ChartID, '') LIKE CONCAT('%', @iChartNum, '%')";
                    // 전화번호 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iPhoneNum")))  mQueryString += @"
   AND (IFNULL(p.CellPhone, '') LIKE CONCAT('%', @iPhoneNum, '%') OR IFNULL(p.GCellPhone, '') LIKE CONCAT('%', @iPhoneNum, '%'))";
                    // 담당의이름 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iDoctor")))    mQueryString += @"
   AND IFNULL(p.DoctorId, '') LIKE CONCAT('%', @iDoctor, '%')";
                    // 위생사이름 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iNurse")))     mQueryString += @"
   AND IFNULL(p.NurseID, '') LIKE CONCAT('%', @iNurse, '%')";
                    // 생년월일 (구간, 복합조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iBirthDateF")) 
                         && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDateT"))) mQueryString += @"
   AND IFNULL(p.BirthDate, '') BETWEEN @iBirthDateF AND @iBirthDateT";
                    // 생일 (구간, 매칭)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iBirthMonF")) 
                         && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDayF"))
                         && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthMonT")) 
                         && !string.IsNullOrEmpty(GetParamValue(param, "@iBirthDayT"))) mQueryString += @"
   AND IFNULL(SUBSTRING(p.BirthDate, 5, 4), '') BETWEEN CONCAT(@iBirthMonF, @iBirthDayF) AND CONCAT(@iBirthMonT, @iBirthDayT)";
                    // 나이대 (구간, 복합조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iAgeDateF")) 
                         && !string.IsNullOrEmpty(GetParamValue(param, "@iAgeDateT"))) mQueryString += @"
   AND IFNULL(p.BirthDate, '') BETWEEN @iAgeDateF AND @iAgeDateT";
                    // 고객분류코드 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iCrmGubun")))  mQueryString += @"
   AND IFNULL(p.CrmGubun, '') = @iCrmGubun";
                    // 성별 (매칭, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iGender")))    mQueryString += @"
   AND IFNULL(p.Gender, '') = @iGender";
                    // 주소지 (조회, 단일조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iAddress")))   mQueryString += @"
   AND (IFNULL(p.Addr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.NAddr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.CAAddr1, '') LIKE CONCAT('%', @iAddress, '%')
    OR IFNULL(p.NCAAddr1, '') LIKE CONCAT('%', @iAddress, '%'))";
                    // 상세구분 (복합조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial")))   mQueryString += @"
   AND IFNULL(p.SpecialType1, '') = @iSpecial";
                    // The SpecialType2 to SpecialType6 filters each compare a patient column to a
                    // code by exact equality. They are independent and joined with AND, so setting
                    // several of them narrows the result to patients matching all of them.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial2")))  mQueryString += @"
   AND IFNULL(p.SpecialType2, '') = @iSpecial2";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial3")))  mQueryString += @"
   AND IFNULL(p.SpecialType3, '') = @iSpecial3";
                    // A NULL SpecialType4 is turned into '' before the comparison, so a patient
                    // without this value never matches a non-empty @iSpecial4.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial4")))  mQueryString += @"
   AND IFNULL(p.SpecialType4, '') = @iSpecial4";
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial5")))  mQueryString += @"
   AND IFNULL(p.SpecialType5, '') = @iSpecial5";
                    // Like the other special-type filters, this one is added only when @iSpecial6
                    // is non-empty. An empty value leaves patients unfiltered on SpecialType6.
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSpecial6")))  mQueryString += @"
   AND IFNULL(p.SpecialType6, '') = @iSpecial6";
                    // 성격 (일치조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iTendency")))  mQueryString += @"
   AND IFNULL(p.Tendency, '') = @iTendency";
                    // 내원구분 (일치조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iSogaeType2"))) mQueryString += @"
   AND IFNULL(p.SogaeType2, '') = @iSogaeType2";
                    // 상담구분 (일치조건)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iCounsel")))   mQueryString += @"
   AND IFNULL(p.CounselFlag, '') = @iCounsel";
                    // 보험구분 (조회)
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@iUnionType")))  mQueryString += @"
   AND IFNULL((SELECT (CASE WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') <> '' THEN '건보(차상위)'
							WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') = '' THEN '건강보험'
							WHEN IFNULL(x.UnionType,'') IN ('4','5','6','7','8') THEN '의료보호'
							ELSE '일반' END)
						FROM InsInfo x
					   WHERE x.ID = p.ID
						 AND x.Valid = 'Y'
						 AND x.UnionType != '0'
					   ORDER BY x.IssueDate DESC Limit 1), '일반') LIKE CONCAT((CASE WHEN @iUnionTypeChk = '1' AND @iUnionType = '건강보험' AND @iChaSangChk = 'Y' THEN '건' ELSE @iUnionType END), '%')";
                }
                else
                {
                    mQueryString += ";";
                }

                // The insurance filter just above sorts each patient by their latest valid InsInfo
                // row (newest IssueDate, UnionType other than '0') into a label. Patients with no
                // such row get '일반'. The label is then matched as a prefix. When @iUnionTypeChk =
                // '1', @iUnionType = '건강보험' and @iChaSangChk = 'Y', the prefix becomes '건', so
                // both '건강보험' and '건보(차상위)' match.
                mQueryString += ";";

                // The base query always refers to @wSEQ, @wQueryTime and @iAgreement, so the param
                // list must hold them even when no filters are used. Filter parameters only have
                // to be present when their filter is added, because each filter is appended only
                // when its value is non-empty.
                return Sql.ExecuteData(mQueryString, param);

            }
        }
        #endregion
    }
}
