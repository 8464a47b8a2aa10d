/*
 * Runs read-only MySQL queries against the F070_1 to F070_5 tables and MMedicine for one record,
 * identified by AcceptanceNum and DetailsSerialNum and, in some queries, also by ExactCalcJudgeNum
 * and a row number. Each private method builds a fixed SQL text with named parameters and passes
 * it, with the caller's parameter list, to Util.Sql, so the caller must supply every @name the
 * text uses. GetF070Person and GetF070Rate send several semicolon-separated SELECTs in one call
 * and return a DataSet, each pairing a plain column set with its hira-prefixed counterpart.
 * GetF070MakeOrgan and GetF070MakeOrgan2 return one aggregated row as a DataTable. No method keeps
 * state, so they can be called in any order.
 */
namespace iProCloud.DBService
{
    #region using

    using System.Collections.Generic;

    #endregion

    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {

        private System.Data.DataSet GetF070Person(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // S5 reads F070_3. S6 and S7 read the same F070_4 lines, S6 the plain columns and S7
            // the hira-prefixed ones. The inner join to F070_1 drops lines without a header row,
            // and that row supplies VersionDiv, which picks the dose format. VersionDiv is
            // compared as text, so '083' and '100' take the first branch and '081' does not.
            // F070_5 is left-joined, so lines without a change row still appear, with IFNULL
            // giving empty strings for reason and code and 0 for counts and price.
            var strquery = @"-- F070PERSON
								--  S5
								SELECT SelfFeeRefund as SelfFeeRefund        -- 본인부담환급금1
											,SelfFeeRefund2 as SelfFeeRefund2      -- 본인부담환급금2   
											,ClinicRefundSum as ClinicRefundSum    -- 요양기관환스금(계)
											,PublicCorpFee as PublicCorpFee        -- 보험자부담금
											,ExploitFeeSum as ExploitFeeSum        -- 보훈부담금
											,DecidedFee as DecidedFee				-- 결정금액
											,DutyInjuryDiv                          -- 공상등구분

											,hiraSelfFeeRefund as hiraSelfFeeRefund	 -- 히라본인부담환급금1
											,hiraSelfFeeRefund2 as hiraSelfFeeRefund2	 -- 히라본인부담환급금2
											,hiraClinicRefundSum as hiraClinicRefundSum -- 히라요양기관환수금(계)
											,hiraPublicCorpFee as hiraPublicCorpFee	 -- 히라보험자부담금
											,hiraExploitFee as hiraExploitFee			 -- 히라보훈부담금
											,hiraDecidedFee as hiraDecidedFee			 -- 결정금액
											,hiraDecidedBalance as hiraDecidedBalance	 -- 결정차액            
											,hiraDutyInjuryDiv                      -- 히라공상등구분
											,hiraDetailsPerDayNote                  -- 히라명일련번호비고사항

											,ExactCalcInformDate                      -- 정산통보일자
											,PatientName                              -- 성명
											,CertificateNum                           -- 증번호
											,MediPayClassDiv                          -- 의료급여종별구분
											,(SELECT MAX(ExactCalcChargeParty)
												FROM F070_2 X
												WHERE X.ExactCalcJudgeNum = ExactCalcJudgeNum
													AND X.AcceptanceNum     = AcceptanceNum ) ExactCalcChargeParty    -- 심사담당조

										FROM F070_3
										WHERE  AcceptanceNum=@AcceptanceNum
										AND DetailsSerialNum  = @DetailsSerialNum ;
										-- ExactCalcJudgeNum  = @ExactCalcJudgeNum AND 


								--  S6
								SELECT  a.Rownum                              -- 줄번호
													,a.AdjustReason                        -- 조정사유
													,a.AdjustDetailReason				  -- 조정상세사유
													,a.Code                                -- 조정의약코드
													,(SELECT Max(x.Name) FROM MMedicine x WHERE x.Code = a.Code AND x.Valid = 'Y')   Name       -- 의약품명칭 
													,CASE WHEN b.VersionDiv >= '082' THEN
														CASE WHEN CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalCount,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalCount,' ','')),'0') + REPLACE(a.OneTimeMediApprovalCount,' ','')
																ELSE SUBSTRING(REPLACE(a.OneTimeMediApprovalCount,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalCount,' ','')) - 4) + '.' + RIGHT(REPLACE(a.OneTimeMediApprovalCount,' ',''),4)
															END
														ELSE
														CASE WHEN CHAR_LENGTH(a.OneTimeMediApprovalCount) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalCount,' ','')),'0') + a.OneTimeMediApprovalCount
																ELSE SUBSTRING(a.OneTimeMediApprovalCount, 1, CHAR_LENGTH(a.OneTimeMediApprovalCount) - 2) + '.' + RIGHT(a.OneTimeMediApprovalCount, 2)
															END
													END AS OneTimeMediApprovalCount            -- 1회투약량
													,CASE WHEN CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')),'0') + REPLACE(a.OneDayMediDose,' ','')
																ELSE SUBSTRING(REPLACE(a.OneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.OneDayMediDose,' ',''),2)
													END AS OneDayMediDose                      -- 일투
													,a.TotalMediDose                       -- 총투
													,AdjustAmount as AdjustAmount  -- 환수금액 
													,DecidedFee as DecidedFee	-- 결정금액
													,IFNULL(c.SelfRateChangeReason, '') as SelfRateChangeReason -- 본인부담률변경사유
													,IFNULL(c.SelfRateChageMedicineCode, '') as SelfRateChageMedicineCode -- 본인부담률변경의약품코드
													,IFNULL(CASE WHEN CHAR_LENGTH(c.OneTimeMediChange) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(c.OneTimeMediChange),'0') + c.OneTimeMediChange
																ELSE SUBSTRING(c.OneTimeMediChange, 1, CHAR_LENGTH(c.OneTimeMediChange) - 4) + '.' + RIGHT(c.OneTimeMediChange,4)
															END, 0) as OneTimeMediChange -- 1회투약량변경인정횟수
													,IFNULL(CASE WHEN CHAR_LENGTH(c.CountChange) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(c.CountChange),'0') + c.CountChange
																ELSE SUBSTRING(c.CountChange, 1, CHAR_LENGTH(c.CountChange) - 2) + '.' + RIGHT(c.CountChange,2)
															END, 0) as CountChange -- 일투변경인정횟수
													,IFNULL(c.TotalCountChange, 0) as TotalCountChange -- 총투변경인정횟수
													,IFNULL(CAST(c.SelfRateChangePrice as unsigned), 0) as SelfRateChangePrice -- 본인부담률변경인정금액
													,a.PrescriptionGrantNum	-- 처방전교부번호
												FROM F070_4 a
													JOIN F070_1 B
														ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
														AND a.ExactCalcInformDate = b.ExactCalcInformDate
														AND a.AcceptanceNum = b.AcceptanceNum
														AND a.BillSerialNum = b.BillSerialNum
													LEFT JOIN F070_5 C
														ON a.ExactCalcJudgeNum = C.ExactCalcJudgeNum
														AND a.ExactCalcInformDate = C.ExactCalcInformDate
														AND a.AcceptanceNum = C.AcceptanceNum
														AND a.BillSerialNum = C.BillSerialNum
														AND a.DetailsSerialNum = C.DetailsSerialNum
												WHERE a.AcceptanceNum = @AcceptanceNum
													AND a.DetailsSerialNum  = @DetailsSerialNum ;
        -- a.ExactCalcJudgeNum = @ExactCalcJudgeNum AND 

								--  S7
								SELECT  a.Rownum                             -- 줄번호
													,a.hiraAdjustReason                   -- 조정사유
													,a.hiraAdjustDetailReason			 -- 상세조정사유
													,a.hiraCode                           -- 조정의약코드
											,(SELECT max(x.Name) 
												FROM MMedicine x 
												WHERE x.Code = a.hiraCode 
													AND x.Valid = 'Y')   Name        -- 의약품명칭 
								-- 			 ,hiraOneTimeMediApprovalCount        -- 1회투약량 
								-- 			 ,hiraOneDayMediDose                  -- 일투
													,CASE WHEN b.VersionDiv >= '082' THEN
														CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalCount,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalCount,' ','')),'0') + REPLACE(a.hiraOneTimeMediApprovalCount,' ','')
																ELSE SUBSTRING(REPLACE(a.hiraOneTimeMediApprovalCount,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalCount,' ','')) - 4) + '.' + RIGHT(REPLACE(a.hiraOneTimeMediApprovalCount,' ',''),4)
															END
														ELSE
														CASE WHEN CHAR_LENGTH(a.hiraOneTimeMediApprovalCount) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(a.hiraOneTimeMediApprovalCount),'0') + a.hiraOneTimeMediApprovalCount
																ELSE SUBSTRING(a.hiraOneTimeMediApprovalCount, 1, CHAR_LENGTH(a.hiraOneTimeMediApprovalCount) - 2) + '.' + RIGHT(a.hiraOneTimeMediApprovalCount, 2)
															END
													END AS hiraOneTimeMediApprovalCount            -- 1회투약량
													,CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')),'0') + REPLACE(a.hiraOneDayMediDose,' ','')
																ELSE SUBSTRING(REPLACE(a.hiraOneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.hiraOneDayMediDose,' ',''),2)
													END AS hiraOneDayMediDose                      -- 일투				
													,hiraTotalMediDose                   -- 총투
													,hiraAdjustAmount AS hiraAdjustAmount -- 환수금액
													,hiraDecidedFee AS hiraDecidedFee -- 결정금액
													,IFNULL(c.hiraSelfRateChangeReason, '') as hiraSelfRateChangeReason -- 본인부담률변경사유
													,IFNULL(c.hiraSelfRateChageMedicineCode, '') as hiraSelfRateChageMedicineCode -- 본인부담률변경의약품코드
													,IFNULL(CASE WHEN CHAR_LENGTH(c.hiraOneTimeMediChange) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(c.hiraOneTimeMediChange),'0') + c.hiraOneTimeMediChange
																ELSE SUBSTRING(c.hiraOneTimeMediChange, 1, CHAR_LENGTH(c.hiraOneTimeMediChange) - 4) + '.' + RIGHT(c.hiraOneTimeMediChange,4)
															END, 0) as hiraOneTimeMediChange -- 1회투약량변경인정횟수
													,IFNULL(CASE WHEN CHAR_LENGTH(c.hiraCountChange) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(c.hiraCountChange),'0') + c.hiraCountChange
																ELSE SUBSTRING(c.hiraCountChange, 1, CHAR_LENGTH(c.hiraCountChange) - 2) + '.' + RIGHT(c.hiraCountChange,2)
															END, 0) as hiraCountChange -- 일투변경인정횟수
													,IFNULL(c.hiraTotalCountChange, 0) as  hiraTotalCountChange -- 총투변경인정횟수
													,IFNULL(CAST(c.hiraSelfRateChangePrice as unsigned), 0) as hiraSelfRateChangePrice -- 본인부담률변경인정금액
													,a.PrescriptionGrantNum	-- 처방전교부번호
												FROM F070_4 a
													JOIN F070_1 B
														ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
														AND a.ExactCalcInformDate = b.ExactCalcInformDate
														AND a.AcceptanceNum = b.AcceptanceNum
														AND a.BillSerialNum = b.BillSerialNum
													LEFT JOIN F070_5 C
														ON a.ExactCalcJudgeNum = C.ExactCalcJudgeNum
														AND a.ExactCalcInformDate = C.ExactCalcInformDate
														AND a.AcceptanceNum = C.AcceptanceNum
														AND a.BillSerialNum = C.BillSerialNum
												WHERE a.AcceptanceNum = @AcceptanceNum
													AND a.DetailsSerialNum  = @DetailsSerialNum;     
