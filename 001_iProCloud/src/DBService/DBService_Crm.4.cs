/*
 * Builds MySQL query text for two patient-search result sets and runs each through
 * Util.Sql.ExecuteData with the caller's parameter list. One result set is driven by Receipt and
 * ReceiptCalc totals; the other by happycall rows split by Gubun 'H' or 'V'. Each method assembles
 * the shared mQueryString field in stages and reads flag parameters with GetParamValue to decide
 * which optional clauses to append, so the text is only complete just before execution. Both
 * queries return the same wide column layout of patient details plus T00 to T11 groups, filling
 * their own group and leaving the rest as '' or '0' placeholders.
 */
using System.Data;
using iProCloud;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Windows.Forms;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {
        public partial class Crm_PatientSearchDetail : DataBase
        {

            private DataTable str_SMSReQueryT06(List<MySqlParameter> param)
            {
                // SEQ adds ROW_NUMBER to @wSEQ so numbering can continue from an offset; with
                // @wSEQ = 10 the rows are numbered 11, 12 and so on in ChartID order, because
                // @wQueryTime is the same for every row. T00AGE subtracts the birth date cast to a
                // yyyymmdd number from today's yyyymmdd number and floors the result divided by
                // 10000, which counts only completed years. TotalMisu calls fn_PatientMisu only
                // when @iTotalMisu is '1' and is 0 otherwise.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '수납' AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , CASE WHEN @iTotalMisu = '1' THEN IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) ELSE 0 END AS TotalMisu --  총미수 --  sub2

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE --  보험구분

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
	 , '' as T04LastDate

	 ,'' as T05SExamSchool
	 ,'' as T05SExamGrade
	 ,'' as T05SExamClass
	 ,'' as T05SExamNo
	 ,'' as T05SExamDate
	 ,'' as T05SExamDoctor
	 ,'' as T05SERemark
";
                // The T06 group is the only one filled from the derived table A; the other groups
                // stay placeholders so the column layout matches the happy-call query below.
                mQueryString += @"
	 , '' as T06TreatDate
	 , date_format(a.T06ReceiptDate, '%Y-%m-%d') as T06ReceiptDate  -- 수납일
	 , IFNULL(a.T06ReceiptPrice, 0) as T06ReceiptPrice -- 수납금액
	 , IFNULL(a.T06ReceiptCode, '') as T06ReceiptCode  -- 수납구분
";
                // The inner union merges Receipt sums with ReceiptCalc rows whose CalcPrice is
                // negated, so calc amounts reduce the total. The outer GROUP BY keys on
                // ReceiptDate when @iTotalGubun is 'D' and otherwise on ID alone. For example,
                // 30000 received on one day, 20000 on a later day and a calc of 5000 on that later
                // day give two rows of 30000 and 15000 under 'D'. Otherwise they give one row of
                // 45000 dated on the later day by MAX.
                mQueryString += @"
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
  FROM (SELECT MAX(ReceiptDate)	AS T06ReceiptDate     
			, SUM(ReceiptPrice)   AS T06ReceiptPrice  
			, MIN(ReceiptCode)    AS T06ReceiptCode
			, ID				AS ID
			, ROW_NUMBER()OVER(PARTITION BY ID, CASE WHEN @iTotalGubun = 'D' THEN ReceiptDate ELSE ID END
									ORDER BY ID, CASE WHEN @iTotalGubun = 'D' THEN ReceiptDate ELSE ID END DESC) AS RowNum
		  FROM (SELECT a.ReceiptDate  AS ReceiptDate
					, 0 AS TreatPrice
					, 0 AS UnionPrice
					, SUM(ReceiptPrice) AS ReceiptPrice
					, IFNULL((SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'B01' AND x.Code = MAX(a.ReceiptCode)), '') AS ReceiptCode											
					, a.ID	
				  FROM Receipt a
				 WHERE a.Valid = 'Y'
				   AND a.ReceiptDate BETWEEN @iDateF AND @iDateT ";
                // The prefix filter on ReceiptCode applies only to the Receipt branch, so
                // ReceiptCalc amounts are still subtracted whatever @iGubun holds. The preceding
                // text ends with a space, which keeps this AND from running into @iDateT.
                if (GetParamValue(param, "@iGubunChk").Equals("Y")) mQueryString += "AND ReceiptCode LIKE CONCAT(@iGubun, '%')";
                // The calc branch supplies '' as its code, so when it shares a group with receipt
                // rows, MIN(ReceiptCode) in the outer select comes out as ''.
                mQueryString += @"
				 GROUP BY a.ID, a.ReceiptDate
				UNION ALL
				SELECT R.CalcDate AS ReceiptDate
					 , 0 AS TreatPrice
					 , 0 AS UnionPrice
					 , SUM((CalcPrice * -1)) AS ReceiptPrice
					 , '' AS ReceiptCode
					 , R.ID	
				  FROM ReceiptCalc R
				 WHERE R.Valid = 'Y' 
				   AND R.CalcGubun = '1'
				   AND R.CalcDate BETWEEN @iDateF AND @iDateT
				 GROUP BY r.ID, R.CalcDate) R   
		 GROUP BY ID, CASE WHEN @iTotalGubun = 'D' THEN ReceiptDate ELSE ID END";
                // The HAVING clause is appended only when @iReceiptChk is 'Y', and it tests the
                // grouped total after calc amounts have been subtracted.
                if (GetParamValue(param, "@iReceiptChk").Equals("Y"))
                {
                    // When @iRAboveBelow is '1', groups totalling at least @iReciptPrice are kept;
                    // for any other value, groups totalling at most that amount are kept. Both
                    // comparisons are inclusive, so a total exactly equal to @iReciptPrice passes
                    // either way.
                    if (GetParamValue(param, "@iRAboveBelow").Equals("1"))
                        mQueryString += @"
		HAVING (SUM(ReceiptPrice) >= @iReciptPrice)";
                    else
                        mQueryString += @"
		HAVING (@iReciptPrice >= SUM(ReceiptPrice))";
                }
                // Although the join is a LEFT JOIN, the WHERE on p.Valid drops every group that
                // has no matching patient with Valid 'Y'.
                mQueryString += @"
		) A
  LEFT JOIN Patient p ON p.ID = a.ID
 WHERE p.Valid = 'Y' 
   AND p.ID = a.ID
 ORDER BY QueryTime, ChartID, T06ReceiptDate;";

                // The query is run only after every optional clause has been appended to
                // mQueryString.
                return Util.Sql.ExecuteData(mQueryString, param);
            }

            private DataTable str_SMSReQueryT07(List<MySqlParameter> param)
            {
                // @wQuerySubject is written into the parameter list before the query text is
                // built. When @iHappyCallChk is neither 'H' nor 'V', it is left as the caller
                // passed it.
                if (GetParamValue(param, "@iHappyCallChk").Equals("H"))
                    SetParamValue(param, "@wQuerySubject", "해피콜");
                else if (GetParamValue(param, "@iHappyCallChk").Equals("V"))
                    SetParamValue(param, "@wQuerySubject", "신문고");

                // Unlike the receipt query, TotalMisu is always computed here. The patient columns
                // come from the derived table aliased p, which exposes the patient row through
                // p.*, so unqualified names such as Gender and Addr1 resolve against it.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , @wQuerySubject AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) AS TotalMisu

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE --  보험구분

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
";
                // These T07 columns are taken as-is from the derived table. Both branches below
                // must therefore produce every one of these names.
                mQueryString += @"
	 , T07HAPPYCALLDATE
	 , T07HAPPYCALLNAME
	 , T07HAPPYCALLGUBUN
	 , T07HAPPYCALLGUBUNCODE
	 , T07HAPPYCALLDESC
	 , T07CONFIRM

	 , T07VOCDATE
	 , T07Manjok
	 , T07ManjokCode
	 , T07kind
	 , T07kindCode
	 , T07VOCDESC
	 , T07RESULT";
                // The groups from T08 on are placeholders that keep the column count and order
                // equal to the receipt query.
                mQueryString += @"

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
  FROM (";

                // 'H' selects happycall rows with Gubun 'H' and fills the happy-call columns.
                // Every other value, including an empty one, falls to the else branch, which reads
                // Gubun 'V' rows.
                if (GetParamValue(param, "@iHappyCallChk").Equals("H"))
                {
                    // T07RESULT maps Confirm 'Y' and 'N' to two labels and anything else,
                    // including NULL, to a third. The LEFT JOIN to HAPPYCALLGUBUN keeps records
                    // whose category has no match, with an empty category name.
                    mQueryString += @"
		SELECT CASE WHEN IFNULL(h.WriteDate, '') = '' THEN '' ELSE date_format(h.WriteDate, '%Y-%m-%d') END AS T07HAPPYCALLDATE
			 , IFNULL(h.HappyCallName, '') as T07HAPPYCALLNAME
			 , IFNULL(g.GubunName, '') as T07HAPPYCALLGUBUN
			 , IFNULL(h.HAPPYCALLGUBUN,'') as T07HAPPYCALLGUBUNCode
			 , IFNULL(h.Result, '') as T07HAPPYCALLDESC
			 , IFNULL(h.Confirm, '') as T07CONFIRM
		     
			 , '' as T07VOCDATE
			 , '' as T07Manjok
			 , '' as T07ManjokCode
			 , '' as T07kind
			 , '' as T07kindCode
			 , '' as T07VOCDESC
			 , (CASE WHEN h.Confirm = 'Y' THEN '완료' WHEN h.Confirm = 'N' THEN '미완료' ELSE '없음' END ) as T07RESULT
		     , p.*
			 , ROW_NUMBER()OVER(PARTITION BY h.ID ORDER BY h.ID, WriteDate DESC, h.Seq DESC) as RowNum
		  FROM happycall h
		  JOIN patient p on h.ID = p.ID AND p.Valid = 'Y'
		  LEFT JOIN HAPPYCALLGUBUN g on h.HAPPYCALLGUBUN = g.HAPPYCALLGUBUN
		 WHERE h.WriteDate Between @iHDateF AND @iHDateT
		   AND h.Gubun = 'H'
		   AND h.Valid = 'Y'
";
                }
                else
                {
                    // T07Manjok shows the first label only when the EtcCode Desc1 is '1'. A
                    // missing F03 code, or one marked UnUseYn 'Y', fails the LEFT JOIN and so
                    // yields the second label, with null code columns.
                    mQueryString += @"
		SELECT '' as T07HAPPYCALLDATE
			 , '' as T07HAPPYCALLNAME
			 , '' as T07HAPPYCALLGUBUN
			 , '' as T07HAPPYCALLGUBUNCode
			 , '' as T07HAPPYCALLDESC
			 , IFNULL(h.Confirm, '') as T07CONFIRM
     
			 , CASE WHEN IFNULL(h.WriteDate, '') = '' THEN '' ELSE date_format(h.WriteDate, '%Y-%m-%d') END AS T07VOCDATE
			 , CASE WHEN IFNULL(e.Desc1, '') = '1' THEN '만족' ELSE '불만족' END as T07Manjok
			 , e.Desc1 as T07ManjokCode
			 , e.CodeName as T07kind
			 , e.Code as T07kindCode
			 , IFNULL(h.VocDesc, '') as T07VOCDESC
			 , (CASE WHEN h.Confirm = 'Y' THEN '완료' WHEN h.Confirm = 'N' THEN '미완료' ELSE '없음' END ) as T07RESULT
			 , p.*
			 , ROW_NUMBER()OVER(PARTITION BY h.ID ORDER BY h.ID, h.WriteDate DESC) AS RowNum

		  FROM happycall h
		  JOIN patient p on h.ID = p.ID AND p.Valid = 'Y'
		  LEFT JOIN EtcCode e ON h.KIND = e.Code AND e.SystemID = 'RX' AND e.CodeKind = 'F03' AND e.UnUseYn <> 'Y'
		 WHERE h.WriteDate Between @iHDateF AND @iHDateT
		   AND h.Gubun = 'V'
		   AND h.Valid = 'Y'
";
                }
                // Ordering by T07HAPPYCALLDESC first groups rows by result text. In the 'V' branch
                // that column is always '', so rows effectively sort by ChartID.
                mQueryString += @"
		) p
 ORDER BY T07HAPPYCALLDESC, ChartID, T07HAPPYCALLGUBUN;";
                // The parameter list passed here already holds the @wQuerySubject value set at the
                // top of the method.
                return Util.Sql.ExecuteData(mQueryString, param);
            }
        }

    }
}
