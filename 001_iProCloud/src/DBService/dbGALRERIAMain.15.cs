/*
 * Prepares a date range of dental insurance-claim data and returns it for checking before billing.
 * One private method sends a single multi-statement MySQL script with the caller's parameters. The
 * script first gathers the claimable treatment days into a session temporary table. Next it
 * corrects rows in the permanent tables: it fills missing codes, soft-deletes orphaned rows by
 * setting Valid to 'N', picks one main disease per day and replaces the doctor on some rows. It
 * then returns eight result sets for the program to compare, and drops the temporary table last.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        private DataSet GetChargeChkList(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // Tmp gets three UNION ALL branches. The first keeps days with a non-zero
            // TotaltreatFee minus SelfFee. For example, with @iUnionGubun = 'C' the right side is
            // '9', so a UnionType '9' row passes. With any other value, a row whose UnionType is
            // not '9' or '10' maps to '1' and passes. The second and third branches run only when
            // @iUnionGubun is not 'C'. They add zero-amount days that have TreatDiv '000' with
            // selected UnionTypes, or a valid detail item coded 'UA' or 'UB'. The later UPDATEs
            // that join Tmp touch only these days. The rest filter on dates alone. The two
            // main-disease steps depend on their order. First, a day with no DiseaseKind '1' in
            // any slot gets '1' on its lowest GalreriaTreatID row, skipping rows whose DiseaseKind
            // is '9'. Then, for days with several marked rows, every row after the first becomes
            // '2'. Inside one row, slot 2 or 3 drops to '2' when an earlier slot is already '1'.
            // Together the two steps aim to leave each day with at most one main disease.
            var sql = @"-- TEMP TABLE CREATE  ------------------------------------------------------------------------------------------------------------------------------------
                                CREATE TEMPORARY TABLE Tmp
                                (
	                                GalreriaDayID        VARCHAR(18)
                                    ,ID              VARCHAR(10)
                                    ,TreatDate       VARCHAR(8)
                                    ,UnionType       VARCHAR(3)
                                    ,SelfFeeCode		VARCHAR(5)	
                                    ,NightTreatTime	VARCHAR(20)
                                    ,DutyInjuryDiv	VARCHAR(3)
                                    ,TreatDiv		VARCHAR(3)
                                    ,DentTop varchar(60)
                                    ,DentBottom varchar(60) 
                                    ,DentImpl1 varchar(58) 
                                    ,DentImpl2 varchar(58) 
                                    ,MT001 varchar(20) 
                                    ,MT002 varchar(20) 
                                    ,MT014 varchar(20) 
                                    ,MT015 varchar(100) 
                                    ,MT016 varchar(200) 
                                    ,MT051 varchar(20) 
                                    ,MT054 varchar(20) 
                                    ,MT066 varchar(20) 
                                    ,MTEtc varchar(1000)
                                );
  
                                INSERT INTO Tmp
                                SELECT a.GalreriaDayID, a.ID, a.TreatDate, a.UnionType, a.SelfFeeCode, a.NightTreatTime, a.DutyInjuryDiv, a.TreatDiv
                                     , DentTop, DentBottom, DentImpl1, DentImpl2, MT001, MT002, MT014, MT015, MT016, MT051, MT054, MT066, MTEtc
                                    FROM GalreriaTreatDay a
                                    WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
                                    AND a.Valid = 'Y'  
                                    AND a.TotaltreatFee - a.SelfFee != 0
                                    AND CASE WHEN a.UnionType IN ('9', '10') THEN a.UnionType ELSE '1' END  = (CASE WHEN @iUnionGubun = 'C' THEN '9' ELSE '1' END)
                                UNION ALL		   
                                -- 임플란트나 틀니 진찰료 없음 AND 처방전 있으면 청구금액 0으로 해서 처방전만 청구
                                SELECT a.GalreriaDayID, a.ID, a.TreatDate, a.UnionType, a.SelfFeeCode, a.NightTreatTime, a.DutyInjuryDiv, a.TreatDiv
                                     , DentTop, DentBottom, DentImpl1, DentImpl2, MT001, MT002, MT014, MT015, MT016, MT051, MT054, MT066, MTEtc
                                    FROM GalreriaTreatDay a
                                    WHERE @iUnionGubun != 'C'  
                                    AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                    AND a.Valid = 'Y'  
                                    AND a.TotaltreatFee - a.SelfFee = 0		
                                    AND a.TreatDiv = '000' 
                                    AND a.UnionType IN ('4', '5', '6', '7', '8', '11', '12') 
                                -- 틀니, 임플란트 등록번호 없이 입력한 경우 체크 
                                UNION ALL    
                                SELECT a.GalreriaDayID, a.ID, a.TreatDate, a.UnionType, a.SelfFeeCode, a.NightTreatTime, a.DutyInjuryDiv, a.TreatDiv
                                     , DentTop, DentBottom, DentImpl1, DentImpl2, MT001, MT002, MT014, MT015, MT016, MT051, MT054, MT066, MTEtc
                                    FROM GalreriaTreatDay a
                                    WHERE @iUnionGubun != 'C'  
                                    AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                    AND a.Valid = 'Y'  
                                    AND a.TotaltreatFee - a.SelfFee = 0
                                    AND a.UnionType NOT IN ('9', '10') 
                                    AND EXISTS (SELECT 1 FROM GalreriaTreatDetail x WHERE a.GalreriaDayId = x.GalreriaDayID AND x.Valid = 'Y' AND LEFT(x.ItemsCode, 2) IN ('UA', 'UB'));   

                                SELECT ClinicKind, DivisionLaborKind, ClinicNo INTO @wClinicType, @wDivisionLaborKind, @wClinicNo
                                    FROM Clinic LIMIT 1;

                                -- UPDATE 해줄 항목들 업데이트처리 ------------------------------------------------------------------------------------------------------------------------------------
                                -- 의약분업 예외 코드 누락건 추가
                                    UPDATE inxtreatday a
                                    JOIN GalreriaTreatDetail c ON a.GalreriaDayID = c.GalreriaDayID
                                        SET c.JS002 = CASE WHEN @wDivisionLaborKind = '1' AND c.Clause = '03' THEN '01' ELSE '55' END
                                    WHERE a.treatdate BETWEEN  @iDateF and @iDateT
                                        AND a.valid = 'Y'    
                                        AND c.Valid    = 'Y'
                                        AND c.InsuranceDiv = 2
                                        AND IFNULL(C.JS002,'') = '';
   
                                -- 부속치과 의약품관리료 특정내역 추가
                                UPDATE Inxtreatday a
                                    JOIN GalreriaTreatDetail c ON a.GalreriaDayID = c.GalreriaDayID AND c.Valid = 'Y'
                                    SET c.JX999 = '사업장부속요양기관으로 마취앰플 사용'
                                    WHERE @wClinicType = '5'
                                    AND a.treatdate BETWEEN  @iDateF and @iDateT			   
                                    AND a.valid = 'Y'
                                    AND c.ItemsCode = 'AL801'   
                                    AND IFNULL(c.JX999,'') = '';

                                -- 삭제한 처치번호에 Detail값이 쓰레기 데이터로 남는 경우 있어서 삭제
                                UPDATE Tmp t
	                                    JOIN GalreriaTreatNum n ON t.GalreriaDayId = n.GalreriaDayId 
	                                    JOIN GalreriaTreatDetail d ON n.GalreriaDayId = d.GalreriaDayId AND n.GalreriaTreatId = d.GalreriaTreatID  
	                                    SET d.Valid = 'N', d.UpdId = 'ZENROREL', d.UpdDate = NOW()
                                        WHERE n.Valid = 'N' 
                                        AND d.Valid = 'Y'
	                                    AND InsuranceDiv != 7;
	   
                                    UPDATE GalreriaTreatDay a
                                        JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y'	
	                                    SET b.Valid = 'N', b.UpdId = 'ZENROREL', b.UpdDate = NOW()
                                        WHERE a.Valid = 'N'
                                        AND a.TreatDate BETWEEN @iDateF AND @iDateT;
       
                                    --  내역 다 삭제했는데 Num남아서 치식 오류 뜨는 경우 있음. 삭제시켜줌
                                    UPDATE Tmp a
                                        JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId AND b.Valid = 'Y'
                                        SET b.Valid = 'N', b.UpdId = 'ZENROREL', b.UpdDate = NOW()
                                        WHERE NOT EXISTS (SELECT 'x' FROM GalreriaTreatDetail x WHERE b.GalreriaDayId = x.GalreriaDayId AND b.GalreriaTreatID = x.GalreriaTreatId AND x.Valid = 'Y');
     
    
                                    -- 다른자리에서 환자삭제 후 보험은 그대로 입력된 경우 있어 삭제처리
	                                UPDATE GalreriaTreatDay a
	                                    JOIN Patient b ON a.Id = b.ID AND b.Valid = 'N'
                                        SET  a.Valid = 'N', a.UpdId = 'ZENROREL', a.UpdDate = NOW()
	                                    WHERE a.Valid = 'Y' 
	                                    AND TreatDate BETWEEN @iDateF AND @iDateT;     
    
                                    -- 주상병이 없는 경우 처치번호 1번의 상병을 주상병으로 청구
	                                UPDATE GalreriaTreatNum a, (
						                                SELECT a.GalreriaDayId, a.GalreriaTreatID, ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayId ORDER BY a.GalreriaDayId, a.GalreriaTreatID) Seq
						                                    FROM GalreriaTreatNum a 
                                                                JOIN (SELECT a.GalreriaDayId
							                                    FROM Tmp a
							                                    LEFT JOIN GalreriaTreatNum b ON a.GalreriaDayID    = b.GalreriaDayID AND b.Valid = 'Y'  AND (b.DiseaseKind = '1' OR b.DiseaseKind2 = '1' OR b.DiseaseKind3 = '1')
							                                    WHERE b.GalreriaDayId IS NULL) b ON a.GalreriaDayID = b.GalreriaDayID
						                                    WHERE a.Valid = 'Y' 
                                                                AND DiseaseKind != '9' ) b
	                                    SET a.DiseaseKind = '1'
                                        WHERE a.GalreriaDayId   = b.GalreriaDayId
	                                    AND a.GalreriaTreatID = b.GalreriaTreatID
	                                    AND b.Seq        = 1;
    
                                    -- 주상병이 여러개인경우 가장 앞의 상병을 주상병으로
	                                UPDATE (SELECT ROW_NUMBER()OVER(PARTITION BY b.GalreriaDayId ORDER BY b.GalreriaTreatId) RowNum, a.GalreriaDayId, b.GalreriaTreatId, 
		                                    b.DCode, b.DCode2, b.DCode3,
		                                    b.DiseaseKind, b.DiseaseKind2, b.DiseaseKind3
			                                    FROM Tmp a
			                                    JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId 
			                                    AND b.Valid = 'Y' 
			                                    AND (b.DiseaseKind = '1' OR b.DiseaseKind2 = '1' OR b.DiseaseKind3 = '1'))a
	                                    JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayId AND a.GalreriaTreatID = b.GalreriaTreatID 
		                                AND a.DCode = b.DCode AND a.DCode2 = b.DCode2 AND a.DCode3 = b.DCode3
		                                SET b.DiseaseKind = CASE WHEN a.RowNum > 1 THEN '2' ELSE a.DiseaseKind END,
			                                b.DiseaseKind2 = CASE WHEN a.DiseaseKind2 = '1' AND a.DiseaseKind = '1' THEN '2' ELSE a.DiseaseKind2 END ,
			                                b.DiseaseKind3 = CASE WHEN a.DiseaseKind3 = '1' AND (a.DiseaseKind = '1' OR a.DiseaseKind2 = '1') THEN '2' ELSE a.DiseaseKind3 END 
	                                    WHERE a.RowNum > 1 
			                                OR (a.DiseaseKind2 = '1' AND a.DiseaseKind = '1') 
			                                OR (a.DiseaseKind3 = '1' AND (a.Diseasekind2 = '1' OR a.DiseaseKind = '1'));   
       
                                    -- 진찰료에 면허번호 안붙은 경우 주상병 의사로 바꿔줌 --퇴직여부도 체크해서 안맞으면 주상병의사로 넣어주기 -- 삭제처치인지도 체크 
	                                UPDATE GalreriaTreatNum b
	                                    JOIN Tmp a ON a.GalreriaDayID = b.GalreriaDayID
	                                    JOIN GalreriaTreatDetail c ON b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID AND c.Valid = 'Y'
                                        JOIN Doctor x ON b.DoctorID = x.DoctorID 
                                        JOIN (
			                                SELECT x.GalreriaDayID, 
				                                (SELECT DoctorID FROM GalreriaTreatNum 
					                                WHERE GalreriaDayID = x.GalreriaDayID AND Valid = 'Y' 
					                                    AND (DiseaseKind = '1' OR DiseaseKind2 = '1' OR DiseaseKind3 = '1') 
					                                LIMIT 1) AS DoctorID
			                                FROM GalreriaTreatNum x 
			                                WHERE x.Valid = 'Y'
		                                    ) AS e ON a.GalreriaDayID = e.GalreriaDayID
	                                    SET b.DoctorID = e.DoctorID
	                                    WHERE c.InsuranceDiv = 7
	                                    AND (b.Valid = 'N'
		                                OR (CASE WHEN IFNULL(x.LicenseNo, '') = '' THEN ''
				                                    WHEN x.WorkFlag = 0 AND x.RetireDate <= a.TreatDate THEN ''
				                                    WHEN x.WorkFlag = 1 AND x.EnterDate > a.TreatDate THEN '' 
				                                    ELSE LicenseNo END) = '');
         
                                    -- 공상구분이 군인관련 코드로 들어간 경우 처리(군 요양기관에서만 사용가능)
	                                UPDATE GalreriaTreatDay a
	                                    JOIN Tmp c ON a.GalreriaDayID = c.GalreriaDayID 
                                        SET a.DutyInjuryDiv = '0', UpdId = 'ZENROREL', UpdDate = NOW()
	                                    WHERE c.DutyInjuryDiv IN ('8', '9');

                                    -- 계속이나 치료종결외엔 발생할일이 없어서 계속으로 바꿔줌     
	                                UPDATE GalreriaTreatDay 
	                                    SET TreatComplete = '1', UpdId = 'ZENROREL', UpdDate = NOW()
	                                    WHERE Valid = 'Y'
	                                    AND TreatDate BETWEEN @iDateF AND @iDateT
	                                    AND TreatComplete NOT IN ('1','9') ;

                                -- 프로그램에서 비교할 수 있게 기간 내 보험내역과 환자정보, 환자보험정보 가져오기 ---------------------------------------------------------------------------------------------------
                                -- TABLE[0] 보험정보, 주민번호 체크
                                   SELECT a.GalreriaDayID, date_format(a.TreatDate, '%Y-%m-%d') TreatDate, a.ID as GalreriaID, p.ChartId, p.Name, a.UnionType as GalreriaUnionType, 
	                                      IFNULL(a.DutyInjuryDiv,'0') as GalreriaDutiDiv, 
                                          CASE WHEN a.UnionType IN ('11', '12') THEN a.UnionType ELSE '' END AS VetType, -- 보훈구분
                                          CASE WHEN a.UnionType IN ('11', '12') THEN IFNULL(a.DutyInjuryDiv,'0') ELSE '' END AS VetDutyDiv, -- 보훈공상
                                          a.SelfFeeCode, c.*, p.Ssn, b.Data, p.BirthDate,
                                          (SELECT IFNULL(Desc2,'') FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A04' AND x.Code = c.UnionType Limit 1) as Desc2 -- 보장기관기호체크용
                                    FROM Tmp a
                                    JOIN Patient p ON a.ID = P.ID
                                    JOIN sdb_PatientSafe b ON a.Id = b.Id
                                    LEFT JOIN InsInfo c ON a.ID = c.ID AND c.UnionType != '0' AND c.IssueDate <= a.TreatDate ; 

                                -- Table[1] 상병, 진료내역 체크
                                  SELECT date_format(a.TreatDate, '%Y-%m-%d') TreatDate, a.UnionType, a.NightTreatTime, a.TreatDiv,b.DoctorID, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DCode END DCode, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DiseaseKind END DiseaseKind, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DCode2 END DCode2, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DiseaseKind2 END DiseaseKind2, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DCode3 END DCode3, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.DiseaseKind3 END DiseaseKind3, 
                                         CASE WHEN b.Valid = 'N' THEN '' ELSE b.ToothNumber  END ToothNumber,
                                         c.ItemsCode, c.ItemsName, c.Count, c.InsuranceDiv, IFNULL(c.Clause, '') Clause, IFNULL(c.Item, '') Item, 
                                         b.TreatNote, IFNULL(MT054, '') MT054, IFNULL(MT066, '') MT066, IFNULL(DentTop, '') DentTop, IFNULL(DentBottom, '') DentBottom, IFNULL(DentImpl1, '') DentImpl1, IFNULL(DentImpl2, '') DentImpl2, 
                                         IFNULL(c.JS002, '') JS002, IFNULL(c.JS005, '') JS005, IFNULL(c.JS006, '') JS006, IFNULL(c.JXResin, '') JXResin,
                                         a.ID, a.GalreriaDayID, b.GalreriaTreatID, p.ChartID, p.Name
                                    FROM Tmp a 
                                    JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID 
                                    JOIN GalreriaTreatDetail c ON b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatId = c.GalreriaTreatID
                                    JOIN Patient p ON a.Id = p.ID
                                    WHERE c.Valid = 'Y'
                                    AND (CASE WHEN c.InsuranceDiv = 7 AND c.Valid = 'Y' AND b.Valid = 'N' THEN 'Y' ELSE b.Valid END) = 'Y' -- 진찰료는 1번처치 삭제되어도 남아있어서 진찰료 처치 Valid 예외처리함
                                    AND c.MediPayDiv != 4
                                    AND c.InsuranceDiv != 4
                                    AND p.Valid = 'Y';

                                -- TABLE[2] 처방전        
                                SELECT b.TreatDate, a.ID, a.ChartId, a.Name, CONVERT(b.Seq, CHAR) as Seq
                                  FROM Patient a
                                  JOIN Prescription b ON a.Id = b.ID AND b.Valid= 'Y'
                                WHERE a.Valid= 'Y'
                                  AND b.TreatDate BETWEEN @iDateF AND @iDateT
                                  AND b.TxDiv IN ('001', '002')
                                GROUP BY b.TreatDate, a.ID, a.ChartId, a.Name, b.Seq;

                                -- TABLE[3] 위탁병원정보
                                SELECT ClinicNo, ClinicName, IFNULL(AddRate, '0') AddRate, ClinicKind, Gasan FROM ConsignClinic WHERE Valid = 'Y';


                                -- TABLE[4] 진료승인번호 없는 내역 체크
                                SELECT b.ChartID, b.Name, date_format(a.TreatDate, '%Y-%m-%d') TreatDate, a.GalreriaDayID, b.ID, a.UnionType, 
                                       CASE WHEN d.ItemsCode LIKE 'UA%' THEN '(틀니) '
                                            WHEN d.ItemsCode LIKE 'U15%' THEN '(틀니수리) '
                                            WHEN d.ItemsCode LIKE 'UB%' THEN '(임플란트) '
                                            ELSE '' END as Gubun
                                  FROM Tmp a 
                                  JOIN Patient b ON a.ID = b.ID AND b.Valid = 'Y'
                                  JOIN GalreriaTreatDetail d ON a.GalreriaDayId = d.GalreriaDayID AND d.Valid = 'Y'
                                  LEFT JOIN HealthApp c ON a.ID = c.ID AND a.TreatDate = c.TreatDate AND c.CancelFlag = 'N'
						                                   AND c.DentFlag = (CASE WHEN d.ItemsCode LIKE 'UA%' OR d.ItemsCode LIKE 'U15%' THEN 'D'
								                                  WHEN d.ItemsCode LIKE 'UB%' THEN 'I'
								                                  ELSE '' END)
                                 WHERE a.UnionType BETWEEN '4' AND '8'
                                   AND d.InsuranceDiv IN (1, 7, 8) -- 행위들로만 체크해도 될거같음
                                   AND c.CfhcCfrNo IS NULL
                                GROUP BY b.ChartID, b.Name, a.TreatDate, a.GalreriaDayID, b.ID, a.UnionType, 
                                         CASE WHEN d.ItemsCode LIKE 'UA%' THEN '(틀니) '
                                              WHEN d.ItemsCode LIKE 'U15%' THEN '(틀니수리) '
                                              WHEN d.ItemsCode LIKE 'UB%' THEN '(임플란트) '
                                              ELSE '' END ;
                        

                                -- Table[5] 접수했지만 보험입력이 없는 환자의 목록
                                  SELECT date_format(VisitDate, '%Y-%m-%d') TreatDate, ChartID, Name, a.ID, CASE WHEN IFNULL(a.DoctorID, '')  = '' THEN IFNULL(p.DoctorId, '') ELSE a.DoctorID END DoctorId
                                    FROM Visit a
                                    JOIN Patient p ON a.ID = p.ID
                                    LEFT JOIN GalreriaTreatDay b ON a.ID = b.ID AND a.VisitDate = b.TreatDate AND b.Valid = 'Y' 
								   WHERE a.VisitDate BETWEEN @iDateF AND @iDateT
                                    AND a.Valid = 'Y'
                                    AND b.ID IS NULL
                               GROUP BY VisitDate, ChartID, Name, a.ID;

                                -- TABLE[6] 공단등록 확인    
                                SELECT ChartID, Name, date_format(TreatDate, '%Y-%m-%d') TreatDate, b.GalreriaDayID, ItemsName, b.ID, d.Data, b.UnionType, c.ItemsCode,
                                       CONCAT(CASE WHEN c.ItemsCode LIKE 'U2233%' THEN '치석제거' ELSE '틀니 유지관리' END , '가 공단에 등록되었는지 확인해 주세요.') Remark
                                    FROM Patient a
                                    JOIN Tmp b ON a.Id = b.ID
                                    JOIN GalreriaTreatDetail c ON b.GalreriaDayID = c.GalreriaDayID
                                    JOIN sdb_PatientSafe d ON b.Id = d.Id
                                    WHERE a.Valid = 'Y'
                                    AND c.Valid = 'Y'
                                    AND (c.ItemsCode LIKE 'U2233%' OR c.ItemsCode LIKE 'U15%');
   
                                -- TABLE[7] 상병,행위,재료,약제 조회기간내 소계
                                   SELECT b.ItemsCode,REPLACE(REPLACE(REPLACE(REPLACE(MAX(ItemsName), '[100/50]', ''), '[100/80]', ''), '[100/90]', '' ), '[비급여]', '' ) ItemsName, Count(b.GalreriaDayId) Cnt, 0 per, b.InsuranceDiv -- 비율은 뭐지?
                                    FROM GalreriaTreatDay a 
                                    JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID 
                                   WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
                                     AND a.Valid = 'Y'  
                                     and b.InsuranceDiv IN (1, 2, 3)
                                     and b.Valid = 'Y'
                                GROUP BY b.ItemsCode -- , b.ItemsName
                                UNION ALL
                                SELECT ItemsCode, MAX(ItemsName) ItemsName, Count(DISTINCT GalreriaDayId) Cnt, 0 per, 0 InsuranceDiv -- 비율은 뭐지?
                                  FROM (
		                                  SELECT b.DCode as ItemsCode, b.DName ItemsName, a.GalreriaDayId
			                                FROM GalreriaTreatDay a 
			                                JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID 
		                                   WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
			                                 AND a.Valid = 'Y'  
			                                 and b.Valid = 'Y'
			                                 AND IFNULL(b.DCode, '') != ''
		                                  UNION ALL
		                                  SELECT b.DCode2 as ItemsCode, b.DName2 ItemsName, a.GalreriaDayId
			                                FROM GalreriaTreatDay a 
			                                JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID 
		                                   WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
			                                 AND a.Valid = 'Y'  
			                                 and b.Valid = 'Y'
			                                 AND IFNULL(b.DCode2, '') != ''
		                                   UNION ALL
		                                   SELECT b.DCode3 as ItemsCode, b.DName3 ItemsName, a.GalreriaDayId
			                                FROM GalreriaTreatDay a 
			                                JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID 
		                                   WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
			                                 AND a.Valid = 'Y'  
			                                 and b.Valid = 'Y'
			                                 AND IFNULL(b.DCode3, '') != ''
		                                ) d
                                GROUP BY ItemsCode -- , ItemsName
                                ORDER BY InsuranceDiv, ItemsCode;
                                
                                
                                DROP TEMPORARY TABLE Tmp;	
                                ";
            // The returned DataSet holds one table per final SELECT, in script order. Index 0 is
            // patient and insurance data. Index 1 is disease and treatment detail lines. Index 2
            // is prescriptions. Index 3 is consigning clinics. Index 4 is days with no approval
            // record. Index 5 is visits with no treatment day. Index 6 is items to confirm as
            // registered. Index 7 is item and disease counts for the period. The UPDATE and DROP
            // statements return no tables, so if a SELECT is added or reordered, every caller that
            // reads Tables[n] must be checked.
            return Sql.ExecuteDataSet(sql, param);
        }
    }
}
