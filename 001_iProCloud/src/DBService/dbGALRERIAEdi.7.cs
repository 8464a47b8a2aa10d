/*
 * Fetches statement-detail data for one claim entry by running fixed multi-statement MySQL batches
 * keyed on @AcceptanceNum and @DetailsSerialNum. GetF050Person reads the F050_3 totals and the
 * F050_4 line rows twice each: once from the plain columns and once from the hira-prefixed
 * columns, so both sets can be compared side by side. GetF050Rate does the same plain-then-hira
 * pairing for F050_6. Both methods pass their SQL text and the caller's parameter list unchanged
 * to Sql.ExecuteDataSet and return its DataSet, so the caller must put both named parameters into
 * the list before calling either one.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
	{
        /// <summary>
        /// 명세서 청요양 3-0 코드 Get
        /// </summary>
        private DataSet GetF050Person(List<MySqlParameter> param)
        {

			#region 쿼리
			// Five statements run in one batch and each produces its own result set, in the order
			// written: F050_3 plain totals, F050_3 hira totals, F050_4 plain rows, F050_4 hira
			// rows, then the hira day note. Inserting, removing or reordering a statement shifts
			// every later set. The hundred-percent columns are wrapped in IFNULL, so a missing
			// value reads as 0 rather than NULL. LTRIM strips leading spaces from the hira counts
			// and amounts. F050_4 rows appear only when an F050_1 row matches on all four join
			// keys. The dose cut-off depends on b.VersionDiv: at or above the string '082' it is 5
			// with a four-character tail, otherwise 3 with two.
			string sql = @"select DutyInjuryDiv -- 공상등구분
										,SelfFeeDivCode -- 본인부담구분코드
										,ParticularMark -- 특정기호
										,TotalHospitalizedDays -- 입원일수(내원일수)
										,MediPayDays -- 요양급여일수
										,PrescriptionCount -- 처방횟수
										,DirectPrescriptionCount -- 직접조제횟수
										,SelfFeeRefund as SelfFeeRefund
										,SelfAdditionalFee as SelfAdditionalFee
										,SpecialEquipAmount as SpecialEquipAmount
										,HundredSelfFeeAmount as HundredSelfFeeAmount
										,NonPayAmount as NonPayAmount
										,MediPayCostAmount as MediPayCostAmount
										,SelfFee as SelfFee
										,SubstituteFee as SubstituteFee
										,DisabledMedicalFee as DisabledMedicalFee
										,GuaranteeClinicFee as GuaranteeClinicFee
										,TreatFeeAmount as TreatFeeAmount
										,ExploitDemandFee as ExploitDemandFee
										,DecidedFee as DecidedFee
										,SendCheckupDirectFee as SendCheckupDirectFee

										,MedicineMaxDiffAmount		MedicineMaxDiffAmount
										,SujinMediPayCostAmount		SujinMediPayCostAmount
										,AllSelfAmount		AllSelfAmount
			
										,IFNULL(SelfUnderRefund, 0) as SelfUnderRefund -- 100/100미만 본인부담환급금
										,IFNULL(SetOffRefund, 0) as SetOffRefund -- 상계환급금
										,IFNULL(AllUnderSelfAdditionalFee, 0) as AllUnderSelfAdditionalFee -- 100/100미만 본인추가부담금
										,IFNULL(SetOffSelfAdditionalFee, 0) as SetOffSelfAdditionalFee -- 상계추가부담금
										,IFNULL(AllUnderAmount, 0) as AllUnderAmount -- 100/100미만 총액
										,IFNULL(AllUnderSelfAmount, 0) as AllUnderSelfAmount -- 100/100미만 본인일부부담금
										,IFNULL(AllUnderUnionAmount, 0) as AllUnderUnionAmount -- 100/100미만 청구액
										,IFNULL(AllUnderVeteransAmount, 0) as AllUnderVeteransAmount -- 100/100미만 보훈청구액
									FROM  F050_3
								   WHERE AcceptanceNum = @AcceptanceNum
									 and DetailsSerialNum =@DetailsSerialNum;


							SELECT  
										 hiraDutyInjuryDiv        --공상등구분
										,hiraSelfFeeDivCode       --본인부담구분코드
										,hiraParticularMark       --특정기호		
										,LTRIM(hiraTotalHospitalizedDays) --입원일수(내원일수)
										,LTRIM(hiraMediPayDays)           --요양급여일수
										,LTRIM(hiraPrescriptionCount)     --처방횟수
										,LTRIM(hiraDirectPrescriptionCount) --직접조제횟수
										,LTRIM(hiraSelfFeeRefund) as hiraSelfFeeRefund
										,LTRIM(hiraSelfAdditionalFee) as hiraSelfAdditionalFee
										,LTRIM(hiraSpecialEquipAmount) as hiraSpecialEquipAmount
										,LTRIM(hiraHundredSelfFeeAmount) as hiraHundredSelfFeeAmount
										,LTRIM(hiraNonPayAmount) as hiraNonPayAmount
										,LTRIM(hiraMediPayCostAmount) as hiraMediPayCostAmount
										,LTRIM(hiraSelfFee) as hiraSelfFee
										,LTRIM(hiraSubstituteFee) as hiraSubstituteFee
										,LTRIM(hiraDisabledMedicalFee) as hiraDisabledMedicalFee
										,LTRIM(hiraGuaranteeClinicFee) as hiraGuaranteeClinicFee
										,LTRIM(hiraTreatFeeAmount) as hiraTreatFeeAmount
										,LTRIM(hiraExploitFee) as hiraExploitFee
										,LTRIM(hiraDecidedFee) as hiraDecidedFee
										,LTRIM(hiraSendCheckupDirectFee) as hiraSendCheckupDirectFee
										,LTRIM(hiraDecidedBalance) as hiraDecidedBalance

										,hiraMedicineMaxDiffAmount		hiraMedicineMaxDiffAmount
										,hiraSujinMediPayCostAmount		hiraSujinMediPayCostAmount
										,hiraAllSelfAmount		hiraAllSelfAmount
			
										,IFNULL(hiraSelfUnderRefund, 0) as hiraSelfUnderRefund -- 100/100미만 본인부담환급금
										,IFNULL(hiraSetOffRefund, 0) as hiraSetOffRefund -- 상계환급금
										,IFNULL(hiraAllUnderSelfAdditionalFee, 0) as hiraAllUnderSelfAdditionalFee -- 100/100미만 본인추가부담금
										,IFNULL(hiraSetOffSelfAdditionalFee, 0) as hiraSetOffSelfAdditionalFee -- 상계추가부담금
										,IFNULL(hiraAllUnderAmount, 0) as hiraAllUnderAmount -- 100/100미만 총액
										,IFNULL(hiraAllUnderSelfAmount, 0) as hiraAllUnderSelfAmount -- 100/100미만 본인일부부담금
										,IFNULL(hiraAllUnderUnionAmount, 0) as hiraAllUnderUnionAmount -- 100/100미만 청구액
										,IFNULL(hiraAllUnderVereransAmount, 0) as hiraAllUnderVereransAmount -- 100/100미만 보훈청구액
									FROM  F050_3
								   WHERE AcceptanceNum = @AcceptanceNum
									 and DetailsSerialNum =@DetailsSerialNum;         
         

							SELECT	 a.RowNum 						-- 줄번호
										,a.AdjustReason 				-- 조정사유
										,a.AdjustDetailReason			-- 조정상세사유
										,a.Code 						-- 코드
										,dbo.Fn_ToSugaName(IFNULL(a.Code, ''),'')   ItemsName    -- 수가명칭
										,CASE WHEN CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')),'0') + REPLACE(a.OneDayMediDose,' ','')
											  ELSE SUBSTRING(REPLACE(a.OneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.OneDayMediDose,' ',''),2)
											  END AS OneDayMediDose 		-- 일투(1일투여량,투여(실시)횟수),인정횟수
										,a.TotalMediDose 				-- 총투(총투여량,투여(실시)횟수),인정횟수	
										,a.RelationBasis 				-- 관련근거			
										,ApprovalAmount as ApprovalAmount -- 인정금액		
										,AdjustAmount as AdjustAmount -- 조정금액
										,a.TotalMediDose 				-- 총투(총투여량,투여(실시)횟수),인정횟수	
										,CASE WHEN b.VersionDiv >= '082' THEN
												CASE WHEN CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) < 5 THEN '0.' + RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.OneTimeMediApprovalDose,' ','')
													 ELSE SUBSTRING(REPLACE(a.OneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.OneTimeMediApprovalDose,' ','')) - 4) + '.' + RIGHT(REPLACE(a.OneTimeMediApprovalDose,' ',''),4)
													 END
											  ELSE
												CASE WHEN CHAR_LENGTH(a.OneTimeMediApprovalDose) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(a.OneTimeMediApprovalDose),'0') + a.OneTimeMediApprovalDose
													 ELSE SUBSTRING(a.OneTimeMediApprovalDose, 1, CHAR_LENGTH(a.OneTimeMediApprovalDose) - 2) + '.' + RIGHT(a.OneTimeMediApprovalDose,2)
													 END
											  END	AS OneTimeMediApprovalDose		-- 1회투약인정량
										,a.RelationBasis 				-- 관련근거
										,ApprovalAmount as ApprovalAmount
										,AdjustAmount as AdjustAmount	
										, CASE WHEN CHAR_LENGTH(REPLACE(UnitCost,' ','')) < 3 THEN REPLACE(UnitCost,' ','')
											   ELSE SUBSTRING(REPLACE(UnitCost,' ',''),1,CHAR_LENGTH(REPLACE(UnitCost,' ','')) - 2) + '.' + RIGHT(REPLACE(UnitCost,' ',''),2)
											   END AS UnitCost
										,MaxAmount						MaxAmount
										,MedicineMaxDiffAcceptAmount		MedicineMaxDiffAcceptAmount
										,MedicineMaxDiffAdjustAmount		MedicineMaxDiffAdjustAmount
										,ClauseNumber
								  FROM F050_4 a	
										JOIN F050_1 b 
											  ON a.ExactCalcInformNum = b.ExactCalcInformNum
											 AND a.ExactCalcInformDate = b.ExactCalcInformDate
											 AND a.AcceptanceNum = b.AcceptanceNum
											 AND a.BillSerialNum = b.BillSerialNum
								  WHERE a.AcceptanceNum = @AcceptanceNum
									and a.DetailsSerialNum =@DetailsSerialNum;
        

							SELECT	 a.RowNum
										,a.hiraAdjustReason 					-- 조정사유
										,a.hiraAdjustDetailReason				-- 조정상세사유
										,a.hiraCode 							-- 코드
										,dbo.Fn_ToSugaName(IFNULL(a.Code, ''),'')   ItemsName    -- 수가명칭
										,CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')),'0') + REPLACE(a.hiraOneDayMediDose,' ','')
											  ELSE SUBSTRING(REPLACE(a.hiraOneDayMediDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneDayMediDose,' ','')) - 2) + '.' + RIGHT(REPLACE(a.hiraOneDayMediDose,' ',''),2)
											  END AS hiraOneDayMediDose 		-- 일투(1일투여량,투여(실시)횟수),인정횟수
										,a.hiraTotalMediDose 					-- 총투(총투여량,투여(실시)횟수),인정횟수	
										,CASE WHEN b.VersionDiv >= '082' THEN
												CASE WHEN CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) < 5 THEN '0.' + RPAD('0.', 4 - CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')),'0') + REPLACE(a.hiraOneTimeMediApprovalDose,' ','')
													 ELSE SUBSTRING(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''), 1, CHAR_LENGTH(REPLACE(a.hiraOneTimeMediApprovalDose,' ','')) - 4) + '.' + RIGHT(REPLACE(a.hiraOneTimeMediApprovalDose,' ',''),4)
													 END
											  ELSE
												CASE WHEN CHAR_LENGTH(a.hiraOneTimeMediApprovalDose) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(a.hiraOneTimeMediApprovalDose),'0') + a.hiraOneTimeMediApprovalDose
													 ELSE SUBSTRING(a.hiraOneTimeMediApprovalDose, 1, CHAR_LENGTH(a.hiraOneTimeMediApprovalDose) - 2) + '.' + RIGHT(a.hiraOneTimeMediApprovalDose,2)
													 END
											  END	AS hiraOneTimeMediApprovalDose		-- 1회투약인정량
										,a.hiraExactDeclarDecidedDayNote		-- 관련근거
										, CASE WHEN CHAR_LENGTH(hiraUnitCost) < 3 THEN hiraUnitCost
											   ELSE SUBSTRING(hiraUnitCost,1,CHAR_LENGTH(hiraUnitCost) - 2) + '.' + RIGHT(hiraUnitCost,2)
											   END AS hiraUnitCost
										,hiraApprovalAmount as hiraApprovalAmount
										,hiraAdjustAmount as hiraAdjustAmount

										,hiraMaxAmount						hiraMaxAmount
										,hiraMedicineMaxDiffAcceptAmount		hiraMedicineMaxDiffAcceptAmount
										,hiraMedicineMaxDiffAdjustAmount		hiraMedicineMaxDiffAdjustAmount
										,ClauseNumber
									FROM F050_4 a
											JOIN F050_1 b 
											  ON a.ExactCalcInformNum = b.ExactCalcInformNum
											 AND a.ExactCalcInformDate = b.ExactCalcInformDate
											 AND a.AcceptanceNum = b.AcceptanceNum
											 AND a.BillSerialNum = b.BillSerialNum	
								  WHERE a.AcceptanceNum = @AcceptanceNum
									and a.DetailsSerialNum =@DetailsSerialNum; 


								SELECT	 hiraDetailsPerDayNote FROM F050_3 WHERE AcceptanceNum = @AcceptanceNum and DetailsSerialNum =@DetailsSerialNum;     ";
			#endregion
			// The parameter list is handed over exactly as received. Nothing here checks that
			// @AcceptanceNum and @DetailsSerialNum are present or typed to match the key columns.
			// When no row matches the keys, each of the five SELECTs still yields a result set,
			// just an empty one, so the number and order of result sets do not depend on the data.
			return Sql.ExecuteDataSet(sql, param);

		}
        #region 명세서 번들 3-1 코드 

        private DataSet GetF050Rate(List<MySqlParameter> param)
		{
			#region 쿼리
			// Two SELECTs run, plain then hira, and both use DISTINCT, so rows identical in every
			// selected column come back once. Adding a column to either list can return rows that
			// were merged before. IFNULL turns a NULL reason into '' and NULL counts and prices
			// into 0 before the length tests, so CHAR_LENGTH never receives NULL. CountChange is
			// split at length 3 with a two-character tail, and OneTimeMediChange at length 5 with
			// four. LEFT(Price,8) keeps only the first eight characters of the price. The hira set
			// takes its related-basis text from the unprefixed Note column.
			string sql = @"SELECT	DISTINCT
 										 a.RowNum 					            -- 줄번호
										,IFNULL(a.SelfRateChangeReason,'') AS SelfRateChangeReason				        -- 조정사유
										,ClauseNum							-- 항번호
										,a.Code 						        -- 코드
										,LEFT(Price,8)	AS Price
										,dbo.Fn_ToSugaName(a.Code, '')	as ItemsName	-- 수가명칭
										,CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)) < 5 THEN '0.' + RPAD('0.', 4 - CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)),'0') + IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)
											  ELSE SUBSTRING(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0), 1, CHAR_LENGTH(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0)) - 4) + '.' + RIGHT(IFNULL(REPLACE(a.OneTimeMediChange,' ',''),0),4)
											  END AS OneTimeMediChange
										,CASE WHEN CHAR_LENGTH(IFNULL(a.CountChange,0)) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(IFNULL(a.CountChange,0)),'0') + IFNULL(a.CountChange,0)
											  ELSE SUBSTRING(IFNULL(a.CountChange,0), 1, CHAR_LENGTH(IFNULL(a.CountChange,0)) - 2) + '.' + RIGHT(IFNULL(a.CountChange,0),2)
											  END AS CountChange
										,IFNULL(a.TotalCountChange,0) AS TotalCountChange
										,IFNULL(a.SelfRateChangePrice,0) AS SelfRateChangePrice
									   FROM F050_6 a
									  WHERE a.AcceptanceNum = @AcceptanceNum
										and a.DetailsSerialNum =@DetailsSerialNum;
        
								SELECT	DISTINCT
 										 a.RowNum
 										,IFNULL(hiraSelfRateChangeReason, '') as hiraSelfRateChangeReason
 										,a.hiraClauseNum			-- 항번호
										,a.hiraCode 							-- 코드
										,dbo.Fn_ToSugaName(a.hiraCode,'')	hiraItemsName	-- 수가명칭				
										,LEFT(hiraPrice,8) as hiraPrice
										,CASE WHEN CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)) < 5 THEN '0.' + RPAD('0.', 4 - CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)),'0') + IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)
											  ELSE SUBSTRING(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0), 1, CHAR_LENGTH(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0)) - 4) + '.' + RIGHT(IFNULL(REPLACE(hiraOneTimeMediChange,' ',''), 0),4)
											  END as hiraOneTimeMediChange 
										,CASE WHEN CHAR_LENGTH(IFNULL(hiraCountChange, 0)) < 3 THEN '0.' + RPAD('0.', 2 - CHAR_LENGTH(IFNULL(hiraCountChange, 0)),'0') + IFNULL(hiraCountChange, 0)
											  ELSE SUBSTRING(IFNULL(hiraCountChange, 0),1,CHAR_LENGTH(IFNULL(hiraCountChange, 0)) - 2) + '.' + RIGHT(IFNULL(hiraCountChange, 0),2)
											  END as hiraCountChange
										,IFNULL(hiraTotalCountChange, 0) as hiraTotalCountChange
										,IFNULL(hiraSelfRateChangePrice, 0) as hiraSelfRateChangePrice
										,a.Note as hiraExactDeclarDecidedNote	    -- 관련근거
									FROM F050_6 a	
								   WHERE a.AcceptanceNum = @AcceptanceNum
									 and a.DetailsSerialNum =@DetailsSerialNum;     ";
			#endregion
			// Returns whatever Sql.ExecuteDataSet builds from the batch. The plain F050_6 set
			// comes first and the hira set second. Because both SELECTs share the same WHERE
			// clause, they always filter on the same claim entry, even though DISTINCT may leave
			// them with different row counts.
			return Sql.ExecuteDataSet(sql, param);
		}
    }
}
#endregion
