/*
 * Builds the MySQL batch queries for two read-only reports, each keyed by a judgment number and an
 * acceptance number. Each method runs its batch through Sql.ExecuteDataSet and returns that
 * DataSet as is. GetF020PrintPS reads the F020 tables into three result sets: a header, the
 * adjusted detail lines, and the patients treated in the claim month. GetF040Data reads the F040
 * tables into four result sets: a settlement summary, the submitted totals, the settled totals and
 * per-person lines. The methods share no state; both depend only on the named parameters the
 * caller places in param.
 */
using System.Collections.Generic; using System.Data; using MySql.Data.MySqlClient; using iProCloud.Util; namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        DataSet GetF020PrintPS(List<MySqlParameter> param)
        {
            // In the detail lines, reasons 99 and 6 are mapped to 'AA' before ISNUMERIC, so they
            // fall on the non-numeric side. A reason for which ISNUMERIC gives 1 gets
            // UnableJudgeReasonCode after the slash and CodeName '심사불능'; any other reason gets
            // AdjustDetailReason. Filtering on row_num = 1 keeps one line per Code within each
            // DetailsSerialNum. GroupNum joins sortFlag, DetailsSerialNum, and then '1' for the
            // row isnum_num ranks first in its partition (highest serial, then RowNum, by
            // ISNUMERIC of the unmapped reason) or '0' otherwise; rows sort on that string first.
            // Amounts pass through FORMAT(x,0), so 1234567 returns as '1,234,567'.
            string sql = @"SELECT
    CONCAT(SUBSTRING(MIN(a.DemandNum), 1, 4), '년 ',
           SUBSTRING(MIN(a.DemandNum), 5, 2), '월')            AS YYMM,
    MIN(a.JudgeNum)                                           AS JudgeNum,
    MIN(a.AcceptanceNum)                                      AS AcceptanceNum,
    DATE_FORMAT(MIN(a.ImformDate), '%Y-%m-%d')                AS ImformDate, -- 위쪽라인에 심사차수, 도착일자 나오도록 추가
    TRIM(COALESCE(b.TotalCount1, 0))                          AS TotalCount1,
    TRIM(COALESCE(b.JiBulSum, 0))                             AS JiBulSum,
    TRIM(COALESCE(b.TotalCount2, 0))                          AS TotalCount2,
    TRIM(COALESCE(b.SakgamSum, 0))                            AS SakgamSum
FROM F020_1 a
LEFT JOIN (
    SELECT
        b.JudgeNum,
        b.AcceptanceNum,
        MAX(CASE WHEN b.ItemsDiv = '1' THEN b.TotalCount            END) AS TotalCount1,
        MAX(CASE WHEN b.ItemsDiv = '1' THEN b.MediPayCostAmountSum  END) AS JiBulSum,
        MAX(CASE WHEN b.ItemsDiv = '2' THEN b.TotalCount            END) AS TotalCount2,
        MAX(CASE WHEN b.ItemsDiv = '2' THEN b.AdjustAmountSum       END) AS SakgamSum
    FROM F020_4 b
    WHERE b.JudgeNum = @JudgeNum
      AND b.AcceptanceNum = @AcceptanceNum
    GROUP BY b.JudgeNum, b.AcceptanceNum
) b
  ON a.JudgeNum = b.JudgeNum
 AND a.AcceptanceNum = b.AcceptanceNum
WHERE a.JudgeNum = @JudgeNum
  AND a.AcceptanceNum = @AcceptanceNum;

select DISTINCT CONCAT(CONVERT(SortFlag, CHAR) , DetailsSerialNum , (CASE WHEN isnum_num = 1 THEN '1' ELSE '0' END)) AS GroupNum	 
/*	 
, CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DetailsSerialNum		ELSE ' ' END)
            ELSE '' END	AS 	DetailsSerialNum
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN PatientName				ELSE ' ' END)
            ELSE '' END	AS 	PatientName
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DATE_FORMAT(hiraFirstHospiDate,'%Y-%m-%d')		ELSE '' END)
            ELSE '' END	AS 	hiraFirstHospiDate
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DemandFee				ELSE 0  END)
            ELSE '' END	AS 	DemandFee
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraDeclarDecidedFee	ELSE 0  END)
            ELSE '' END	AS 	hiraDeclarDecidedFee
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraAdjustAmountI		ELSE 0  END)
            ELSE '' END	AS 	hiraAdjustAmountI
	 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraAdjustAmountII		ELSE 0  END)
            ELSE '' END	AS 	hiraAdjustAmountII */
	 , CASE WHEN Row_num = '1' THEN DetailsSerialNum		ELSE ' ' END	AS 	DetailsSerialNum
	 , CASE WHEN Row_num = '1' THEN PatientName				ELSE ' ' END	AS 	PatientName
	 , CASE WHEN Row_num = '1' THEN DATE_FORMAT(hiraFirstHospiDate,'%Y-%m-%d')		ELSE '' END	AS 	hiraFirstHospiDate
	 , CASE WHEN Row_num = '1' THEN DemandFee				ELSE 0  END	AS 	DemandFee
	 , CASE WHEN Row_num = '1' THEN hiraDeclarDecidedFee	ELSE 0  END	AS 	hiraDeclarDecidedFee
	 , CASE WHEN Row_num = '1' THEN hiraAdjustAmountI		ELSE 0  END	AS 	hiraAdjustAmountI
	 , CASE WHEN Row_num = '1' THEN hiraAdjustAmountII		ELSE 0  END AS 	hiraAdjustAmountII
	 , Rownum
	 , AdjustReason
     , AdjustReasonNM
	 , Code 
	 , CASE WHEN sortFlag = 1 THEN '심사불능'  ELSE '' END AS CodeName
			-- ELSE (SELECT Name FROM vwTreatItems WHERE Code = x.Code LIMIT 1) END AS CodeName -- fn_ToSugaName(Code, '') 속도에 영향이 있어서 소스단에서 처리, 구분값을 알 수 없어서 veiw로 처리함
	 , AdjustAmount
	 , Note
     , GroupSort
     , ChartID
     , Ssn
     , CertificateNum
  from(
	select DISTINCT B.DetailsSerialNum			GroupItem
		 , B.DetailsSerialNum			DetailsSerialNum
		 , b.PatientName				PatientName
		 , b.hiraFirstHospiDate			hiraFirstHospiDate
		 , FORMAT(b.DemandFee,0)					DemandFee
		 , FORMAT(b.hiraDeclarDecidedFee,0)		hiraDeclarDecidedFee
		 , FORMAT(b.hiraAdjustAmountI,0)			hiraAdjustAmountI
		 , FORMAT(b.hiraAdjustAmountII,0)			hiraAdjustAmountII	
         , c.Rownum       Rownum
		 , CONCAT(c.AdjustReason , '/' , (CASE WHEN ISNUMERIC(CASE WHEN c.AdjustReason IN ('99','6') THEN 'AA' ELSE c.AdjustReason END) = 1 -- 99,6은 조정이라 예외처리
											   THEN IFNULL(c.UnableJudgeReasonCode,'') 
											   ELSE IFNULL(c.AdjustDetailReason,'') END)) AS AdjustReason
		 , IFNULL((select Remark from ChargeErrCode d where Gubun = '3' AND CodeKind = c.adjustreason), '') AdjustReasonNM
		 , C.Code						Code
		 , FORMAT(CAST(IFNULL(RTRIM(LTRIM(c.AdjustAmount)),'0') as UNSIGNED),0)				AdjustAmount
		 , ' '							Note
		 , ROW_NUMBER() OVER (partition by c.code, b.DetailsSerialNum order by b.DetailsSerialNum, c.RowNum) as row_num
		 , ROW_NUMBER() OVER (partition by ISNUMERIC(c.AdjustReason) order by b.DetailsSerialNum desc, c.RowNum desc) as isnum_num
		 , ISNUMERIC(CASE WHEN c.AdjustReason IN ('99','6') THEN 'AA' ELSE c.AdjustReason END) as sortFlag
         , ROW_NUMBER() OVER(PARTITION BY B.DetailsSerialNum, b.hiraFirstHospiDate	 ORDER BY c.RowNum, Code desc )  GroupSort
         , '' ChartID -- IFNULL(ChartID, '') ChartID
		 , '' Ssn -- IFNULL(Ssn, '') Ssn
         , b.CertificateNum
	  from F020_2 B
			JOIN F020_3 C ON B.JudgeNum = c.JudgeNum AND b.AcceptanceNum = c.AcceptanceNum AND b.BundleNum = c.BundleNum AND b.DetailsSerialNum = c.DetailsSerialNum
	   -- LEFT JOIN (SELECT a.ChartID, CASE WHEN IFNULL(a.InsName, '') = '' THEN a.Name ELSE REPLACE(UPPER(a.InsName),' ','') END AS Name, a.Ssn, b.CardNumber FROM Patient a, InsInfo b WHERE a.ID = b.ID AND a.Valid = 'Y' ) D ON D.Name = b.PatientName AND D.CardNumber = b.CertificateNum 
	 where B.JudgeNum = @JudgeNum
	   AND B.AcceptanceNum =@AcceptanceNum	 
	) x
 where row_num = '1'
 order by groupNum, rownum, DetailsSerialNum DESC; 


SET @TreatDate = '';
SELECT LEFT(MAX(DemandNum), 6) INTO @TreatDate
FROM F020_1 a
WHERE JudgeNum = @JudgeNum AND AcceptanceNum =@AcceptanceNum;
 
select a.ID, p.ChartID, CASE WHEN IFNULL(p.InsName, '') = '' THEN p.Name ELSE REPLACE(UPPER(p.InsName),' ','') END AS Name, b.CardNumber, p.Ssn
  from GalreriaTreatDay a
  join Patient p ON a.ID = p.ID
  join InsInfo b ON a.Id = b.ID 
where LEFT(a.TreatDate , 6) = @TreatDate
  and a.Valid = 'Y'
  and p.Valid = 'Y';";

            // Three statements return rows, in this order: header, detail lines and patients; the
            // SET and the SELECT ... INTO return none. The patient query takes the first six
            // characters of the largest DemandNum and lists the GalreriaTreatDay patients whose
            // TreatDate starts with them. ChartID and Ssn, which are blank in the detail lines,
            // come from this set. Name is InsName uppercased with spaces removed when present, so
            // 'Kim Ho' becomes 'KIMHO'. If no F020_1 row matches, @TreatDate is NULL and this set
            // is empty. With MySql.Data, @TreatDate acts as a server variable only when the
            // connection allows user variables.
            return Sql.ExecuteDataSet(sql, param);
        }

        DataSet GetF040Data(List<MySqlParameter> param)
        {
            // Only the summary's InsuredClassDiv subquery uses @JudgeNum, matched against
            // ExactCalcJudgeNum in F040_1, and only the person lines use @ExactCalcInformDate.
            // Nullable sums are wrapped in IFNULL, so they return 0 rather than NULL. In the
            // person lines, FixedSum '0' shows as '정액' and any other value, NULL included, shows
            // as '정률'. InsuredClassDiv there takes MAX, so several matching F040_1 rows still give
            // one value.
            string sql = @"-- totality_inquiry
								SELECT  DISTINCT 
											ExactCalcInformDate          -- 정산통보일자
										   ,ExactCalcChargeDept          -- 정산담당부
										   ,ExactCalcChargeParty         -- 정산담당조
										   ,ExactCalcChargeName          -- 정산담당자
										   ,ExactCalcPhoneNum            -- 정산담당 전화번호
										   ,ExactCalcBusinessCode        -- 정산업무코드
										   ,ExactCalcBusinessName        -- 정산업무명
										   ,ExactCalcResultApprovalFeeSum         -- 정산심사결과인정금액합계
										   ,ExactCalcResultApprovalTotalCount     -- 정산심사결과인장간스힙계
										   ,Reference                             -- 참조
										   ,(SELECT InsuredClassDiv FROM F040_1 WHERE AcceptanceNum = @AcceptanceNum AND ExactCalcJudgeNum = @JudgeNum) as InsuredClassDiv -- 보험자구분
								-- select *
									 FROM F040_2
									 WHERE AcceptanceNum     = @AcceptanceNum;

								-- former_list
								SELECT  DISTINCT
											  SelfFeeRefundSum as SelfFeeRefundSum
											, SelfAdditionalFeeSum as SelfAdditionalFeeSum
											, MediPayCostAmountSum as MediPayCostAmountSum
											, SelfFeeSum as SelfFeeSum
											, AidFeeSum as AidFeeSum
											, SelfExcessFeeSum as SelfExcessFeeSum
											, SelfExcessFeeBalanceSum as SelfExcessFeeBalanceSum
											, InsuredFeeSum as InsuredFeeSum
											, ExploitDemandFeeSum as ExploitDemandFeeSum
											, DeclarDecidedFeeSum as DeclarDecidedFeeSum
											, SendCheckupDirectFeeSum as SendCheckupDirectFeeSum
											,TotalCount				  -- 건수 합계
											,DifferenceIndex          -- 차등지수
											,TreatCount			      -- 진찰(조제)횟수
											,TreatDays				  -- 진료(조제)일수
											,DoctorCount			  -- 의(약)사수
			
											,IFNULL(DisabledPersionEquipAmountSum,0)	DisabledPersionEquipAmountSum	-- 장애인의료비 합계
											,IFNULL(MedicineMaxDiffSum,0)				MedicineMaxDiffSum		-- 약제상한차액 합계
											,IFNULL(SujinMediPayCostAmountSum,0)		SujinMediPayCostAmountSum	-- 수진자요양급여비용총액 합계			
											,IFNULL(AllSelfAmountSum,0)				AllSelfAmountSum	-- 100/100 본인부담금 합계
			
											,IFNULL(SelfUnderRefund,0)				SelfUnderRefund		-- 100/100미만 본인부담환급금합계
											,IFNULL(SetOffRefund,0)				SetOffRefund		-- 상계환급금 합계
											,IFNULL(AllUnderSelfAdditionalFee,0)	AllUnderSelfAdditionalFee	-- 100/100미만 본인추가부담환급금 합계
											,IFNULL(SetOffSelfAdditionalFee,0)		SetOffSelfAdditionalFee		-- 상계추가부담금 합계
											,IFNULL(AllUnderAmount,0)				AllUnderAmount		-- 100/100미만 총액
											,IFNULL(AllUnderSelfAmount,0)			AllUnderSelfAmount	-- 100/100미만 본인부담금
											,IFNULL(AllUnderUnionAmount,0)			AllUnderUnionAmount	-- 100/100미만 청구액
											,IFNULL(AllUnderVeteransAmount,0)		AllUnderVeteransAmount	-- 100/100미만 보훈청구액
										FROM F040_2
										 WHERE  AcceptanceNum=@AcceptanceNum;
         
								-- settlement_list
								SELECT DISTINCT 
											 hiraSelfFeeRefundSum as hiraSelfFeeRefundSum
											,hiraSelfAdditionalFeeSum as hiraSelfAdditionalFeeSum
											,hiraMediPayCostAmountSum as hiraMediPayCostAmountSum
											,hiraSelfFeeSum as hiraSelfFeeSum
											,hiraAidFeeSum as hiraAidFeeSum
											,hiraSelfExcessFeeSum as hiraSelfExcessFeeSum
											,hiraSelfExcessFeeBalanceSum as hiraSelfExcessFeeBalanceSum
											,hiraInsuredFeeSum as hiraInsuredFeeSum
											,hiraDeclarDecidedFeeSum as hiraDeclarDecidedFeeSum
											,hiraSendCheckupDirectFeeSum as hiraSendCheckupDirectFeeSum
											,hiraDecidedBalanceSum as hiraDecidedBalanceSum
											,hiraTotalCount as hiraTotalCount

											,hiraTreatFeeSubtraction as hiraTreatFeeSubtraction
											,hiraDifferenceIndexDecidedBalance as hiraDifferenceIndexDecidedBalance
											,hiraDifferenceIndex  -- 차등지수
											,hiraTreatCount  -- 진찰(조제)횟수
											,hiraTreatDays  -- 진료(조제)일수
											,hiraDoctorCount  -- 의(약)사수
											,hiraTreatFee  -- 진찰(조제)료

											,IFNULL(hiraDisabledPersionEquipAmountSum,0)	hiraDisabledPersionEquipAmountSum-- 장애인의료비 합계
											,IFNULL(hiraMedicineMaxDiffSum,0)			hiraMedicineMaxDiffSum		-- 약제상한차액 합계
											,IFNULL(hiraSujinMediPayCostAmountSum,0)	hiraSujinMediPayCostAmountSum	-- 수진자요양급여비용총액 합계
											,IFNULL(hiraMedicineMaxDiffAdjustSum,0)	hiraMedicineMaxDiffAdjustSum	-- 약제상한차액인정(조정) 금액 합계
											,IFNULL(hiraAllSelfAmountSum,0)			hiraAllSelfAmountSum	-- 약제상한차액인정(조정) 금액 합계
			
											,IFNULL(hiraSelfUnderRefund,0)				hiraSelfUnderRefund			 -- 100/100미만 본인부담환급금 합계
											,IFNULL(hiraSetOffRefund,0)				hiraSetOffRefund			 -- 상계환급금 합계
											,IFNULL(hiraAllUnderSelfAdditionalFee,0)	hiraAllUnderSelfAdditionalFee	-- 100/100미만 본인추가부담환급금 합계
											,IFNULL(hiraSetOffSelfAdditionalFee,0)		hiraSetOffSelfAdditionalFee		-- 상계추가부담금 합계
											,IFNULL(hiraAllUnderAmount,0)				hiraAllUnderAmount			-- 100/100미만 총액합계
											,IFNULL(hiraAllUnderSelfAmount,0)			hiraAllUnderSelfAmount		-- 100/100미만 본인일부부담금 합계
											,IFNULL(hiraAllUnderUnionAmount,0)			hiraAllUnderUnionAmount		-- 100/100미만 청구액합계
											,IFNULL(hiraAllUnderVereransAmount,0)		hiraAllUnderVereransAmount	-- 100/100미만 보훈청구액 합계
									FROM F040_2
										WHERE  AcceptanceNum=@AcceptanceNum;
									
									-- Person_infoList
									SELECT	DISTINCT
											PatientName		 -- 수진자성명
										   ,DetailsSerialNum		 -- 명세서일련번호
										   ,ExactCalcNum		 -- 정산연번
										   ,ExactSerialNum		 -- 정산일련번호
										   ,WorkplaceMark		 -- 사업장기호
										   ,`Div`			 -- 구분
										   ,CertificateNum		 -- 증번호
										   ,FirstHospiDate		 -- 요양개시일
										   ,ParticularMark		 -- 특정기호
										   ,DiseaseClassificationMark -- 상병분류기호
										   ,CASE WHEN FixedSum = '0' THEN '정액' ELSE '정률' END as FixedSum  -- 정액/정률
										   ,(SELECT MAX(InsuredClassDiv)
											   FROM F040_1 
											  WHERE AcceptanceNum = @AcceptanceNum
												AND ExactCalcInformDate = @ExactCalcInformDate ) as InsuredClassDiv -- 보험자구분
									  FROM F040_3
									 WHERE AcceptanceNum = @AcceptanceNum
									   AND ExactCalcInformDate = @ExactCalcInformDate";

            // Every statement in this batch is a plain SELECT, so each of the four yields one
            // result set in the order written. The last statement has no trailing semicolon, which
            // MySQL accepts at the end of a batch.
            return Sql.ExecuteDataSet(sql, param);
        }

    }
}
