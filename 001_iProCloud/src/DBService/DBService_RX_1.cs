/*
 * Builds and runs two MySQL queries for a message-sending screen, one listing introduction
 * (referral) records and one listing staff. Both return a DataTable with the same column names in
 * the same order. Only the group that belongs to each query is filled; every other group is a
 * blank string or zero. Each method writes its SQL into the shared mQueryString field, starting
 * with a plain assignment and then appending pieces in SQL order. It then passes that text and the
 * caller's parameter list to Sql.ExecuteData.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{        
    //5.1 문자발송
    public partial class DBService_RX : ISqlDataAccess
    {
        //메시지 발송 관리        
        public partial class str_SMSQuery : DataBase
        {
            private DataTable str_SMSReQueryT08(List<MySqlParameter> param)
            {
                // The = here discards whatever query text the shared field held before, so this
                // method must build its text from the start before executing it. SEQ adds @wSEQ to
                // the row number, so @wSEQ = 10 makes the first row 11. Ordering by the constant
                // @wQueryTime leaves ChartID as the effective sort key. The T00 columns come from
                // the inner query p, and the T01 to T07 groups are blanks that keep the column
                // layout.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '소개자' AS QuerySubject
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
	 , p.FirstDate AS FirstDate --   최초내원일
	 , p.LastDate AS LastDate --   최종내원일
	 , '' AS NextAppDate
	 , '' AS NextAppTime
	 , 0 AS TotalMisu --  총미수 --  sub2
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
                // When @iReQueryChk is 'Y', the code counts the valid Introducer rows whose
                // InterID equals this row's p.id. If the count is above one, the label becomes the
                // ChartID (or Name) of the patient matching p.InterID, followed by the remaining
                // count. For example, three introductions give that ChartID plus 2 in the suffix.
                // With a count of one the row's own InterChartID or InterName is kept. With no
                // matching rows the subquery yields NULL and IFNULL turns it into ''. Any other
                // flag value shows the row's own value.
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
	 , InterFirstDate AS T08InterFirstDate";

                // This choice is made while the string is built, so the SQL text differs by flag.
                // With 'Y' and more than one introduction, the code sums valid receipts for every
                // ID introduced by this introducer. Otherwise it sums valid receipts of p.InterID.
                // The sum is converted to unsigned, and REPLACE strips any '.00' from the
                // resulting text. The outer subquery has no IFNULL, so an introducer with no
                // Introducer rows gets NULL. The non-'Y' branch sums valid receipts keyed by
                // T08InterID and also yields NULL when none exist.
                if (GetParamValue(param, "@iReQueryChk").Equals("Y")) mQueryString += @"
	 , REPLACE((select case when count(a2.InterID) > 1 and @iReQueryChk = 'Y'
							then IFNULL((SELECT CONVERT(SUM(x1.ReceiptPrice), unsigned) FROM Receipt x1  WHERE x1.Valid = 'Y' AND x1.id in (select id from Introducer a1 where InterID = p.id group by InterID, ID)), 0) 
							else IFNULL((SELECT CONVERT(SUM(x.ReceiptPrice), unsigned) FROM Receipt x  WHERE x.Valid = 'Y' AND x.ID = p.InterID GROUP BY x.ID), 0) END
				  FROM Introducer a2
				 where InterID = p.id
				 group by InterID), '.00', '') AS T08InterReceiptPrice"; else mQueryString += @"
	 , (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = T08InterID AND x.Valid = 'Y' GROUP BY x.ID) AS T08InterReceiptPrice";

                // The T09 and T11 groups are blanks, so this result lines up column for column
                // with the staff query below. The FROM opens the derived table p, which the three
                // UNION ALL branches fill.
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
	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM (";
                // This is the patient-introducer branch. Here a is the introducer, b is each valid
                // '001' introduction whose InterID does not start with 'N', and c is the
                // introduced patient. A missing or invalid c leaves the Inter columns as ''.
                // RowIdx numbers each introducer's introductions by IntroID. T00AGE only works as
                // an age when BirthDate holds eight digits in year-month-day order: the difference
                // from today's digits, divided by 10000 and floored, drops the month-day part, so
                // the age rises only once the birthday is reached. T00UNIONTYPE takes the latest
                // valid InsInfo row by IssueDate with UnionType other than '0'. Codes 1 to 3 are
                // split by whether DisRegPrson3 is filled, codes 4 to 8 form a second group, and
                // all others, including no row, become the default label.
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
			 , b.ID AS InterID
			 , CASE WHEN IFNULL(c.Name, '') = '' THEN '' ELSE C.Name END AS InterName
			 , CASE WHEN IFNULL(c.ChartID, '') = '' THEN '' ELSE C.ChartID END AS InterChartID
			 , CASE WHEN IFNULL(c.FirstDate, '') = '' THEN '' ELSE DATE_FORMAT(C.FirstDate, '%Y-%m-%d') END AS InterFirstDate
			 , IFNULL(b.Rst,'') AS Rst
			 , IFNULL(b.IntroNote,'') AS IntroNote
			 #, (SELECT SUM(x.ReceiptPrice) FROM Receipt x WHERE x.ID = b.ID AND ReceiptDate BETWEEN @iReceiptF AND @iReceiptT AND x.Valid = 'Y' GROUP BY x.ID) as ReceiptPrice
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID), '') AS T00DoctorName		-- 주치의이름
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.NurseID = x.DoctorID), '') AS T00NurseName			-- 위생사이름
			 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(a.BirthDate AS UNSIGNED)) / 10000) AS T00AGE -- 나이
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
		  FROM Patient a
		  JOIN Introducer b ON a.ID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '001' AND b.InterID NOT LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";
                // This is the doctor-introducer branch: valid Doctor rows joined to valid '003'
                // introductions whose InterID does not start with 'N'. ID and ChartID are blank,
                // the send flags are fixed at Y, N and Y, and every T00 column is ''. The column
                // count and order must match the first branch, or UNION ALL fails.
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
		  FROM Doctor a
		  JOIN Introducer b ON a.DoctorID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '003' AND b.InterID NOT LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";

                // This is the non-patient branch: NonPatient rows joined on NonID to valid '005'
                // introductions. Unlike the other two branches, it keeps only InterIDs that do
                // start with 'N'. It fills the same fixed flags and blank T00 columns as the
                // doctor branch.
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
		  FROM NonPatient a
		  JOIN Introducer b ON a.NonID = b.InterID AND b.Valid = 'Y' AND b.InterGubun = '005'  AND b.InterID  LIKE 'N%'
		  LEFT JOIN Patient c ON b.ID = c.ID AND c.Valid = 'Y'
		 WHERE a.Valid = 'Y'";
                // This closes the derived table p that the outer SELECT reads. The three branches
                // above must stay in place before this closing text is appended.
                mQueryString += @"

		 ) p;";

                // Executes the assembled text with the same parameter list, so @wSEQ, @wQueryTime
                // and @iReQueryChk must be present in param for the placeholders to bind.
                return Sql.ExecuteData(mQueryString, param);
            }

            /// <summary>
            /// Returns one row per valid Doctor record, filling only the T09 staff columns. Every
            /// other group is blank so the layout matches the introduction query.
            /// </summary>
            private DataTable str_SMSReQueryT09(List<MySqlParameter> param)
            {
                // SEQ starts at 1 here because no @wSEQ offset is added, though @wQueryTime is
                // still read from param. ID is 'D' followed by DoctorID, and ChartID is a fixed
                // label. Any Gender other than 'M' gets the second label, and any Workflag other
                // than '1' gets the retired label. Department and category names come from EtcCode
                // under two different SystemIDs, skipping codes marked UnUseYn = 'Y'; an unmatched
                // code becomes ''. T09Addr joins Addr1 and Addr2 without IFNULL, so in MySQL a
                // NULL part makes the whole address NULL.
                mQueryString = @"
SELECT ROW_NUMBER() OVER(ORDER BY d.DoctorID) as SEQ
     , 'Y' AS Chk
	 , '직원' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , CONCAT('D', d.DoctorID) AS ID
	 , '직원' AS ChartID
	 , d.Name AS Name
	 , date_format(d.BirthDate, '%Y-%m-%d') AS BirthDate
	 , d.CellPhone AS CellPhone
	 , '' AS GCellPhone
	 , 'Y' AS AutoSmsSend
	 , 'N' AS GSmsSend
	 , 'Y' AS KakaoSend
	 , '' AS FirstDate --   최초내원일
	 , '' AS LastDate --   최종내원일
	 , '' AS NextAppDate
	 , '' AS NextAppTime
	 , 0 AS TotalMisu --  총미수 --  sub2
	 , '' AS NextRecallDate --  sub1
	 , '' AS LastAppDate --  sub1

	 , '' AS T00DoctorName --  주치의이름
	 , '' AS T00NurseName --  위생사이름
	 , '' AS T00AGE
	 , '' AS T00Gender
	 , '' AS T00UNIONTYPE --  보험구분 --sub
	 , '' AS T00Addr
	 , '' AS T00SogaeType2 --  내원유형
	 , '' AS T00Tendency --  성향
	 , '' AS T00CrmGubun --  고객분류
	 , '' AS T00CounselFlag --  상담구분
	 , '' AS T00SpecialType1
	 , '' AS T00SpecialType2
	 , '' AS T00SpecialType3
	 , '' AS T00SpecialType4
	 , '' AS T00SpecialType5
	 , '' AS T00SpecialType6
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
	 , CASE WHEN d.Gender='M' THEN '남자' ELSE '여자' END AS T09Gender
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' AND Code = d.Kwa),'') AS T09Dept
	 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'JX'  AND CodeKind = 'J06' AND UnUseYn <> 'Y' AND Code = d.Gubun),'') AS T09Gubun
	 , (CASE WHEN d.Workflag = '1' THEN '재직' ELSE '퇴직' END) AS T09Retire
     , d.Kwa AS T09DeptCode
     , d.Gubun AS T09GubunCode
     , d.Workflag AS T09Workflag
	 , date_format(d.EnterDate, '%Y-%m-%d') AS T09EnterDate
	 , date_format(d.RetireDate, '%Y-%m-%d') AS T09RetireDate
	 , CONCAT(Addr1, Addr2) AS T09Addr
	 , IFNULL(TelNo,'') AS T09TelNo
	 , IFNULL(CTelNo,'') AS T09CTelNo
	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM Doctor d
 WHERE Valid = 'Y';";

                // Runs the staff query with the caller's parameters and returns the resulting
                // table.
                return Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
