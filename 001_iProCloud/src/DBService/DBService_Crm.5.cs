/*
 * Builds and runs two SMS re-query searches for the patient-search nested class, each returning a
 * DataTable with a wide, mostly shared column layout in which unused column groups are filled with
 * empty strings or '0'. The staff query reads the Doctor table and fills the identity columns and
 * the T09 group. The treatment query wraps an inner derived table, chosen by the @iType parameter,
 * in an outer SELECT that fills the T00 and T10 groups. Both write their SQL into the shared
 * mQueryString field and pass it, with the caller's parameter list, to Sql.ExecuteData.
 */
using System;
using System.Data;
using System.Collections.Generic;
using iProCloud;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {
        // CRM-환자검색
        public partial class Crm_PatientSearchDetail : DataBase
        {
            /// <summary>
            /// Returns one row per Doctor row whose Valid is 'Y'. SEQ numbers the rows by DoctorID
            /// through the ROW_NUMBER window. ID prefixes the doctor key with 'D', so DoctorID 17
            /// becomes 'D17'.
            /// </summary>
            private DataTable str_SMSReQueryT09(List<MySqlParameter> param)
            {
                // Gender 'M' maps to 남자, and any other value, NULL included, maps to 여자. Workflag
                // '1' maps to 재직, and anything else maps to 퇴직. T09Dept and T09Gubun look up
                // EtcCode under different SystemID/CodeKind pairs, skip codes whose UnUseYn is 'Y'
                // and fall back to ''. A code matching several rows makes the scalar subquery
                // fail. CONCAT yields NULL for T09Addr when either address part is NULL.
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
	 , '' as T00Foreigner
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
  FROM Doctor d
 WHERE Valid = 'Y';";
                // This text references only @wQueryTime, which is copied unchanged into every row
                // as QueryTime.
                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable str_SMSReQueryT10(List<MySqlParameter> param)
            {
                // The outer select emits one row per inner row, so a patient with several
                // treatments in the date range appears several times. Age subtracts BirthDate as a
                // yyyymmdd number from today's yyyymmdd number, divides by 10000 and floors. For a
                // birthday on 0415, when today is 0414 ten years later, the difference is 99999,
                // which floors to 9. TotalMisu turns a NULL from fn_PatientMisu into 0. The
                // address uses the NAddr pair only when UseNewAddrYN is 'Y'.
                mQueryString = @"
SELECT  'Y' AS Chk
	 , '진료' AS QuerySubject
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

	 , date_format(TreatDate, '%Y-%m-%d') AS T10TratDate
	 , TreatDoctorID  AS T10TreatDoctor
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE TreatDoctorID = x.DoctorID), '') AS T10TreatDoctorName 
	 , TreatKind AS T10TratKind
	 , T10SearchText AS T10SearchText
	 , GroupName   AS T10GroupName
	 , GroupName2 AS T10GroupName2
	 , FilterText1      AS T10FilterText1
	 , FilterText2      AS T10FilterText2
	 , FilterText3      AS T10FilterText3
	 , FilterText4      AS T10FilterText4


	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM (";
                // The value of @iType is compared as an exact string. 1000, 2000, 0810 and 3000
                // each get their own inner query, and 8000 and 8700 share one. Any other value
                // falls to the generic branch, which filters TreatKind by @iType itself.
                // GetParamValue is called again for each else-if test.
                if (GetParamValue(param, "@iType").Equals("1000"))
                {
                    // Joins Patient to the GalreriaTreatDay, GalreriaTreatNum and
                    // GalreriaTreatDetail rows through the day and treat IDs, requiring Valid 'Y'
                    // on all three. TreatDate must lie inclusively between @iDateF and @iDateT.
                    // GroupName climbs BundleGroupCode two UpperGroupID levels above the detail's
                    // group, GroupName2 climbs one level, and FilterText1 is the group itself. A
                    // missing level makes that name NULL.
                    mQueryString += @"
SELECT a.TreatDate, b.DoctorID TreatDoctorID, '' T10SearchText, '1000'TreatKind
       , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = c.GroupID) ) ) GroupName
      , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = (Select UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = c.GroupID) ) GroupName2
      , (Select GroupName FROM BundleGroupCode x WHERE x.GroupID = c.GroupID)  FilterText1
     , c.ItemsName  FilterText2
    , '' FilterText3, '' FilterText4, p.*
  FROM Patient p, GalreriaTreatDay a, GalreriaTreatNum b, GalreriaTreatDetail c 
