/*
 * Fetches notice data for the 변경조정통보 and 심사조정통보 screens from the F080_* and F090_* tables through
 * private methods of the partial dbGALRERIAEdi class. Each method builds one SQL text, sometimes
 * holding several semicolon-separated SELECTs, and runs it with the caller's MySqlParameter list,
 * so that list must carry every @name the text uses. No state is shared between the methods. The
 * 변경조정 methods narrow step by step: the notice and its people by acceptance number, then one
 * person's lines by DetailsSerialNum, then one line's pharmacy by row number.
 */
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        #region GetF080Data 변경조정통보(일반)
        private DataSet GetF080Data(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // S3 puts the filter values in the JOIN's ON clause and matches F080_1 to F080_2 on
            // judge number, acceptance number and BillSerialNum. S4 filters F080_3 only by
            // acceptance number, so its person list is not narrowed to @ExactCalcJudgeNum.
            string cmdText = @"--  S3 detailView
								SELECT A.ExactCalcInformDate                       -- 정산통보일자
										,B.ExactCalcNum                              -- 정산연번
										,A.InsuredDiv                                -- 보험자구분
										,A.JudgeNum                                  -- 심사차수
										,A.DemandNum                                 -- 청구번호  
										,A.BundleNum                                 -- 묶음번호  
										,A.AcceptanceYear                            -- 접수년도
										,B.ExactCalcChargeDept                       -- 정산담당부
										,B.ExactCalcChargeParty                      -- 정산담당조 
										,B.ExactCalcChargeName                       -- 정산담당자명
										,B.ExactCalcChargeNum                        -- 정산담당자번호        
										,B.ExactCalcBusinessCode                     -- 정산업무코드
										,B.ExactCalcPhoneNum                         -- 정산담당자전화번호
										,B.SelfFeeRefundSum as SelfFeeRefundSum       -- 본인부담환급금홥계
										,B.SelfFeeRefundSum2 as SelfFeeRefundSum2     -- 본인부담환급금홥계
										,B.RefundFeeSum as RefundFeeSum               -- 환수금액합계
										,B.ClinicRefundSum as ClinicRefundSum         -- 요양기관합수금합계
										,B.PublicCorpFeeSum as PublicCorpFeeSum       -- 보험자부담금합계
										,B.ExploitFeeSum as ExploitFeeSum             -- 보훈부담금합계
										,B.DeclarDecidedFeeSum as DeclarDecidedFeeSum -- 심사결정액  
										,B.TotalCount                                -- 건수합계
										,B.Reference                                 -- 참조
										,A.AcceptanceNum							 -- 접수번호
									FROM  F080_1 A join F080_2 B 
									  ON  A.ExactCalcJudgeNum  = @ExactCalcJudgeNum
									 AND A.AcceptanceNum=@AcceptanceNum
									 AND A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum 
									 AND A.AcceptanceNum= B.AcceptanceNum
									 AND A.BillSerialNum=B.BillSerialNum;
         
								--  S4 Person_inquiry         
								SELECT PatientName         -- 성명
									,DetailsSerialNum    -- 명일련번호
									,CertificateNum      -- 증번호
								FROM F080_3
								WHERE AcceptanceNum = @AcceptanceNum;        
-- ExactCalcJudgeNum = @ExactCalcJudgeNum AND 
";
            // The DataSet is expected to carry S3 and then S4 as separate tables, in the order of
            // the SELECTs.
            return iProCloud.Util.Sql.ExecuteDataSet(cmdText, param);
        }
        #endregion

        #region GetF080Person 변경조정 통보(특정일반)
        private DataSet GetF080Person(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // S5 uses DISTINCT because joining one F080_3 person row to its many F080_4 line rows
            // would otherwise repeat the person's columns once per line. S6 and S8 join F080_1 on
            // four keys, so lines without a matching header row are dropped. Only S6 reads a
            // header column (VersionDiv).
            string cmdText = @"--  S5  Person_detailView
								SELECT DISTINCT 
										 A.MediPayClassDiv                          -- 의료급여종별구분   
										,B.PrescriptionGrantNum                     -- 처방전교부번호
										,A.DutyInjuryDiv                            -- 공상등구분
										,A.SelfFeeRefund as SelfFeeRefund     -- 본인부담환급금
										,A.SelfFeeRefund2 as SelfFeeRefund2   -- 본인부담환급금2
										,A.ClinicRefundSum as ClinicRefundSum -- 요양기관환수금(계)
										,A.PublicCorpFee as PublicCorpFee	   -- 보험자부담환수금
										,A.ExploitFee as ExploitFee           -- 보훈부담환수금
										,A.DecidedFee as DecidedFee
										,A.DetailsPerDayNote                        -- 명일련비고사항

										,A.ExactCalcInformDate                      -- 정산통보일자
										,A.PatientName                              -- 성명
										,A.CertificateNum                           -- 증번호
										,A.ExactCalcNum								-- 정산연번
									FROM F080_3 A 
									JOIN F080_4 B ON  A.ExactCalcJudgeNum  = @ExactCalcJudgeNum
									AND A.AcceptanceNum      = @AcceptanceNum
									AND A.DetailsSerialNum   = @DetailsSerialNum 
									AND A.DetailsSerialNum   = B.DetailsSerialNum 
									AND A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum 
									AND A.AcceptanceNum      = B.AcceptanceNum;
        
								--  S6 LineUintList
								SELECT RowNum         
									,AdjustReason                 -- 조정사유
									,Code                         -- 조정의약코드 
									,IFNULL((SELECT MAX(x.Name) FROM MMedicine x WHERE x.Code = a.Code AND x.Valid = 'Y'),'')   Name     -- ,의약품명칭 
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
									,TotalMediDose                     -- 총투
									,RefundFee as RefundFee                         -- 환수금액
								FROM F080_4 a
									JOIN F080_1 b
									  ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
									 AND a.ExactCalcInformDate = b.ExactCalcInformDate
									 AND a.AcceptanceNum = b.AcceptanceNum
									 AND a.BillSerialNum = b.BillSerialNum
								WHERE a.AcceptanceNum = @AcceptanceNum
								 AND a.DetailsSerialNum  = @DetailsSerialNum;         
-- a.ExactCalcJudgeNum = @ExactCalcJudgeNum AND 
 
								--  S8 LineUintList2
								--  본인부담률 변경내역 
								SELECT IFNULL(RowNum, '') AS RowNum
									,IFNULL(SelfRateChangeReason, '')   AS SelfRateChangeReason                      -- 본인부담률변경사유
									,IFNULL(SelfRateChageMedicineCode, '') AS SelfRateChageMedicineCode    -- 본인부담률변경 의약품코드 
									,IFNULL((SELECT MAX(x.Name) FROM MMedicine x WHERE x.Code = a.SelfRateChageMedicineCode AND x.Valid = 'Y'),'')   Name     -- ,의약품명칭 
									,CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(OneTimeMediChange,' ',''), 0)) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(IFNULL(REPLACE(OneTimeMediChange,' ',''), 0)),'0') + IFNULL(REPLACE(OneTimeMediChange,' ',''), 0)
										  ELSE SUBSTRING(IFNULL(REPLACE(OneTimeMediChange,' ',''), 0), 1, CHAR_LENGTH(IFNULL(REPLACE(OneTimeMediChange,' ',''), 0)) - 4) + '.' + RIGHT(IFNULL(REPLACE(OneTimeMediChange,' ',''), 0), 4)
									  END AS OneTimeMediChange          -- 1회투약량 변경 인정횟수
									, CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(CountChange,' ',''), 0)) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(IFNULL(REPLACE(CountChange,' ',''), 0)),'0') + IFNULL(REPLACE(CountChange,' ',''), 0)
											   ELSE SUBSTRING(IFNULL(REPLACE(CountChange,' ',''), 0), 1, CHAR_LENGTH(IFNULL(REPLACE(CountChange,' ',''), 0)) - 2) + '.' + RIGHT(IFNULL(REPLACE(CountChange,' ',''), 0), 2)
											   END AS CountChange                    -- 일투 변경 인정횟수
									,IFNULL(TotalCountChange , 0) AS TotalCountChange                   -- 총투 변경 인정횟수
									,IFNULL(SelfRateChangePrice, 0) AS SelfRateChangePrice                         -- 본인부담률변경 인정금액
								FROM F080_5 a
									JOIN F080_1 b
									  ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
									 AND a.ExactCalcInformDate = b.ExactCalcInformDate
									 AND a.AcceptanceNum = b.AcceptanceNum
									 AND a.BillSerialNum = b.BillSerialNum
								WHERE a.AcceptanceNum = @AcceptanceNum
								 AND a.DetailsSerialNum  = @DetailsSerialNum;        