-- a.ExactCalcJudgeNum = @ExactCalcJudgeNum AND 
";
            // The three SELECTs run as one batch, so their results come back together in statement
            // order S5, S6, S7. Reordering the statements changes which result sits at each
            // position of the returned DataSet.
            return Util.Sql.ExecuteDataSet(strquery, param);
        }

        private System.Data.DataSet GetF070Rate(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // Both statements inner-join F070_1 only to require a matching header row. No F070_1
            // column is selected, so change rows without a header are dropped rather than
            // defaulted. Spaces are removed from the change counts before their length is tested,
            // so padded values are judged by their characters alone. Name is the largest Name
            // among MMedicine rows with that code and Valid = 'Y'. This gives one name even when a
            // code appears more than once, and NULL when no valid row exists.
            var strquery = @"--  S9
								SELECT  a.Rownum                              -- 줄번호
												,a.SelfRateChangeReason                        -- 본인부담률변경 사유
												,a.SelfRateChageMedicineCode					  -- 본인부담률변경 의약품코드
												,(SELECT Max(x.Name) FROM MMedicine x WHERE x.Code = a.SelfRateChageMedicineCode AND x.Valid = 'Y')   Name       -- 의약품명칭 
												,CASE WHEN CHAR_LENGTH(REPLACE(a.OneTimeMediChange,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.OneTimeMediChange,' ','')),'0') + REPLACE(a.OneTimeMediChange,' ','')
															ELSE SUBSTRING(REPLACE(a.OneTimeMediChange,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneTimeMediChange,' ','')) - 4) + '.' + RIGHT(REPLACE(a.OneTimeMediChange,' ',''),4)
														END AS OneTimeMediChange            -- 1회투약량
												,CASE WHEN CHAR_LENGTH(REPLACE(a.CountChange,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.CountChange,' ','')),'0') + REPLACE(a.CountChange,' ','')
															ELSE SUBSTRING(REPLACE(a.CountChange,' ',''), 1, CHAR_LENGTH(REPLACE(a.CountChange,' ','')) - 2) + '.' + RIGHT(REPLACE(a.CountChange,' ',''),2)
														END AS CountChange                      -- 일투
												,a.TotalCountChange                       -- 총투
												,SelfRateChangePrice as SelfRateChangePrice       -- 본인부담률변경 인정금액 
										FROM F070_5 a
												JOIN F070_1 B
													ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
													AND a.ExactCalcInformDate = b.ExactCalcInformDate
													AND a.AcceptanceNum = b.AcceptanceNum
													AND a.BillSerialNum = b.BillSerialNum
										WHERE a.ExactCalcJudgeNum = @ExactCalcJudgeNum
											AND a.AcceptanceNum = @AcceptanceNum
											AND a.DetailsSerialNum  = @DetailsSerialNum; 


								--  S10
								SELECT  a.Rownum                             -- 줄번호
												,a.hiraSelfRateChangeReason                        -- 본인부담률변경 사유
												,a.hiraSelfRateChageMedicineCode					  -- 본인부담률변경 의약품코드
												,(SELECT Max(x.Name) FROM MMedicine x WHERE x.Code = a.hiraSelfRateChageMedicineCode AND x.Valid = 'Y')   Name       -- 의약품명칭 
												,CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneTimeMediChange,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.hiraOneTimeMediChange,' ','')),'0') + REPLACE(a.hiraOneTimeMediChange,' ','')
															ELSE SUBSTRING(REPLACE(a.hiraOneTimeMediChange,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneTimeMediChange,' ','')) - 4) + '.' + RIGHT(REPLACE(a.hiraOneTimeMediChange,' ',''),4)
														END AS hiraOneTimeMediChange            -- 1회투약량
												,CASE WHEN CHAR_LENGTH(REPLACE(a.hiraCountChange,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.hiraCountChange,' ','')),'0') + REPLACE(a.hiraCountChange,' ','')
															ELSE SUBSTRING(REPLACE(a.hiraCountChange,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraCountChange,' ','')) - 2) + '.' + RIGHT(REPLACE(a.hiraCountChange,' ',''),2)
														END AS hiraCountChange                      -- 일투
												,a.hiraTotalCountChange                       -- 총투
												,hiraSelfRateChangePrice as hiraSelfRateChangePrice       -- 본인부담률변경 인정금액 
										FROM F070_5 a
												JOIN F070_1 B
													ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
													AND a.ExactCalcInformDate = b.ExactCalcInformDate
													AND a.AcceptanceNum = b.AcceptanceNum
													AND a.BillSerialNum = b.BillSerialNum
										WHERE a.ExactCalcJudgeNum = @ExactCalcJudgeNum
											AND a.AcceptanceNum = @AcceptanceNum
											AND a.DetailsSerialNum  = @DetailsSerialNum;    ";

            // Both result sets arrive in one DataSet, S9 before S10, because they are sent as a
            // single batch.
            return Util.Sql.ExecuteDataSet(strquery, param);

        }

        private System.Data.DataTable GetF070MakeOrgan(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // Rownum and DetailsSerialNum are compared as stored, with no space removal, so a
            // stored value padded differently from the parameter does not match. GetF070MakeOrgan2
            // strips spaces on both sides instead.
            var strquery = @"-- S8
							    SELECT MAX(MakeAcceptanceMark)                MakeAcceptanceMark              -- 조제기관기호    
										,MAX(MakeAcceptanceName)                MakeAcceptanceName              -- 조제기관명
										,MAX(MakeAcceptanceNum)                 MakeAcceptanceNum               -- 조제기관접수번호
										,MAX(MakeAcceptanceYear)                MakeAcceptanceYear              -- 조제기관접수년도
										,MAX(MakeAcceptanceDetailsPer)          MakeAcceptanceDetailsPer        -- 조제기관명일련번호
										,MAX(hiraNote)                          hiraNote                        -- 비고
									FROM F070_4
								   WHERE ExactCalcJudgeNum = @ExactCalcJudgeNum
									 AND AcceptanceNum = @AcceptanceNum
									 AND Rownum  = @QRownum
									 AND DetailsSerialNum  = @DetailsSerialNum;    ";

            // A single aggregated SELECT is sent, so the result comes back as a DataTable rather
            // than a DataSet.
            return Util.Sql.ExecuteData(strquery, param);
        }
        private System.Data.DataTable GetF070MakeOrgan2(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // REPLACE strips spaces from both the stored values and the parameters for Rownum and
            // DetailsSerialNum. For example, a stored ' 12' matches a @QRownum of '12'. The judge
            // and acceptance numbers are still compared exactly, so padding differences there
            // prevent a match.
            var strquery = @"-- S11
								SELECT MAX(MakeAcceptanceMark)                MakeAcceptanceMark              -- 조제기관기호    
										,MAX(MakeAcceptanceName)                MakeAcceptanceName              -- 조제기관명
										,MAX(MakeAcceptanceNum)                 MakeAcceptanceNum               -- 조제기관접수번호
										,MAX(MakeAcceptanceYear)                MakeAcceptanceYear              -- 조제기관접수년도
										,MAX(MakeAcceptanceDetailsPer)          MakeAcceptanceDetailsPer        -- 조제기관명일련번호
										,MAX(Note)								Note                        -- 비고
									FROM F070_5
								   WHERE ExactCalcJudgeNum = @ExactCalcJudgeNum
									 AND AcceptanceNum = @AcceptanceNum
									 AND REPLACE(Rownum, ' ', '')  = REPLACE(@QRownum, ' ', '')
									 AND REPLACE(DetailsSerialNum, ' ', '')  = REPLACE(@DetailsSerialNum, ' ', ''); ";

            // An empty match still returns one row of NULLs, so a check on the row count alone
            // cannot tell a miss from a hit.
            return Util.Sql.ExecuteData(strquery, param);
 
        }


    }
}
