/*
 * Loads one settlement record for a given acceptance number by sending a batch of four SELECT
 * statements through the shared SQL helper. The first three read the same F050_2 row: header and
 * contact fields, then a set of totals, then the matching hira-prefixed totals. The fourth reads
 * the per-patient detail rows from F050_3. The parameter list is passed straight through to the
 * helper, so it must carry the @AcceptanceNum value that every statement filters on.
 */
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        private DataSet GetF050Data(List<MySqlParameter> param)
        {
            // The order of the statements sets the order of the result sets, so code that reads
            // tables by position relies on the header, totals, hira totals and detail queries
            // staying in this sequence. Only the IFNULL-wrapped columns turn a missing amount into
            // 0, so a NULL SetOffRefund comes back as 0 rather than DBNull. In the detail query,
            // FixedSum '0' gives the fixed-amount label and any other value, NULL included, gives
            // the fixed-rate label, because comparing NULL is never true and falls to ELSE. A
            // number with no matching rows yields empty result sets, not an error.
            string Sql = @"SELECT  ExactCalcInformDate          -- 정산통보일자
									   ,ExactCalcChargeDept          -- 정산담당부
									   ,ExactCalcChargeParty         -- 정산담당조
									   ,ExactCalcChargeName          -- 정산담당자
									   ,ExactCalcPhoneNum            -- 정산담당전화번호

									   ,ExactCalcBusinessCode        -- 정산업무코드
									   ,ExactCalcBusinessName        -- 정산업무명
									   ,ExactCalcResultApprovalFeeSum             ExactCalcResultApprovalFeeSum
									   ,ExactCalcResultApprovalTotalCount         ExactCalcResultApprovalTotalCount
									   ,Reference
									   ,IFNULL(hiraMedicineMaxDiffAdjustSum,0)				hiraMedicineMaxDiffAdjustSum		-- 약제상한차액인정(조정) 금액합계		   
								 FROM F050_2
								 WHERE AcceptanceNum=@AcceptanceNum;


								SELECT  SelfFeeRefundSumas SelfFeeRefundSum
										,SelfAdditionalFeeSumas SelfAdditionalFeeSum
										,MediPayCostAmountSumas MediPayCostAmountSum
										,SelfFeeSumas SelfFeeSum
										,ActingPaymentSumas ActingPaymentSum
										,DisabledMedicalFeeSumas DisabledMedicalFeeSum
										,GuaranteeClinicFeeSumas GuaranteeClinicFeeSum
										,ExploitDemandFeeSumas ExploitDemandFeeSum
										,DeclarDecidedFeeSumas DeclarDecidedFeeSum
										,TreatFeeAmountSumas TreatFeeAmountSum
										,SendCheckupDirectFeeSumas SendCheckupDirectFeeSum
										,SupplyDemandRightCountSumas SupplyDemandRightCountSum
										,TotalCountas TotalCount
			
										,IFNULL(MedicineMaxDiffSum,0)			MedicineMaxDiffSum
										,IFNULL(SujinMediPayCostAmountSum,0)		SujinMediPayCostAmountSum
										,IFNULL(AllSelfAmountSum,0)		AllSelfAmountSum
			
										,IFNULL(SelfUnderRefund,0)				SelfUnderRefund		-- 100/100미만 본인부담환급금합계
										,IFNULL(SetOffRefund,0)				SetOffRefund		-- 상계환급금 합계
										,IFNULL(AllUnderSelfAdditionalFee,0)	AllUnderSelfAdditionalFee	-- 100/100미만 본인추가부담환급금 합계
										,IFNULL(SetOffSelfAdditionalFee,0)		SetOffSelfAdditionalFee		-- 상계추가부담금 합계
										,IFNULL(AllUnderAmount,0)				AllUnderAmount		-- 100/100미만 총액
										,IFNULL(AllUnderSelfAmount,0)			AllUnderSelfAmount	-- 100/100미만 본인부담금
										,IFNULL(AllUnderUnionAmount,0)			AllUnderUnionAmount	-- 100/100미만 청구액
										,IFNULL(AllUnderVeteransAmount,0)		AllUnderVeteransAmount	-- 100/100미만 보훈청구액
								 FROM F050_2
								 WHERE  AcceptanceNum=@AcceptanceNum;
     

							SELECT hiraSelfFeeRefundSumas hiraSelfFeeRefundSum
										,hiraSelfAdditionalFeeSumas hiraSelfAdditionalFeeSum
										,hiraMediPayCostAmountSumas hiraMediPayCostAmountSum
										,hiraSelfFeeSumas hiraSelfFeeSum
										,hiraActingPaymentSumas hiraActingPaymentSum
										,hiraDisabledMedicalFeeSumas hiraDisabledMedicalFeeSum
										,hiraGuaranteeClinicFeeSumas hiraGuaranteeClinicFeeSum
										,hiraExploitFeeSumas hiraExploitFeeSum
										,hiraDeclarDecidedFeeSumas hiraDeclarDecidedFeeSum
										,hiraTreatFeeAmountSumas hiraTreatFeeAmountSum
										,hiraSendCheckupDirectFeeSumas hiraSendCheckupDirectFeeSum
										,hiraSupplyDemandRightCountSumas hiraSupplyDemandRightCountSum
										,hiraDecidedBalanceSumas hiraDecidedBalanceSum
										,hiraTotalCountas hiraTotalCount
			
										,IFNULL(hiraMedicineMaxDiffSum,0)			hiraMedicineMaxDiffSum
										,IFNULL(hiraSujinMediPayCostAmountSum,0)		hiraSujinMediPayCostAmountSum
										,IFNULL(hiraAllSelfAmountSum,0)				hiraAllSelfAmountSum
			
										,IFNULL(hiraSelfUnderRefund,0)				hiraSelfUnderRefund			 -- 100/100미만 본인부담환급금 합계
										,IFNULL(hiraSetOffRefund,0)				hiraSetOffRefund			 -- 상계환급금 합계
										,IFNULL(hiraAllUnderSelfAdditionalFee,0)	hiraAllUnderSelfAdditionalFee	-- 100/100미만 본인추가부담환급금 합계
										,IFNULL(hiraSetOffSelfAdditionalFee,0)		hiraSetOffSelfAdditionalFee		-- 상계추가부담금 합계
										,IFNULL(hiraAllUnderAmount,0)				hiraAllUnderAmount			-- 100/100미만 총액합계
										,IFNULL(hiraAllUnderSelfAmount,0)			hiraAllUnderSelfAmount		-- 100/100미만 본인일부부담금 합계
										,IFNULL(hiraAllUnderUnionAmount,0)			hiraAllUnderUnionAmount		-- 100/100미만 청구액합계
										,IFNULL(hiraAllUnderVereransAmount,0)		hiraAllUnderVereransAmount	-- 100/100미만 보훈청구액 합계
								 FROM F050_2
								 WHERE  AcceptanceNum=@AcceptanceNum;     
     

							SELECT PatientName                  -- 수진자성명
										,DetailsSerialNum             -- 명일련번호
										,ExactCalcNum                 -- 정산연번
										,ExactSerialNum               -- 정산일련번호
										,PatientSsn                   -- 주민번호
										,GuaranteeClinicMark          -- 보장기관기호
										,MediPayClassDiv              -- 의료급여 종별구분
										,`Div`                          -- 구분
										,GuaranteeFacilitiesMark      -- 보장시설기호
										,CASE WHEN FixedSum = '0' THEN '정액' ELSE '정률' END FixedSum  -- 정액/정률
										,FirstTreatDate               -- 진료개시일
										,DiseaseClassificationMark    -- 상병기호
 
										,ExactCalcInformDate          -- 통보일자
									FROM F050_3
								   WHERE AcceptanceNum = @AcceptanceNum; ";

			// The whole batch goes out in one call with the caller's parameter list, and the
			// DataSet the helper builds is returned as is, with no null or row-count check here.
			return iProCloud.Util.Sql.ExecuteDataSet(Sql, param);
		}
	}	
}
