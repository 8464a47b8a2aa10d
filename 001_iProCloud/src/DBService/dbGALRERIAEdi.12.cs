/*
 * Reads adjudication results stored in the N020_1 to N020_6 tables and returns them as multi-table
 * DataSets through Sql.ExecuteDataSet. GetN020Data gathers the stored EDI rows for one acceptance
 * number: patient-level rows, item-level adjustment lines and prescription adjustment lines.
 * GetN020Print builds report data for one judge number and acceptance number: a pivoted summary
 * header, a shorter top-line summary and a detail listing with one line per adjusted code per
 * patient. Each method runs several SELECT statements in one batch, and their results come back as
 * tables in statement order. Any code reading these tables by index therefore depends on that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService {
    partial class dbGALRERIAEdi : ISqlDataAccess {
        /// <summary>
        /// EDI 저장할 데이터 조회
        /// </summary>
        /// <param name="param">정보</param>
        /// <returns>EDI 데이터</returns>
        private DataSet GetN020Data(List<MySqlParameter> param) {
            // The first statement joins N020_2 to N020_3 on six key columns. DISTINCT collapses
            // the repeats that arise when one patient row matches many adjustment lines.
            // CarCompany is looked up in EtcCode under kind A33, and ID is the largest valid
            // Patient ID whose treat day matches the name and first hospital date. Both fall back
            // to '' when nothing matches. ReasonChk replaces J1, J2 and J3 with '11' before the
            // numeric check. The second statement lists N020_3 lines by RowNum. DetailReason is
            // AdjustDetailReason when its first character is '1', and UnableJudgeReasonCode
            // otherwise. The third statement lists N020_6 rows for the same acceptance number.
            String sQuery = @"--  S2
								SELECT DISTINCT 
									N2.DetailsSerialNum,													   -- 명번호
									N2.PatientName,															   -- 성명
									N2.CarAccidentNo,														   -- 사고접수번호
									date_format(N2.hiraFirstHospiDate, '%Y-%m-%d') as TreatPreroid,			   -- 진료기간
									CAST(N2.DemandAmount as unsigned) DemandAmount,							   -- 청구액
									CAST(N2.hiraDemandAmount as unsigned) hiraDemandAmount,					   -- 실지급액
									CAST(N2.hiraTreatFeeAmount as unsigned) hiraTreatFeeAmount,				   -- 심결총진료비
									CAST(N2.hiraSelfPayAmount as unsigned) hiraSelfPayAmount,				   -- 심결본인부담금
									CAST(N2.hiraFirstTreatCount as unsigned) hiraFirstTreatCount,			   -- 초진횟수
									CAST(N2.hiraFirstTreatAdditionalCount as unsigned) hiraFirstTreatAdditionalCount,-- 초진가산횟수
									CAST(N2.hiraRetreatCount as unsigned) hiraRetreatCount,					   -- 재진횟수
									CAST(N2.hiraRetreatAdditionalCount as unsigned) hiraRetreatAdditionalCount,	   -- 재진가산횟수
									CAST(N2.hiraTotalHospitalizedDays as unsigned) hiraTotalHospitalizedDays,	   -- 내원일수
									'' MedicineDays,														   -- 투약일수
									CAST(N2.hiraMediCationPayDays as unsigned) hiraMediCationPayDays,		   -- 처방횟수
									CAST(N2.MedicineMaxDiffAmount as unsigned) MedicineMaxDiffAmount,		   -- 청구약제상한차액
									CAST(N2.TreatFeeAmount as unsigned) TreatFeeAmount,						   -- 청구수진자요양급여비용
									CAST(N2.hiraMedicineMaxDiffAmount as unsigned) hiraMedicineMaxDiffAmount,	   -- 심결약제상한차액
									CAST(N2.hiraTreatFeeAmount as unsigned) hiraTreatFeeAmount,				   -- 심결급여비용
									N2.AcceptanceNum,														   -- 접수번호
									N2.BundleNum,															   -- 묶음번호
									N2.hiraDetailsPerDayNote,												   -- 비고
									IFNULL((SELECT CodeName 
												FROM EtcCode x 
											WHERE x.SystemId = 'GALRERIA' AND CodeKind = 'A33' 
												AND Code = N2.CarCompany),'') CarCompany,					   -- 보험회사등(코드)
									IFNULL(N2.GuaranteesNo, '') GuaranteesNo,								   -- 지급보증번호
									IFNULL((SELECT MAX(a.ID) FROM Patient a, GalreriaTreatDay b WHERE a.ID = b.ID AND b.Valid = 'Y' AND a.Valid = 'Y' AND Name = PatientName AND b.TreatDate = hiraFirstHospiDate),'') AS ID,
									ISNUMERIC(CASE WHEN N3.AdjustReason IN ('J1', 'J2', 'J3') THEN '11' ELSE N3.AdjustReason END) as ReasonChk
								FROM N020_2 N2
								JOIN N020_3 N3 
								ON N2.JudgeNum = N3.JudgeNum
								AND N2.AcceptanceNum = N3.AcceptanceNum
								AND N2.BundleNum = N3.BundleNum
								AND N2.BillSerialNum = N3.BillSerialNum
								AND N2.DemandNum = N3.DemandNum
								AND N2.DetailsSerialNum = N3.DetailsSerialNum
								WHERE N2.AcceptanceNum = @iAcceptanceNum;
       -- N2.JudgeNum = @iJudgeNum AND 
						--  S3
						SELECT DISTINCT
									LTRIM(RTRIM(N3.RowNum)) RowNum, -- 명번호
									N3.Code, -- 코드
									IFNULL((SELECT Name From vwTreatItems WHERE Code = N3.Code),'') ItemsName, -- 명칭
									N3.AdjustReason, -- 조정사유
									CASE WHEN LEFT(N3.AdjustDetailReason, 1) = '1' THEN AdjustDetailReason ELSE UnableJudgeReasonCode END AS DetailReason, -- 상세사유코드
									CAST( N3.AdjustAmount as unsigned) AdjustAmount, -- 조정금액
									CAST( N3.UnitCost as unsigned) UnitCost, -- 인정단가
									CAST( N3.OneDayMediDose as unsigned) OneDayMediDose, -- 인정일투
									CAST( N3.TotalMediDose as unsigned) TotalMediDose, -- 인정총투
									CAST( N3.OneTimeMediApprovalDose as unsigned) OneTimeMediApprovalDose, -- 인정일회투
									CAST( N3.MaxAmount as unsigned) MaxAmount, -- 상한가
									CAST( N3.MedicineMaxDiffAdjustAmount as unsigned) MedicineMaxDiffAdjustAmount, -- 약제상한차액조정금액
									IFNULL(N3.Note,'') Note, -- 비고
									N3.DetailsSerialNum
								FROM N020_3 N3
								WHERE N3.AcceptanceNum = @iAcceptanceNum
							ORDER BY RowNum;         
-- N3.JudgeNum = @iJudgeNum AND 

						--  s4
						SELECT RowNum, -- 줄번호
								PrescriptionGrantNum, -- 처방전발급번호
								AdjustCount, -- 조정횟수
								AdjustReason, -- 사유
								Note, -- 비고
								DetailsSerialNum
							FROM N020_6
							WHERE AcceptanceNum = @iAcceptanceNum; 
-- JudgeNum = @iJudgeNum AND 
";

            // All three statements run in one call with the same parameter list. Only
            // @iAcceptanceNum is referenced, so the list must contain it, and any other entries
            // are not referenced by this SQL. The returned DataSet should hold one table per
            // SELECT, in the order written above: patient rows, adjustment lines, then
            // prescription lines.
            return Sql.ExecuteDataSet(sQuery, param);
        }

        /// <summary>
        /// EDI 리포트용 데이터 조회
        /// </summary>
        /// <param name="param">정보</param>
        /// <returns>EDI 리포팅용 데이터</returns>
        private DataSet GetN020Print(List<MySqlParameter> param) {
            // The first statement, PA, returns one row per judge and acceptance number. MIN folds
            // the N020_1 header columns, and DemandNum is sliced into year and month parts. Each
            // MAX(CASE ...) pivots one N020_4 figure. Rows with the matching division contribute
            // their value and all others contribute 0. For example, ItemsDiv '1' with TotalCount 5
            // beside ItemsDiv '2' with TotalCount 5 yields 5. Because of the LEFT JOIN, a header
            // without N020_4 rows still appears, and every pivoted figure is 0. PS repeats the
            // same pivot for the payment and deduction counts and amounts, and formats ImformDate.
            String sQuery = @"--  PA
								SELECT SUBSTRING(MIN(a.DemandNum),1,4) + '년 ' + SUBSTRING(MIN(a.DemandNum),5,2) + '월'			AS YYMM
									 , MIN(a.DemandNum)				AS DemandNum
									 , SUBSTRING(MIN(a.ImformDate),1,4) + '년' + SUBSTRING(MIN(a.ImformDate),5,2) + '월' + SUBSTRING(MIN(a.ImformDate),7,2) + '일'		AS InformDate
									 , MIN(a.JudgeNum)				AS JudgeNum
									 , MIN(a.AcceptanceNum)			AS AcceptanceNum
									 , MIN(a.BundleNum)				AS BundleNum
									 , MIN(RTRIM(A.Reference))		AS Reference

									 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.TotalCount				ELSE 0 END)	AS TotalCount -- 청구건수 소계
									 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.DemandAmount			ELSE 0 END)	AS DemandAmount -- 청구청구액 소계
									 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.SelfPayAmount			ELSE 0 END)	AS SelfPayAmount -- 청구본인부담금 소계
									 , MAX(CASE WHEN b.ItemsDiv = '1' THEN b.TreatFeeAmount			ELSE 0 END)	AS TreatFeeAmount -- 청구요양급여비용총액 소계
	 
									 , MAX(CASE WHEN b.ItemsDiv1 = '1' THEN b.TotalCount1				ELSE 0 END)				AS CountSum1 -- 지불건수소계
									 , MAX(CASE WHEN b.ItemsDiv1 = '1' THEN b.AdjustTreatFeeAmount1		ELSE 0 END)				AS AdjustTreatFeeAmount1 -- 지불 소계 
	 
									 , MAX(CASE WHEN b.ItemsDiv2 = '2' THEN b.TotalCount2				ELSE 0 END)				AS CountSum2 -- 삭감건수 소계
									 , CAST( MAX(CASE WHEN b.ItemsDiv2 = '2' THEN b.AdjustTreatFeeAmount2  ELSE 0 END) as unsigned)		AS AdjustTreatFeeAmount2 -- 삭감소계 

									 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hiraTotalCount					ELSE 0 END)	AS hiraTotalCount -- 심결건수 소계	
									 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hirTreatFeeAmount				ELSE 0 END)	AS hirTreatFeeAmount -- 심결총진료비	 
									 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hirSelfPayAmount				ELSE 0 END)	AS hirSelfPayAmount	-- 심결본인부담금 
									 , MAX(CASE WHEN b.hiraItemsDiv = '2' THEN b.hirDemandAmount				ELSE 0 END) AS hirDemandAmount -- 심결보험자부담금	 
								-- select *
								  FROM N020_1 a
								  LEFT JOIN N020_4 b ON a.JudgeNum = b.JudgeNum AND a.AcceptanceNum = b.AcceptanceNum AND a.BundleNum = b.BundleNum	
								 WHERE A.JudgeNum = @iJudgeNum
								   AND A.AcceptanceNum =@iAcceptanceNum;



								--  PS
								--  상단 기본정보
								SELECT SUBSTRING(MIN(a.DemandNum),1,4) + '년 ' + SUBSTRING(MIN(a.DemandNum),5,2) + '월'			AS YYMM	 
									 , MIN(a.JudgeNum)              AS JudgeNum
									 , MIN(a.AcceptanceNum)			AS AcceptanceNum
									 , date_format(Min(a.ImformDate),'%Y-%m-%d')            AS ImformDate   -- 위쪽라인에 심사차수, 도착일자 나오도록 추가
									 , MAX(CASE WHEN b.ItemsDiv1 = '1' THEN b.TotalCount1				ELSE 0 END)				AS TotalCount1 -- 지불건수
									 , MAX(CASE WHEN b.ItemsDiv1 = '1' THEN b.AdjustTreatFeeAmount1		ELSE 0 END)				AS JiBulSum -- 지불금액
									 , MAX(CASE WHEN b.ItemsDiv2 = '2' THEN b.TotalCount2				ELSE 0 END)				AS TotalCount2 -- 삭감건수
									 , MAX(CASE WHEN b.ItemsDiv2 = '2' THEN b.AdjustTreatFeeAmount2		ELSE 0 END)				AS SakgamSum -- 삭감금액
								  FROM N020_1 a
										LEFT JOIN N020_4 b ON a.JudgeNum = b.JudgeNum AND a.AcceptanceNum = b.AcceptanceNum AND a.BundleNum = b.BundleNum			
								 WHERE A.JudgeNum = @iJudgeNum
								   AND A.AcceptanceNum =@iAcceptanceNum;
   
								--  Detail 내역
								SELECT DISTINCT CONVERT(SortFlag, CHAR) + DetailsSerialNum + (CASE WHEN isnum_num = 1 THEN '1' ELSE '0' END) AS GroupNum	 
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DetailsSerialNum		ELSE ' ' END)
											ELSE '' END	AS 	DetailsSerialNum
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN PatientName				ELSE ' ' END)
											ELSE '' END	AS 	PatientName
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN date_format(hiraFirstHospiDate,'%Y-%m-%d')	ELSE ' ' END)
											ELSE '' END	AS 	hiraFirstHospiDate
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN CarCompany				ELSE ' ' END)
											ELSE '' END	AS 	CarCompany            
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DemandFee				ELSE 0  END)
											ELSE '' END	AS 	DemandFee
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraDeclarDecidedFee	ELSE 0  END)
											ELSE '' END	AS 	hiraDeclarDecidedFee
									 , Rownum
									 , AdjustReason
									 , AdjustReasonNM
									 , Code
									 , CASE WHEN sortFlag = 1 THEN '심사불능' ELSE dbo.fn_ToSugaName(Code, '') END AS CodeName
									 , AdjustAmount
									 , Note
									 , GroupSort
									 , ChartID
									 , Ssn
								  FROM(
										SELECT DISTINCT B.DetailsSerialNum			GroupItem
											 , B.DetailsSerialNum		DetailsSerialNum
											 , b.PatientName				PatientName
											 , b.hiraFirstHospiDate			hiraFirstHospiDate
											 , IFNULL((SELECT MAX(CodeName) FROM EtcCode x WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A33' AND Code = b.CarCompany),'') AS CarCompany
											 , b.DemandAmount				DemandFee
											 , b.hiraDemandAmount			hiraDeclarDecidedFee
											 , c.Rownum       Rownum
											 , c.AdjustReason + '/' + (CASE WHEN ISNUMERIC(CASE WHEN c.AdjustReason IN ('J1', 'J2', 'J3') THEN '99' ELSE c.AdjustReason END) = 1 --  'J1', 'J2', 'J3'은 불능코드, 84는 심사보류
																	THEN IFNULL(c.UnableJudgeReasonCode,'') -- 불능
																	ELSE IFNULL(c.AdjustDetailReason,'') END) AS AdjustReason
											 , IFNULL((SELECT MAX(Remark) FROM CarChargeErrCode d WHERE Gubun IN ('2','3') AND CodeKind = c.adjustreason AND Code = IFNULL(c.UnableJudgeReasonCode, '')), '') AS AdjustReasonNM
											 , C.Code						Code
											 , CAST(IFNULL(TRIM(c.AdjustAmount),'0') as unsigned)				AdjustAmount
											 , ' ' Note
											 , ROW_NUMBER() OVER (PARTITION BY c.code, b.DetailsSerialNum ORDER BY b.DetailsSerialNum, c.RowNum) AS row_num
											 , ROW_NUMBER() OVER (PARTITION BY ISNUMERIC(CASE WHEN c.AdjustReason IN ('J1', 'J2', 'J3') THEN '99' ELSE c.AdjustReason END) ORDER BY b.DetailsSerialNum DESC, c.RowNum DESC) AS isnum_num
											 , ISNUMERIC(CASE WHEN c.AdjustReason IN ('J1', 'J2', 'J3') THEN '99' ELSE c.AdjustReason END) AS sortFlag
											 , ROW_NUMBER() OVER(PARTITION BY B.DetailsSerialNum, b.hiraFirstHospiDate	 ORDER BY c.RowNum, Code DESC ) AS GroupSort
											 , IFNULL(ChartID, '') AS ChartID
											 , IFNULL(Ssn, '') Ssn
										  FROM N020_2 B
												JOIN N020_3 C ON B.JudgeNum = c.JudgeNum AND b.AcceptanceNum = c.AcceptanceNum AND b.BundleNum = c.BundleNum AND b.DetailsSerialNum = c.DetailsSerialNum
										   LEFT JOIN (SELECT a.ChartID, a.Name, a.Ssn, b.CarAccidentNo, b.TreatDate 
														FROM Patient a, GalreriaTreatDay b 
													   WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y') D ON D.Name = b.PatientName AND b.hiraFirstHospiDate = D.TreatDate AND D.CarAccidentNo = b.CarAccidentNo 
										 WHERE B.JudgeNum = @iJudgeNum
										   AND B.AcceptanceNum = @iAcceptanceNum	 
										) x
								  WHERE row_num = '1'
								ORDER BY groupNum, rownum, DetailsSerialNum DESC;";

            // Detail step: the inner query joins patient rows to their adjustment lines. It also
            // picks up ChartID and Ssn from a valid patient with the same name, first hospital
            // date and accident number, or '' if there is none. row_num = 1 keeps the first line
            // by RowNum for each code per patient. GroupSort = 1 marks the first remaining line
            // per patient and first hospital date, and only that line shows the patient columns.
            // J1, J2 and J3 are treated as numeric through '99', and rows with sortFlag 1 are
            // labelled 심사불능. The batch needs both @iJudgeNum and @iAcceptanceNum.
            return Sql.ExecuteDataSet(sQuery, param);
        }
    }
}
