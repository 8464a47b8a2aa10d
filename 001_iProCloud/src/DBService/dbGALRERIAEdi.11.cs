/*
 * Builds parameterized MySQL queries that read received review-result records for display, grouped
 * by the F090, F110, F130 and N010 table families. Each method joins fixed SQL text with the
 * caller's parameter list and passes it to the Sql helper: ExecuteDataSet where a batch yields
 * several result sets, ExecuteData for a single table. Parameter names differ between families:
 * F090 and F130 use @AcceptanceNum, N010 uses @iAcceptanceNum, and F110 uses @InformNum. The F130
 * methods resolve a judge number into a session variable before their main SELECT, so that
 * statement has to run first.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi:ISqlDataAccess
    {
        private DataSet GetF090Person(List<MySqlParameter> param)
        {
            // PrescriptionGrantNum comes from a correlated MAX over F090_4, so several grant
            // numbers collapse into one and a line with none gives ''. The refund amounts are cast
            // to unsigned, and a missing SelfFeeRefund2 becomes 0. The two later SELECTs join
            // F090_1 on JudgeNum, ImformDate, AcceptanceNum and BillSerialNum. DISTINCT removes
            // rows that the join repeats, and Name is filled from vwTreatItems or left as '' when
            // the code is not listed there.
            string strQuery = @"--  S5 Person_detailView
								SELECT DISTINCT A.MedicalSalaryClassificationDistribution  -- 의료급여종별구분   
											,IFNULL((SELECT MAX(B.PrescriptionGrantNum )
															   FROM F090_4 B 
															  WHERE A.AcceptanceNum = B.AcceptanceNum AND A.JudgeNum  = B.JudgeNum AND A.DetailsSerialNum  = B.DetailsSerialNum),'') PrescriptionGrantNum  -- 처방전교부번호
											,A.DutyInjuryDiv                            -- 공상등구분
											,A.JudgeInChargeParty                       -- 심사담당조
											,CAST(A.ClinicRefundSum as unsigned) ClinicRefundSum          -- 요양기관환수금(계)
											,CAST(A.SelfFeeRefund as unsigned)   SelfFeeRefund            -- 본인부담환급금
											,CAST(IFNULL(A.SelfFeeRefund2,0) as unsigned) SelfFeeRefund2	-- 본인부담환급금2
											,CAST(A.InsurerBurdenRefund as unsigned) InsurerBurdenRefund  -- 보험자부담환수금
											,CAST(A.ExploitFeeRefund as unsigned)    ExploitFeeRefund     -- 보훈부담환수금
											,A.DetailsPerDayNote                        -- 명일련비고사항
										FROM F090_3 A 
										-- LEFT JOIN F090_4 B ON  A.AcceptanceNum = B.AcceptanceNum AND A.JudgeNum  = B.JudgeNum AND A.DetailsSerialNum  = B.DetailsSerialNum  
									   WHERE A.AcceptanceNum = @AcceptanceNum
										 -- AND A.JudgeNum  = @JudgeNum
										 AND A.DetailsSerialNum  = @DetailsSerialNum;         
         

								--  S6 LineUintList
								SELECT DISTINCT a.RowNum         
											,AdjustReason    
											,AdjustDetailReason
											,CASE WHEN b.VersionDiv >= '082' THEN
													CASE WHEN CHAR_LENGTH(REPLACE(OneTimeMediApprovalCount,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(OneTimeMediApprovalCount,' ','')),'0') + REPLACE(OneTimeMediApprovalCount,' ','')
														 ELSE SUBSTRING(REPLACE(OneTimeMediApprovalCount,' ',''), 1, CHAR_LENGTH(REPLACE(OneTimeMediApprovalCount,' ','')) - 4) + '.' + RIGHT(REPLACE(OneTimeMediApprovalCount,' ',''), 4)
													 END
												  ELSE
													CASE WHEN CHAR_LENGTH(OneTimeMediApprovalCount) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(OneTimeMediApprovalCount),'0') + OneTimeMediApprovalCount
														 ELSE SUBSTRING(OneTimeMediApprovalCount, 1, CHAR_LENGTH(OneTimeMediApprovalCount) - 2) + '.' + RIGHT(OneTimeMediApprovalCount, 2)
													 END
											  END AS OneTimeMediApprovalCount          -- 1회투약량
											, CASE WHEN CHAR_LENGTH(REPLACE(OneDayMediDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(OneDayMediDose,' ','')),'0') + REPLACE(OneDayMediDose,' ','')
														 ELSE SUBSTRING(REPLACE(OneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(OneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(OneDayMediDose,' ',''), 2)
													 END AS OneDayMediDose                    -- 일투

											,TotalMediDose
											,AdjustAmount  AS  AdjustAmount -- CAST(AdjustAmount)
											,AdjustMedicinesCode
											,IFNULL((SELECT MAX(Name) FROM vwTreatItems x WHERE x.Code = a.AdjustMedicinesCode ), '')	AS Name
										FROM F090_4 a
												JOIN F090_1 b
												  ON a.JudgeNum = b.JudgeNum
												 AND a.ImformDate = b.ImformDate
												 AND a.AcceptanceNum = b.AcceptanceNum
												 AND a.BillSerialNum = b.BillSerialNum
   									   WHERE a.AcceptanceNum = @AcceptanceNum
										 -- AND a.JudgeNum  = @JudgeNum
										 AND a.DetailsSerialNum  = @DetailsSerialNum; 
         
         
									 SELECT DISTINCT c.RowNum  
											,IFNULL((  SELECT MAX(Name) FROM vwTreatItems WHERE Code = c.SelfRateChageMedicineCode ), '')	AS Name       
											,IFNULL(c.SelfRateChangeReason, '') AS SelfRateChangeReason
											,CASE WHEN CHAR_LENGTH(REPLACE(IFNULL(c.OneTimeMediChange, 0),' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(IFNULL(c.OneTimeMediChange, 0),' ','')),'0') + REPLACE(IFNULL(c.OneTimeMediChange, 0),' ','')
												  ELSE SUBSTRING(REPLACE(IFNULL(c.OneTimeMediChange, 0),' ',''), 1, CHAR_LENGTH(REPLACE(IFNULL(c.OneTimeMediChange, 0),' ','')) - 4) + '.' + RIGHT(REPLACE(IFNULL(c.OneTimeMediChange, 0),' ',''), 4)
											  END AS OneTimeMediChange 
											,CASE WHEN CHAR_LENGTH(REPLACE(IFNULL(c.CountChange, 0),' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(IFNULL(c.CountChange, 0),' ','')),'0') + REPLACE(IFNULL(c.CountChange, 0),' ','')
												  ELSE SUBSTRING(REPLACE(IFNULL(c.CountChange, 0),' ',''), 1, CHAR_LENGTH(REPLACE(IFNULL(c.CountChange, 0),' ','')) - 2) + '.' + RIGHT(REPLACE(IFNULL(c.CountChange, 0),' ',''), 2)
											  END AS CountChange
											,IFNULL(c.TotalCountChange, 0) AS TotalCountChange
											,IFNULL(c.SelfRateChangePrice, 0) AS SelfRateChangePrice
											,IFNULL(c.SelfRateChageMedicineCode, '') AS SelfRateChageMedicineCode
										FROM F090_1 a
												JOIN F090_5 c
												  ON a.JudgeNum = c.JudgeNum
												 AND a.ImformDate = c.ImformDate
												 AND a.AcceptanceNum = c.AcceptanceNum
												 AND a.BillSerialNum = c.BillSerialNum
   									   WHERE c.AcceptanceNum = @AcceptanceNum
										 -- AND c.JudgeNum  = @JudgeNum
										 AND c.DetailsSerialNum  = @DetailsSerialNum;           ";

            // The same parameter list feeds all three statements, so it must hold @AcceptanceNum
            // and @DetailsSerialNum; the F090_4 lookup in GetF090MakeOrgan also needs @QRowNum.
            return Sql.ExecuteDataSet(strQuery, param);
        }

        private DataTable GetF090MakeOrgan(List<MySqlParameter> param)
        {
            // The filter uses AcceptanceNum, DetailsSerialNum and RowNum but not JudgeNum, so rows
            // under different judge numbers that share these keys all come back.
            string strQuery = @"SELECT PrescriptionGrantMark						-- 조제기관 기호		
									,PrescriptionGrantName						-- 조제기관 명
									,AcceptanceNum								-- 접수번호
									,PrescriptionGrantAcceptanceYear			-- 접수년도
									,PrescriptionGrantDetailsPerDay				-- 명일련번호
									,Note										-- 비고사항
								FROM F090_4
							   WHERE AcceptanceNum = @AcceptanceNum
								 -- AND JudgeNum  = @JudgeNum
								 AND DetailsSerialNum  = @DetailsSerialNum
								 AND RowNum = @QRowNum; ";

            // Any of the three parameters left out of the list makes the query fail, since each
            // appears in the WHERE clause.
            return Sql.ExecuteData(strQuery, param);
        }

        private DataSet GetF110Data(List<MySqlParameter> param)
        {
            // IDate takes the first eight characters of @InformNum, reads them as a compact
            // year-month-day value and formats them with dashes. This works only if the notice
            // number starts with such a date.
            string strQuery = @"SELECT FormNum              -- 서식번호
									  ,ClinicMark           -- 요양기관기호
									  ,InChargeDept         -- 담당과
									  ,Reference            -- 참조
									  , date_format(left(@InformNum, 8),'%Y-%m-%d') as IDate
								-- select * 
								  FROM  F110_1 
								 WHERE InformNum =@InformNum; 
 

								SELECT RequestNum           -- 신청번호
									  ,DeclarationDiv       -- 신고서구분
									  ,RowNum               -- 줄번호
									  ,InfoDiv              -- 안내사항구분
									  ,DeclarItemCode       -- 신고품목코드
									  ,GoodsName            -- 품명
									  ,InfoItems            -- 안내사항내역
									  ,DataRequestItems     -- 자료
									  ,BuyQuantity			-- 구입량
								  FROM  F110_2 
								  WHERE InformNum =@InformNum;      ";

            // Both statements share @InformNum, so a notice with no header row still returns the
            // second table with any items it has.
            return Sql.ExecuteDataSet(strQuery, param);
        }

        /// <summary>
        /// Returns the settlement summary rows from F130_2 for one acceptance number, limited to
        /// the settlement judge number resolved in the first statement.
        /// </summary>
        private DataTable GetF130Data(List<MySqlParameter> param)
        {
            // The first statement maps the caller's @ExactCalcJudgeNum, compared against JudgeNum
            // in F130_1, to the largest ExactCalcJudgeNum and stores it in @wExactCalcJudgeNum.
            // MAX over no rows still yields one NULL row, so IFNULL sets the variable to '' each
            // time and no value from an earlier call on the connection is left behind. When it is
            // '', the CASE compares ExactCalcJudgeNum with itself, which keeps every row with a
            // non-null value for the acceptance number.
            string strQuery = @"
								SELECT IFNULL(MAX(ExactCalcJudgeNum), '') INTO @wExactCalcJudgeNum
								FROM F130_1
								WHERE AcceptanceNum = @AcceptanceNum
								AND JudgeNum = @ExactCalcJudgeNum;

								SELECT DISTINCT
									   ExactCalcNum								-- 정산연번  
									  ,ExactCalcResultDecidedBalanceSum	as ExactCalcResultDecidedBalanceSum				-- 정산심사결정차액   
									  ,IFNULL(RelatedBasis,'')		RelatedBasis	-- 근거
									  ,IFNULL(Reference,'')			 Reference		-- 참조란
									  ,DocumentNumber								-- 문서번호
									  ,date_format(DocumentCompleteDate, '%Y-%m-%d') DocumentCompleteDate							-- 완료일자
									  ,ChargeDeptName								-- 통보자
									  ,ChargePerson									-- 담당자명
									  ,ChargePersonTel								-- 전화번호			
								  FROM F130_2
								 WHERE AcceptanceNum=@AcceptanceNum
								   AND ExactCalcJudgeNum  = (CASE WHEN @wExactCalcJudgeNum = '' THEN ExactCalcJudgeNum ELSE @wExactCalcJudgeNum END)
								   ; ";

            // SELECT INTO returns no result set, so the only table the batch produces comes from
            // the F130_2 query.
            return Sql.ExecuteData(strQuery, param);
        }

        private DataTable GetF130Detail(List<MySqlParameter> param)
        {
            // If no F130_1 row matches, the variable is '' and the filter falls back to
            // @AcceptanceNum and @ExactCalcNum across all judge numbers.
            string strQuery = @"
								SELECT IFNULL(MAX(ExactCalcJudgeNum), '') INTO @wExactCalcJudgeNum
								  FROM F130_1
								 WHERE AcceptanceNum = @AcceptanceNum
								   AND JudgeNum = @ExactCalcJudgeNum;

								SELECT DISTINCT 
									   DetailsSerialNum                      -- 명세서일련번호
									  ,PatientName                           -- 수신자명
									  ,ExactCalcResultDecidedBalance as ExactCalcResultDecidedBalance   -- 정산심사결정차액 
									  ,DecisionContents                      -- 결정내용
								FROM F130_3
								WHERE AcceptanceNum = @AcceptanceNum
								AND ExactCalcJudgeNum = (CASE WHEN @wExactCalcJudgeNum = '' THEN ExactCalcJudgeNum ELSE @wExactCalcJudgeNum END)
								AND ExactCalcNum = @ExactCalcNum;";
            // The parameter list must hold @AcceptanceNum, @ExactCalcJudgeNum and @ExactCalcNum.
            return Sql.ExecuteData(strQuery, param);
        }

        private DataTable GetN010Data(List<MySqlParameter> param)
        {
            // CarCompany '99' is shown as the grand-total label. Any other value is looked up in
            // EtcCode (GALRERIA/A33), and a code that is not found there gives null.
            string strQuery = @"SELECT DISTINCT
									   RequestDiv							-- 신청구분
									 , AcceptanceDate						-- 접수일자
									 , CASE WHEN `Div` = '7AT' THEN '접수' 
											WHEN `Div` = '7ET' THEN '반송'
											ELSE '' END	`Div`					-- 구분
									 , AcceptanceNum						-- 접수번호
									 , CASE WHEN InsuredClassDiv = '8' THEN '자동차보험'
											ELSE '' END InsuredClassDiv 	-- 보험종별구분
									 , DemandNum		 					-- 청구번호/통보번호/신청번호
									 , ClinicMark							-- 의료기관기호
									 , CASE WHEN AcceptanceDiv = '2' THEN '진료수가청구서'
											WHEN AcceptanceDiv = '3' THEN '검체검사공급내역통보서'
											WHEN AcceptanceDiv = '4' THEN '치료재료 및 비급여약제 구입내역통보서'
											WHEN AcceptanceDiv = '5' THEN 'PACS'
											WHEN AcceptanceDiv = '7' THEN '의료기관 자체 조제.제제약 내역 통보서'
											WHEN AcceptanceDiv = 'A' THEN '비용산정 통보서'
											WHEN AcceptanceDiv = '8' THEN '요양병원 장기환자'
											WHEN AcceptanceDiv = '9' THEN '요양병원 환자평가표'
											ELSE '' END AcceptanceDiv		-- 접수구분
									 , DemandCount							-- 청구건수
									 , LTRIM(DemandAmount) AS DemandAmount	-- 청구금액
									 , TreatYearMonth						-- 진료년월
									 , CASE WHEN DemandDiv = '0' THEN '원청구'
											WHEN DemandDiv = '1' THEN '보완청구'
											WHEN DemandDiv = '2' THEN '추가청구'
											WHEN DemandDiv = '8' THEN '약제상한차액 추가청구'		
											ELSE '' END DemandDiv			-- 청구구분
									 , (select CASE WHEN CarCompany = '99' THEN '전체합계' ELSE CodeName END
										  from EtcCode 
										 where SystemId = 'GALRERIA' 
										   AND CodeKind = 'A33' 
										   AND Code = CarCompany) CarCompany -- 보험사
								  FROM N010_2
								 WHERE AcceptanceNum = @iAcceptanceNum;
-- RequestDiv = @iRequestDiv AND 
";

            // The CarCompany CASE runs inside the EtcCode subquery, so the '99' label appears only
            // when EtcCode holds a matching A33 row with code '99'.
            return Sql.ExecuteData(strQuery, param);
        }
        /// <summary>
        /// Returns the return-reason lines from N010_3 for one acceptance and demand number.
        /// </summary>
        private DataTable GetN010Detail(List<MySqlParameter> param)
        {
            // The EXISTS keeps only lines whose demand number and acceptance date also have an
            // N010_2 row with Div '7ET', the code that GetN010Data shows with the second Div
            // label. Lines for a demand that only has the other Div code are dropped, and
            // ReturnReasonCode is right-trimmed of trailing spaces.
            string strQuery = @"SELECT DISTINCT
									   RequestDiv		-- 신청구분
									 , AcceptanceDate	-- 접수일자
									 , DemandNum		-- 청구/신청번호
									 , DetailsSerialNum	-- 명세서일련번호
									 , RTRIM(ReturnReasonCode) ReturnReasonCode -- 반송코드
									 , Note				-- 비고
									 , AcceptanceNum	-- 접수번호
								  FROM N010_3 a
								 WHERE AcceptanceNum = @iAcceptanceNum
								   AND DemandNum = @iDemandNum
								   AND EXISTS (SELECT 1 
												 FROM N010_2 x 
												WHERE x.Div = '7ET' 
												  AND x.DemandNum = a.DemandNum 
												  AND x.AcceptanceDate = a.AcceptanceDate);	
-- RequestDiv = @iRequestDiv AND 
";

            // The parameter list must hold @iAcceptanceNum and @iDemandNum, the names the WHERE
            // clause uses.
            return Sql.ExecuteData(strQuery, param);
        }
    }
}
