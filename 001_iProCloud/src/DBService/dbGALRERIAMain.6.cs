/*
 * Builds a single MySQL batch that gathers, for one treatment period, the data needed to prepare
 * insurance claims for outpatient visits, and returns every result set it produces in one DataSet.
 * Each query in the batch keeps only visits that are valid and fall between @iDateF and @iDateT,
 * and most also exclude union types '0', '9' and '10'. Rows from different result sets are linked
 * by GalreriaDayID, by patient ID and TreatDate, or by PresID, so callers can join them after
 * loading. One step stores clinic settings in session variables, so that step has to run before
 * the later queries that read those variables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using MySqlX.XDevAPI.Relational;
using iProCloud.Util;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Xml.Linq;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        System.Data.DataSet GetGenMediChargeList(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {

            // The first result set is a template with every amount set to zero. Each of the three
            // category rows in Tmp is crossed with every SDummy row whose N sorts below '05'. Rows
            // paired with N = '01' keep their own Gubun and Sort, and all other pairs fall into
            // one total row with Sort 4. For example, if N runs from '01' to '04', the 3 × 4 = 12
            // joined rows become 3 category rows plus 1 total row built from 9 rows. ChongPrice is
            // returned as a literal 0, while TotalPrice is the sum of the inner ChongPrice column.
            string Sql = @"-- SET @iDateF := '20240501', @iDateT := '20240531', @iGubun := '1', @iChargeGubun := '2';
                                SELECT CASE WHEN S.N = '01' THEN Gubun ELSE '합계' END Gubun
                                     , SUM(Cnt)                                            Cnt
                                     , 0                                                   ChongPrice
                                     , SUM(ChongPrice)                                     TotalPrice
                                     , SUM(SelfPrice)                                      SelfPrice
                                     , SUM(UnionPrice)                                     UnionPrice
                                     , SUM(HandiPrice)                                     HandiPrice
                                     , SUM(SuportPrice)                                     SuportPrice
			                         , SUM(AllSelfPrice)					AllSelfPrice
			                         , SUM(ABTotalPrice)					ABTotalPrice
			                         , SUM(ABSelfPrice)						ABSelfPrice
			                         , SUM(ABUnionPrice)					ABUnionPrice
			                         , SUM(VetSelfPrice)					VetSelfPrice -- 보훈본인부담
			                         , SUM(VetUnionPrice)					VetUnionPrice -- 보훈청구액
			                         , SUM(VetABUnionPrice)					VetABUnionPrice -- 보훈100/100미만
			                         , SUM(VetNonInsPrice)					VetNonInsPrice -- 보훈비급여
             
                                     , 0                                                   CntPrice
                                     , 0                                                   PerPrice
                                     , 0                                                   DayPrice
                                     , 0.0						                           CntDate -- 건당내원일수
                                     , CASE WHEN S.N = '01' THEN Sort ELSE 4 END as Sort
		                          -- select * 
                                  FROM (
			                        SELECT '국민건강보험'       Gubun
					                         , 0                Cnt
					                         , 0                TotalPrice
                                             , 0                SelfPrice 
					                         , 0                UnionPrice
                                             , 0                HandiPrice
					                         , 0                ChongPrice
					                         , 0				AllSelfPrice
					                         , 0                SuportPrice
					                         , 0				ABTotalPrice
					                         , 0				ABSelfPrice
					                         , 0				ABUnionPrice
					                         , 0				VetSelfPrice
					                         , 0				VetUnionPrice
					                         , 0				VetABUnionPrice
					                         , 0				VetNonInsPrice
                                             , 1			    Sort
			                          UNION ALL
			                        SELECT '의 료 급 여'       Gubun
					                         , 0                Cnt
					                         , 0                TotalPrice
                                             , 0                SelfPrice 
					                         , 0                UnionPrice
                                             , 0                HandiPrice
					                         , 0                ChongPrice
					                         , 0				AllSelfPrice
					                         , 0                SuportPrice
					                         , 0				ABTotalPrice
					                         , 0				ABSelfPrice
					                         , 0				ABUnionPrice
					                         , 0				VetSelfPrice
					                         , 0				VetUnionPrice
					                         , 0				VetABUnionPrice
					                         , 0				VetNonInsPrice
                                             , 2				Sort
			                        UNION ALL
			                        SELECT '보훈무자격자'       Gubun
					                         , 0                Cnt
					                         , 0                TotalPrice
                                             , 0                SelfPrice 
					                         , 0                UnionPrice
                                             , 0                HandiPrice
					                         , 0                ChongPrice
					                         , 0				AllSelfPrice
					                         , 0                SuportPric
					                         , 0				ABTotalPrice
					                         , 0				ABSelfPrice
					                         , 0				ABUnionPrice
					                         , 0				VetSelfPrice
					                         , 0				VetUnionPrice
					                         , 0				VetABUnionPrice
					                         , 0				VetNonInsPrice 
                                             , 3 				Sort) Tmp , SDummy S
		                         WHERE S.N < '05'
		                         GROUP BY CASE WHEN S.N = '01' THEN Gubun ELSE '합계' END, CASE WHEN S.N = '01' THEN Sort ELSE 4 END
		                         ORDER BY Sort, Gubun ;
         

                        SELECT CASE WHEN C.N = '01' THEN '차등지수'         
			                        WHEN C.N = '02' THEN '진료일수'    
			                        WHEN C.N = '03' THEN '의 사 수'          
			                        WHEN C.N = '04' THEN '총진찰횟수'
			                        ELSE '' END                   AS Gubun
	                         , CASE WHEN C.N = '01' THEN 1         
			                        WHEN C.N = '02' THEN 0
			                        WHEN C.N = '03' THEN (SELECT COUNT(D.DoctorID) * 1.00
															FROM Doctor D
														   WHERE D.LicenseNo != ''
															 AND D.Gubun = '0' AND D.Valid = 'Y'
															 AND ( (D.WorkFlag = '1' AND D.EnterDate <= @iDateT)
																  OR 
																   (D.WorkFlag = '0' AND ( D.EnterDate <= @iDateT AND IFNULL(D.RetireDate, '99991231') >= @iDateF))
																 )
															  AND D.ChargeFlag = 'Y' AND D.FullTimeFlag != '2')
			                        WHEN C.N = '04' THEN 0
			                        ELSE 0 END             	  AS Cnt
                          FROM SDummy C 
                         WHERE C.N < '05' 
                        GROUP BY C.N;         
  
                        -- SET @iDateF := '20230101', @iDateT := '20230430';
                        SELECT ClinicKind, DivisionLaborKind INTO @wClinicKind,  @wDivisionKind
                          FROM Clinic Limit 1;

                        -- InsInfo -----------------------------------------------------------------
                         SELECT b.*
                           FROM GalreriaTreatDay a
                           JOIN InsInfo b ON a.ID = b.ID 
                          WHERE a.Valid = 'Y'
                            AND a.TreatDate BETWEEN @iDateF AND @iDateT
                            AND a.UnionType NOT IN ('0', '9', '10')
                            AND b.IssueDate <= a.TreatDate;
                        -- TreatA -----------------------------------------------------------------
                        SELECT '0' as Chk
	                          , B.ID
	                         , MAX(C.ChartID) as ChartID
	                         , IFNULL(MAX(C.InsName), MAX(C.Name)) as Name
	                         , Date_Format(B.TreatDate,  '%Y-%m-%d') TreatDate
                             , B.GalreriaDayID
	                         , IFNULL((SELECT CodeName 
		                         FROM EtcCode 
		                        WHERE SystemID = 'GALRERIA' 
		                          AND CodeKind = 'A02' 
		                          AND Code = MAX(B.UnionType)), '') as UnionTypeNM
	                         , 0 as TotalPrice
	                         , 0 as SelfPrice
	                         , 0 as UnionPrice
	                         , 0 as SuportPrice
                             , 0 as HandiPrice
	                         , 0 as ChongPrice
                             , 0 as VetUnionPrice -- 보훈청구액
                             , 0 as VetSelfPrice -- 보훈본인부담금	                         
                             , 0 as AllSelfPrice
	                         , 0 as ABTotalPrice
	                         , 0 as ABSelfPrice
	                         , 0 as ABUnionPrice 
	                         , 0 as VetABUnionPrice -- 보훈100/100미만청구액
	                         , 0 as VetNonInsPrice -- 보훈 비급여
                             , 0 as Days -- 당일 진료 중 가장 큰 일수 (소스에서 처리)
	                         , MAX(B.TreatComplete)  as TreatComplete -- 진료의뢰, 회송 있으면 바꿔줘야함. 소스에서 처리
                             , x.Data  as Ssn
                             , MAX(B.UnionType)  as UnionType -- 장애인, 보훈 체크하여 청구 포맷에 맞춰서 변경처리해줘야함 (소스에서 처리)
	                         , MAX(B.DutyInjuryDiv) as DutyInjuryDiv -- 차상위2종 장애인 체크하여 구분값 F로 찍어줘야함(소스에서처리)
	                         , ''  as CardNumber
	                         , '' as UnionGiho
	                         , LPAD(ROW_NUMBER() OVER(PARTITION BY CASE WHEN MAX(B.DutyInjuryDiv) = '7' THEN '3'
								                        WHEN MAX(B.UnionType) IN ('1', '2', '3') THEN '1' -- OR (MAX(B.UnionType) IN ('11', '12') AND MAX(D.UnionType) IN ('1','2','3')) 
								                        ELSE '2' END ORDER BY CASE WHEN b.ID IN ('00012607','00012608') THEN '00012537' ELSE b.ID END, B.TreatDate), 5, '0') RequestNo -- B.ID ★인증때 임시로 사용!!!!!
	                         , '' as  PreRequestNo
	                         -- , IFNULL(fn_PatientTreatAge(B.ID, B.TreatDate), 0) as Age
                             , 0 as Age
                             , IFNULL(MAX(c.BirthDate), '') as BirthDate
	                         , CASE WHEN LEFT(d.ItemsCode, 2) = 'UA'  THEN 'D' 
			                        WHEN LEFT(d.ItemsCode, 3) = 'U15' THEN 'D2' 
			                        WHEN LEFT(d.ItemsCode, 2) = 'UB' OR LEFT(d.ItemsCode, 3) = 'L75'  THEN 'I'
			                        WHEN LEFT(d.ItemsCode, 3) = 'IB7' THEN 'H' 
			                        WHEN LEFT(d.ItemsCode, 2) = 'IA'  THEN 'IA' ELSE '' END as SepFlag 
	                         , MAX(b.DentTop) as DentTop
	                         , MAX(b.DentBottom) as DentBottom
                             , MAX(B.DentInsYN)   DentInsYN	                         
                             , MAX(b.DentImpl1)  as DentImpl1
	                         , MAX(b.DentImpl2) as DentImpl2
	                         , ''  RealUnionType -- 보훈은 보험정보의 보험구분으로
	                         , MAX(B.SelffeeCode) SelffeeCode
	                         , MAX(B.ChargeGubun) ChargeGubun
	                         , '' HandicapDate 
	                         , '' IndDate -- 산재 시작일
                             -- 친인척 본인부담금 Y/N 체크             
	                         , (SELECT IFNULL(CAST(SUM(ReceiptPrice) - SUM(DiscountPrice) as UNSIGNED),'N') 
		                          FROM Receipt
		                         WHERE ID = b.ID AND TreatDate = b.TreatDate AND Valid = 'Y' AND ChargeChk = 'Y') ChargeChk
	                          , '' MT037Flag
	                          , '' qlfRestrictCd -- 14.06.13 jdoe 급여제한구분
	                          , ''	ObstYn	-- 장애구분 
	                          , '' as DoctorName -- 주상병의사 (소스에서)
	                          , CASE WHEN MAX(B.UnionType) IN ('11', '12') THEN MAX(B.UnionType) ELSE '' END AS VetType -- 보훈구분
	                          , CASE WHEN MAX(B.UnionType) IN ('11', '12') THEN MAX(B.DutyInjuryDiv) ELSE '' END AS VetDutyDiv -- 보훈공상
	                          , '' AS Pibohum 
                              , (TotalTreatFee - SelfFee) as ChkUnionFee -- 유요한 청구건인지 확인용도
                          FROM GalreriaTreatDay B 
                          JOIN Patient C ON B.ID = C.ID AND c.Valid = 'Y'
                          JOIN sdb_PatientSafe x ON b.ID = x.ID  -- 데이터 넣은 뒤 INNER JOIN으로 수정해야함
                          JOIN GalreriaTreatDetail d ON b.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
                         WHERE b.Valid = 'Y'
                           AND b.TreatDate BETWEEN @iDateF AND @iDateT
                           AND b.UnionType NOT IN ('0', '9', '10')
                           AND d.ItemsCode NOT IN ('', '00000', 'DNP01', 'DNP03', 'INP01', 'SNP01', 'ANP01')
                           AND d.InsuranceDiv != '4' AND d.MediPayDiv != '4'
                        GROUP BY b.GalreriaDayID, b.ID, b.TreatDate, SepFlag
                        order by CASE WHEN MAX(B.DutyInjuryDiv) = '7' THEN 99 ELSE CAST(MAX(B.UnionType) AS signed) END, CASE WHEN b.ID IN ('00012607','00012608') THEN '00012537' ELSE b.ID END, b.TreatDate, SepFlag;   -- b.ID 인증때 임시로 사용!!!
                        -- TreatA END--------------------------------------------------------------

                        -- TreatB -----------------------------------------------------------------
                        SELECT DISTINCT IFNULL(MIN(DiseaseKind), '')  Kind
		                             , IFNULL(MIN(DiseaseKind2), '')  Kind2
                                     , IFNULL(MIN(DiseaseKind3), '')  Kind3
			                         , IFNULL(REPLACE(DCode, '.', ''), '')   DCode
                                     , IFNULL(REPLACE(DCode2, '.', ''), '')   DCode2
                                     , IFNULL(REPLACE(DCode3, '.', ''), '')  DCode3
			                         , IFNULL((SELECT Desc1 
					                         FROM EtcCode 
					                        WHERE SystemID = 'GALRERIA' 
					                          AND CodeKind = 'A05' 
					                          AND Code     = REPLACE(MAX(TreatDept), '.', '')), '')   TreatDept 
			                        -- , GROUP_CONCAT(DISTINCT(SUBSTRING_INDEX(SUBSTRING_INDEX(ToothNumber, ',', CAST(s.n as unsigned)), ',', -1)) SEPARATOR ',') as ToothNumber
                                     , ToothNumber -- 같은 상병끼리 합산해야함 (소스단에서)
                                     , ImpTooth
                                     , NonImpFlag
			                         , MIN(TreatDate)    TreatDate
			                         , A.GalreriaDayID
                                     , CAST(b.GalreriaTreatID AS CHAR) GalreriaTreatID
			                         , CASE WHEN LEFT(E.ItemsCode, 2) = 'UA'  THEN 'D' 
			                                WHEN LEFT(E.ItemsCode, 3) = 'U15' THEN 'D2' 
			                                WHEN LEFT(E.ItemsCode, 2) = 'UB' OR LEFT(E.ItemsCode, 3) = 'L75'  THEN 'I'
			                                WHEN LEFT(E.ItemsCode, 3) = 'IB7' THEN 'H'
			                                WHEN LEFT(E.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END  as SepFlag 
			                         , CASE WHEN MIN(DiseaseKind) = '1' OR MIN(DiseaseKind2) = '1' OR MIN(DiseaseKind3) = '1'
					                        THEN IFNULL(MAX(LicenseNo), '')
                       					    -- WHEN (CASE WHEN LEFT(E.ItemsCode, 2) = 'UA' OR LEFT(E.ItemsCode, 3) = 'U15'  THEN 'D' ELSE '' END ) = 'D'
                       					    -- THEN IFNULL(MAX(LicenseNo), '')
					                        ELSE '' END as LicenseNo
                                     , d.Name as DoctorName, b.DoctorID
		                          FROM GalreriaTreatDay a
		                          JOIN GalreriaTreatNum b ON b.GalreriaDayID = a.GalreriaDayID  AND b.Valid = 'Y'
		                          JOIN GalreriaTreatDetail E ON B.GalreriaDayID = E.GalreriaDayID  AND B.GalreriaTreatID = E.GalreriaTreatID  AND E.Valid = 'Y'
                                  JOIN Doctor d ON b.DoctorId = d.DoctorID
                                  -- JOIN SDummy s ON  char_length(b.ToothNumber) - char_length(replace(b.ToothNumber, ',', '')) >= CAST(s.n as unsigned) - 1
		                         WHERE a.Valid = 'Y'
                                   AND a.TreatDate BETWEEN @iDateF AND @iDateT 
		                           AND a.UnionType NOT IN ( '0', '9', '10')
		                           AND ((b.DCode != '' AND DiseaseKind NOT IN ('9', '')) OR (b.DCode2 != '' AND DiseaseKind2 NOT IN ('9', '')) OR (b.DCode3 != '' AND  DiseaseKind3 NOT IN ('9', '')))
                                   AND E.InsuranceDiv NOT IN (4, 7)
		                           AND E.MediPayDiv != 4
		                        GROUP BY  A.GalreriaDayID,  CASE WHEN LEFT(E.ItemsCode, 2) = 'UA'  THEN 'D' 
						                        WHEN LEFT(E.ItemsCode, 3) = 'U15' THEN 'D2' 
						                        WHEN LEFT(E.ItemsCode, 2) = 'UB' OR LEFT(E.ItemsCode, 3) = 'L75'  THEN 'I'
						                        WHEN LEFT(E.ItemsCode, 3) = 'IB7' THEN 'H'
						                        WHEN LEFT(E.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END , 
				                         REPLACE(DCode, '.', ''), REPLACE(DCode2, '.', ''), REPLACE(DCode3, '.', ''), b.GalreriaTreatID
		                        ORDER BY A.GalreriaDayID, Kind;
                        -- TreatB END--------------------------------------------------------------

                        -- TreatC -----------------------------------------------------------------
                         -- 비급여로 진료한 틀니 수리 예외처리필요
                         -- 같은 행위에 대해 치아번호 합산 필요(틀니 제외)
                        SELECT IFNULL(MAX(b.Clause),'') as Clause, IFNULL(MAX(b.Item),'') as Item
                            , ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID, 
							                CASE WHEN LEFT(b.ItemsCode, 2) = 'UA'  THEN 'D' 
								                WHEN LEFT(b.ItemsCode, 3) = 'U15' THEN 'D2' 
								                WHEN LEFT(b.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75' THEN 'I'
								                WHEN LEFT(b.ItemsCode, 3) = 'IB7' THEN 'H'
								                WHEN LEFT(b.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END 
				                    ORDER BY a.GalreriaDayID,MAX(b.Clause),MAX(b.Item),MIN(B.ListIndex), B.ItemsCode) AS ListIndex -- 속도땜시 우선은 이렇게만 
                            , MAX(CASE WHEN B.ItemsCode = 'JJJJJJ' THEN '2'
						            WHEN IFNULL(B.InsuranceDiv, 2) = 1 OR IFNULL(B.InsuranceDiv, 2) = 7 OR B.ItemsCode IN ('U0001', 'U0002') OR IFNULL(B.InsuranceDiv, 2) = 8 THEN '1' -- 토요가산 InsuranceDiv = 8
					                WHEN IFNULL(B.InsuranceDiv, 2) = 2 THEN '3'
						            WHEN IFNULL(B.InsuranceDiv, 2) = 3 OR B.InsuranceDiv = 6 THEN '8'
						            ELSE '' END)              Gubun
                            , CASE WHEN MAX(a.TreatDate) IN ('20150814','20160506','20170509','20171002','20200817','20231002','20241001','20250127','20250603') AND MAX(IFNULL(B.InsuranceDiv,4)) = 7 AND CHAR_LENGTH(B.ItemsCode) < 8  -- 임시공휴일 예외처리
					            THEN CONCAT(B.ItemsCode, '050')
					            WHEN MAX(a.TreatDate) IN ('20150814','20160506','20170509','20171002','20200817','20231002','20241001','20250127','20250603') AND MAX(IFNULL(B.InsuranceDiv,4)) = 7 AND CHAR_LENGTH(B.ItemsCode) >= 8
					            THEN INSERT(B.ItemsCode,7,1,'5')
					            ELSE B.ItemsCode END		ItemsCode
			                , CASE WHEN MAX(a.TreatDate) IN ('20150814','20160506','20170509','20171002','20200817','20231002','20241001','20250127','20250603') AND MAX(IFNULL(B.InsuranceDiv,4)) = 7 AND CHAR_LENGTH(B.ItemsCode) < 8 
					            THEN CONCAT(B.ItemsCode, '050')
					            WHEN MAX(a.TreatDate) IN ('20150814','20160506','20170509','20171002','20200817','20231002','20241001','20250127','20250603') AND MAX(IFNULL(B.InsuranceDiv,4)) = 7 AND CHAR_LENGTH(B.ItemsCode) >= 8
					            THEN INSERT(B.ItemsCode,7,1,'5')
					            ELSE B.ItemsCode END		ItemsCodeCopy     -- 원코드복사용
                            , MAX(B.ItemsName)                 ItemsName
			                , CASE WHEN b.ItemsCode = 'JJJJJJ' THEN CAST((SUM(b.Price)/SUM(b.Count)/MAX(B.OneTimeMediDose)) as unsigned) ELSE 0 END   Suga	-- 준용수가는 입력금액으로
			                , CAST(0 as unsigned)             MaxPrice				
			                , CAST(SUM(B.Count) as CHAR)                   Count
                            , CAST(0 as CHAR) Count2
                            , CAST(MAX(B.Days) as unsigned)                      Days
                            , CAST(MAX(B.OneTimeMediDose) as decimal(9, 4)) OneTimeMediDose
                            , CASE WHEN b.ItemsCode = 'JJJJJJ' THEN CAST(SUM(b.Price) as unsigned) ELSE 0 END  Price
			                , CAST(0 as unsigned)   DiffPrice
			                , CASE WHEN MAX(B.Clause) IN ('05', '08', '09', '10', 'S') AND (MAX(IFNULL(B.InsuranceDiv, 2)) = 1 OR MAX(IFNULL(B.InsuranceDiv, 2))= 7 OR B.ItemsCode IN ('U0001', 'U0002'))
				                THEN GROUP_CONCAT(d.ToothNumber SEPARATOR ',') -- MAX(d.ToothNumber)
				                ELSE '' END ToothNumber
                            , a.GalreriaDayID                               GalreriaDayID
                            , CAST( MAX(B.InsuranceDiv) as UnSIGNED)                     InsuranceDiv
                            , CASE WHEN LEFT(B.ItemsCode, 2) = 'UA'  THEN 'D' 
					            WHEN LEFT(B.ItemsCode, 3) = 'U15' THEN 'D2' 
					            WHEN LEFT(B.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75'  THEN 'I'
					            WHEN LEFT(B.ItemsCode, 3) = 'IB7' THEN 'H'
					            WHEN LEFT(B.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END   SepFlag
                            , MAX(CASE WHEN IFNULL(B.InsuranceDiv, 2) <> 1 
				                THEN '1'
						            ELSE (CASE WHEN B.ItemsCode IN ('U0001', 'U0002') OR LEFT(B.ItemsCode, 2) IN ('AA', 'UA', 'AL') THEN '1' ELSE '2' END) END) MGubun
                            -- 2013.07.01 진찰료에  의사 면허 번호 추가
			                , CASE WHEN MAX(b.Clause) = '01' AND MAX(b.Item) IN ('01' , '02') AND MAX(IFNULL(B.InsuranceDiv, 2)) != 8 -- 토요가산은 면허번호 안찍어도됨.
                                THEN IFNULL(MAX(e.LicenseNo), '')
                                ELSE '' END  LicenseNo      
			                , CASE WHEN b.ItemsCode LIKE 'AA%' OR b.ItemsCode IN ('U0239', 'U0240', 'U0241') THEN CAST(b.GalreriaTreatId as CHAR) ELSE '' END GalreriaTreatId   
                            , 1 AS Sort -- 계산 순서용  
			                , '' AS OperationDiv -- 임시공휴일 수술가산 산정용
                            , IFNULL(MAX(b.ChargeGubun),'') AS ChargeGubun
                            , IFNULL(MAX(CAST(b.MaterialIO AS CHAR)), '') AS MaterialIO
		                FROM GalreriaTreatDay a
                        JOIN GalreriaTreatDetail B ON a.GalreriaDayID = b.GalreriaDayID  AND b.Valid = 'Y'
                        JOIN GalreriaTreatNum d ON a.GalreriaDayId = d.GalreriaDayID and b.GalreriaTreatID = d.GalreriaTreatID -- and d.Valid = 'Y' 치식용인데 진찰료는 삭제처치에 남아있는 경우가 많아서 Valid 체크 뺌
                        JOIN Doctor e ON d.DoctorID = e.DoctorID
                        -- JOIN vwTreatItems C ON B.ItemsCode = C.Code AND C.Clause != '00' AND c.Gubun != '4'
		                WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
                        AND a.Valid = 'Y' 
                        AND a.UnionType NOT IN ( '0', '9', '10')
		                AND ItemsCode != '00000'
                        AND b.InsuranceDiv != '4'
                        AND b.MediPayDiv != '4'
                        AND b.ChargeGubun != '004'
                        AND b.Clause != '00'
		            GROUP BY a.GalreriaDayID
			                , CASE WHEN b.ItemsCode LIKE 'AA%' OR b.ItemsCode IN ('U0239', 'U0240', 'U0241') THEN CAST(b.GalreriaTreatId as CHAR) ELSE '' END
			                , B.ItemsCode
                            , b.Clause
		            UNION ALL
		            SELECT C.Clause    Clause                                 
                            , C.Item      Item 
                            , CASE WHEN ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code) != 1 
					            THEN CONCAT('999', ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code)) -- 같은약제 OneTimeMediDose 다르게 처방시 ListIndex분리
					            ELSE 999 END  ListIndex
                            , '3'         Gubun
                            , a.Code      ItemsCode
                            , a.Code	   ItemsCodeCopy     -- 원코드복사용
                            , c.Name      ItemsName
                            , 0           Suga
			                , 0           MaxPrice				
			                , CAST(SUM(a.Count)  as CHAR) Count -- 환자가 약을 토했다거나 하는 사유로 같은약 여러번 처방나가는 경우가 있는데 소스상에서 PK딸때 오류나서 Count만 Sum하고 Group by 처리함
                            , CAST(0 as CHAR)Count2
                            , a.Days                      Days
                            , a.OneTimeMediDose           OneTimeMediDose
                            , 0  Price
			                , 0  DiffPrice
                            , '' ToothNumber
                            , m.GalreriaDayID  GalreriaDayID
                            , 2           InsuranceDiv
                            , ''          SepFlag  
                            , '1'         MGubun
                            , ''          LicenseNo
                            , ''		   GalreriaTreatID
                            , 2 Sort
                            , 0 OperationDiv
                            , '' ChargeGubun
                            , '' MaterialIO
		                FROM GalreriaTreatDay m
                        join Prescription a on m.ID = a.ID and m.TreatDate = a.TreatDate and a.Valid = 'Y' 
                        join MMedicine c on a.Code = c.Code
                        JOIN MMedicineTime b ON c.Code = b.Code
	                WHERE m.Valid  ='Y'
                        AND m.TreatDate BETWEEN @iDateF AND @iDateT 
                        -- AND a.HoardDiv  = '2'
                        AND a.TxDiv IN ('001', '002')
                        AND a.MedipayDiv IN ('3','5', '8', '9', '10', '11') -- '3':급여, '5':100/100, '8':100/50, '9':100/80, '10':100/30, '11':100/90
                        AND b.Valid = 'Y'
                        AND b.ApplyDate = (SELECT MAX(ApplyDate)
						                      FROM MMedicineTime
						                     WHERE Code = b.Code 
						                       AND ApplyDate <= m.TreatDate )
	                    AND b.HoardDiv  = '2'
		            GROUP BY m.GalreriaDayId, C.Clause, C.Item, a.Code, c.Name, a.Days, a.OneTimeMediDose
		            UNION ALL
		            SELECT '' Clause                                 
                            , '' Item 
                            , 999 ListIndex
                            , '1' Gubun
                            , B.ItemsCode 
                            , B.ItemsCode		  OriItemsCode     -- 원코드복사용   
                            , '' ItemsName
			                , 0                  Suga				
			                , 0                  MaxPrice				
			                , CAST(SUM(B.Count) as CHAR)       Count
                            , CAST(0 as CHAR) Count2
                            , MAX(B.Days)        Days
                            , MAX(B.OneTimeMediDose) OneTimeMediDose
                            , 0  Price
			                , 0  DiffPrice
                            , '' ToothNumber
                            , a.GalreriaDayID         GalreriaDayID
                            , 1 InsuranceDiv
                            , '' as SepFlag
                            , '' MGubun
                            , '' LicenseNo
                            , '' GalreriaTreatId
                            , 3 Sort
                            , 0 OperationDiv
                            , '' ChargeGubun
                            , '' MaterialIO
		                FROM GalreriaTreatDay a
                        JOIN GalreriaTreatDetail B ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
		                WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
                        AND a.Valid = 'Y' 
                        AND a.UnionType NOT IN ( '0', '9', '10')
                        AND b.ItemsCode = 'DNP01'
                        AND b.ChargeGubun != '004'
		            GROUP BY a.GalreriaDayID, B.ItemsCode
		            ORDER BY GalreriaDayID, SepFlag, Sort, ListIndex ;
                        -- TreatC END--------------------------------------------------------------

                        -- TreatD -----------------------------------------------------------------
                        SELECT DISTINCT CONCAT(C.TreatDate, C.Seq)  as Seq
                                     , CAST(C.TotalDays as UNSIGNED) as TotalDays
                                     , CAST(C.ListIndex as UNSIGNED) + 1  as ListIndex
                                     , C.Code                                         
                                     , F.Name                                        
                                     , CAST(F.CodeDiv as UNSIGNED) as CodeDiv
                                     , CAST(C.Days as UNSIGNED) as Days 
                                     , CAST(C.OneTimeMediDose AS CHAR)    as OneTimeMediDose --  * 10000
                                     , CAST(C.Count AS CHAR)                     as Cnt
                                     , B.GalreriaDayID		  
                                     , IFNULL(C.HoardDiv,'') AS HoardDiv                     -- 저가가산약제 여부
                                     , f.Clause
                                     , f.Item
                                     , IFNULL((SELECT Desc1 FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' AND x.Code = C.MediPayDiv),'') AS MediPayDiv
                                     , c.PresId -- 청구 내역 저장 시 사용
                                  FROM GalreriaTreatDay B 
  		                          JOIN Prescription C ON B.TreatDate = C.TreatDate AND B.ID = C.ID
		                          JOIN MMedicine F ON C.Code = F.Code
                                 WHERE C.Valid = 'Y'
                                   AND C.MedipayDiv IN ('3', '5', '8', '9', '10', '11') -- '3':급여, '5':100/100, '8':100/50, '9':100/80, '10':100/30, '11':100/90, '4':비급여
                                   AND B.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND B.Valid = 'Y'
                                   AND B.UnionType NOT IN ( '0', '9', '10')
                                   AND C.TxDiv IN ('001', '002' )
		                         ORDER BY B.GalreriaDayID, 1, 3, 4;

                        -- TreatD END--------------------------------------------------------------

                        -- TreatE1 -----------------------------------------------------------------
	                    SELECT Gubun, ListIndex, ID, GalreriaDayID, SepFlag, MAX(PresID) PresID,
	                           MAX(MS001) MS001, MAX(MS002) MS002, MAX(MT001) MT001, MAX(MT002) MT002, MAX(MT014) MT014 , MAX(DentTop) DentTop, MAX(DentBottom) DentBottom, MAX(DentImpl1) DentImpl1, MAX(DentImpl2) DentImpl2,
		                        MAX(MT015) MT015, MAX(MT016) MT016, MAX(MT018) MT018, IFNULL(MT019,'') MT019, MAX(MT020) MT020, MAX(MT024) MT024, MAX(MT037) MT037, MAX(MT038) MT038,
		                        CASE WHEN SepFlag != 'H' THEN MAX(MT051) ELSE '' END MT051, MAX(MT054) MT054, MAX(MT066) MT066, IFNULL(MX999,'') MX999, MAX(MTEtc) MTEtc
                          FROM (
		                         SELECT '1' AS Gubun, '0' AS ListIndex,  C.ID, C.GalreriaDayID, 
			                        CASE WHEN b.ItemsCode LIKE 'UA%' THEN 'D'
			                                 WHEN b.ItemsCode LIKE 'UB%' THEN 'I'
			                                 WHEN b.ItemsCode LIKE 'U15%' THEN 'D2'
			                                 WHEN b.ItemsCode LIKE 'IA%' THEN 'IA'
			                                 WHEN b.ItemsCode LIKE 'IB7%' THEN 'H'
			                                 ELSE '' END AS SepFlag, 
		                                '' AS PresID, 
				                        '' AS MS001, '' AS MS002, IFNULL(MAX(MT001), '') AS MT001, IFNULL(MAX(MT002), '') AS MT002, IFNULL(MAx(MT014), '') AS MT014,
                                        IFNULL(MAX(DentTop), '') AS DentTop, IFNULL(MAX(DentBottom), '') AS DentBottom, IFNULL(MAX(DentImpl1), '') AS DentImpl1, IFNULL(MAX(DentImpl2), '') AS DentImpl2,
                                        IFNULL(MAX(MT015), '') AS MT015, IFNULL(MAX(MT016), '') AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, 
                                        CASE WHEN c.UnionType = '12' THEN '2' ELSE '' END AS MT038,
                                        IFNULL(MAX(MT051), '') AS MT051, IFNULL(MAX(MT054), '') AS MT054, IFNULL(MAX(MT066), '') AS MT066, '' AS MX999, MTEtc 
                                   FROM GalreriaTreatDay C 
                                   JOIN GalreriaTreatDetail b ON c.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                                  WHERE C.TreatDate BETWEEN @iDateF AND @iDateT 
                                    AND c.UnionType NOT IN ( '0', '9', '10')   
                                    AND C.Valid = 'Y'                                 
                                    AND b.InsuranceDiv IN (1, 7, 8)
                                    
                               GROUP BY C.ID, C.GalreriaDayID, CASE WHEN b.ItemsCode LIKE 'UA%' THEN 'D'
				                                               WHEN b.ItemsCode LIKE 'UB%' THEN 'I'
				                                               WHEN b.ItemsCode LIKE 'U15%' THEN 'D2'
				                                               WHEN b.ItemsCode LIKE 'IA%' THEN 'IA'
                                                               WHEN b.ItemsCode LIKE 'IB7%' THEN 'H'
                                                               ELSE '' END 
		                        UNION ALL 
		                        SELECT '1' AS Gubun, '0' AS ListIndex, MAX(A.ID) ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        CASE WHEN b.Clause = '03' THEN LPAD(MAX(B.Days),3, '0') ELSE '' END  as MS001,   -- 의약분업예외로 원내 경구약제 투여 시, 주사제 투여시
			                        CASE WHEN b.Clause = '04' OR (a.ID = '00012501' AND b.ItemsCode = '641000080') THEN LPAD(MAX(B.Days),3, '0')  ELSE '' END  as MS002,
			                        '' AS MT001, ''  AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
			                          FROM GalreriaTreatDay a
			                          JOIN GalreriaTreatDetail B ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
			                         WHERE a.Valid = 'Y' 
			                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
			                           AND a.UnionType NOT IN ( '0', '9', '10')
                                       AND b.InsuranceDiv = 2
			                           AND (b.Clause IN ('03', '04') OR (a.ID = '00012501' AND b.ItemsCode = '641000080'))
			                        GROUP BY  A.GalreriaDayID, b.Clause  
		                        UNION ALL 
                                -- 임산부 특정내역 추가
                                SELECT  '1' AS Gubun, '0' AS ListIndex,A.ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
                                        '' as MS001,  '' as MS002,'' AS MT001, 'F015' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
                                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
                                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
                                  FROM GalreriaTreatDay a
                                 WHERE a.Valid = 'Y' 
                                   AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND IFNULL(a.MT002, '') NOT LIKE '%F015%'    
                                   AND IFNULL(Pregnant,'') = 'Y'
                                UNION ALL
		                        -- 저체중출생아(미숙아) 특정내역 추가
		                        SELECT  '1' AS Gubun, '0' AS ListIndex,A.ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, 'F016' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay a
		                          JOIN InsInfo b ON a.ID = b.ID
		                         WHERE a.Valid = 'Y' 
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND IFNULL(a.MT002, '') NOT LIKE '%F016%'    
		                           AND b.IssueDate = (SELECT MAX(x.IssueDate)
						                        FROM InsInfo x
						                           WHERE x.ID = b.ID
						                         AND x.UnionType != '0'
						                         AND x.IssueDate <= a.TreatDate)
		                           AND IFNULL(preInfant,'') != ''
		                           AND a.TreatDate BETWEEN SUBSTRING(b.preInfant,11,8) AND SUBSTRING(b.preInfant,19,8) -- 적용날짜 맞춰서 
		                        UNION ALL
		                        -- 의료급여 불승인자 특정내역 추가 
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, 'F023' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                         WHERE C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND C.Valid = 'Y' 
		                           AND c.UnionType NOT IN ( '0', '9', '10')
		                           AND C.SelfFeeCode = 'B014'     
		                        UNION ALL 
		                        -- 장애인 치과주치의 진료 시 특정내역   
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, 'H' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, 'S023' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatDetail D ON c.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
		                         WHERE C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND C.Valid = 'Y' 
		                           AND C.UnionType NOT IN ( '0', '9', '10')
		                           AND D.ItemsCode LIKE 'IB7%' AND d.ItemsCode != 'IB751' AND d.ItemsCode NOT LIKE 'IB76%' -- IN ('IB751', 'IB761', 'IB762', 'IB763', 'IB764')
		                           AND IFNULL(C.MT002, '') NOT LIKE '%S023%'
		                        UNION ALL 
		                        -- 아동 치과주치의 진료 시 특정내역 
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, 'H' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, 'S025' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatDetail D ON c.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
		                         WHERE C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND C.Valid = 'Y' 
		                           AND C.UnionType NOT IN ( '0', '9', '10')
		                           AND (d.ItemsCode = 'IB751' OR d.ItemsCode LIKE 'IB76%' ) -- IN ('IB751', 'IB761', 'IB762', 'IB763', 'IB764')
		                           AND IFNULL(C.MT002, '') NOT LIKE '%S025%'
		                        GROUP BY C.ID, C.GalreriaDayID
		                        UNION ALL
		                        -- 진료의뢰회송
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, C.GalreriaDayID, 'IA' AS SepFlag, '' as PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, CASE WHEN d.ItemsCode LIKE 'IA2%' THEN 'S002' ELSE 'S029' END AS MT002, 
			                        '' AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatDetail D ON c.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
		                         WHERE C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND C.Valid = 'Y' 
		                           AND C.UnionType NOT IN ( '0', '9', '10')
		                           AND d.ItemsCode LIKE 'IA%'
		                           AND IFNULL(c.MT002, '') NOT LIKE CONCAT('%', CASE WHEN d.ItemsCode LIKE 'IA2%' THEN 'S002' ELSE 'S029' END, '%')
		                        GROUP BY C.ID, C.GalreriaDayID, CASE WHEN d.ItemsCode LIKE 'IA2%' THEN 'S002' ELSE 'S029' END 
		                        UNION ALL
		                        -- 자립준비대상자
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, A.ID, a.GalreriaDayID, '' AS SepFlag, '' PresID, 
			                        '' as MS001,  '' as MS002,'' AS MT001, 'F028' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay a
		                          JOIN InsInfo b ON a.ID = b.ID
		                           AND b.IssueDate = (SELECT MAX(x.IssueDate)
						                        FROM InsInfo x
						                           WHERE x.ID = b.ID
						                         AND x.UnionType != '0'
						                         AND x.IssueDate <= a.TreatDate)
		                         WHERE a.Valid = 'Y' 
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND IFNULL(slfPreprPrson,'') != ''
		                           AND a.TreatDate BETWEEN SUBSTRING(b.slfPreprPrson,5,8) AND SUBSTRING(b.slfPreprPrson,13,8) -- 적용날짜 맞춰서 
		                           AND IFNULL(a.MT002, '') NOT LIKE '%F028%'
		                        UNION ALL
		                        -- 희귀난치
		                        SELECT '1' AS Gubun, '0' AS ListIndex, A.ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                           '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, 
			                           CASE WHEN b.DisRegPrson2 != ''  THEN SUBSTRING(b.DisRegPrson2,5,15)
					                        WHEN b.DisRegPrson3 != '' AND LEFT(b.DisRegPrson3, 1) = 'G'  THEN SUBSTRING(b.DisRegPrson3,20,10) -- 긴급복지
                                            WHEN b.DisRegPrson10 != '' THEN SUBSTRING(b.DisRegPrson10,5,15)-- 극희귀 
					                        WHEN b.DisRegPrson11 != '' THEN SUBSTRING(b.DisRegPrson11,5,15)-- 상세불명희귀 
					                        WHEN b.DisRegPrson18 != '' THEN SUBSTRING(b.DisRegPrson18,5,15) -- 중증난치 
					                        WHEN b.DisRegPrson9 != ''  THEN SUBSTRING(b.DisRegPrson9,5,15)	-- 결핵환자 
					                        ELSE '' END  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay a
		                          JOIN InsInfo b ON a.ID = b.ID
		                           AND b.IssueDate = (SELECT MAX(x.IssueDate)
						                        FROM InsInfo x
						                           WHERE x.ID = b.ID
						                         AND x.UnionType != '0'
						                         AND x.IssueDate <= a.TreatDate)
		                         WHERE a.Valid = 'Y' 
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND (b.DisRegPrson2 != '' OR b.DisRegPrson3 != '' OR b.DisRegPrson9 != '' OR b.DisRegPrson10 != '' OR b.DisRegPrson11 != '' OR b.DisRegPrson18 != '')
		                           AND (a.SelfFeeCode IN ('M005','M015','M017','M018') OR IFNULL(a.MT002,'') != '') -- 건보환자는 본인부담코드가 없어서 산정특례 코드와 특정내역으로 체크		
		                           AND a.TreatDate >= CASE WHEN b.DisRegPrson2 != '' THEN SUBSTRING(b.DisRegPrson2,20,8) 
						                           WHEN b.DisRegPrson10 != '' THEN SUBSTRING(b.DisRegPrson10,20,8) 
						                           WHEN b.DisRegPrson11 != '' THEN SUBSTRING(b.DisRegPrson11,20,8)
						                           WHEN b.DisRegPrson18 != '' THEN SUBSTRING(b.DisRegPrson18,20,8)
						                           ELSE SUBSTRING(b.DisRegPrson9,20,8) END -- (산정특례 등록일 이후 진료 분에 한해서만 출력)   
		                        UNION ALL
		                        -- 중증질환(등록암)     
		                        SELECT '1' AS Gubun, '0' AS ListIndex, A.ID ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                           '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, 
			                           CASE WHEN b.DisRegPrson4 != ''  THEN SUBSTRING(b.DisRegPrson4,5,15) -- 암
					                        WHEN b.DisRegPrson5 != ''  THEN SUBSTRING(b.DisRegPrson5,5,15) -- 화상
					                        WHEN b.DisRegPrson18 != ''  THEN SUBSTRING(b.DisRegPrson18,5,15) -- 중증난치
					                        ELSE '' END  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay a
		                          JOIN InsInfo b ON a.ID = b.ID
		                           AND b.IssueDate = (SELECT MAX(x.IssueDate)
						                        FROM InsInfo x
						                           WHERE x.ID = b.ID
						                         AND x.UnionType != '0'
						                         AND x.IssueDate <= a.TreatDate)
		                         WHERE a.Valid = 'Y' 
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND (b.DisRegPrson4 != '' OR b.DisRegPrson5 != '' OR b.DisRegPrson18 != '')
		                           AND (a.SelfFeeCode IN ('M016','M019') OR IFNULL(a.MT002,'') != '') -- 건보환자는 본인부담코드가 없어서 산정특례 코드와 특정내역으로 체크
		                           AND a.TreatDate >= CASE WHEN b.DisRegPrson4 != '' THEN SUBSTRING(b.DisRegPrson4,20,8) 
						                           WHEN b.DisRegPrson5 != '' THEN SUBSTRING(b.DisRegPrson5,20,8) 
						                           ELSE SUBSTRING(b.DisRegPrson18,20,8) END 
		                        UNION ALL
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, a.ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        '' as MS001, '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, '' AS MT016, a.SelfFeeCode AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, '' AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay a
		                         WHERE a.Valid = 'Y' 
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND IFNULL(a.SelfFeeCode,'') NOT IN ('','B011')
                                UNION ALL 
		                        -- 아동 치과주치의 진료 시 본인부담코드 특정내역 
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, 'H' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, MAX(c.SelfFeeCode) AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatDetail D ON c.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
		                         WHERE C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND C.Valid = 'Y' 
		                           AND C.UnionType NOT IN ( '0', '9', '10')
		                           AND (d.ItemsCode = 'IB751' OR d.ItemsCode LIKE 'IB76%' )
		                           AND IFNULL(c.SelfFeeCode,'') NOT IN ('','B011')
		                        GROUP BY C.ID, C.GalreriaDayID
		                        UNION ALL
		                        -- 원내조제,투약횟수
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018,  '' AS MT019, '1' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatDetail B 
			                        ON C.GalreriaDayID = b.GalreriaDayID  AND b.Valid = 'Y'
		                         WHERE C.Valid = 'Y' 
		                           AND C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND b.InsuranceDiv = '2'
		                           AND ((C.UnionType IN ('1', '2', '3') AND C.DutyInjuryDiv IN ('E', 'F')) OR C.UnionType IN ('4', '5', '6', '7', '8'))
		                           AND CONCAT(C.TreatDate,C.ID) NOT IN (SELECT CONCAT(D.TreatDate, D.ID)
							                          FROM Prescription D
							                         WHERE C.TreatDate = D.TreatDate
							                           AND C.ID        = D.ID AND D.Valid = 'Y'
							                           AND D.MedipayDiv IN ('3','5', '8', '9', '10', '11')
							                           AND D.TxDiv IN ('001', '002') )
		                           AND CASE WHEN @wDivisionKind = '1' -- 의약분업 예외기관인 경우 경구투약 약제만 직접조제 투약횟수 작성, 조제횟수라 무조건 1로 넣음 -- MAX(b.Days)
					                        THEN b.Clause ELSE '03' END = '03'
		                         GROUP BY C.ID, C.GalreriaDayId
		                        UNION ALL 
		                        -- 의료급여 진료확인번호
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, x.DentFlag AS SepFlag, '' AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, RIGHT(CfhcCfrNo, 13)  AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay c
		                          JOIN HealthApp x ON c.GalreRiaDayID = x.TreatID AND x.CancelFlag = 'N'
		                         WHERE c.Valid = 'Y'
		                           AND c.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND c.UnionType NOT IN ( '0', '9', '10') 
		                        UNION ALL 
		                        -- 임부금기의약품 
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, '' AS SepFlag, CONCAT(x.TreatDate, x.Seq) AS PresID,
			                        '' as MS001,  '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, MAX(x.MT024) AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, '' AS MX999, '' AS MTEtc
		                          FROM Prescription X 
		                          JOIN GalreriaTreatDay c ON x.Id = c.ID AND x.TreatDate = c.TreatDate AND c.Valid = 'Y'
		                         WHERE x.Valid = 'Y'
		                           AND x.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND IFNULL(x.MT024,'') != ''
		                        GROUP BY C.ID, C.GalreriaDayID, CONCAT(x.TreatDate, x.Seq), Code
		                        UNION ALL
		                        -- 기타특정내역
		                        SELECT  '1' AS Gubun, '0' AS ListIndex, C.ID, c.GalreriaDayID, '' AS SepFlag, '' AS PresID,
			                        '' as MS001, '' as MS002,'' AS MT001, '' AS MT002, ''  AS MT014, '' AS DentTop, ''  AS DentBottom, ''  AS DentImpl1, ''  AS DentImpl2,
			                        '' AS MT015, ''  AS MT016, '' AS MT018, '' AS MT019, '' AS MT020, '' AS MT024, '' AS MT037, '' AS MT038,
			                        '' AS MT051, ''  AS MT054, '' AS MT066, 
			                        CASE WHEN LOCATE(':', TreatNote) > 0 
					                         THEN SUBSTRING(REPLACE(REPLACE(REPLACE(TreatNote, '오후 ', ''), ':', ''), '에 내원 ', ''), 5, CHAR_LENGTH(TreatNote))
					                         ELSE REPLACE(REPLACE(REPLACE(B.TreatNote, CHAR(9), ''), CHAR(10), ''), CHAR(13), '') END AS MX999, '' AS MTEtc
		                          FROM GalreriaTreatDay C 
		                          JOIN GalreriaTreatNum B 
			                        ON C.GalreriaDayID = b.GalreriaDayID 
		                           AND C.Valid = 'Y' 
		                           AND b.Valid = 'Y'
		                           AND C.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND c.UnionType NOT IN ( '0', '9', '10')
		                           AND b.TreatNote !=  ''
		                           AND b.DCode != '' AND b.DiseaseKind != ''	-- 비보험처치에 있는 특정내역은 조회되지 않도록 수정		
		                        ) a
                        GROUP BY Gubun, ListIndex, ID, GalreriaDayID, SepFlag, MT019, MX999; -- PresID, MT014 , DentTop, DentBottom, DentImpl1, DentImpl2, MT051, MT054, MTEtc
                        -- TreatE2 -----------------------------				   
                        SELECT Gubun, ListIndex, ID, GalreriaDayID, CASE WHEN IFNULL(MAX(GalreriaTreatID), '') = '' THEN -1 ELSE MAX(GalreriaTreatID) END as GalreriaTreatID, Clause, SepFlag, ItemsCode, 
                               IFNULL(MAX(JS001),'') JS001, IFNULL(MAX(JS002),'') JS002, IFNULL(MAX(JS005),'') JS005, IFNULL(MAX(JS006),'') JS006, IFNULL(MAX(JS007),'') JS007, IFNULL(MAX(JS008),'') JS008, IFNULL(MAX(JS009),'') JS009, 
                               IFNULL(MAX(JS010),'') JS010, IFNULL(MAX(JT018),'') JT018, IFNULL(MAX(JXResin),'') JXResin, IFNULL(GROUP_CONCAT(REPLACE(REPLACE(REPLACE(NULLIF(JX999, ''), CHAR(9), ''), CHAR(10), ''), CHAR(13), '') SEPARATOR ', ') ,'')JX999,
                               IFNULL(MAX(JXEtc),'') JXEtc
                          FROM (
                                SELECT '2' AS Gubun, 0 ListIndex, c.ID, D.GalreriaDayID, d.GalreriaTreatId, d.Clause,
                                       CASE WHEN D.ItemsCode LIKE 'UA%' OR D.ItemsCode LIKE 'U15%'
                                            THEN 'D'
                                            WHEN D.ItemsCode LIKE 'UB%'
                                            THEN 'I'
                                            WHEN D.ItemsCode LIKE 'IB7%'
                                            THEN 'H'
                                            ELSE '' END AS SepFlag, d.ItemsCode,
                                        D.JS001, D.JS002, D.JS005, D.JS006, D.JS007, D.JS008, D.JS009, D.JS010, '' AS JT018, D.JXResin, D.JX999, D.JXEtc  
                                      FROM GalreriaTreatDay C 
                                      JOIN GalreriaTreatDetail D 
                                        ON C.GalreriaDayID = D.GalreriaDayID  AND D.Valid = 'Y' 
                                     WHERE C.Valid = 'Y' 
                                       AND C.TreatDate BETWEEN @iDateF AND @iDateT
                                       AND c.UnionType NOT IN ( '0', '9', '10')
                                       AND (IFNULL(D.JS001, '') != '' OR IFNULL(D.JS002, '') != '' OR IFNULL(D.JS005, '') != '' OR IFNULL(D.JS006, '') != '' OR IFNULL(D.JS007, '') != '' OR IFNULL(D.JS008, '') != '' OR 
                                            IFNULL(D.JS009, '') != '' OR IFNULL(D.JS010, '') != '' OR IFNULL(D.JXResin, '') != '' OR IFNULL(D.JX999, '') != '' OR IFNULL(D.JXEtc, '') != '') 
                                UNION ALL
                                SELECT '2' AS Gubun, 
                                       CASE WHEN ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code) != 1 
                                            THEN CONCAT('999',CONVERT(ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code), CHAR)) -- 같은약제 OneTimeMediDose 다르게 처방시 ListIndex분리
                                            ELSE 999 END ListIndex, m.ID, m.GalreriaDayID, '' as GalreriaTreatId, '' Clause,
                                       '' AS SepFlag, a.Code as ItemsCOde, '' JS001, '99' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, '' JS010, '' AS JT018, '' JXResin, '' JX999, '' JXEtc  
                                 FROM GalreriaTreatDay m
                                 JOIN Prescription a ON m.ID = a.ID AND m.TreatDate = a.TreatDate AND a.Valid  ='Y'
                                WHERE m.Valid  ='Y' 
                                  AND m.TreatDate BETWEEN @iDateF AND @iDateT 
                                  AND m.UnionType NOT IN ( '0', '9', '10')
                                  AND a.MedipayDiv IN ('3','5', '8', '9', '10', '11') -- 급여약제
                                  AND a.TxDiv IN ('001', '002') -- 진료구분 급여
                                  AND a.HoardDiv  = '2'
                                GROUP BY m.ID, m.GalreriaDayId, a.Code, a.Days, a.OneTimeMediDose    
                                UNION ALL
                                SELECT '2' AS Gubun, D.ListIndex, c.ID, c.GalreriaDayID, d.GalreriaTreatId, d.Clause,
                                       '' AS SepFlag, d.ItemsCode, '' JS001, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, 
                                       CONCAT(c.TreatDate, LEFT(REPLACE(REPLACE(REPLACE(NightTreatTime, '오후 ', ''), '오전 ', ''), ':', ''), 4)  ) JS010, '' AS JT018, '' JXResin, '' JX999, '' JXEtc   
                                  FROM GalreriaTreatDay C 
                                  JOIN GalreriaTreatDetail D 
                                    ON C.GalreriaDayID = D.GalreriaDayID              
                                 WHERE C.NightTreatTime != '' 
                                   AND C.Valid = 'Y' 
                                   AND D.Valid = 'Y' 
                                   AND C.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND c.UnionType NOT IN ( '0', '9', '10')
                                   AND D.InsuranceDiv = 7
                                   AND CHAR_LENGTH(D.ItemsCode) > 5
                                   AND SUBSTRING(D.ItemsCode, 7, 1)  in ('1','2')
                                   AND IFNULL(d.JS010, '') = ''  
                                UNION ALL
                                SELECT '2' AS Gubun, D.ListIndex, c.ID, c.GalreriaDayID, d.GalreriaTreatId, d.Clause,
                                       '' AS SepFlag, d.ItemsCode, '' JS001, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, 
                                       CONCAT(c.TreatDate, LEFT(REPLACE(REPLACE(REPLACE(NightTreatTime, '오후 ', ''), '오전 ', ''), ':', ''), 4)  ) JS010, '' AS JT018, '' JXResin, '' JX999, '' JXEtc   
                                  FROM GalreriaTreatDay C 
                                  JOIN GalreriaTreatDetail D 
                                    ON C.GalreriaDayID = D.GalreriaDayID              
                                 WHERE C.NightTreatTime != '' 
                                   AND C.Valid = 'Y' 
                                   AND D.Valid = 'Y' 
                                   AND C.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND c.UnionType NOT IN ( '0', '9', '10')
                                   AND D.InsuranceDiv = 1
                                   AND CHAR_LENGTH(D.ItemsCode) > 5
                                   AND SUBSTRING(D.ItemsCode, 7, 1) IN  ('1', '8')
                                   AND @wClinicKind IN ('0', '4') 
                                   AND C.TreatDate >= '20180701'  
                                   AND IFNULL(d.JS010, '') = ''  
                                UNION ALL
                                -- 건강검진 실시 당일 진찰료 산정사유   
                                SELECT '2' AS Gubun, a.ListIndex, b.ID, b.GalreriaDayID, '' GalreriaTreatId, a.Clause,
                                       '' AS SepFlag, a.ItemsCode, '' JS001, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, '' JS010, 
                                       CONCAT(CASE WHEN C.TreatDate IS NOT NULL THEN 'A' ELSE '' END, '///D/////') AS JT018, 
                                       '' JXResin, '' JX999  , '' JXEtc 
                                  FROM GalreriaTreatDay b 
                                  JOIN GalreriaTreatDetail a ON a.GalreriaDayID = b.GalreriaDayID AND a.Valid = 'Y'
                                  LEFT JOIN Prescription C ON B.TreatDate = C.TreatDate AND B.ID = C.ID AND c.Valid = 'Y' AND C.TxDiv IN ('001', '002' )
                                 WHERE b.Valid = 'Y' 
                                   AND b.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND b.TreatDIv IN ('019', '020', '022', '023', '030', '031', '032', '033', '024', '025', '026', '027', '028', '029' ) -- 19.05.16 jdoe 장애인 코드 빠져있어서 추가
                                   AND b.UnionType NOT IN ( '0', '9', '10')
                                   AND a.ItemsCode LIKE 'AA%'
                                   AND IFNULL(a.JT018,'') = ''
                                UNION ALL -- 23년도에 없어짐. 청구 가능 기간 이후 삭제하기
                                SELECT '2' AS Gubun, d.ListIndex, c.ID, d.GalreriaDayID, d.GalreriaTreatId, d.Clause,
                                       '' AS SepFlag, d.ItemsCode, '' JS001, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, '' JS010, 
                                       '' AS JT018, '' JXResin, '전화상담' JX999, '' JXEtc 
                                  FROM GalreriaTreatDay C 
                                  JOIN GalreriaTreatDetail D 
                                    ON C.GalreriaDayID = D.GalreriaDayID 
                                   AND C.Valid = 'Y' 
                                   AND D.Valid = 'Y' 
                                   AND C.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND c.UnionType NOT IN ( '0', '9', '10')
                                 WHERE d.ItemsCode IN ('AH115','AH215')    
                                   AND d.JX999 NOT LIKE '%전화상담%'   
                                   )a
                        GROUP BY Gubun, ListIndex, ID, SepFlag, GalreriaDayID, ItemsCode, Clause;     -- , GalreriaTreatID, JXResin, JX999, JXEtc
                        -- TreatE3 -----------------------------	
                        SELECT  '3'                                     Gubun
	                         , CAST(CAST(D.ListIndex AS SIGNED) + 1 AS CHAR) AS ListIndex-- 처방전에 +1하고있어서 여기도 맞춰줌
	                         , D.ID
                             , d.TreatDate
	                         , CONCAT(D.TreatDate, D.Seq) as Seq
	                         , m.GalreriaDayID
	                         , '' as SepFlag
                             , d.PresID
                             , d.Code as ItemsCode
	                         , E.PCode
	                         , E.PNote
                          FROM GalreriaTreatDay m
                          JOIN Prescription D ON m.ID = D.ID AND m.TreatDate = D.TreatDate AND d.Valid = 'Y'
                          JOIN ParticularPres E ON D.PresID = E.PresID AND E.Valid     = 'Y'   
                         WHERE m.TreatDate BETWEEN @iDateF AND @iDateT 
                           AND m.Valid  ='Y'
                           AND m.UnionType NOT IN ('0', '9', '10')
                           AND d.TxDiv IN ('001', '002')
                           AND d.MedipayDiv IN ('3','5', '8', '9','10','11')
                           AND E.PCode != ''AND E.PCode != 'CT001'
                        UNION ALL   
                        SELECT '3'                   Gubun
	                         , CAST(b.RowNum AS CHAR) AS ListIndex
	                         , m.ID
                             , m.TreatDate
	                         , CONCAT(a.TreatDate, a.Seq) 	 Seq
                             , m.GalreriaDayID
                             , ''                    SepFlag
                             , a.PresID
	                         , a.Code                ItemsCode
                             , 'JT019'               PCode
	                         , 'P'                   PNote
                         FROM GalreriaTreatDay m
                         JOIN Prescription a ON m.Id = a.Id and m.TreatDate = a.TreatDate AND a.Valid = 'Y'
                         JOIN (SELECT ROW_NUMBER()OVER(PARTITION BY x.Id, x.TreatDate, x.Seq ORDER BY x.Id, x.TreatDate, x.Seq, x.ListIndex, x.Code) AS RowNum,
			                          PresId, TreatDate, Seq, ID, ListIndex, Code
		                         FROM Prescription x 
		                        WHERE x.Valid = 'Y' 
		                          AND x.TreatDate BETWEEN @iDateF AND @iDateT 
		                          AND x.MedipayDiv IN ('3','5', '8', '9', '10', '11') 
		                          AND x.TxDiv IN ('001', '002') ) b ON a.TreatDate = b.TreatDate AND a.Seq = b.Seq AND a.Id = b.ID AND a.PresID = b.PresID   --  명일련 따로 따야해서..
                        WHERE m.TreatDate BETWEEN @iDateF AND @iDateT 
                          AND m.Valid  ='Y'
                          AND m.UnionType NOT IN ( '0', '9', '10')
                          AND a.MedipayDiv IN ('3','5', '8', '9','10','11') -- 급여약제
                          AND a.TxDiv IN ('001', '002') -- 진료구분 급여
                          AND (a.Usage LIKE '%PRN%' OR IFNULL(a.PRN,'N') = 'Y') -- 필요시 투약하는 약제 구분 
                          AND NOT EXISTS (SELECT 'x' FROM ParticularPres x WHERE x.Valid = 'Y' AND x.PresId = a.PresId AND x.PCode = 'JT019')
                        ORDER BY GalreriaDayID, Gubun, PCode, ListIndex;       
                        -- TreatE4 -----------------------------	
                        -- 비대면진료관리료 특정내역 (처방내역단위)
                        SELECT DISTINCT '4'             Gubun
                             , '0'                      ListIndex
                             , C.ID
                             , C.TreatDate
                             , CONCAT(a.TreatDate, a.Seq) Seq
                             , C.GalreriaDayID
                             , ''                       SepFlag
                             , 'CT003'                  PCode
                             , 'Y'  PNote
                            FROM GalreriaTreatDay C 
                            JOIN GalreriaTreatDetail B ON C.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                            JOIN Prescription a ON c.Id = a.Id and c.TreatDate = a.TreatDate AND a.Valid = 'Y'
                            WHERE c.Valid = 'Y' 
                            AND c.UnionType NOT IN ( '0', '9', '10')
                            AND C.TreatDate BETWEEN @iDateF AND @iDateT	
                            AND b.ItemsCode LIKE 'IC01%'
                            AND a.TxDiv IN ('001', '002') -- 진료구분 급여
                            AND a.MedipayDiv IN ('3','5', '8', '9', '10', '11') -- 급여약제
                        GROUP BY c.ID, c.TreatDate, C.GalreriaDayID, CONCAT(a.TreatDate, a.Seq)
                        UNION ALL
                        SELECT  '4'                                     Gubun
	                         , '0' AS ListIndex
	                         , D.ID
                             , d.TreatDate
	                         , CONCAT(D.TreatDate, D.Seq) as Seq
	                         , m.GalreriaDayID
	                         , '' as SepFlag
	                         , E.PCode
	                         , E.PNote
                          FROM GalreriaTreatDay m
                          JOIN Prescription D ON m.ID = D.ID AND m.TreatDate = D.TreatDate AND d.Valid = 'Y'
                          JOIN ParticularPres E ON D.PresID = E.PresID AND E.Valid     = 'Y'   
                         WHERE m.TreatDate BETWEEN @iDateF AND @iDateT 
                           AND m.Valid  ='Y'
                           AND E.PCode LIKE 'CT%'
                        ORDER BY GalreriaDayID, Gubun, PCode, ListIndex;       
                        -- TreatE END--------------------------------------------------------------

                        -- TreatF -----------------------------------------------------------------
                        SELECT X.DoctorID
	                         , X.Name         Name
	                         , LEFT(X.Ssn, 6) Ssn
	                         , CASE WHEN IFNULL(COUNT(DISTINCT B.TreatDate), 0) <= 0 THEN 0
		                        WHEN X.FullTimeFlag = '0' AND X.EnterDate < @iDateF 
		                         AND (IFNULL(X.RetireDate,'') = '' OR X.RetireDate > @iDateT) 
		                         AND IFNULL(COUNT(DISTINCT B.TreatDate), 0) > 15																-- 보험 청구달 안에 입사나 퇴사 안한경우엔 최대일수인 15일로
		                        THEN 15
		                        WHEN X.FullTimeFlag = '0' AND X.EnterDate > @iDateF															-- 입사일 기준 재직일의 1/2(4사5입)
		                        THEN ROUND(DATEDIFF(@iDateT, X.EnterDate) / 2)
		                        WHEN X.FullTimeFlag = '0' AND IFNULL(X.RetireDate,'') != '' AND X.RetireDate < @iDateT		-- 퇴사일 기준 재직일의 1/2(4사5입)
		                        THEN ROUND(DAYOFMONTH(X.RetireDate) / 2)			
		                        ELSE IFNULL(COUNT(DISTINCT B.TreatDate), 0) END Cnt														-- 상근 의사는 전체
                             , 'A'  AUD
                          FROM (SELECT x.GalreriaDayID, x.DoctorID, a.TreatDate, a.ID 
		                          FROM GalreriaTreatDay A, GalreriaTreatNum x
		                         WHERE A.GalreriaDayid = x.GalreriaDayID
		                           AND x.Valid = 'Y'
		                           AND a.Valid = 'Y'
		                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
		                           AND a.UnionType IN ('1', '2', '3')
		                           AND a.TotaltreatFee - a.SelfFee != 0
		                           AND IFNULL(x.DCode,'') != '' -- 비보험내역은 체크안하도록
		                           AND IFNULL(x.DiseaseKind, '2') != ''
		                         GROUP BY x.GalreriaDayID, x.DoctorID, a.TreatDate, a.ID) B 
	                          RIGHT JOIN Doctor X ON B.DoctorID = X.DoctorID
                         WHERE X.ChargeFlag = 'Y' 
                           AND X.Valid = 'Y'
                           AND X.Gubun = '0'
                           AND ( ( X.WorkFlag = '1' AND  X.EnterDate <= @iDateT )
	                          OR 
		                         ( X.WorkFlag = '0' AND ( X.EnterDate <= @iDateT AND IFNULL(X.RetireDate, '99991231') >= @iDateF))
	                           )
                           AND X.FullTimeFlag != '2'
                         GROUP BY X.DoctorID, X.Name , X.Ssn, X.FullTimeFlag, X.EnterDate, X.RetireDate;
                        -- TreatF END--------------------------------------------------------------  ";

            // Executes the whole batch as one call and returns the helper's DataSet as is. Any
            // error the helper raises is not caught here and reaches the caller. Because the
            // session variables are set partway through the batch, running the statements as
            // separate calls could leave @wClinicKind and @wDivisionKind unset for TreatE1 and
            // TreatE2.
            return iProCloud.Util.Sql.ExecuteDataSet(Sql, param);
        }
    }
}