-- a.ExactCalcJudgeNum = @ExactCalcJudgeNum AND 
";
            // The returned DataSet is expected to hold S5, S6 and S8 in that order.
            return iProCloud.Util.Sql.ExecuteDataSet(cmdText, param);
        }
        #endregion

        #region GetF080MakeOrgan 변경조정통보(조제약국)
        /// <summary>
        /// 변경조정통보(조제약국)
        /// </summary>
        private DataTable GetF080MakeOrgan(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // The MAX aggregates have no GROUP BY, so the query returns one row even when nothing
            // matches, with every column NULL in that case. @QRowNum picks the single F080_4 line
            // whose preparing organ is shown, and it comes from a RowNum of the S6 list.
            string cmdText = @"-- S7 PreparationView
							    SELECT MAX(AcceptanceMark)                AcceptanceMark              -- 조제기관기호    
										,MAX(AcceptanceName)                AcceptanceName              -- 조제기관명
										,MAX(AcceptanceNum)                 AcceptanceNum               -- 조제기관접수번호
										,MAX(AcceptanceAcceptanceYear)      AcceptanceAcceptanceYear    -- 조제기관접수년도
										,MAX(AcceptanceDetailsPerDayNum)    AcceptanceDetailsPerDayNum  -- 조제기관명일련번호
										,MAX(Note)                          Note                        -- 비고
								FROM F080_4
							   WHERE AcceptanceNum = @AcceptanceNum
								 AND DetailsSerialNum  = @DetailsSerialNum
								 AND RowNum = @QRowNum;    
-- ExactCalcJudgeNum = @ExactCalcJudgeNum AND 
";
            // Returns a single DataTable through ExecuteData, unlike the DataSet methods beside
            // it.
            return iProCloud.Util.Sql.ExecuteData(cmdText, param);
        }
        #endregion

        #region GetF090Data 심사조정통보(일반)
        /// <summary>
        /// 심사조정통보(일반)
        /// </summary>
        private DataSet GetF090Data(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // An empty @JudgeNum makes the CASE compare JudgeNum with itself, which matches every
            // non-NULL judge number, so both queries then cover all judge rounds for the
            // acceptance number. The sum columns are CAST to unsigned integers. DISTINCT collapses
            // repeated rows from the F090_1/F090_2 join and in the F090_3 person list.
            string cmdText = @"--  S3 detailView
								SELECT DISTINCT A.ClinicMark						-- 요양기관 코드
											,A.BundleNum						-- 묶음번호
											,A.DemandNum						-- 청구번호
											,A.AcceptanceYear					-- 접수년도
											,A.JudgeInChargeDept				-- 심사담당부 명
											,A.JudgeInChargeParty				-- 심사담당조 명
											,A.JudgeInChargeName				-- 심사담당자 명
											,A.TelNo							-- 전화번호
											,A.Reference						-- 참조
											,B.JudgeAdjustCountSum				-- 심사조정건수 합계
											,CAST(B.JudgeCoordinationamountTotal as unsigned)  AS JudgeCoordinationamountTotal		-- 심사조정금액 합계
											,CAST(B.ClinicRefundSum as unsigned)				 AS ClinicRefundSum						-- 요양기관환수금 합계
											,CAST(B.SelfFeeRefundSum as unsigned)				 AS SelfFeeRefundSum					-- 본인부담환급금 합계
											,CAST(B.SelfFeeRefundSum2 as unsigned)			 AS SelfFeeRefundSum2					-- 본인부담환급금 합계2 (090ver 추가)
											,CAST(B.InsurerBurdenRefundSum as unsigned)		 AS InsurerBurdenRefundSum				-- 보험자(보장기관)부담환수금 합계
											,CAST(B.ExploitFeeRefundSum as unsigned)			 AS ExploitFeeRefundSum					-- 보훈부담환수금 합계
											,A.ImformDate						-- 통보일자
											,A.InsuredDiv						-- 보험자구분
											-- 출력부
											,A.JudgeNum							-- 심사차수
											,A.AcceptanceNum					-- 접수번호
											,A.ImformDate						-- 통보일자
									FROM  F090_1 A join F090_2 B 
									  ON A.JudgeNum  = B.JudgeNum 
									 AND A.AcceptanceNum= B.AcceptanceNum
									 AND A.BillSerialNum=B.BillSerialNum
									WHERE A.AcceptanceNum=@AcceptanceNum 
									 AND A.JudgeNum  = CASE WHEN @JudgeNum = '' THEN A.JudgeNum ELSE @JudgeNum END  ;
         
								--  S4 Person_inquiry
								SELECT DISTINCT PatientName         -- 성명
											,DetailsSerialNum    -- 명일련번호
											,CertificateNum      -- 증번호
									FROM F090_3
								   WHERE AcceptanceNum = @AcceptanceNum
									 AND JudgeNum = CASE WHEN @JudgeNum = '' THEN JudgeNum ELSE @JudgeNum END ;   ";
            // The caller gets S3 and S4 back together, and its parameter list needs @AcceptanceNum
            // and @JudgeNum but no exact-calculation judge number.
            return iProCloud.Util.Sql.ExecuteDataSet(cmdText, param);
        }
        #endregion
    }

}
