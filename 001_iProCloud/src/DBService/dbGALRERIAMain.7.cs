/*
 * Builds and runs one multi-statement MySQL batch that collects, for a treatment-date window, the
 * visits, diagnoses, treatment lines, prescriptions and special-detail codes needed to prepare a
 * car-insurance charge. Most SELECTs keep only valid day records whose UnionType is '9', and all
 * share the @iDateF and @iDateT parameters that the caller supplies. Early in the batch,
 * @wClinicKind and @wDivisionKind are loaded from the newest Clinic row, and the night-time block
 * of TreatE2 reads @wClinicKind, so that assignment must stay ahead of it. The result is one
 * DataSet whose tables follow the order of the row-returning SELECTs.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
	partial class dbGALRERIAMain : ISqlDataAccess
	{
        private DataSet GetCarChargeList(List<MySqlParameter> param)
		{
			// The first SELECT cross-joins one all-zero row with SDummy rows '01' and '02', which
			// yields a '자동차보험' row with Sort 1 and a '합계' row with Sort 2, both filled with zeros.
			// TreatC has two holiday rules for InsuranceDiv 7 on the listed dates: a code shorter
			// than 8 characters has '050' appended, so 'AB123' becomes 'AB123050', and a longer
			// code has its seventh character replaced by '5'. A repeated drug code in one visit
			// gets ListIndex 999 the first time, then '9992', '9993' and so on. TreatE2 turns a
			// NightTreatTime of '오후 07:30' into '0730' and prefixes it with TreatDate.
			string strQry = $@"SELECT CASE WHEN S.N = '01' Then Gubun Else '합계' END     Gubun
						             , SUM(Cnt)                                            Cnt
						             , 0                                                   ChongPrice
						             , SUM(ChongPrice)                                     TotalPrice
						             , SUM(SelfPrice)                                      SelfPrice
						             , SUM(UnionPrice)                                     UnionPrice
						             , SUM(HandiPrice)                                     HandiPrice
						             , SUM(DiffPrice)								       DiffPrice
						             , SUM(SuportPrice)                                    SuportPrice
						             , SUM(AllSelfPrice)								   AllSelfPrice
						             , SUM(ABTotalPrice)								   ABTotalPrice
						             , SUM(ABSelfPrice)									   ABSelfPrice
						             , SUM(ABUnionPrice)								   ABUnionPrice
						             , SUM(VetSelfPrice)									VetSelfPrice -- 보훈본인부담
						            , SUM(VetUnionPrice)									VetUnionPrice -- 보훈청구액
						            , SUM(VetABUnionPrice)									VetABUnionPrice -- 보훈100/100미만
						            , SUM(VetNonInsPrice)									VetNonInsPrice -- 보훈비급여

						            , 0                                                   CntPrice
						            , 0                                                   PerPrice
						            , 0                                                   DayPrice
						            , 0.0													CntDate -- 건당내원일수
						            , CASE WHEN S.N = '01' THEN 1 ELSE 2 END as Sort
						          FROM (
							            SELECT '자동차보험'         Gubun
								             , 0                Cnt
								             , 0                TotalPrice
								             , 0                SelfPrice 
								             , 0                UnionPrice
								             , 0                HandiPrice
								             , 0                DiffPrice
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
							            ) Tmp , SDummy S
					             WHERE S.N < '03'
					             GROUP BY CASE WHEN S.N = '01' Then Gubun Else '합계' END, CASE WHEN S.N = '01' THEN 1 ELSE 2 END
					             ORDER BY Sort;

			            SELECT CASE WHEN C.N = '01' Then '차등지수'         
						            WHEN C.N = '02' Then '진료일수'    
						            WHEN C.N = '03' Then '의 사 수'          
						            WHEN C.N = '04' Then '총진찰횟수'
						            ELSE '' END                   AS Gubun
				             , CASE WHEN C.N = '01' THEN 1         
						            WHEN C.N = '02' THEN 0
						            WHEN C.N = '03' THEN 0
						            WHEN C.N = '04' THEN 0
						            ELSE 0 END             	  AS Cnt
			              FROM SDummy C 
			             WHERE C.N < '05' 
			            GROUP BY C.N; 
                        
                        -- ClinicInfo
                        SELECT ClinicKind, DivisionLaborKind INTO @wClinicKind,  @wDivisionKind
                          FROM Clinic 
						ORDER BY AddDate DESC Limit 1;

			            -- InsInfo -----------------------------------------------------------------
			             SELECT b.*
			               FROM GalreriaTreatDay a
			               JOIN InsInfo b ON a.ID = b.ID 
			              WHERE a.Valid = 'Y'
				            AND a.TreatDate BETWEEN @iDateF AND @iDateT
				            AND a.UnionType = '9'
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
				             , 0 as Days -- 당일 진료 중 가장 큰 일수
				             , MAX(B.TreatComplete)  as TreatComplete 
				             , x.Data  as Ssn
				             , MAX(B.UnionType)  as UnionType 
				             , MAX(B.DutyInjuryDiv) as DutyInjuryDiv 
				             , ''  as CardNumber
				             , '' as UnionGiho
				             , LPAD(ROW_NUMBER() OVER(ORDER BY B.ID, B.TreatDate), 5, '0') RequestNo
				             , '' as  PreRequestNo
				             , 0 as Age
				             , IFNULL(MAX(c.BirthDate), '') as BirthDate
				             , '' as SepFlag 
				             , '' as DentTop
				             , '' as DentBottom
				             , 'Y'   DentInsYN	                         
				             , ''  as DentImpl1
				             , ''  as DentImpl2
				             , ''  as RealUnionType
				             , MAX(B.SelffeeCode) SelffeeCode
				             , MAX(B.ChargeGubun) ChargeGubun
				             , '' HandicapDate 
				             , '' IndDate
				             , 'N' ChargeChk -- 친인척 본인부담금 Y/N 체크             
				              , '' MT037Flag
				              , '' qlfRestrictCd --  급여제한구분
				              , ''	ObstYn	-- 장애구분 
				              , '' as DoctorName -- 주상병의사 (소스에서)
				              , '' AS VetType -- 보훈구분
				              , '' AS VetDutyDiv -- 보훈공상
				              , '' AS Pibohum 
                              , (SelfFee - NonInsuranceAmount) ChkUnionFee -- 유요한 청구건인지 확인용도
			                  , B.CarCompany, b.CarAccidentNo, b.GuaranteesNo
			              FROM GalreriaTreatDay B 
			              JOIN Patient C ON B.ID = C.ID AND c.Valid = 'Y'
			              JOIN sdb_PatientSafe x ON b.ID = x.ID  -- 데이터 넣은 뒤 INNER JOIN으로 수정해야함
			              JOIN GalreriaTreatDetail d ON b.GalreriaDayID = d.GalreriaDayID AND d.Valid = 'Y'
			             WHERE b.Valid = 'Y'
			               AND b.TreatDate BETWEEN @iDateF AND @iDateT
			               AND b.UnionType = '9'
                           AND d.ItemsCode NOT IN ('', '00000', 'DNP01', 'DNP03', 'INP01', 'SNP01', 'ANP01')
                           AND d.InsuranceDiv != '4'
			            GROUP BY b.GalreriaDayID, b.ID, b.TreatDate, b.CarCompany, b.CarAccidentNo, b.GuaranteesNo
			            order by MAX(b.UnionType), b.CarCompany, b.ID, b.TreatDate;      
			            -- TreatA END--------------------------------------------------------------
			            -- TreatB -----------------------------------------------------------------
			            SELECT DISTINCT MIN(DiseaseKind)  Kind
						             , MIN(DiseaseKind2)  Kind2
						             , MIN(DiseaseKind3)  Kind3
						             , REPLACE(DCode, '.', '')   DCode
						             , REPLACE(DCode2, '.', '')   DCode2
						             , REPLACE(DCode3, '.', '')   DCode3
						             , IFNULL((SELECT Desc1 
									             FROM EtcCode 
									            WHERE SystemID = 'GALRERIA' 
									              AND CodeKind = 'A05' 
									              AND Code     = REPLACE(MAX(TreatDept), '.', '')), '')   TreatDept 
						             , ToothNumber -- 같은 상병끼리 합산해야함 (소스단에서)
                                     , ImpTooth
                                     , NonImpFlag
						             , MIN(TreatDate)    TreatDate
						             , A.GalreriaDayID
						             , CAST(b.GalreriaTreatID AS CHAR) GalreriaTreatID
						             , ''  as SepFlag 
						             , CASE WHEN MIN(DiseaseKind) = '1' OR MIN(DiseaseKind2) = '1' OR MIN(DiseaseKind3) = '1'
								            THEN IFNULL(MAX(LicenseNo), '')
								            ELSE '' END as LicenseNo
						             , d.Name as DoctorName
                                     , b.DoctorID
                                     , a.CarCompany
					              FROM GalreriaTreatDay a
					              JOIN GalreriaTreatNum b ON b.GalreriaDayID = a.GalreriaDayID  AND b.Valid = 'Y'
					              JOIN GalreriaTreatDetail E ON B.GalreriaDayID = E.GalreriaDayID  AND B.GalreriaTreatID = E.GalreriaTreatID  AND E.Valid = 'Y'
					              JOIN Doctor d ON b.DoctorId = d.DoctorID
					             WHERE a.Valid = 'Y'
					               AND a.TreatDate BETWEEN @iDateF AND @iDateT 
					               AND a.UnionType = '9'
					               AND ((b.DCode != '' AND DiseaseKind NOT IN ('9', '')) OR (b.DCode2 != '' AND DiseaseKind2 NOT IN ('9', '')) OR (b.DCode3 != '' AND  DiseaseKind3 NOT IN ('9', '')))
					               AND E.InsuranceDiv NOT IN (4, 7)
					               -- AND E.MediPayDiv != 4 -- 자보는 등록비급여 청구가능
					            GROUP BY  A.GalreriaDayID, REPLACE(DCode, '.', ''), REPLACE(DCode2, '.', ''), REPLACE(DCode3, '.', ''), b.GalreriaTreatID, a.CarCompany
					            ORDER BY a.CarCompany, A.GalreriaDayID, Kind, Kind2, Kind3;
			            -- TreatB END--------------------------------------------------------------
				            -- TreatC -----------------------------------------------------------------
				             -- 비급여로 진료한 틀니 수리 예외처리필요
				             -- 같은 행위에 대해 치아번호 합산 필요(틀니 제외)
				            SELECT  IFNULL(MAX(b.Clause),'') as Clause,  
						            IFNULL(MAX(b.Item),'') as Item  
					            , ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID,MAX(b.Clause),MAX(b.Item),MIN(B.ListIndex), B.ItemsCode) AS ListIndex -- 속도땜시 우선은 이렇게만 -- 일반청구때 String값이라 이렇게 넣음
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
					            , CASE WHEN b.ItemsCode = 'JJJJJJ' OR b.MediPayDiv = 4 THEN  CAST((SUM(b.Price)/SUM(b.Count)/MAX(B.OneTimeMediDose)) as unsigned) ELSE 0 END Suga	-- 준용수가는 입력금액으로
					            , CAST(0 as unsigned)            MaxPrice					
					            , CAST(SUM(B.Count) as CHAR)                   Count
					            , CAST(0 as CHAR) Count2
					            , CAST(MAX(B.Days) as unsigned)                      Days
					            , CAST(MAX(B.OneTimeMediDose) as decimal(9, 4)) OneTimeMediDose
					            , CASE WHEN b.ItemsCode = 'JJJJJJ' OR b.MediPayDiv = 4 THEN CAST(SUM(b.Price) as unsigned) ELSE 0 END  Price
					            , CAST(0 as unsigned)   DiffPrice
					            , CASE WHEN MAX(B.Clause) IN ('05', '08', '09', '10', 'S') AND (MAX(IFNULL(B.InsuranceDiv, 2)) = 1 OR MAX(IFNULL(B.InsuranceDiv, 2))= 7 OR B.ItemsCode IN ('U0001', 'U0002'))
							            THEN GROUP_CONCAT(d.ToothNumber SEPARATOR ',')
							            ELSE '' END ToothNumber
					            , a.GalreriaDayID                               GalreriaDayID
					            , CAST(MAX(B.InsuranceDiv) as UnSIGNED)     InsuranceDiv
					            , ''   SepFlag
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
					            WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
					            AND a.Valid = 'Y' 
					            AND a.UnionType = '9'
					            AND B.Clause != '00' 
					            AND b.ItemsCode NOT IN ('00000', 'DNP01', 'DNP02', 'DNP03', 'INP01', 'INP02', 'SNP01', 'ANP01', 'ONP02')
					            AND b.InsuranceDiv != '4'
					            -- AND b.MediPayDiv != '4'
					            AND b.ChargeGubun != '004'
					            GROUP BY a.GalreriaDayID
						            , CASE WHEN b.ItemsCode LIKE 'AA%' OR b.ItemsCode IN ('U0239', 'U0240', 'U0241') THEN CAST(b.GalreriaTreatId as CHAR) ELSE '' END
						            , B.ItemsCode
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
                        AND m.UnionType = '9'
                        AND a.TxDiv  = '004'
                        AND a.MedipayDiv IN ('3','5', '8', '9', '10', '11') -- '3':급여, '5':100/100, '8':100/50, '9':100/80, '10':100/30, '11':100/90
                        AND b.Valid = 'Y'
                        AND b.ApplyDate = (SELECT MAX(ApplyDate)
						                      FROM MMedicineTime
						                     WHERE Code = b.Code 
						                       AND ApplyDate <= m.TreatDate )
	                    AND b.HoardDiv  = '2'
		            GROUP BY m.GalreriaDayId, C.Clause, C.Item, a.Code, c.Name, a.Days, a.OneTimeMediDose
                    ORDER BY GalreriaDayID, SepFlag, Sort, ListIndex ;

             -- TreatD -------------------------------------------------------------- 
		             SELECT DISTINCT CONCAT(C.TreatDate, C.Seq)  as Seq
                          , CAST(C.TotalDays as UNSIGNED) as TotalDays
                          , CAST(C.ListIndex as UNSIGNED) + 1  as ListIndex
                          , C.Code                                         
                          , F.Name                                        
                          , CAST(F.CodeDiv as UNSIGNED) as CodeDiv
                          , CAST(C.Days as UNSIGNED) as Days 
                          , CAST(C.OneTimeMediDose * 10000 AS CHAR)    as OneTimeMediDose
                          , CAST(C.Count AS CHAR)                     as Cnt
                          , B.GalreriaDayID		  
                          , IFNULL(C.HoardDiv,'') AS HoardDiv  -- 저가가산약제 여부
                          , f.Clause
                          , f.Item
                          , IFNULL((SELECT Desc1 FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' AND x.Code = C.MediPayDiv),'') AS MediPayDiv
                          , c.PresId -- 청구 내역 저장 시 사용
                       FROM GalreriaTreatDay B 
                         JOIN Prescription C ON B.TreatDate = C.TreatDate AND B.ID = C.ID
                        JOIN MMedicine F ON C.Code = F.Code
                      WHERE C.Valid = 'Y'
                        AND B.TreatDate BETWEEN @iDateF AND @iDateT
                        AND B.Valid = 'Y'
                        AND B.UnionType = '9'
                        AND C.TxDiv = '004'
                        AND C.MedipayDiv IN ('3', '5', '8', '9', '10', '11') -- '3':급여, '5':100/100, '8':100/50, '9':100/80, '10':100/30, '11':100/90, '4':비급여
                      ORDER BY B.GalreriaDayID, 1, 3, 4;
                -- TreatD END--------------------------------------------------------------

                -- TreatE1 -----------------------------------------------------------------
                SELECT Gubun, ListIndex, ID, GalreriaDayID, SepFlag, PresID,
                       MAX(MS001) MS001, MAX(MS002) MS002, MAX(MT001) MT001, '' MT002, '' MT014, '' DentTop, '' DentBottom, '' DentImpl1, '' DentImpl2, MAX(MT015) MT015, MAX(MT016) MT016, 
                       '' MT018, '' MT019, '' MT020, MAX(MT024) MT024, '' MT037, '' MT038, '' MT051, '' MT054, MAX(MT066) MT066, MX999, '' MTEtc 
                  FROM (
                         SELECT '1' AS Gubun, '0' AS ListIndex,  C.ID, C.GalreriaDayID, '' AS PresID, '' AS SepFlag,
                                '' AS MS001, '' AS MS002, IFNULL(MT001, '') AS MT001,IFNULL(MT015, '') AS MT015, IFNULL(MT016, '') AS MT016, '' AS MT024, IFNULL(MT066, '') AS MT066, '' AS MX999
                           FROM GalreriaTreatDay C 
                          WHERE C.Valid = 'Y' AND C.TreatDate BETWEEN @iDateF AND @iDateT AND c.UnionType = '9'
                        UNION ALL 
                        SELECT '1' AS Gubun, '0' AS ListIndex, MAX(A.ID) ID, a.GalreriaDayID, '' AS SepFlag, '' AS PresID,
                                CASE WHEN b.Clause = '03' THEN LPAD(MAX(B.Days),3, '0')  ELSE '' END  as MS001,   -- 의약분업예외로 원내 경구약제 투여 시, 주사제 투여시
                                CASE WHEN b.Clause = '04' THEN LPAD(MAX(B.Days),3, '0')  ELSE '' END  as MS002,
                                '' AS MT001, '' AS MT015, ''  AS MT016, '' AS MT024, '' AS MT066, '' AS MX999
                              FROM GalreriaTreatDay a
                              JOIN GalreriaTreatDetail B ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                             WHERE a.Valid = 'Y' 
                               AND a.TreatDate BETWEEN @iDateF AND @iDateT
                               AND a.UnionType = '9'
                               AND b.Clause IN ('03', '04')
                            GROUP BY  A.GalreriaDayID, b.Clause  
                        UNION ALL 
                        -- 임부금기의약품 
                        SELECT  '1' AS Gubun, '0' AS ListIndex, c.ID, c.GalreriaDayID, '' AS SepFlag, CONCAT(x.TreatDate, x.Seq) AS PresID,
                                '' as MS001,  '' as MS002,'' AS MT001,'' AS MT015, ''  AS MT016, MAX(x.MT024) AS MT024, '' AS MT066, '' AS MX999
                          FROM Prescription X 
                          JOIN GalreriaTreatDay c ON x.Id = c.ID AND x.TreatDate = c.TreatDate AND c.Valid = 'Y'
                         WHERE x.Valid = 'Y'
                           AND x.TreatDate BETWEEN @iDateF AND @iDateT
                           AND c.UnionType = '9'
                           AND x.TxDiv = '004'
                           AND x.MedipayDiv IN ('3', '5', '8', '9', '10', '11') -- '3':급여, '5':100/100, '8':100/50, '9':100/80, '10':100/30, '11':100/90, '4':비급여
                           AND IFNULL(x.MT024,'') != ''
                        GROUP BY C.ID, C.GalreriaDayID, CONCAT(x.TreatDate, x.Seq), Code
                        UNION ALL
                        -- 기타특정내역
                        SELECT  '1' AS Gubun, '0' AS ListIndex, C.ID, c.GalreriaDayID, '' AS SepFlag, '' AS PresID,
                                '' as MS001, '' as MS002,'' AS MT001, '' AS MT015, ''  AS MT016, '' AS MT024, '' AS MT066, 
                                CASE WHEN LOCATE(':', TreatNote) > 0 
                                     THEN SUBSTRING(REPLACE(REPLACE(REPLACE(TreatNote, '오후 ', ''), ':', ''), '에 내원 ', ''), 5, CHAR_LENGTH(TreatNote))
                                     ELSE TreatNote END AS MX999
                          FROM GalreriaTreatDay C 
                          JOIN GalreriaTreatNum B 
                            ON C.GalreriaDayID = b.GalreriaDayID 
                           AND C.Valid = 'Y' 
                           AND b.Valid = 'Y'
                           AND C.TreatDate BETWEEN @iDateF AND @iDateT
                           AND c.UnionType = '9'
                           AND b.TreatNote !=  ''
                           AND b.DCode != '' 
                           AND b.DiseaseKind != ''	-- 비보험처치에 있는 특정내역은 조회되지 않도록 수정	
                        ) a
                GROUP BY Gubun, ListIndex, ID, GalreriaDayID, SepFlag, PresID, MX999;
                -- TreatE2 -----------------------------					   
                SELECT Gubun, ListIndex, ID, GalreriaDayID,CASE WHEN IFNULL(MAX(GalreriaTreatID), '') = '' THEN -1 ELSE MAX(GalreriaTreatID) END as GalreriaTreatID, SepFlag, Clause,
                       ItemsCode, '' JS001, MAX(JS002) JS002, MAX(JS005) JS005, MAX(JS006) JS006, MAX(JS007) JS007, MAX(JS008) JS008, MAX(JS009) JS009, MAX(JS010) JS010, 
                       '' JT018, '' JXResin, JX999, '' JXEtc
                  FROM (
                        SELECT '2' AS Gubun, 0 ListIndex, c.ID, D.GalreriaDayID, d.GalreriaTreatId, ''AS SepFlag, d.Clause, d.ItemsCode,
                                D.JS002, D.JS005, D.JS006, D.JS007, D.JS008, D.JS009, D.JS010, D.JX999  
                              FROM GalreriaTreatDay C 
                              JOIN GalreriaTreatDetail D 
                                ON C.GalreriaDayID = D.GalreriaDayID  AND D.Valid = 'Y' 
                             WHERE C.Valid = 'Y' 
                               AND C.TreatDate BETWEEN @iDateF AND @iDateT
                               AND c.UnionType = '9'
                               AND (IFNULL(D.JS002, '') != '' OR IFNULL(D.JS005, '') != '' OR IFNULL(D.JS006, '') != '' OR IFNULL(D.JS007, '') != '' OR IFNULL(D.JS008, '') != '' OR 
                                    IFNULL(D.JS009, '') != '' OR IFNULL(D.JS010, '') != '' OR IFNULL(D.JX999, '') != '' ) 
                        UNION ALL
                        SELECT '2' AS Gubun, 
                               CASE WHEN ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code) != 1 
                                    THEN CONCAT('999',CONVERT(ROW_NUMBER()OVER(PARTITION BY GalreriaDayId, a.Code ORDER BY a.Code), CHAR)) -- 같은약제 OneTimeMediDose 다르게 처방시 ListIndex분리
                                    ELSE 999 END ListIndex, m.ID, m.GalreriaDayID, '' as GalreriaTreatId, 
                               '' AS SepFlag, '' as Clause, a.Code as ItemsCOde, '99' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, '' JS010, '' JX999  
                         FROM GalreriaTreatDay m
                         JOIN Prescription a ON m.ID = a.ID AND m.TreatDate = a.TreatDate AND a.Valid  ='Y'
                        WHERE m.Valid  ='Y' 
                          AND m.TreatDate BETWEEN @iDateF AND @iDateT 
                          AND m.UnionType = '09'
                          AND a.MedipayDiv IN ('3','5', '8', '9', '10', '11') -- 급여약제
                          AND a.TxDiv IN ('001', '002') -- 진료구분 급여
                          AND a.HoardDiv  = '2'
                        GROUP BY m.ID, m.GalreriaDayId, a.Code, a.Days, a.OneTimeMediDose    
                        UNION ALL
                        SELECT '2' AS Gubun, D.ListIndex, c.ID, c.GalreriaDayID, d.GalreriaTreatId, 
                               '' AS SepFlag, d.ItemsCode, d.Clause, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, 
                               CONCAT(c.TreatDate, LEFT(REPLACE(REPLACE(REPLACE(NightTreatTime, '오후 ', ''), '오전 ', ''), ':', ''), 4)  ) JS010, '' JX999  
                          FROM GalreriaTreatDay C 
                          JOIN GalreriaTreatDetail D 
                            ON C.GalreriaDayID = D.GalreriaDayID              
                         WHERE C.NightTreatTime != '' 
                           AND C.Valid = 'Y' 
                           AND D.Valid = 'Y' 
                           AND C.TreatDate BETWEEN @iDateF AND @iDateT
                           AND c.UnionType = '9'
                           AND D.InsuranceDiv = 7
                           AND CHAR_LENGTH(D.ItemsCode) > 5
                           AND SUBSTRING(D.ItemsCode, 7, 1) IN  ('1', '2')
                           AND IFNULL(d.JS010, '') = '' 
                        UNION ALL
                        SELECT '2' AS Gubun, D.ListIndex, c.ID, c.GalreriaDayID, d.GalreriaTreatId, 
                               '' AS SepFlag, d.ItemsCode, d.Clause, '' JS002, '' JS005, '' JS006, '' JS007, '' JS008, '' JS009, 
                               CONCAT(c.TreatDate, LEFT(REPLACE(REPLACE(REPLACE(NightTreatTime, '오후 ', ''), '오전 ', ''), ':', ''), 4)  ) JS010, '' JX999  
                          FROM GalreriaTreatDay C 
                          JOIN GalreriaTreatDetail D 
                            ON C.GalreriaDayID = D.GalreriaDayID              
                         WHERE C.NightTreatTime != '' 
                           AND C.Valid = 'Y' 
                           AND D.Valid = 'Y' 
                           AND C.TreatDate BETWEEN @iDateF AND @iDateT
                           AND c.UnionType = '9'
                           AND D.InsuranceDiv = 1
                           AND CHAR_LENGTH(D.ItemsCode) > 5
                           AND SUBSTRING(D.ItemsCode, 7, 1) IN  ('1', '8')
                           AND @wClinicKind IN ('0', '4') 
                           AND C.TreatDate >= '20180701'  
                           AND IFNULL(d.JS010, '') = ''  
                           )a
                GROUP BY Gubun, ListIndex, ID, GalreriaDayID, GalreriaTreatID, SepFlag, ItemsCode, Clause, JX999; 
                -- TreatE3 -----------------------------	
                SELECT  '3'                                     Gubun
                     , CAST(D.ListIndex AS SIGNED) + 1 ListIndex-- 처방전에 +1하고있어서 여기도 맞춰줌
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
                   AND d.TxDiv = '004'
                   AND d.MediPayDiv IN ('3','5', '8', '9', '10', '11') 
                   AND E.PCode != ''
                UNION ALL   
                SELECT '3'                   Gubun
                     , b.RowNum AS ListIndex
                     , m.ID
                     , m.TreatDate
                     , a.TreatDate + a.Seq 	 Seq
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
                          AND x.TxDiv = '004') b ON a.TreatDate = b.TreatDate AND a.Seq = b.Seq AND a.Id = b.ID AND a.PresID = b.PresID   --  명일련 따로 따야해서..
                WHERE m.TreatDate BETWEEN @iDateF AND @iDateT 
                  AND m.Valid  ='Y'
                  AND m.UnionType = '9'
                  AND a.MedipayDiv IN ('3','5', '8', '9','10','11') -- 급여약제
                  AND a.TxDiv = '004' -- 진료구분 자보
                  AND (a.Usage LIKE '%PRN%' OR IFNULL(a.PRN,'N') = 'Y') -- 필요시 투약하는 약제 구분 
                  AND NOT EXISTS (SELECT 'x' FROM ParticularPres x WHERE x.Valid = 'Y' AND x.PresId = a.PresId AND x.PCode = 'JT019')
                ORDER BY GalreriaDayID, Gubun, PCode, ListIndex;       
                -- TreatE4 -----------------------------	
                -- 처방내역단위 자보는 없음      
                -- TreatE END--------------------------------------------------------------

                -- TreatF -----------------------------------------------------------------
                -- 차등지수 자보는 없음
      
                -- TreatF END-------------------------------------------------------------- ";
            // Sends the whole batch as a single command with the given parameters and returns the
            // filled DataSet. Table order follows the SELECT order in the string, beginning with
            // the two summary grids, then InsInfo, then TreatA through TreatE3.
            return iProCloud.Util.Sql.ExecuteDataSet(strQry, param);
        }
    }
}
