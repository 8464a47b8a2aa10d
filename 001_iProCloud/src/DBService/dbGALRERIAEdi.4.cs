/*
 * Loads the F020 review-decision data for one pair of @JudgeNum and @AcceptanceNum values, using
 * two private methods of this partial data-access class. Each method builds a MySQL query string,
 * passes it with the caller's parameter list to Sql.ExecuteDataSet, and returns the resulting
 * DataSet unchanged. GetF020Data packs seven SELECT statements into one batch, so a single call
 * fetches the header reference, the per-patient lines, the adjustment details, the prescription
 * and self-rate changes, and a patient ID list. GetF020PrintPA instead folds the header, the
 * per-division totals and the F020_7 figures into one summary row. The caller's list must bind
 * both named parameters, because every statement filters on them.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

using iProCloud.Util;

namespace iProCloud.DBService
{
	internal partial class dbGALRERIAEdi : ISqlDataAccess
	{
        #region F020 (보험자 심사결정 청구내역) : getF020Data

		/// <summary>
		/// 공단심결내역 가져오기
		/// </summary>
		/// <returns>The f 020 data.</returns>
		/// <param name="param">Parameter.</param>
		private DataSet GetF020Data(List<MySqlParameter> param)
		{
			// Seven SELECTs run as one batch, and their result sets keep this order, so adding or
			// moving a statement shifts every later table: the F020_1 reference, N2 patient lines,
			// N3 adjustments from f020_3, N4 from f020_6, N5 from f020_8, N6 from f020_9, then
			// patient IDs. N2 inner-joins F020_2 to F020_3, so a line without adjustment rows is
			// left out. DISTINCT still repeats a line whose adjustments give different ReasonChk
			// values. ReasonChk turns AdjustReason '99' or '6' into 'AA' and 'SL', 'SN' or 'S2'
			// into '1'. It passes the result through ISNUMERIC and returns it as CHAR.
			string query = @"
								SELECT Reference FROM F020_1 WHERE JudgeNum = @JudgeNum AND AcceptanceNum = @AcceptanceNum;

								-- N2
								SELECT	DISTINCT
										f2.DetailsSerialNum, --  명번호
										f2.PatientName, --  성명
										f2.WorkplaceMark, --  조합코드
										f2.CertificateNum, --  증번호
										DATE_FORMAT(f2.hiraFirstHospiDate, '%Y-%m-%d') AS TreatPreroid, --  진료기간
										f2.DutyInjuryDiv, --  구분
										CAST(f2.DemandFee as unsigned) AS DemandFee, --  청구액
										CAST(f2.hiraAdjustAmountI as unsigned) AS hiraAdjustAmountI, --  소계1
										CAST(f2.hiraAdjustAmountII as unsigned) AS hiraAdjustAmountII, --  소계2
										CAST(f2.hiraDeclarDecidedFee as unsigned) AS hiraDeclarDecidedFee, -- 실지급액
										CAST(f2.SelfFeeRefund as unsigned) AS SelfFeeRefund, -- 환불금
										CAST(f2.SelfAdditionalFee as unsigned) AS SelfAdditionalFee, -- 추가부담
										CAST(f2.hiraMediPayCostAmount as unsigned) AS hiraMediPayCostAmount, -- 심결총진료비
										CAST(f2.hiraSelfFee as unsigned) AS hiraSelfFee, -- 심결본인부담
										CAST(f2.hiraPublicCorpFee as unsigned) AS hiraPublicCorpFee, -- 심결조합부담
										CAST(f2.hiraFirstTreatCount as unsigned) AS hiraFirstTreatCount, -- 초진횟수
										CAST(f2.hiraFirstTreatAdditionalCount as unsigned) AS hiraFirstTreatAdditionalCount, -- 초진가산
										CAST(f2.hiraRetreatCount as unsigned) AS hiraRetreatCount, -- 재진횟수
										CAST(f2.hiraRetreatAdditionalCount as unsigned) AS hiraRetreatAdditionalCount, --  재진가산
										CAST(f2.hiraTotalHospitalizedDays as unsigned) AS hiraTotalHospitalizedDays, -- 내원일수
										'' AS MedicineDays, -- 투약일수
										CAST(f2.hiraPrescriptionCount as unsigned) AS hiraPrescriptionCount, --  처방횟수
										CAST(f2.MedicineMaxDiffAmount as unsigned) AS MedicineMaxDiffAmount, -- 청구약제상한차액총액
										CAST(f2.SujinMediPayCostAmount as unsigned) AS SujinMediPayCostAmount, -- 청구수진자용양급여비용총액
										CAST(f2.hiraMedicineMaxDiffAmount as unsigned) AS hiraMedicineMaxDiffAmount, -- 심결약제상한자액총액
										CAST(f2.hiraSujinMediPayCostAmount as unsigned) AS hiraSujinMediPayCostAmount, -- 심결수진자용양급여비용총액
										CAST(f2.DisabledPersionEquipAmount as unsigned) AS DisabledPersionEquipAmount, -- 청구장애인의료비
										CAST(f2.hiraDisabledPersionEquipAmount as unsigned) AS hiraDisabledPersionEquipAmount, -- 심결장애인의료비
										CAST(f2.AidFee as unsigned) AS AidFee, -- 청구지원금
										CAST(f2.hiraAidFee as unsigned) AS hiraAidFee, -- 심결지원금
			
										CAST(CASE WHEN IFNULL(f2.SelfUnderRefund, '')= '' THEN '0' ELSE f2.SelfUnderRefund END as unsigned) as SelfUnderRefund, --  100/100미만 본인부담환급금
										CAST(CASE WHEN IFNULL(f2.SetOffRefund, '')= '' THEN '0' ELSE f2.SetOffRefund END as unsigned) as SetOffRefund, -- 상계환급금
										CAST(CASE WHEN IFNULL(f2.AllUnderSelfAdditionalFee, '')= '' THEN '0' ELSE f2.AllUnderSelfAdditionalFee END as unsigned) as AllUnderSelfAdditionalFee, --  100/100미만 본인추가부담금
										CAST(CASE WHEN IFNULL(f2.SetOffSelfAdditionalFee, '')= '' THEN '0' ELSE f2.SetOffSelfAdditionalFee END as unsigned) as SetOffSelfAdditionalFee, -- 상계추가부담금
										CAST(CASE WHEN IFNULL(f2.AllUnderAmount, '')= '' THEN '0' ELSE f2.AllUnderAmount END as unsigned) as AllUnderAmount, -- 100/100미만 총액
										CAST(CASE WHEN IFNULL(f2.AllUnderSelfAmount, '')= '' THEN '0' ELSE f2.AllUnderSelfAmount END as unsigned) as AllUnderSelfAmount, -- 100/100미만 본인일부부담금
										CAST(CASE WHEN IFNULL(f2.AllUnderUnionAmount, '')= '' THEN '0' ELSE f2.AllUnderUnionAmount END as unsigned) as AllUnderUnionAmount, -- 100/100미만 청구액
										CAST(CASE WHEN IFNULL(f2.AllUnderVeteransAmount, '')= '' THEN '0' ELSE f2.AllUnderVeteransAmount END as unsigned) as AllUnderVeteransAmount, -- 100/100미만 보훈청구액
										CAST(CASE WHEN IFNULL(f2.hiraAllUnderAmount, '')= '' THEN '0' ELSE f2.hiraAllUnderAmount END as unsigned) as hiraAllUnderAmount, -- 100/100미만 총액
										CAST(CASE WHEN IFNULL(f2.hiraAllUnderSelfAmount, '')= '' THEN '0' ELSE f2.hiraAllUnderSelfAmount END as unsigned) as hiraAllUnderSelfAmount, -- 100/100미만 본인일부부담금
										CAST(CASE WHEN IFNULL(f2.hiraAllUnderUnionAmount, '')= '' THEN '0' ELSE f2.hiraAllUnderUnionAmount END as unsigned) as hiraAllUnderUnionAmount, -- 100/100미만 청구액
										CAST(CASE WHEN IFNULL(f2.hiraAllUnderVereransAmount, '')= '' THEN '0' ELSE f2.hiraAllUnderVereransAmount END as unsigned) as hiraAllUnderVereransAmount, -- 100/100미만 보훈청구액
			
										f2.AcceptanceNum, -- 접수번호
										f2.BundleNum, -- 묶음번호
										f2.hiraDetailsPerDayNote, -- 비고
										-- IFNULL((SELECT ID FROM InsInfo x WHERE x.SujinjaJuminNm = PatientName AND x.CardNumber = CertificateNum), '') as ID, -- 속도문제로 InsInfo로만 땡겨오긴 하는데 이것도 좀 느림
										'' ID,  -- 속도문제가 있어서 필요한 환자 정보만 select 한 뒤 해당 건 선택 시 다시 db에서 가져오도록 함
										CONVERT(ISNUMERIC(CASE WHEN f3.AdjustReason = '99' OR f3.AdjustReason = '6' THEN 'AA' 
													   WHEN f3.AdjustReason IN ('SL', 'SN', 'S2') THEN '1' -- 시범사업 장애인SL 학생치과주치의SN 진료의뢰회송S2
													   ELSE f3.AdjustReason END), CHAR) as ReasonChk,
										PatientName, CertificateNum
								   FROM F020_2 f2 
								   JOIN F020_3 f3
									 ON f2.JudgeNum = f3.JudgeNum
									AND f2.AcceptanceNum = f3.AcceptanceNum
									AND f2.DetailsSerialNum = f3.DetailsSerialNum 
								  WHERE f2.JudgeNum = @JudgeNum
									AND f2.AcceptanceNum = @AcceptanceNum;  


								-- N3
								SELECT DISTINCT TRIM(f3.RowNum) AS RowNum, -- 명번호
										f3.OneTwoDiv, -- 조정소계구분
										f3.Code, -- 코드
										 (SELECT Name FROM vwTreatItems WHERE Code = f3.Code LIMIT 1) AS ItemsName,
										-- '' as ItemsName,  -- 명칭 ★ 뷰로 select 하던거 체크필요 -- 코드 구분도 알 수 없어서 그냥 뷰 써야할듯.
										f3.AdjustReason, -- 조정사유
										CASE WHEN LEFT(f3.AdjustDetailReason, 1) = '1' THEN AdjustDetailReason ELSE UnableJudgeReasonCode END AS DetailReason, -- 세부사유코드
										CAST(f3.AdjustAmount as unsigned) AS AdjustAmount, -- 조정금액
										CAST(LEFT(f3.UnitCost,8) as unsigned) AS UnitCost, -- 인정단가
										CONCAT(LEFT(f3.OneDayMediDose,5), '.', RIGHT(f3.OneDayMediDose,2)) AS OneDayMediDose, -- 인정일투
										CAST(f3.TotalMediDose as unsigned) AS TotalMediDose, -- 인정총투
										CONCAT(LEFT(f3.OneTimeMediApprovalDose,5), '.', RIGHT(f3.OneTimeMediApprovalDose,4)) AS OneTimeMediApprovalDose, -- 인정일회투
										CAST(f3.MaxAmount as unsigned) AS MaxAmount, -- 상한가
										CAST(f3.MedicineMaxDiffAdjustAmount as unsigned) AS MedicineMaxDiffAdjustAmount, -- 약제상한차액조정금액
										f3.Note, -- 비고
            
										f3.DetailsSerialNum -- 데이터조회용
								   FROM f020_3 f3
								  WHERE	f3.JudgeNum = @JudgeNum
									AND f3.AcceptanceNum = @AcceptanceNum
							   ORDER BY RowNum; 


						       -- N4
							   SELECT RowNum, -- 줄번호
									  PrescriptionGrantNum, -- 처방전발급번호
									  AdjustCount, -- 조정횟수
									  AdjustReason, -- 사유
									  Note, -- 비고
									  DetailsSerialNum -- 데이터조회용
								FROM f020_6
							   WHERE JudgeNum = @JudgeNum
							     AND AcceptanceNum = @AcceptanceNum; 


							  -- N5
							  SELECT DISTINCT RowNum, -- 줄번호
										SelfRateChangeReason, -- 본인부담률변경사유
										Code,				  -- 코드
										(SELECT MAX(Name) FROM vwTreatItems WHERE Code = f020_8.Code Limit 1) AS ItemsName, -- 명칭
										CAST(LEFT(Price,8) as unsigned) AS Price,	-- 단가
										CONCAT(LEFT(OneTimeMediChange,5), '.', RIGHT(OneTimeMediChange,4)) AS OneTimeMediChange,			   -- 1회투변경인정횟수
										CONCAT(LEFT(CountChange,5), '.', RIGHT(CountChange,2)) AS CountChange,						   -- 일투변경인정횟수
										CAST(TotalCountChange as unsigned) AS TotalCountChange,				   -- 총투변경인정횟수
										CAST(SelfRateChangePrice as unsigned) AS SelfRateChangePrice,		   -- 본인부담률변경인정금액
										Note -- 비고
								   FROM f020_8
								  WHERE JudgeNum = @JudgeNum
									AND AcceptanceNum = @AcceptanceNum;


							 -- N6
							 SELECT DISTINCT RowNum, -- 줄번호
											PresId, -- 처방전발급번호
											CONCAT(LEFT(SelfRateChangeCount,5), '.', RIGHT(SelfRateChangeCount,4)) SelfRateChangeCount, -- 변경인정횟수
											SelfRateChangeReason, -- 사유
											Note -- 비고
										FROM f020_9
										WHERE JudgeNum = @JudgeNum
										AND AcceptanceNum = @AcceptanceNum; 

							-- Patient Id list
							select b.ID, a.DetailsSerialNum
								  from F020_2 a
								  join InsInfo b ON a.PatientName = b.SujinjaJuminNm AND a.CertificateNum = b.CardNumber
								 where JudgeNum = @JudgeNum
								   AND AcceptanceNum = @AcceptanceNum
								   AND b.IssueDate <= a.hiraFirstHospiDate; ";

			// In the returned tables, the N2 columns wrapped in CASE blocks read an empty or NULL
			// text as 0 before the unsigned cast. ID is always an empty string, so the patient ID
			// must come from the last table. That table joins InsInfo on name and certificate
			// number, with IssueDate no later than hiraFirstHospiDate, and may give several IDs
			// for one DetailsSerialNum. Dose columns are returned as text: a seven-character
			// OneDayMediDose '0000150' becomes '00001.50' (first five characters, a dot, the last
			// two). The one-time dose keeps its last four characters after the dot. DetailReason
			// uses AdjustDetailReason only when it starts with '1', and otherwise
			// UnableJudgeReasonCode.
			return Sql.ExecuteDataSet(query, param);
		}
        #endregion

        #region F020 (보험자 심사결정 청구내역) : getF020PrintPA

        /// <summary>
        /// 공단심결내역 종합통지서 조회
        /// </summary>
        /// <returns>The f 020 print P.</returns>
        /// <param name="param">Parameter.</param>
        private DataSet GetF020PrintPA(List<MySqlParameter> param)
        {
            // The query has no GROUP BY, so every matching F020_1 row and its joined F020_4 and
            // F020_7 rows collapse into one row. When several F020_1 rows match, MIN on the header
            // columns can take values from different rows. Each MAX(CASE ...) pivots one F020_4
            // division into its own column, with rows of other divisions giving 0. With one row
            // per division the value is copied as is; with two, the larger wins. YYMM joins
            // characters 1-4 and 5-6 of DemandNum with 년 and 월. InformDate joins characters 1-4,
            // 5-6 and 7-8 of ImformDate with 년, 월 and 일.
            string query = @"SELECT CONCAT(SUBSTRING(MIN(a.DemandNum),1,4) , '년 ' , SUBSTRING(MIN(a.DemandNum),5,2) , '월')			AS YYMM
	 , MIN(a.DemandNum)				AS DemandNum
	 , CONCAT(SUBSTRING(MIN(a.ImformDate),1,4) , '년' , SUBSTRING(MIN(a.ImformDate),5,2) , '월' , SUBSTRING(MIN(a.ImformDate),7,2) , '일')		AS InformDate
	 , MIN(a.JudgeNum)				AS JudgeNum
	 , MIN(a.AcceptanceNum)			AS AcceptanceNum
	 , MIN(a.BundleNum)				AS BundleNum
	 , MIN(RTRIM(A.Reference))		AS Reference

	 , MAX(CASE WHEN b.hiraItemsDiv = '1' THEN b.hiraTotalCount					ELSE 0 END)	AS TotalCount
	 , MAX(CASE WHEN b.hiraItemsDiv = '1' THEN b.hiraDemandFeeSum				ELSE 0 END)	AS PublicCorpFeeSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '1' THEN b.hiraSelfFeeSum					ELSE 0 END)	AS SelfFeeSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '1' THEN b.hiraMediPayCostAmountSum		ELSE 0 END)	AS SujinMediPayCostAmountSum

	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraTotalCount					ELSE 0 END)	AS hiraTotalCount	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSujinMediPayCostAmountSum	ELSE 0 END)	AS hiraSujinMediPayCostAmountSum	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSelfFeeSum					ELSE 0 END)	AS hiraSelfFeeSum	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraPublicCorpFeeSum			ELSE 0 END) AS hiraPublicCorpFeeSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraDeclarDecidedFeeSum		ELSE 0 END)	AS hiraDeclarDecidedFeeSum	
	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSelfFeeRefundSum			ELSE 0 END)	AS hiraSelfFeeRefundSum		 
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSelfAdditionalFeeSum		ELSE 0 END)	AS hiraSelfAdditionalFeeSum	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraMedicineMaxDiffSum			ELSE 0 END)	AS hiraMedicineMaxDiffSum		 
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraDisabledPersionEquipSum	ELSE 0 END)	AS hiraDisabledPersionEquipSum	
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllSelfAmountSum			ELSE 0 END)	AS hiraAllSelfAmountSum		 

	 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.TotalCount				ELSE 0 END)				AS CountSum1
	 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.MediPayCostAmountSum	ELSE 0 END)				AS MediPayCostAmountSum
	 , MAX(CASE WHEN b.ItemsDiv = '2' THEN b.TotalCount				ELSE 0 END)				AS CountSum2
	 , CAST(MAX(CASE WHEN b.ItemsDiv = '2' THEN b.AdjustAmountSum  ELSE 0 END) as unsigned)		AS AdjustAmountSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllUnderSelfFeeRefundSum		ELSE 0 END)	AS hiraAllUnderSelfFeeRefundSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSetOffRefoundSum				ELSE 0 END)	AS hiraSetOffRefoundSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllUnderSelfAdditionalFeeSum	ELSE 0 END)	AS hiraAllUnderSelfAdditionalFeeSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraSetOffAdditionalFeeSum			ELSE 0 END)	AS hiraSetOffAdditionalFeeSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllUnderAmountSum				ELSE 0 END)	AS hiraAllUnderAmountSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllUnderSelfAmountSum			ELSE 0 END)	AS hiraAllUnderSelfAmountSum
	 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraAllUnderUnionAmountSum			ELSE 0 END)	AS hiraAllUnderUnionAmountSum

	 , IFNULL(MIN(c.DifferenceIndex),0)			AS DifferenceIndex
	 , IFNULL(MIN(c.TotalTreatCount),0)			AS TotalTreatCount
	 , IFNULL(MIN(c.TreatDays),0)				AS TreatDays
	 , IFNULL(MIN(c.DoctorCount),0)				AS DoctorCount
	 , IFNULL(MIN(c.TotalTreatFee),0)			AS TotalTreatFee
	 , IFNULL(MIN(c.TreatFeeSubtraction),0)		AS TreatFeeSubtraction

  FROM F020_1 a
		LEFT JOIN F020_4 b ON a.JudgeNum = b.JudgeNum AND a.AcceptanceNum = b.AcceptanceNum AND a.BundleNum = b.BundleNum	
		LEFT JOIN F020_7 C ON a.JudgeNum = c.JudgeNum AND a.AcceptanceNum = c.AcceptanceNum AND c.BundleNum = b.BundleNum	
 WHERE A.JudgeNum = @JudgeNum
   AND A.AcceptanceNum =@AcceptanceNum";

            // The result holds one row even when no F020_1 row matches. In that case the header
            // and MAX columns are NULL, while the six F020_7 columns read 0 through IFNULL. F020_7
            // is joined on b.BundleNum rather than a.BundleNum, so when no F020_4 row matches, c
            // finds nothing and those six columns also read 0. When several F020_7 rows match, MIN
            // takes each column's smallest value separately, so the six figures need not come from
            // the same F020_7 row.
            return Sql.ExecuteDataSet(query, param);
        }
        #endregion

    }
}
