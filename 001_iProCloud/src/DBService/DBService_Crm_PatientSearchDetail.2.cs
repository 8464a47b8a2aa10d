/*
 * Builds and runs one MySQL query that returns the '소개자' rows for the detail view: one row per
 * valid introduction record, with patient profile columns and T08 columns about the linked person.
 * The SQL is built in pieces into the inherited mQueryString. First comes the outer SELECT, which
 * numbers the rows and fills the other T-groups with blank columns. Next come the T08 columns,
 * whose form depends on @iReQueryChk. Last is a derived table p that joins three sources with
 * UNION ALL: patients ('001'), Doctor rows ('003') and NonPatient rows ('005'). The finished text
 * and the same parameter list go to Sql.ExecuteData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {
        /// <summary>
        /// 고객검색 상세보기
        /// </summary>
        public partial class Crm_PatientSearchDetail : DataBase
        {
            #region str_SMSReQueryT08 : 환자정보
            /// <summary>
            /// 자세히보기-환자정보
            /// </summary>
            private DataTable str_SMSReQueryT08(List<MySqlParameter> param)
            {
                // SEQ is @wSEQ plus a running number ordered by the constant @wQueryTime and then
                // ChartID, so with @wSEQ = 100 the rows are numbered 101, 102 and so on. A null or
                // empty ChartID is shown as '미등록', and QueryTime echoes the parameter on every
                // row. The T01–T07 columns are fixed placeholders, '' or '0' for the code and
                // price columns, so they appear in the schema but carry no data from this query.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '소개자' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	  , CASE WHEN p.ChartID is null or p.ChartID = ''  THEN '미등록' 
		    ELSE IFNULL(p.ChartID, '미등록') END  AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(date_format(p.BirthDate, '%Y-%m-%d'), '') AS BirthDate
	 , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	 , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	 , IFNULL(p.KakaoSend, '') AS KakaoSend
	 , p.FirstDate AS FirstDate --   최초내원일
	 , p.LastDate AS LastDate --   최종내원일
	 , '' AS NextAppDate
	 , '' AS NextAppTime
	 , IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) AS TotalMisu
	 , '' AS NextRecallDate --  sub1
	 , '' AS LastAppDate --  sub1

	 , T00DoctorName AS T00DoctorName --  주치의이름
	 , T00NurseName AS T00NurseName --  위생사이름
	 , T00AGE AS T00AGE
	 , T00Gender AS T00Gender
	 , T00UNIONTYPE AS T00UNIONTYPE --  보험구분 --sub
	 , T00Addr AS T00Addr
	 , T00SogaeType2 AS T00SogaeType2 --  내원유형
	 , T00Tendency AS T00Tendency --  성향
	 , T00CrmGubun AS T00CrmGubun --  고객분류
	 , T00CounselFlag AS T00CounselFlag --  상담구분
	 , T00SpecialType1 AS T00SpecialType1
	 , T00SpecialType2 AS T00SpecialType2
	 , T00SpecialType3 AS T00SpecialType3
	 , T00SpecialType4 AS T00SpecialType4
	 , T00SpecialType5 AS T00SpecialType5
	 , T00SpecialType6 AS T00SpecialType6
	 , T00Foreigner as T00Foreigner
	 , DoctorID
	 , NurseID
	 , SpecialType1
	 , SpecialType2
	 , SpecialType3
	 , SpecialType4
	 , SpecialType5
	 , SpecialType6
	 , SogaeType2
	 , Tendency
	 , CounselFlag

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
	 , '' as T07RESULT";

                // When @iReQueryChk is 'Y', the subquery groups the valid Introducer rows whose
                // InterID is this row's id. If that group has more than one row, it reads the
                // chart number or name of Patient p.InterID and appends the extra count, so 3 rows
                // give "ChartID(외 2명)". If it has one row, p.InterChartID or p.InterName is used.
                // If it has none, IFNULL gives ''. When the flag is anything else, the plain
                // joined value is used, with null turned into ''.
                mQueryString += @"
	 , CASE WHEN @iReQueryChk = 'Y'
			THEN IFNULL((select case when count(a1.InterID) > 1 then (SELECT CONCAT(x.ChartID, '(외 ', convert(count(a1.InterID) - 1, CHAR),'명)') FROM Patient x WHERE x.ID = p.InterID)
										else p.InterChartID END
						   from Introducer a1
						  where InterID = p.id
                            AND a1.Valid = 'Y'
						  group by InterID), '')
			ELSE IFNULL(p.InterChartID,'') END as T08InterChartID

	 , CASE WHEN @iReQueryChk = 'Y'
			THEN IFNULL((select case when count(a1.InterID) > 1 then (SELECT CONCAT(x.Name, '(외 ', convert(count(a1.InterID) - 1, CHAR), '명)') FROM Patient x WHERE x.ID = p.InterID)
										else p.InterName END
						   from Introducer a1
						  where InterID = p.id
                            AND a1.Valid = 'Y'
						  group by InterID), '')
			ELSE IFNULL(p.InterName,'')   END as T08InterName
	 , IFNULL(p.InterID, '') as T08InterID
	 , IFNULL(p.InterGubun,'') AS T08InterGubun
	 , IFNULL(p.InterGubunName,'') as T08InterGubunName
	 , InterFirstDate AS T08InterFirstDate";

                // The flag is read in C# as well as in SQL because it decides which subquery text
                // goes into the string. In the 'Y' form, more than one Introducer row for this id
                // sums valid receipts for every ID listed in Introducer under this InterID;
                // otherwise it sums receipts of p.InterID. The sum is converted to unsigned, '.00'
                // is stripped, and 0 is used when there are no receipts. The other form sums valid
                // receipts for T08InterID and is NULL when no receipt matches, because it has no
                // IFNULL.
                if (GetParamValue(param, "@iReQueryChk").Equals("Y"))
                    mQueryString += @"
	 , REPLACE((select case when count(a2.InterID) > 1 and @iReQueryChk = 'Y'
							then IFNULL((SELECT CONVERT(SUM(x1.ReceiptPrice), unsigned) FROM Receipt x1  WHERE x1.Valid = 'Y' AND x1.id in (select id from Introducer a1 where InterID = p.id group by InterID, ID)), 0) 
							else IFNULL((SELECT CONVERT(SUM(x.ReceiptPrice), unsigned) FROM Receipt x  WHERE x.Valid = 'Y' AND x.ID = p.InterID GROUP BY x.ID), 0) END
				  FROM Introducer a2
				 where InterID = p.id
				 group by InterID), '.00', '') AS T08InterReceiptPrice";
                else
                    mQueryString += @"
	 , (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = T08InterID AND x.Valid = 'Y' GROUP BY x.ID) AS T08InterReceiptPrice";

                // Rst and IntroNote come from the Introducer row and default to ''. The T09–T11
                // groups are blank placeholders like the earlier ones. The text then opens the
                // derived table that the outer SELECT reads as p.
                mQueryString += @"
	 , IFNULL(Rst, '') as T08Rst
	 , IFNULL(IntroNote, '') as T08IntroNote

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

                // This branch covers valid patients linked to valid Introducer rows with
                // InterGubun '001' and an InterID that does not start with 'N'. The LEFT JOIN to
                // Patient c on b.ID supplies InterName, InterChartID and InterFirstDate, which are
                // '' when c is missing or not valid. RowIdx numbers each patient's records by
                // IntroID. Age subtracts BirthDate from today's date, both taken as yyyymmdd
                // integers, and floors the result over 10000, so a difference of 339895 becomes
                // 33. Insurance type comes from the latest valid InsInfo row with a nonzero
                // UnionType. Codes 1–3 with DisRegPrson3 set give '건보(차상위)', and 1–3 without it
                // give '건강보험'. Codes 4–8 give '의료보호', anything else gives '일반', and no row also
                // gives '일반'. The address uses NAddr1/NAddr2 only when UseNewAddrYN is 'Y'. The
                // code names come from EtcCode, filtered by SystemID 'RX' and each CodeKind,
                // except SpecialType1, which comes from SpecialType.
                mQueryString += @"
		SELECT ROW_NUMBER() OVER(PARTITION BY a.ID ORDER BY  b.IntroID ) AS RowIdx
			 , a.ID AS ID
			 , IFNULL(a.ChartId,'') AS ChartID
			 , IFNULL(a.Name,'') AS Name
			 , IFNULL(a.BirthDate, '') AS BirthDate
			 , IFNULL(a.CellPhone,'') AS CellPhone
			 , IFNULL(a.GCellPhone,'') AS GCellPhone
			 , IFNULL(a.AutoSmsSend,'') AS AutoSmsSend
			 , IFNULL(a.GSmsSend,'') AS GSmsSend
			 , IFNULL(a.KakaoSend,'') AS KakaoSend
			 , DATE_FORMAT(a.FirstDate, '%Y-%m-%d') AS FirstDate
			 , CASE WHEN IFNULL(a.LastDate, '') = '' THEN '' ELSE DATE_FORMAT(a.LastDate, '%Y-%m-%d') END AS LastDate
			 , '001' AS InterGubun
			 , '환자' As InterGubunName
			 , b.ID AS InterID
			 , CASE WHEN IFNULL(c.Name, '') = '' THEN '' ELSE C.Name END AS InterName
			 , CASE WHEN IFNULL(c.ChartID, '') = '' THEN '' ELSE C.ChartID END AS InterChartID
			 , CASE WHEN IFNULL(c.FirstDate, '') = '' THEN '' ELSE DATE_FORMAT(C.FirstDate, '%Y-%m-%d') END AS InterFirstDate
			 , IFNULL(b.Rst,'') AS Rst
			 , IFNULL(b.IntroNote,'') AS IntroNote
			 #, (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = b.ID AND ReceiptDate BETWEEN @iReceiptF AND @iReceiptT AND x.Valid = 'Y' GROUP BY x.ID) as ReceiptPrice
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID), '') AS T00DoctorName		-- 주치의이름
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.NurseID = x.DoctorID), '') AS T00NurseName			-- 위생사이름
			 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) AS T00AGE -- 나이
			 , CASE WHEN a.Gender = 'M' THEN '남' WHEN a.Gender = 'F' THEN '여'  ELSE '' END AS T00Gender			-- 성별
			 , IFNULL((SELECT (CASE WHEN  IFNULL(x.UnionType,'') IN ('1','2','3') AND  IFNULL(DisRegPrson3,'') <> '' THEN '건보(차상위)'
									WHEN  IFNULL(x.UnionType,'') IN ('1','2','3') AND  IFNULL(DisRegPrson3,'') = '' THEN '건강보험'
									WHEN  IFNULL(x.UnionType,'') IN ('4','5','6','7','8') THEN '의료보호' ELSE '일반' END)
						 FROM InsInfo x
						WHERE x.ID = a.ID
						  AND x.Valid = 'Y'
						  AND x.UnionType != '0'
						ORDER BY x.IssueDate DESC Limit 1), '일반') AS T00UNIONTYPE
			 , CASE WHEN IFNULL(a.UseNewAddrYN, '') = 'Y'
					THEN CONCAT(IFNULL(a.NAddr1, ''), ' ', IFNULL(a.NAddr2, ''))
					ELSE CONCAT(IFNULL(a.Addr1, ''), ' ',  IFNULL(a.Addr2, '')) END AS T00Addr
			 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SogaeType2 AND x.SystemID = 'RX'AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
			 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
			
			 , IFNULL(a.CrmGubun,'') AS T00CrmGubun -- 고객분류
			 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag		 -- 상담구분
			 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = a.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
			 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2		 -- 고객구분2
			 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = a.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3		 -- 고객구분3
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
		  FROM Patient a
		  JOIN Introducer b ON a.ID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '001' AND b.InterID NOT LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";



                // This branch adds Doctor rows linked by DoctorID to valid Introducer rows with
                // InterGubun '003'. UNION ALL matches columns by position, so this list must keep
                // the same order and count as the patient branch. RowIdx is fixed at 99, and ID
                // and ChartID are blank, so the outer ChartID becomes '미등록'. The send flags are
                // fixed at Y/N/Y, and all T00 and code columns are ''.
                mQueryString += @"

		 UNION ALL

		SELECT 99 AS RowIdx
			 , '' AS ID
			 , '' AS ChartID
			 ,  IFNULL(a.Name,'') AS Name
			 ,  IFNULL(a.BirthDate, '') AS BirthDate
			 ,  IFNULL(a.CellPhone, '') AS CellPhone
			 , '' AS GCellPhone
			 , 'Y' AS AutoSmsSend
			 , 'N' AS GSmsSend
			 , 'Y' AS KakaoSend
			 , '' AS FirstDate
			 , '' AS LastDate
			 , '003' AS InterGubun
		     , '직원' as InterGubunName
			 , b.ID AS InterID
			 , CASE WHEN IFNULL(c.Name, '') = '' THEN '' ELSE C.Name END AS InterName
			 , CASE WHEN IFNULL(c.ChartID, '') = '' THEN '' ELSE C.ChartID END AS InterChartID
			 , CASE WHEN IFNULL(c.FirstDate, '') = '' THEN '' ELSE DATE_FORMAT(C.FirstDate, '%Y-%m-%d') END AS InterFirstDate
			 , IFNULL(b.Rst,'') AS Rst
			 , IFNULL(b.IntroNote,'') AS IntroNote
			 #, (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = b.ID AND ReceiptDate BETWEEN @iReceiptF AND @iReceiptT AND x.Valid = 'Y' GROUP BY x.ID) as ReceiptPrice
			 , '' as T00DoctorName
			 , ''  as T00NurseName
			 , '' as T00AGE
			 , '' as T00Gender
			 , '' as T00UNIONTYPE
			 , '' as T00Addr
			 , '' as T00SogaeType2
			 , '' as T00Tendency
			 , '' as T00CrmGubun
			 , '' as T00CounselFlag
			 , '' as T00SpecialType1
			 , '' as T00SpecialType2
			 , '' as T00SpecialType3
			 , '' as T00SpecialType4
			 , '' as T00SpecialType5
			 , '' as T00SpecialType6
			 , '' as T00Foreigner
			 , '' as DoctorID
	         , '' as NurseID
	         , '' as SpecialType1
	         , '' as SpecialType2
	         , '' as SpecialType3
	         , '' as SpecialType4
	         , '' as SpecialType5
	         , '' as SpecialType6
	         , '' as SogaeType2
	         , '' as Tendency
	         , '' as CounselFlag
		  FROM Doctor a
		  JOIN Introducer b ON a.DoctorID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '003' AND b.InterID NOT LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";

                // This branch adds NonPatient rows linked by NonID to Introducer rows with
                // InterGubun '005'. It requires an InterID starting with 'N', which is the
                // opposite of the 'N%' exclusion in the two branches above. Its columns follow the
                // same positional layout, with the same fixed values as the staff branch.
                mQueryString += @"

		 UNION ALL

		SELECT 99 AS RowIdx
			 , '' AS ID
			 , '' AS ChartID
			 ,  IFNULL(a.Name,'') AS Name
			 ,  IFNULL(a.BirthDate, '') AS BirthDate
			 ,  IFNULL(a.CellPhone,'') AS CellPhone
			 , '' AS GCellPhone
			 , 'Y' AS AutoSmsSend
			 , 'N' AS GSmsSend
			 , 'Y' AS KakaoSend
			 , '' AS FirstDate
			 , '' AS LastDate
			 , '005' AS InterGubun
		     , '미등록' as InterGubunName
			 , b.ID AS InterID
			 , CASE WHEN IFNULL(c.Name, '') = '' THEN '' ELSE C.Name END AS InterName
			 , CASE WHEN IFNULL(c.ChartID, '') = '' THEN '' ELSE C.ChartID END AS InterChartID
			 , CASE WHEN IFNULL(c.FirstDate, '') = '' THEN '' ELSE DATE_FORMAT(C.FirstDate, '%Y-%m-%d') END AS InterFirstDate
			 , IFNULL(b.Rst,'') AS Rst
			 , IFNULL(b.IntroNote,'') AS IntroNote
			 #, (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = b.ID AND ReceiptDate BETWEEN @iReceiptF AND @iReceiptT AND x.Valid = 'Y' GROUP BY x.ID) as ReceiptPrice
			 , '' as T00DoctorName
			 , ''  as T00NurseName
			 , '' as T00AGE
			 , '' as T00Gender
			 , '' as T00UNIONTYPE
			 , '' as T00Addr
			 , '' as T00SogaeType2
			 , '' as T00Tendency
			 , '' as T00CrmGubun
			 , '' as T00CounselFlag
			 , '' as T00SpecialType1
			 , '' as T00SpecialType2
			 , '' as T00SpecialType3
			 , '' as T00SpecialType4
			 , '' as T00SpecialType5
			 , '' as T00SpecialType6
			 , '' as T00Foreigner
			 , '' as DoctorID
	         , '' as NurseID
	         , '' as SpecialType1
	         , '' as SpecialType2
	         , '' as SpecialType3
	         , '' as SpecialType4
	         , '' as SpecialType5
	         , '' as SpecialType6
	         , '' as SogaeType2
	         , '' as Tendency
	         , '' as CounselFlag
		  FROM NonPatient a
		  JOIN Introducer b ON a.NonID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '005'  AND b.InterID  LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";

                // The derived table is aliased p. The outer SELECT reads its columns both as
                // p.Column and unqualified, such as T00DoctorName or Rst.
                mQueryString += @"

		 ) p;";


                // The same parameter list used to choose the T08 price branch is passed with the
                // text, so it binds @wSEQ, @wQueryTime and @iReQueryChk wherever the SQL uses
                // them. The result is returned as a DataTable.
                return Sql.ExecuteData(mQueryString, param);
            }
            #endregion

        }
    }
}