WHERE p.Id = a.ID AND a.GalreriaDayID = b.GalreriaDayID  AND b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID   And A.TreatDate Between @iDateF And @iDateT
  AND a.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y'   ";
                }
                else if (GetParamValue(param, "@iType").Equals("2000"))
                {
                    // Takes TX0124 rows whose C85 starts with '2', not only '2000', and keeps C85
                    // as TreatKind. GroupName comes from txtree group C58, and GroupName2 comes
                    // from the parent of group C37. C11 goes to FilterText1 when the first
                    // character of b.C79 is '2' and to FilterText2 otherwise, so exactly one of
                    // the two is filled.
                    mQueryString += @"
 SELECT a.C45 TreatDate, a.C23 TreatDoctorID, a.C66 T10SearchText,  a.C85  TreatKind
     ,  (Select X.GroupName FROM  txtree X WHERE X.DoctorID = a.C23 AND X.TreatKind = a.C85 AND X.groupid =a.C58)  GroupName
     ,   (Select  X.GroupName FROM  txtree X WHERE X.DoctorID = a.C23 AND X.TreatKind = a.C85 
            AND X.groupid = (Select X.UpperGroupid FROM  txtree X WHERE X.DoctorID = a.C23 AND X.TreatKind = a.C85 AND X.groupid =a.C37) )  GroupName2
	 , CASE WHEN LEFT(b.C79 , '1') = '2' THEN C11 ELSE '' END       FilterText1
     , CASE WHEN LEFT(b.C79 , '1') = '2' THEN '' ELSE C11 END       FilterText2 
     , C87                                                          FilterText3 
     , C69                                                          FilterText4   , p.*
From TX0124 A, TX1686 B, Patient p
 WHERE A.C34 = B.C34 AND a.C21 = p.ID  And A.C45 Between  @iDateF And @iDateT
   And A.C85 like '2%'
   And A.C76 = 'Y' AND B.C14 = 'Y'  ";
                }
                else if (GetParamValue(param, "@iType").Equals("0810"))
                {
                    // TreatKind is fixed to '0810'. When b.C23 starts with '2', the row uses
                    // txtree and TXTreeTreat entries under TreatKind '2500': the parent group for
                    // GroupName and the TxName for FilterText1. Otherwise GroupName is '' and
                    // FilterText1 is b.C62 with line feeds and carriage returns stripped.
                    mQueryString += @"SELECT  a.C61 TreatDate, a.C35 TreatDoctorID, a.C52 T10SearchText,  '0810' TreatKind
   ,  CASE WHEN  LEFT( b.C23, 1) = '2' THEN  
          (Select  X.GroupName FROM  txtree X WHERE X.DoctorID = a.C35 AND X.TreatKind = '2500' 
            AND X.groupid = (Select X.UpperGroupID FROM  txtree X , TXTreeTreat Y WHERE X.DoctorID = Y.DoctorID AND x.GroupID = Y.GroupID AND Y.DoctorID = a.C35 AND Y.TreatKind = '2500' AND Y.TxKey = b.C23) ) ELSE '' END GroupName
       , '' GroupName2 
       , CASE WHEN LEFT( b.C23, 1) = '2' THEN  IFNULL((Select  X.TxName FROM  txtreetreat X WHERE X.DoctorID = a.C35 AND X.TreatKind = '2500' AND X.TXKey = b.C23), '')
	         ELSE replace(replace(b.C62, char(10), ''), char(13), '') END  FilterText1, '' FilterText2, '' FilterText3, '' FilterText4, p.*
FROM TX2223 A, TX1435 B, Patient p
   WHERE A.C45 = B.C45  AND a.C20 = p.ID    And A.C61 Between @iDateF And @iDateT
   And A.C10 = 'Y'  AND B.C10 = 'Y'  ";
                }
                else if (GetParamValue(param, "@iType").Equals("3000"))
                {
                    // Uses the same tables and joins as the 2000 branch, but requires C85 starting
                    // with '3' and fixes TreatKind to '3000'. GroupName is the txtree group whose
                    // uppergroupid equals the fixed literal, and more than one match makes the
                    // subquery fail. GroupName2 is the group holding TXKey b.C79 under kind 3000.
                    mQueryString += @"               
 SELECT  a.C45 TreatDate, a.C23 TreatDoctorID, a.C66 T10SearchText, '3000' TreatKind
     ,  (Select  X.GroupName FROM  txtree X WHERE X.DoctorID = a.C23 AND X.TreatKind = a.C85 AND X.uppergroupid = '300000000000000000000000') GroupName
     ,  (Select  X.GroupName FROM  txtree X WHERE X.DoctorID = a.C23 AND X.TreatKind = a.C85 
            AND X.groupid = (Select  X.GroupID FROM  txtreetreat X WHERE X.DoctorID = a.C23 AND X.TreatKind = '3000' AND X.TXKey = b.C79) )  GroupName2
     , b.C11 FilterText1, '' FilterText2, '' FilterText3, '' FilterText4, p.*
  From TX0124 A, TX1686 B, Patient p
 WHERE A.C34 = B.C34  AND a.C21 = p.ID    And A.C45 Between @iDateF And @iDateT
   And A.C85 LIKE '3%'
   And A.C76 = 'Y'  AND B.C14 = 'Y'   ";
                }
                else if (GetParamValue(param, "@iType").Equals("8000") || GetParamValue(param, "@iType").Equals("8700"))
                {
                    // Both 8000 and 8700 run this same text, which has no C85 filter, so their
                    // results match and TreatKind carries a.C85. The date and Valid filters sit in
                    // the inner JOIN conditions, which behaves like a WHERE clause. T10SearchText
                    // is NULL if ImageName or C66 is NULL. The trailing "-- b.*" is a SQL comment
                    // that ends at the line break.
                    mQueryString += @" SELECT a.C45 TreatDate, a.C23 TreatDoctorID, CONCAT(x.ImageName,  a.C66)  T10SearchText,  a.C85 TreatKind   --  b.*
     , X.ImageName  GroupName
     , '' GroupName2 ,  '' FilterText1, '' FilterText2, '' FilterText3, '' FilterText4, p.*
  From TX0124 A
  JOIN TX0520 B ON  A.C34 = B.C34  And A.C45 Between  @iDateF And @iDateT And A.C76 = 'Y' AND B.C74 = 'Y'
  JOIN tximage X ON X.Code = B.C62 
  JOIN Patient p ON A.C21 = p.ID AND p.Valid = 'Y' ";
                }
                else
                {
                    // The fallback branch requires C85 to equal @iType exactly, reads TX0124 only
                    // and requires valid patients. All group and filter columns are blank.
                    mQueryString += @"
 SELECT C45 TreatDate, a.C23 TreatDoctorID, a.C66 T10SearchText, a.C85 TreatKind
   , '' GroupName, '' GroupName2 ,  '' FilterText1, '' FilterText2, '' FilterText3, '' FilterText4, p.*
    From TX0124 A JOIN Patient p ON a.c21 = p.ID and P.Valid = 'Y'
 WHERE  A.C45 Between @iDateF And @iDateT And A.C76 = 'Y'    AND a.C85 = @iType ";
                }

                // Closes the derived table under the alias p, so the outer p.ID, p.Name and
                // similar columns resolve to the Patient columns carried by p.*. T10TratDate is
                // yyyy-mm-dd text, so it sorts chronologically, and ChartID breaks ties.
                mQueryString += @"
		) p
 ORDER BY T10TratDate, ChartID;";

                // Depending on the branch, the text uses @wQueryTime, @iDateF and @iDateT, plus
                // @iType in the fallback branch, so the caller's list must carry those parameters.
                return Sql.ExecuteData(mQueryString, param);
            }

        }
    }
}
