/*
 * Reads one claim detail, keyed by acceptance number and details serial number, from the F040
 * tables, returning both the plain columns and their hira-prefixed counterparts. GetF040Person
 * gathers the person-level counts and amounts from F040_3, the line-level adjustment rows from
 * F040_4 joined to F040_1 and F040_6, and the hira per-day note. GetF040Rate gathers the self-pay
 * rate change rows from F040_6. Each method builds one multi-statement SQL batch by concatenating
 * verbatim string pieces and runs it through Util.Sql.ExecuteDataSet with a caller-built parameter
 * list that must carry both @AcceptanceNum and @DetailsSerialNum.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Reflection.Emit;

namespace iProCloud.DBService
{
    /// <summary>
    /// E청구 
    /// </summary>
    internal partial class dbGALRERIAEdi :ISqlDataAccess
    {
        /// <summary>
        /// Builds a five-statement batch that runs in this order: plain F040_3 totals, hira F040_3
        /// totals, plain F040_4 line rows, hira F040_4 line rows, then the hira per-day note. A
        /// caller that reads the resulting tables by position depends on this order. Every
        /// statement filters on the same two parameters, so one list serves the whole batch.
        /// </summary>
        private DataSet GetF040Person(List<MySqlParameter> param)
        {
            // The first piece opens the plain-column SELECT on F040_3, listing the visit and
            // prescription counts and then the amount columns. Several columns are aliased to
            // their own names, which keeps the result column names fixed. The trailing .ToString()
            // on each literal returns the same string.
            string sql = @"SELECT DISTINCT
						DutyInjuryDiv		-- 공상등구분
						,ParticularMark		-- 특정기호
						,FirstTreatCount		-- 초진횟수
						,FirstTreatAdditionalCount	-- 초진가산횟수(1일분투약횟수)
						,RetreatCount				-- 재진횟수(2일분투약횟수)
						,RetreatAdditionalCount		-- 재진가산횟수(3일분이상투약횟수)
						,TotalHospitalizedDays		-- 입원일수(내원일수)
						,MediPayDays				-- 요양급여일수
						,PrescriptionCount			-- 처방횟수
			
						,SelfFeeRefund as SelfFeeRefund
						,SelfAdditionalFee as SelfAdditionalFee
						,FirstTreatFee as FirstTreatFee
						,RetreatFee as RetreatFee
						,MediPayCostAmount as MediPayCostAmount
						,SpecialEquipAmount as SpecialEquipAmount
						,HundredSelfFeeAmount as HundredSelfFeeAmount
						,NonPayAmount as NonPayAmount
						,SelfFee as SelfFee
						,AidFee as AidFee
						,SelfExcessFee as SelfExcessFee
						,SelfExcessFeeBalance as SelfExcessFeeBalance
						,InsuredFee as InsuredFee
						,TreatFeeAmount as TreatFeeAmount
						,ExploitDemandFee as ExploitDemandFee
						,DecidedFee as DecidedFee
						,DisabledPersionEquipAmount as DisabledPersionEquipAmount	-- 이전심결 장애인 의료비
						,MedicineMaxDiffAmount as MedicineMaxDiffAmount			-- 이전심결 약제상한차액총액
						,SujinMediPayCostAmount as SujinMediPayCostAmount			-- 이전심결 수진자요양급여비용총액			
						,SpecialMaterialSum as SpecialMaterialSum			-- 이전심결 특수재료총액
						,AllSelfAmount as AllSelfAmount			-- 이전심결 100/100 본인부담총액".ToString();

            // Columns from here on are wrapped in IFNULL(...,0), so a NULL value comes back as 0
            // instead of a null cell; the columns listed earlier get no such default. The trailing
            // line is an SQL comment and adds nothing to the query.
            sql += @"
						,IFNULL(SelfUnderRefund, 0) as SelfUnderRefund -- 100/100미만 본인부담환급금
						,IFNULL(SetOffRefund, 0) as SetOffRefund -- 상계환급금
						,IFNULL(AllUnderSelfAdditionalFee, 0) as AllUnderSelfAdditionalFee -- 100/100미만 본인추가부담금
						,IFNULL(SetOffSelfAdditionalFee, 0) as SetOffSelfAdditionalFee -- 상계추가부담금
						,IFNULL(AllUnderAmount, 0) as AllUnderAmount -- 100/100미만 총액
						,IFNULL(AllUnderSelfAmount, 0) as AllUnderSelfAmount -- 100/100미만 본인일부부담금
						,IFNULL(AllUnderUnionAmount, 0) as AllUnderUnionAmount -- 100/100미만 청구액
						,IFNULL(AllUnderVeteransAmount, 0) as AllUnderVeteransAmount -- 100/100미만 보훈청구액
			--  select * ".ToString();

            // Closes the first statement with its F040_3 filter and starts the second, which reads
            // the hira-prefixed copies of the same counts from the same rows. The semicolon makes
            // them separate result sets rather than one wider row.
            sql += @"
					FROM F040_3
					WHERE AcceptanceNum = @AcceptanceNum
						and DetailsSerialNum = @DetailsSerialNum;
         
         
        	SELECT  DISTINCT
								hiraDutyInjuryDiv-- 공상등구분
						,hiraParticularMark-- 특정기호
						,hiraFirstTreatCount-- 초진횟수
						,hiraFirstTreatAdditionalCount-- 초진가산횟수(1일분투약횟수)
						,hiraRetreatCount-- 재진횟수(2일분투약횟수)
						,hiraRetreatAdditionalCount-- 재진가산횟수(3일분이상투약횟수)
						,hiraTotalHospitalizedDays-- 입원일수(내원일수)		
						,hiraMediPayDays-- 요양급여일수
						,hiraPrescriptionCount-- 처방횟수".ToString();

            // Continues the hira amount list in much the same order as the plain list, plus
            // hiraDecidedBalance, which has no plain counterpart in the first statement. The last
            // three columns carry no alias and keep their source names.
            sql += @"
						,hiraSelfFeeRefund as hiraSelfFeeRefund
						,hiraSelfAdditionalFee as hiraSelfAdditionalFee
						,hiraFirstTreatFee as hiraFirstTreatFee
						,hiraRetreatFee as hiraRetreatFee
						,hiraMediPayCostAmount as hiraMediPayCostAmount
						,hiraSpecialEquipAmount as hiraSpecialEquipAmount
						,hiraHundredSelfFeeAmount as hiraHundredSelfFeeAmount
						,hiraNonPayAmount as hiraNonPayAmount
						,hiraSelfFee as hiraSelfFee
						,hiraAidFee as hiraAidFee
						,hiraSelfExcessFee as hiraSelfExcessFee
						,hiraSelfExcessFeeBalance as hiraSelfExcessFeeBalance
						,hiraInsuredFee as hiraInsuredFee
						,hiraTreatFeeAmount as hiraTreatFeeAmount
						,hiraExploitFee as hiraExploitFee
						,hiraDecidedFee as hiraDecidedFee
						,hiraDecidedBalance as hiraDecidedBalance
						,hiraSpecialMaterialSum as hiraSpecialMaterialSum			--  특수재료총액
						,hiraAllSelfAmount as hiraAllSelfAmount			--  100/100 본인부담총액
						,hiraDisabledPersionEquipAmount	-- 정산 장애인 의료비
						,hiraMedicineMaxDiffAmount		-- 정산 약제상한차액총액
						,hiraSujinMediPayCostAmount		-- 정산 수진자요양급여비용총액".ToString();

            // Finishes the hira F040_3 statement with the same IFNULL defaults. Both F040_4
            // statements join F040_1 and F040_6 on judge number, inform date, acceptance number
            // and bill serial number, and use DISTINCT to collapse identical rows. The dose,
            // unit-cost and count-change columns are space-stripped text split by length: short
            // values take the RPAD branch, and longer ones are cut before their last two digits,
            // or four at the wider scale. For OneTimeMediApprovalDose, b.VersionDiv is compared as
            // text, so '090' takes four digits and '081' takes two.
            sql += @"
						,IFNULL(hiraSelfUnderRefund, 0) as hiraSelfUnderRefund -- 100/100미만 본인부담환급금
						,IFNULL(hiraSetOffRefund, 0) as hiraSetOffRefund -- 상계환급금
						,IFNULL(hiraAllUnderSelfAdditionalFee, 0) as hiraAllUnderSelfAdditionalFee -- 100/100미만 본인추가부담금
						,IFNULL(hiraSetOffSelfAdditionalFee, 0) as hiraSetOffSelfAdditionalFee -- 상계추가부담금
						,IFNULL(hiraAllUnderAmount, 0) as hiraAllUnderAmount -- 100/100미만 총액
						,IFNULL(hiraAllUnderSelfAmount, 0) as hiraAllUnderSelfAmount -- 100/100미만 본인일부부담금
						,IFNULL(hiraAllUnderUnionAmount, 0) as hiraAllUnderUnionAmount -- 100/100미만 청구액
						,IFNULL(hiraAllUnderVereransAmount, 0) as hiraAllUnderVereransAmount -- 100/100미만 보훈청구액

					FROM F040_3
					WHERE AcceptanceNum = @AcceptanceNum
						and DetailsSerialNum = @DetailsSerialNum;   


			SELECT	 DISTINCT a.RowNum 					            -- 줄번호
						,a.AdjustReason 				        -- 조정사유
						,a.AdjustDetailReason					-- 조정상세사유
						,a.Code 						        -- 코드
						-- ,dbo.Fn_ToSugaName(a.Code, '')	as ItemsName	-- 수가명칭
						, '' as ItemsName -- ★ 함수 대체할것 찾아야함
						,CASE WHEN CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')),'0') + REPLACE(a.OneDayMediDose,' ','')
								ELSE SUBSTRING(REPLACE(a.OneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.OneDayMediDose,' ',''),2)
								END AS OneDayMediDose 		-- 일투(1일투여량,투여(실시)횟수),인정횟수 			
						,a.TotalMediDose 				-- 총투(총투여량,투여(실시)횟수),인정횟수	
						,CASE WHEN b.VersionDiv >= '082' 
								THEN CASE WHEN CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.OneTimeMediApprovalDose,' ','')
										ELSE SUBSTRING(REPLACE(a.OneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) - 4) + '.' + RIGHT(REPLACE(a.OneTimeMediApprovalDose,' ',''),4) END
								ELSE CASE WHEN CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.OneTimeMediApprovalDose,' ','')
										ELSE SUBSTRING(REPLACE(a.OneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.OneTimeMediApprovalDose,' ',''),2) END
								END	AS OneTimeMediApprovalDose		-- 1회투약인정량 
						,a.RelationBasis 				-- 관련근거
						,ApprovalAmount	AS ApprovalAmount 
						,AdjustAmount		AS AdjustAmount
						, CASE WHEN CHAR_LENGTH(REPLACE(UnitCost,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(UnitCost,' ','')),'0') + REPLACE(UnitCost,' ','')
								ELSE SUBSTRING(REPLACE(UnitCost,' ',''),1,CHAR_LENGTH(REPLACE(UnitCost,' ','')) - 2) + '.' + RIGHT(REPLACE(UnitCost,' ',''),2)
							END AS UnitCost
						,MaxAmount
						,MedicineMaxDiffAcceptAmount
						,MedicineMaxDiffAdjustAmount
						,ClauseNumber							-- 항번호
						,c.SelfRateChangeReason				-- 본인부담률 변경 사유
						,CASE WHEN CHAR_LENGTH(REPLACE(c.OneTimeMediChange,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(c.OneTimeMediChange,' ','')),'0') + REPLACE(c.OneTimeMediChange,' ','')
								ELSE SUBSTRING(REPLACE(c.OneTimeMediChange,' ',''), 1, CHAR_LENGTH(REPLACE(c.OneTimeMediChange,' ','')) - 4) + '.' + RIGHT(REPLACE(c.OneTimeMediChange,' ',''),4)
								END AS OneTimeMediChange
						,CASE WHEN CHAR_LENGTH(REPLACE(CountChange,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(CountChange,' ','')),'0') + REPLACE(CountChange,' ','')
								ELSE SUBSTRING(REPLACE(CountChange,' ',''),1,CHAR_LENGTH(REPLACE(CountChange,' ','')) - 2) + '.' + RIGHT(REPLACE(CountChange,' ',''),2)
								END AS UnitCost			  
					FROM F040_4 a
					JOIN F040_1 b 
						ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
					AND a.ExactCalcInformDate = b.ExactCalcInformDate
					AND a.AcceptanceNum = b.AcceptanceNum
					AND a.BillSerialNum = b.BillSerialNum
					JOIN F040_6 c
						ON a.ExactCalcJudgeNum = c.ExactCalcJudgeNum
					AND a.ExactCalcInformDate = c.ExactCalcInformDate
					AND a.AcceptanceNum = c.AcceptanceNum
					AND a.BillSerialNum = c.BillSerialNum
					WHERE a.AcceptanceNum = @AcceptanceNum
					AND a.DetailsSerialNum = @DetailsSerialNum;


			SELECT	DISTINCT a.RowNum
						,a.hiraAdjustReason 					-- 조정사유
						,a.hiraAdjustDetailReason				-- 조정상세사유
						,a.hiraCode 							-- 코드
						-- ,dbo.Fn_ToSugaName(a.hiraCode,'')	hiraItemsName	-- 수가명칭					
						, '' as ItemsName -- ★ 함수 대체할것 찾아야함
						,CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')),'0') + REPLACE(a.hiraOneDayMediDose,' ','')
								ELSE SUBSTRING(REPLACE(a.hiraOneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.hiraOneDayMediDose,' ',''),2)
								END AS hiraOneDayMediDose 		-- 일투(1일투여량,투여(실시)횟수),인정횟수
						,a.hiraTotalMediDose 					-- 총투(총투여량,투여(실시)횟수),인정횟수	
						,CASE WHEN b.VersionDiv >= '082' 
								THEN CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.hiraOneTimeMediApprovalDose,' ','')
										ELSE SUBSTRING(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) - 4) + '.' + RIGHT(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''),4) END
								ELSE CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.hiraOneTimeMediApprovalDose,' ','')
										ELSE SUBSTRING(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''),2) END
								END	AS hiraOneTimeMediApprovalDose		-- 1회투약인정량
						,a.hiraExactDeclarDecidedDayNote	    -- 관련근거
						, CASE WHEN CHAR_LENGTH(REPLACE(hiraUnitCost,' ','')) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(REPLACE(hiraUnitCost,' ','')),'0') + REPLACE(hiraUnitCost,' ','')
								ELSE SUBSTRING(REPLACE(hiraUnitCost,' ',''),1, CHAR_LENGTH(REPLACE(hiraUnitCost,' ','')) - 2) + '.' + RIGHT(REPLACE(hiraUnitCost,' ',''),2)
								END AS hiraUnitCost 
						,hiraApprovalAmount as hiraApprovalAmount 
						,hiraAdjustAmount as hiraAdjustAmount
						,hiraMaxAmount
						,hiraMedicineMaxDiffAcceptAmount
						,hiraMedicineMaxDiffAdjustAmount
						,a.ClauseNumber				-- 항번호
						,c.hiraSelfRateChangeReason				-- 본인부담률 변경 사유
					FROM F040_4 a	
							JOIN F040_1 b 
								ON a.ExactCalcJudgeNum = b.ExactCalcJudgeNum
								AND a.ExactCalcInformDate = b.ExactCalcInformDate
								AND a.AcceptanceNum = b.AcceptanceNum
								AND a.BillSerialNum = b.BillSerialNum
							JOIN F040_6 c
								ON a.ExactCalcJudgeNum = c.ExactCalcJudgeNum
								AND a.ExactCalcInformDate = c.ExactCalcInformDate
								AND a.AcceptanceNum = c.AcceptanceNum
								AND a.BillSerialNum = c.BillSerialNum
					WHERE a.AcceptanceNum = @AcceptanceNum
						and a.DetailsSerialNum = @DetailsSerialNum;      


			SELECT DISTINCT	hiraDetailsPerDayNote
					FROM F040_3
					WHERE AcceptanceNum = @AcceptanceNum
					and DetailsSerialNum =@DetailsSerialNum;     ";

            // Hands the whole batch and the caller's parameter list to the shared helper in a
            // single call, so all five statements use the same parameter values.
            return Util.Sql.ExecuteDataSet(sql, param);
        }
        /// <summary>
        /// Returns two result sets from F040_6 for the same acceptance and details serial numbers.
        /// The plain self-pay rate change rows come first and their hira-prefixed counterparts
        /// second, and callers reading the tables by position rely on that order.
        /// </summary>
        private DataSet GetF040Rate(List<MySqlParameter> param)
        {
            // Each rate column is defaulted with IFNULL before formatting. A NULL
            // OneTimeMediChange or CountChange becomes 0, whose length of 1 sends it into the
            // short RPAD branch, and NULL totals and prices come back as 0. LEFT(Price, 8) keeps
            // at most the first eight characters of the price. The second statement also returns
            // the row's plain Note column, aliased as hiraExactDeclarDecidedNote.
            string sql = @"SELECT	DISTINCT
 			 a.RowNum 					            -- 줄번호
			,IFNULL(a.SelfRateChangeReason,'') AS SelfRateChangeReason				        -- 조정사유
			,ClauseNum							-- 항번호
			,a.Code 						        -- 코드
			,LEFT(Price,8)	AS Price
            -- ,dbo.Fn_ToSugaName(a.Code, '')	as ItemsName	-- 수가명칭 ★함수대체 찾기
			,'' ItemsName
			,CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)) < 5 THEN RPAD('0.',4 - CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)),'0') + IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)
				  ELSE SUBSTRING(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0), 1, CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)) - 4) + '.' + RIGHT(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0),4)
				  END AS OneTimeMediChange
			,CASE WHEN CHAR_LENGTH(IFNULL(a.CountChange,0)) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(IFNULL(a.CountChange,0)), '0') + IFNULL(a.CountChange,0)
				  ELSE SUBSTRING(IFNULL(a.CountChange,0), 1, CHAR_LENGTH(IFNULL(a.CountChange,0)) - 2) + '.' + RIGHT(IFNULL(a.CountChange,0),2)
				  END AS CountChange
			,IFNULL(a.TotalCountChange,0) AS TotalCountChange
			,IFNULL(a.SelfRateChangePrice,0) AS SelfRateChangePrice
	   FROM F040_6 a
	  WHERE a.AcceptanceNum = @AcceptanceNum
	    and a.DetailsSerialNum = @DetailsSerialNum;
        

SELECT	DISTINCT
 			 a.RowNum
 			,IFNULL(hiraSelfRateChangeReason, '') as hiraSelfRateChangeReason
 			,a.hiraClauseNum			-- 항번호
			,a.hiraCode 							-- 코드
			-- ,dbo.Fn_ToSugaName(a.hiraCode,'')	hiraItemsName	-- 수가명칭	★함수대체 찾기
			,'' hiraItemsName 
			,LEFT(hiraPrice,8) as hiraPrice
			,CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)) < 5 THEN RPAD('0.', 4 - CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)),'0') + IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)
				  ELSE SUBSTRING(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0), 1, CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)) - 4) + '.' + RIGHT(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0),4)
				  END as hiraOneTimeMediChange 
			,CASE WHEN CHAR_LENGTH(IFNULL(hiraCountChange, 0)) < 3 THEN RPAD('0.', 2 - CHAR_LENGTH(IFNULL(hiraCountChange, 0)),'0') + IFNULL(hiraCountChange, 0)
				  ELSE SUBSTRING(IFNULL(hiraCountChange, 0),1,CHAR_LENGTH(IFNULL(hiraCountChange, 0)) - 2) + '.' + RIGHT(IFNULL(hiraCountChange, 0),2)
				  END as hiraCountChange
			,IFNULL(hiraTotalCountChange, 0) as hiraTotalCountChange
			,IFNULL(hiraSelfRateChangePrice, 0) as hiraSelfRateChangePrice
			,a.Note as hiraExactDeclarDecidedNote	    -- 관련근거
		FROM F040_6 a	
	   WHERE a.AcceptanceNum = @AcceptanceNum
	     and a.DetailsSerialNum = @DetailsSerialNum;         ";

            // Runs both statements as one batch through the same helper GetF040Person uses, with
            // the caller's list supplying @AcceptanceNum and @DetailsSerialNum to each.
            return Util.Sql.ExecuteDataSet(sql, param);
        }
    }
}
