/*
 * Builds and runs two MySQL queries that produce lists of patients to message, one from payment
 * totals in a date range and one from happy-call or complaint records. Both methods fill the
 * shared inherited mQueryString field by string concatenation, and they add optional SQL fragments
 * according to flags read from the parameter list with GetParamValue. The finished text and the
 * same parameter list go to Sql.ExecuteData. The two queries return the same wide column layout,
 * and every column that belongs to another section is filled with an empty string. SEQ starts
 * after @wSEQ, so with @wSEQ 40 and three rows the numbers are 41, 42 and 43.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Collections.Generic;    // 데이터형을 선언할때 필요
using iProCloud.Util;

using System.Net.Mail;

using MySql.Data.MySqlClient;

using System.Drawing.Text;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraBars.Docking2010.Customization;
using System.IO.Compression;
using System.Security.Principal;
using DevExpress.XtraGrid.Columns;
using System.Net.Sockets;
using System.Diagnostics.Eventing;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_SMSQuery : DataBase
        {
            private DataTable str_SMSReQueryT06(List<MySqlParameter> param)
            {
                // T00AGE subtracts the birth date, read as a yyyymmdd integer, from today's date
                // in the same form, divides by 10000 and floors, which gives whole years. A
                // birthday not yet reached this year leaves less than 10000 and does not add a
                // year. TotalMisu calls fn_PatientMisu only when @iTotalMisu is '1' and otherwise
                // returns 0 without calling it.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '수납' AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , CASE WHEN @iTotalMisu = '1' THEN IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) ELSE 0 END AS TotalMisu --  총미수 --  sub2

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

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
     , '' as T02TreatmentKindCode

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
	 , date_format(a.T06ReceiptDate, '%Y-%m-%d') as T06ReceiptDate  -- 수납일
	 , IFNULL(a.T06ReceiptPrice, 0) as T06ReceiptPrice -- 수납금액
	 , IFNULL(a.T06ReceiptCode, '') as T06ReceiptCode  -- 수납구분
" + @"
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
                // The receipt-code prefix filter goes only into the Receipt branch, before the
                // UNION ALL, so refund rows are never filtered by code. It relies on the trailing
                // space after @iDateT in the text before it.
                if (GetParamValue(param, "@iGubunChk").Equals("Y")) mQueryString += "AND ReceiptCode LIKE CONCAT(@iGubun, '%')";
                // The refund branch takes ReceiptCalc rows with CalcGubun '1' and negates
                // CalcPrice, so the outer SUM gives the net amount. With @iTotalGubun 'D' the
                // outer GROUP BY key is ID plus ReceiptDate, which gives one row per patient per
                // day. With any other value the CASE yields ID again, which gives one row per
                // patient, and MAX(ReceiptDate) is then the latest date in the range.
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
                // The threshold is tested on the net sum after refunds, and it is added only when
                // @iReceiptChk is 'Y'. With @iRAboveBelow '1' it keeps totals of at least
                // @iReciptPrice, and with any other value it keeps totals of at most
                // @iReciptPrice. Both bounds are inclusive, so with a threshold of 100000 a net
                // total of exactly 100000 passes in either mode.
                if (GetParamValue(param, "@iReceiptChk").Equals("Y"))
                {
                    if (GetParamValue(param, "@iRAboveBelow").Equals("1")) mQueryString += @"
		HAVING (SUM(ReceiptPrice) >= @iReciptPrice)";
                    else mQueryString += @"
		HAVING (@iReciptPrice >= SUM(ReceiptPrice))";
                }
                // The condition p.Valid = 'Y' drops totals whose patient is missing or invalid, so
                // the LEFT JOIN behaves like an inner join. QueryTime is the same parameter on
                // every row, so in practice the rows are sorted by ChartID and then by receipt
                // date.
                mQueryString += @"
		) A
  LEFT JOIN Patient p ON p.ID = a.ID
 WHERE p.Valid = 'Y' 
   AND p.ID = a.ID
 ORDER BY QueryTime, ChartID, T06ReceiptDate;";
                // Values are bound from param and never spliced into the text. The branch flags
                // only decide which fragments are included.
                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable str_SMSReQueryT07(List<MySqlParameter> param)
            {

                // @wQuerySubject is written into the parameter list before the query runs. A value
                // other than 'H' or 'V' leaves whatever subject the caller set, yet it still takes
                // the complaint branch below.
                if (GetParamValue(param, "@iHappyCallChk").Equals("H")) SetParamValue(param, "@wQuerySubject", "해피콜");
                else if (GetParamValue(param, "@iHappyCallChk").Equals("V")) SetParamValue(param, "@wQuerySubject", "신문고");

                // Unlike the payment query, QuerySubject comes from the parameter. In this query,
                // p refers to the derived table built below and not to Patient directly.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , @wQuerySubject AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' --  총미수 --  sub2

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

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
     , '' as T02TreatmentKindCode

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
	 , '' as T06ReceiptPrice
	 , '' as T06ReceiptCode
";
                // These T07 columns are read unqualified from the derived table, so both branches
                // must produce every one of these names.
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

                // The derived table opened here is aliased p, and it exposes the patient columns
                // through p.*. That is how the p.ChartID and p.Name references above resolve
                // without a direct join to Patient.
                mQueryString += @"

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
  FROM (";
                // The happy-call branch reads records with Gubun 'H' and takes the category name
                // from HAPPYCALLGUBUN through a LEFT JOIN, so an unknown category gives an empty
                // name. Confirm 'Y' maps to '완료', 'N' maps to '미완료', and anything else, including
                // NULL, maps to '없음'.
                if (GetParamValue(param, "@iHappyCallChk").Equals("H"))
                {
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
                    // The complaint branch reads records with Gubun 'V' and looks up the kind in
                    // EtcCode kind 'F03', skipping codes marked as unused. Satisfaction is '만족'
                    // only when Desc1 is '1'. Any other value, and a kind with no matching code,
                    // gives '불만족'.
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
                // Each matching record in the date range becomes its own row. Rows are sorted by
                // the happy-call description, then by chart number, then by category. In the
                // complaint branch the description is always empty, so those rows are sorted by
                // chart number.
                mQueryString += @"
		) p
 ORDER BY T07HAPPYCALLDESC, ChartID, T07HAPPYCALLGUBUN;";
                // The subject set above travels in the same param list that is bound here.
                return Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
