/*
 * Builds and runs two MySQL patient-list queries that share one wide column layout, with column
 * groups a query does not fill returned as empty strings. str_SMSReQueryT01 returns one row per
 * patient who had treatment records (iDateGubun "T") or reception visits ("V") in a date range,
 * with optional first-date, last-date and months-since-last-date filters. str_SMSReQueryT02
 * returns patients with appointments in a date range, reduced by iSearchGubun to one row per day,
 * one per patient, or every appointment. Both methods build SQL text in the shared mQueryString
 * field step by step and pass it, with the caller's parameter list, to Util.Sql.ExecuteData, so
 * every @w and @i name the text uses must be in that list.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_SMSQuery : DataBase
        {
            /// <summary>
            /// Builds the statement in three stages: the outer column list, a grouped inner query
            /// aliased p, and then the filters and GROUP BY. Only iDateGubun "T" or "V" produces a
            /// complete statement, because the T01 columns, the FROM source and the GROUP BY are
            /// each appended only in one of those two branches.
            /// </summary>
            private DataTable str_SMSReQueryT01(List<MySqlParameter> param)
            {
                // This label is spliced as a literal into the QuerySubject column. Because it is
                // only ever one of these three fixed strings, no user text reaches the SQL this
                // way.
                string strQuerySubject = "내원";
                if (GetParamValue(param, "@iDateGubun").Equals("T")) strQuerySubject = "내원(진료일)";
                else if (GetParamValue(param, "@iDateGubun").Equals("V")) strQuerySubject = "내원(접수일)";

                // SEQ continues numbering from @wSEQ. With @wSEQ = 100 and three result rows, the
                // rows get 101, 102 and 103. @wQueryTime is the same for every row, so ChartID
                // decides the order. Outer columns read p.Gender, p.SogaeType2 and similar fields
                // from the inner grouped query, so each must also appear in the <patient> list.
                // T00AGE subtracts two yyyymmdd numbers and drops the last four digits. A birth
                // month-day of 0420 against today's 0315 makes those digits borrow, which gives
                // one year less.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '" + strQuerySubject + @"' AS QuerySubject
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
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6 -- 고객구분3";

                // Classifies the patient by the latest treatment date in range. The patient counts
                // as 신환 when that date equals FirstDate. Otherwise, with @wJunshinwhan = 90, a
                // previous treatment 120 days earlier gives 준신환 and one 30 days earlier gives 구환.
                // PreTreatDate falls back to FirstDate, so a patient with no earlier qualifying
                // record is measured from the first visit.
                if (GetParamValue(param, "@iDateGubun").Equals("T"))
                {
                    mQueryString += @"
	 , (CASE WHEN p.FirstDate = TreatDate THEN '신환'
			 WHEN TimeStampDiff(DAY, PreTreatDate, TreatDate) > @wJunshinwhan THEN '준신환'
			 WHEN TimeStampDiff(DAY, PreTreatDate, TreatDate) <= @wJunshinwhan AND p.FirstDate <> TreatDate THEN '구환'
        	 ELSE '기타' END) as T01OldNNew

	 , '' as T01FirstDate
	 , 'fn_GalreriaTreatNameDay(p.LastDate, p.ID)' as T01LastDateTreatName
	 , date_format(p.TreatDate, '%Y-%m-%d') as T01TreatDate
	 , '' as T01VisitDate";
                }
                else if (GetParamValue(param, "@iDateGubun").Equals("V"))
                {
                    // Same classification as the treatment branch, but measured on reception
                    // visits. Here T01VisitDate is filled and T01TreatDate is left empty, the
                    // reverse of the "T" branch.
                    mQueryString += @"
	 , (CASE WHEN p.FirstDate = VisitDate THEN '신환'
			 WHEN TimeStampDiff(DAY, PreVisitDate, VisitDate) > @wJunshinwhan THEN '준신환'
			 WHEN TimeStampDiff(DAY, PreVisitDate, VisitDate) <= @wJunshinwhan AND p.FirstDate <> VisitDate THEN '구환'
        	 ELSE '기타' END) as T01OldNNew

	 , '' as T01FirstDate
	 , 'fn_GalreriaTreatNameDay(p.LastDate, p.ID)' as T01LastDateTreatName
	 , '' as T01TreatDate
	 , date_format(VisitDate, '%Y-%m-%d') as T01VisitDate";

                }

                // These empty T02 to T11 columns keep the row shape identical to
                // str_SMSReQueryT02, so callers can read both results with the same column names.
                // The text ends by opening the derived table that the branches below fill in.
                mQueryString += @"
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
                // Groups TX0124 rows by C21, which is joined to p.ID, so each patient yields one
                // row carrying the latest C45 in range as TreatDate. PreTreatDate is the latest
                // earlier C45 that passes the same EtcCode rules, or FirstDate as yyyymmdd, or
                // '19000101' when FirstDate is null. In the join, C85 '2090' is matched as code
                // '1000', and the subquery admits '2090' through UNION ALL, so those rows are
                // treated as qualifying in both places.
                if (GetParamValue(param, "@iDateGubun").Equals("T"))
                {
                    mQueryString += @"
		SELECT C21 AS ID, MAX(b.C45) AS TreatDate
			  ,IFNULL((SELECT MAX(x.C45)
						 FROM TX0124 x
						WHERE ISDATE(x.C45) = 1
						  AND x.C21 = b.C21
						  AND x.C45 < MAX(b.C45)
						  AND x.C85 <> '9030'
						  AND x.C85 IN (SELECT y.Code
										  FROM EtcCode y
										 WHERE y.SystemID = 'TX'
										   AND y.AddId = x.C23
										   AND y.UserContorlCode IN ('M', 'C')
										   AND y.Desc7 = 'Y' UNION ALL SELECT '2090')
						  AND x.C76 = 'Y'), MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101'))) AS PreTreatDate
			 , MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101')) as FirstDate
			 , MAX(IFNULL(p.LastDate, b.C45)) as LastDate" +

"<patient>" + @"
		  FROM Patient p
		  JOIN TX0124 b ON p.ID = b.C21 AND p.Valid = 'Y'
		  JOIN EtcCode Ex ON Ex.SystemID = 'TX' AND Ex.AddId = b.C23 AND Ex.Code <> '9030' AND Ex.UserContorlCode IN ('M', 'C') AND Ex.Desc7 = 'Y' AND (CASE WHEN b.C85 = '2090' THEN '1000' ELSE b.C85 END) = Ex.Code 
		 WHERE b.C76 = 'Y' AND b.C23  IN (SELECT DoctorID FROM Doctor)
		   AND b.C45 BETWEEN @iDateF AND @iDateT";
                }
                else if (GetParamValue(param, "@iDateGubun").Equals("V"))
                {
                    // Visit-based version: one row per patient with the latest valid VisitDate in
                    // range. PreVisitDate is the latest earlier valid visit, or the same FirstDate
                    // fallback as the treatment branch.
                    mQueryString += @"
		SELECT b.ID AS ID, MAX(b.VisitDate) AS VisitDate
			 , IFNULL((SELECT MAX(x.VisitDate)
						 FROM Visit x
						WHERE x.ID = b.ID
						  AND x.VisitDate < MAX(b.VisitDate)
						  AND x.Valid = 'Y'), MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101'))) AS PreVisitDate
			 , MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101')) as FirstDate" +
     "\r\n			 , MAX(IFNULL(p.LastDate, b.VisitDate)) as LastDate" +

"<patient>" + @"

		  FROM Patient p
		  JOIN visit b ON p.ID = b.ID AND p.Valid = 'Y'
		 WHERE b.Valid = 'Y'
		   AND b.VisitDate BETWEEN @iDateF AND @iDateT ";
                }

                // Fills the <patient> placeholder left by whichever branch ran, so this
                // replacement must come after the branch and before the filters. Every group is
                // one patient joined on p.ID, so MAX returns that patient's own value and only
                // satisfies GROUP BY. The outer select depends on these aliases. If neither branch
                // ran, there is no placeholder and nothing changes.
                mQueryString = mQueryString.Replace("<patient>", @"
             , MAX(IFNULL(p.NAddr1, '')) as NAddr1
             , MAX(IFNULL(p.NAddr2, '')) as NAddr2
             , MAX(IFNULL(p.Addr1, '')) as Addr1
             , MAX(IFNULL(p.Addr2, '')) as Addr2
             , MAX(IFNULL(p.Gender, '')) as Gender
             , MAX(IFNULL(p.DoctorID, '')) as DoctorID
             , MAX(IFNULL(p.NurseID, '')) as NurseID
             , MAX(IFNULL(p.UseNewAddrYN, '')) as UseNewAddrYN
             , MAX(IFNULL(p.SogaeType2, '')) as SogaeType2
             , MAX(IFNULL(p.Tendency , '')) as Tendency 
             , MAX(IFNULL(p.CrmGubun, '')) as CrmGubun
             , MAX(IFNULL(p.CounselFlag , '')) as CounselFlag 
             , MAX(IFNULL(p.SpecialType1, '')) as SpecialType1
             , MAX(IFNULL(p.SpecialType2, '')) as SpecialType2
             , MAX(IFNULL(p.SpecialType3, '')) as SpecialType3
             , MAX(IFNULL(p.SpecialType4, '')) as SpecialType4
             , MAX(IFNULL(p.SpecialType5, '')) as SpecialType5
             , MAX(IFNULL(p.SpecialType6, '')) as SpecialType6
             , MAX(IFNULL(p.ChartID, '')) as ChartID
             , MAX(IFNULL(p.`Name`, '')) as `Name`
             , MAX(IFNULL(p.BirthDate, '')) as BirthDate
             , MAX(IFNULL(p.CellPhone, '')) as CellPhone
             , MAX(IFNULL(p.GCellPhone, '')) as GCellPhone
             , MAX(IFNULL(p.AutoSmsSend, '')) as AutoSmsSend
             , MAX(IFNULL(p.GSmsSend, '')) as GSmsSend
             , MAX(IFNULL(p.KakaoSend, '')) as KakaoSend");


                // The optional filters are appended to the inner WHERE, before GROUP BY, so they
                // remove visit or treatment rows of patients outside the range. A null FirstDate
                // becomes '' and only passes when the lower bound is ''.
                if (GetParamValue(param, "@iFirstDateChk").Equals("Y"))
                    mQueryString += @"
   AND IFNULL(p.FirstDate, '') BETWEEN @iFirstDateF AND @iFirstDateT";

                // Works like the first-date filter, but on the patient's LastDate column.
                if (GetParamValue(param, "@iLastDateChk").Equals("Y"))
                    mQueryString += @"
   AND IFNULL(p.LastDate, '') BETWEEN @iLastDateF AND @iLastDateT";

                // Keeps patients whose LastDate is before a cutoff @iLastDateAfterMonth months
                // ago, because TimeStampDiff is negative only then. With 6, a last date seven
                // months back passes and one last month does not. An empty LastDate is read as
                // '19900101', so it always passes.
                if (GetParamValue(param, "@iLastDateAfterMonthChk").Equals("Y"))
                    mQueryString += @"
   AND TimeStampDiff(Day, Date_Format(Date_Sub(NOW(), Interval (@iLastDateAfterMonth * 1) Month), '%Y%m%d'), IF(p.LastDate = '', '19900101', p.LastDate)) < 0";

                // Closes the derived table under the alias p that the outer columns refer to. This
                // must stay last, after all the filters, because anything appended after it would
                // fall outside the inner WHERE.
                if (GetParamValue(param, "@iDateGubun").Equals("T"))
                    mQueryString += @" GROUP BY C21) p;";
                else if (GetParamValue(param, "@iDateGubun").Equals("V"))
                    mQueryString += @" GROUP BY b.ID) p;";


                // Runs the finished text with the same parameter list, which supplies @wSEQ,
                // @wQueryTime, @wJunshinwhan and the date bounds.
                return Util.Sql.ExecuteData(mQueryString, param);
            }

            /// <summary>
            /// Builds one statement: the outer columns, an inner appointment query numbered with
            /// ROW_NUMBER, and an outer filter that keeps only RowIdx 1.
            /// </summary>
            private DataTable str_SMSReQueryT02(List<MySqlParameter> param)
            {

                // The label is fixed to '예약', and the T01 group is empty here, because those
                // columns are computed only by str_SMSReQueryT01.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '예약' AS QuerySubject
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

     , '' as T01OldNNew
     , '' as T01FirstDate
     , '' as T01LastDateTreatName
     , '' as T01TreatDate
     , '' as T01VisitDate";

                // The T02 values come from aliases computed in the inner query below.
                // T02DetailAppType is not computed there and stays empty.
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

                // The inner query numbers appointments within a partition picked by @iSearchGubun.
                // '1' partitions by patient and AppDate, keeping the earliest time each day. '2'
                // partitions by patient only, keeping the single earliest appointment. Any other
                // value partitions by a.Seq, so every appointment is numbered 1 and kept. T02Gubun
                // checks ChangeType '9' against linked valid visits. With no such visits MAX is
                // NULL, both comparisons fail, and a.ExecuteFlag decides the value instead. The
                // p.* list supplies the patient columns that the outer select reads.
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
  FROM (SELECT ROW_NUMBER() OVER(PARTITION BY p.ID, CASE WHEN @iSearchGubun = '1' THEN a.AppDate					--  조회구분1 : 날짜별로 제일 빠른 시간 한 건만 조회
																WHEN @iSearchGubun = '2' THEN p.ID							--  조회구분2 : 조회기간 내의 제일 빠른 날짜의 시간 예약 한 건만 조회
																ELSE a.Seq END ORDER BY a.AppDate, a.AppTime ) AS RowIdx	--  조회구분3 : 예약데이터 전부 조회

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
			, IFNULL(a.Todo, '')															AS T02Todo				-- 예약투두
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
             , p.*
          FROM AppTime a
          JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
         WHERE a.AppDate BETWEEN @iAppDateF AND @iAppDateT";
                // The optional time window is added inside the inner WHERE, so it narrows the
                // appointments before ROW_NUMBER picks the earliest one.
                if (GetParamValue(param, "@iAppTimechk").Equals("Y"))
                    mQueryString += " AND a.AppTime BETWEEN @iAppTimeF AND @iAppTimeT";

                // Restricts the query to AppType '0' and valid appointments, then closes the
                // derived table. RowIdx = 1 applies the partition choice above.
                mQueryString += @"
           AND a.AppType in ('0')
           AND a.Valid = 'Y') p
 WHERE p.RowIdx = 1";

                // The closing semicolon finishes the statement just as the GROUP BY clause does in
                // str_SMSReQueryT01.
                mQueryString += "; ";

                // Runs the statement with the caller's list, which must include @iSearchGubun and
                // the @iAppDate bounds. It must also include the @iAppTime bounds when
                // @iAppTimechk is "Y".
                return Util.Sql.ExecuteData(mQueryString, param);

            }
        }
    }
}
