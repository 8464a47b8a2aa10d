/*
 * Builds and runs the MySQL query that reloads SMS target patients for the patient search tab,
 * keyed on either treatment dates ('T') or visit dates ('V') in @iDateGubun. The text is built in
 * the shared mQueryString field in a fixed order: a statement that loads the day threshold, the
 * outer column list, the date-specific columns, the placeholder columns, the date-specific inner
 * query, the patient columns swapped in for <patient>, the optional filters, and a closing GROUP
 * BY. The inner query returns one row per patient with the latest date in the range and the visit
 * before it. The outer query uses those dates to label each patient and looks up code names.
 */
using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;

using System.Data.SqlClient;

namespace iProCloud.DBService
{
	public partial class DBService_Crm : ISqlDataAccess
	{
		#region [Crm_PatientSearchDetail : 환자별 검색탭]

		public partial class Crm_PatientSearchDetail : DBService_Crm.DataBase
		{
			/// <summary>
			/// SMS 대상 재조회 T01 (내원/진료/접수 기준)
			/// </summary>
			private DataTable str_SMSReQueryT01(List<MySqlParameter> param)
			{
				#region 변수 할당
				//내원, 진료, 접수
				String QuerySubject = "내원";
				// The same parameter picks both the label and, further down, every date-specific
				// column, table and GROUP BY. 'T' means treatment date, 'V' means visit date, and
				// any other value keeps the default label.
				String wDateGubun = GetParamValue(param, "@iDateGubun");

				// Only the two exact upper-case values are matched, because Equals is
				// case-sensitive.
				if (wDateGubun.Equals("T"))
				{
					// The label is written into every row as the QuerySubject column, so it shows
					// which date the row was found by.
					QuerySubject = "내원(진료일)";
				}
				else if (wDateGubun.Equals("V"))
				{
					// 'V' rows are labelled as receptions.
					QuerySubject = "접수";
				}
				#endregion

				#region 쿼리 작성
				// Plain assignment rather than +=, so each call starts from an empty query text.
				// The first two statements set @wJunshinwhan to 365 and then replace it with Desc1
				// of the EtcCode row REX/A01/001. If that row is missing, the SELECT INTO leaves
				// the variable at 365. SEQ continues numbering from @wSEQ. QuerySubject is
				// concatenated in as a literal because it is one of the fixed labels above. T00AGE
				// subtracts the birth date from today as yyyymmdd numbers: born 19900615, today
				// 20240510, gives FLOOR(339895/10000) = 33.
				mQueryString = @"
SET @wJunshinwhan  = 365;

SELECT IfNULL(Desc1,365) INTO @wJunshinwhan 
  FROM EtcCode
 WHERE SystemID = 'REX'
   AND CodeKind = 'A01'
   AND Code = '001'  ;


SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '" + QuerySubject + @"' AS QuerySubject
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

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(p.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = p.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6 -- 고객구분3
	 , p.ForeignerYN as T00Foreigner";
				#region 날짜구분에 따른 조회 항목
				// 날짜구분 : 진료일
				if (GetParamValue(param, "@iDateGubun").Equals("T"))
				{
					// On treatment dates a patient is '신환' if FirstDate equals TreatDate. If the
					// gap from PreTreatDate exceeds @wJunshinwhan days, the label is '준신환'.
					// Otherwise, with a different FirstDate, it is '구환'. Example with 365:
					// previous visit 20230101 and treatment 20240301 give 425 days, so '준신환'. A
					// null day difference falls to '기타'.
					mQueryString += @"
	 , (CASE WHEN p.FirstDate = TreatDate THEN '신환'
			 WHEN TimeStampDiff(DAY, PreTreatDate, TreatDate) > @wJunshinwhan THEN '준신환'
			 WHEN TimeStampDiff(DAY, PreTreatDate, TreatDate) <= @wJunshinwhan AND p.FirstDate <> TreatDate THEN '구환'
        	 ELSE '기타' END) as T01OldNNew

	 , '' as T01FirstDate
	 , fn_GalreriaTreatNameDay(p.LastDate, p.ID) as T01LastDateTreatName
	 , date_format(p.TreatDate, '%Y-%m-%d') as T01TreatDate
	 , '' as T01VisitDate";
				}

				// 날짜구분 : 접수일
				else if (GetParamValue(param, "@iDateGubun").Equals("V"))
				{
					// Same classification as the treatment branch, but measured between
					// PreVisitDate and VisitDate. This branch also passes through the visit's
					// doctor, nurse and colour, which the inner visit query provides as VDoctorID,
					// VNurseID and VColor.
					mQueryString += @"
	 , (CASE WHEN p.FirstDate = VisitDate THEN '신환'
			 WHEN TimeStampDiff(DAY, PreVisitDate, VisitDate) > @wJunshinwhan THEN '준신환'
			 WHEN TimeStampDiff(DAY, PreVisitDate, VisitDate) <= @wJunshinwhan AND p.FirstDate <> VisitDate THEN '구환'
        	 ELSE '기타' END) as T01OldNNew

	 , '' as T01FirstDate
	 , fn_GalreriaTreatNameDay(p.LastDate, p.ID) as T01LastDateTreatName
	 , '' as T01TreatDate
	 , date_format(VisitDate, '%Y-%m-%d') as T01VisitDate
	 , p.VDoctorID
     , p.VNurseID
	 , p.VColor";
				}
				#endregion

				// The T02 to T11 columns are constant '' or '0' values, so each row carries the
				// full column set even though this query computes none of them. The trailing "FROM
				// (" opens the derived table p that one of the branches below fills and the GROUP
				// BY at the end closes.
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
  FROM (";
				#region 날짜구분에 따른 조회 쿼리
				// 날짜구분 : 진료일
				if (GetParamValue(param, "@iDateGubun").Equals("T"))
				{
					// Treatment dates come from two sources joined with UNION ALL: TX0124 rows
					// with C76 = 'Y', and valid GalreriaTreatDay/Detail rows with their group names
					// concatenated. The UNION ALL takes its column names from TX0124, so the outer
					// query refers to C45 and C21. PreTreatDate is the latest valid visit before
					// the last treatment date in range. Without one it falls back to FirstDate, or
					// '19000101' when FirstDate is null. <patient> is a placeholder that is
					// replaced further down.
					mQueryString += @"
		SELECT C21 AS ID, MAX(b.C45) AS TreatDate		
			  ,IFNULL((SELECT MAX(x.VisitDate)
						 FROM Visit x
						WHERE x.ID = b.C21
						  AND x.VisitDate < MAX(b.C45)
						  AND x.Valid = 'Y'), MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101'))) AS PreTreatDate
			 , MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101')) as FirstDate
			 , MAX(IFNULL(p.LastDate, b.C45)) as LastDate<patient>
			 , MAX(TreatName) TreatName 
		  FROM Patient p
		  JOIN (SELECT C45 , C21, ''  TreatName  FROM TX0124 b  WHERE C45 BETWEEN @iDateF AND @iDateT AND c76 = 'Y'
                    UNION ALL
                    SELECT TreatDate , ID, GROUP_CONCAT(DISTINCT c.GroupName) TreatName  FROM GalreriaTreatDay a, GalreriaTreatDetail b, BundleGroupCode c  WHERE a.GalreriaDayID = b.GalreriaDayID AND b.GroupID = c.GroupID AND  TreatDate BETWEEN @iDateF AND @iDateT AND a.Valid = 'Y' AND b.Valid = 'Y'  
                    group by TreatDate , ID ) b
                    ON p.ID = b.C21 AND p.Valid = 'Y'   ";
				}

				// 날짜구분 : 접수일
				else if (GetParamValue(param, "@iDateGubun").Equals("V"))
				{
					// Joins valid patients to valid visits inside the date range. Grouping by b.ID
					// keeps the latest VisitDate per patient. PreVisitDate is the latest valid
					// visit before that date. If there is none, it falls back to FirstDate as
					// yyyymmdd, or '19000101' when FirstDate is null. That fallback makes a
					// patient whose first visit is in the range compare equal and become '신환'.
					mQueryString += @"
		SELECT b.ID AS ID, MAX(b.VisitDate) AS VisitDate
			 , IFNULL((SELECT MAX(x.VisitDate)
						 FROM Visit x
						WHERE x.ID = b.ID
						  AND x.VisitDate < MAX(b.VisitDate)
						  AND x.Valid = 'Y'), MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101'))) AS PreVisitDate
			 , MAX(IFNULL(date_format(p.FirstDate, '%Y%m%d'),'19000101')) as FirstDate
			 , MAX(IFNULL(p.LastDate, b.VisitDate)) as LastDate<patient>
			 , b.DoctorID as VDoctorID
		     , b.NurseID as VNurseID
			 , b.VisitNewColor as VColor
		  FROM Patient p
		  JOIN visit b ON p.ID = b.ID AND p.Valid = 'Y'
		 WHERE b.Valid = 'Y'
		   AND b.VisitDate BETWEEN @iDateF AND @iDateT ";
					// The doctor filter is added only when a value is given. IFNULL makes visits
					// with no doctor match only an empty string, so they never match a non-empty
					// @iVDoctor.
					if (!String.IsNullOrEmpty(GetParamValue(param, "@iVDoctor")))
						mQueryString += @"
   AND IFNULL(b.DoctorID, '') = @iVDoctor ";
					// The nurse filter works the same way as the doctor filter, on b.NurseID.
					if (!String.IsNullOrEmpty(GetParamValue(param, "@iVNurse")))
						mQueryString += @"
   AND IFNULL(b.NurseID, '') = @iVNurse ";
					// The colour filter is optional too and compares against the visit's
					// VisitNewColor.
					if (!String.IsNullOrEmpty(GetParamValue(param, "@iVColor")))
						mQueryString += @"
   AND IFNULL(b.VisitNewColor, '') = @iVColor ";
				}
				#endregion

				// patient 기본정보 쿼리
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
             , MAX(IFNULL(p.KakaoSend, '')) as KakaoSend
			 , MAX(IFNULL(p.ForeignerYN, '')) as ForeignerYN");

				#region 기타 조회 조건
				// 최초내원일 조건
				if (GetParamValue(param, "@iFirstDateChk").Equals("Y"))
					mQueryString += @"
   AND DATE_FORMAT(p.FirstDate, '%Y%m%d') BETWEEN @iFirstDateF AND @iFirstDateT";

				// 최종내원일 조건
				if (GetParamValue(param, "@iLastDateChk").Equals("Y"))
					mQueryString += @"
   AND IFNULL(p.LastDate, '') BETWEEN @iLastDateF AND @iLastDateT";

				// Keeps patients whose last visit is more than @iLastDateAfterMonth months ago.
				// The cutoff is today minus N months, and the day difference from the cutoff to
				// LastDate is negative when LastDate is earlier. Example: N = 6 on 20240510 gives
				// a cutoff of 20231110, and LastDate 20230901 gives a negative result, so the
				// patient is kept. An empty LastDate counts as 19900101, so it always passes. This
				// condition and the two above are appended straight after the inner query. In the
				// 'T' branch they extend the JOIN's ON clause, and in the 'V' branch they extend
				// the WHERE clause.
				if (GetParamValue(param, "@iLastDateAfterMonthChk").Equals("Y"))
					mQueryString += @"
   AND TimeStampDiff(Day, Date_Format(Date_Sub(NOW(), Interval (@iLastDateAfterMonth * 1) Month), '%Y%m%d'), IF(p.LastDate = '', '19900101', p.LastDate)) < 0";
				#endregion
				// 그룹핑
				// 날짜구분 : 진료일
				if (GetParamValue(param, "@iDateGubun").Equals("T"))
					mQueryString += " GROUP BY C21) p;";

				// 날짜구분 : 접수일
				else if (GetParamValue(param, "@iDateGubun").Equals("V"))
					mQueryString += " GROUP BY b.ID) p;";
				#endregion
				// Runs the assembled multi-statement text with the same parameter list, so the @i
				// names referenced above are taken from param. The resulting DataTable is returned
				// to the caller.
				return Util.Sql.ExecuteData(mQueryString,param);
			}
		}
		#endregion
	}
}
