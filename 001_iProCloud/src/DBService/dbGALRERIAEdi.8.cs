/*
 * Loads the data behind two EDI insurer-claim printouts, the F060 review-result statement and the
 * F070 settlement review summary, by running one multi-statement MySQL batch per report through
 * Util.Sql.ExecuteDataSet. Each private method builds a fixed SQL text and takes only its filter
 * values from the parameter list, so the caller must supply every @-name the batch uses. The
 * result comes back as one DataSet whose tables follow the order of the SELECT statements that
 * return rows.
 */
using DevExpress.Data.Filtering;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        #region [EDI 보험자 청구업무 F060]
        private DataSet GetF060PrintPS(List<MySqlParameter> param)
        {
            string sql = @"SELECT CONCAT(SUBSTRING(MIN(a.DemandNum), 1, 4), '년 ',
									   SUBSTRING(MIN(a.DemandNum), 5, 2), '월')            AS YYMM,
										MIN(a.JudgeNum)                                           AS JudgeNum,
										MIN(a.AcceptanceNum)                                      AS AcceptanceNum,
										DATE_FORMAT(MIN(a.InformDate), '%Y-%m-%d')                AS ImformDate, -- 위쪽라인에 심사차수, 도착일자 나오도록 추가
										TRIM(COALESCE(b.TotalCount1, 0))                          AS TotalCount1,
										TRIM(COALESCE(b.JiBulSum, 0))                             AS JiBulSum,
										TRIM(COALESCE(b.TotalCount2, 0))                          AS TotalCount2,
										TRIM(COALESCE(b.SakgamSum, 0))                            AS SakgamSum
									FROM F060_1 a
									LEFT JOIN ( SELECT b.JudgeNum,
														b.AcceptanceNum,
														MAX(CASE WHEN b.ItemsDiv = '1' THEN b.CountSum            END) AS TotalCount1,
														MAX(CASE WHEN b.ItemsDiv = '1' THEN b.TotalTreatFeeSum  END) AS JiBulSum,
														MAX(CASE WHEN b.ItemsDiv = '2' THEN b.CountSum            END) AS TotalCount2,
														MAX(CASE WHEN b.ItemsDiv = '2' THEN b.AdjustAmountSum       END) AS SakgamSum
												  FROM F060_4 b
												 WHERE b.JudgeNum = @JudgeNum
												   AND b.AcceptanceNum =@AcceptanceNum
											  GROUP BY b.JudgeNum, b.AcceptanceNum) b
									  ON a.JudgeNum = b.JudgeNum
									 AND a.AcceptanceNum = b.AcceptanceNum
									WHERE a.JudgeNum = @JudgeNum
									  AND a.AcceptanceNum = @AcceptanceNum;       

								SELECT DISTINCT CONCAT(CONVERT(SortFlag, CHAR(1)) , DetailsSerialNum , (CASE WHEN isnum_num = 1 THEN '1' ELSE '0' END)) AS GroupNum
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DetailsSerialNum		ELSE ' ' END)
											ELSE '' END	AS 	DetailsSerialNum
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN PatientName				ELSE ' ' END)
											ELSE '' END	AS 	PatientName
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DATE_FORMAT(hiraFirstHospiDate,'%Y-%m-%d') ELSE '' END)
											ELSE '' END	AS 	hiraFirstHospiDate
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN DemandFee				ELSE 0  END)
											ELSE '' END	AS 	DemandFee
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraDeclarDecidedFee	ELSE 0  END)
											ELSE '' END	AS 	hiraDeclarDecidedFee
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraAdjustAmountI		ELSE 0  END)
											ELSE '' END	AS 	hiraAdjustAmountI
									 , CASE WHEN GroupSort = '1' THEN (CASE WHEN Row_num = '1' THEN hiraAdjustAmountII		ELSE 0  END)
											ELSE '' END	AS 	hiraAdjustAmountII
									 , Rownum
									 , AdjustReason
									 , AdjustReasonNM
									 , Code
									 , CASE WHEN sortFlag = 1 THEN '심사불능' ELSE '' END AS CodeName -- dbo.fn_ToSugaName(Code, '')
									 , AdjustAmount
									 , Note
									 , ChartId
									 , Ssn
									 , Pibohum, UnionGiho
								  FROM (
									select DISTINCT B.DetailsSerialNum			DetailsSerialNum
										 , b.PatientName				PatientName
										 , b.FirstTreatDate				hiraFirstHospiDate
										 , FORMAT(b.ReqPublicCorpFee, 0)			DemandFee
										 , FORMAT(b.hiraDeclarDecidedFee, 0)		hiraDeclarDecidedFee
										 , FORMAT(b.hiraAdjustAmount1, 0)			hiraAdjustAmountI
										 , FORMAT(b.hiraAdjustAmount2, 0)			hiraAdjustAmountII	
										 , c.RowNum						Rownum
										 , CONCAT(c.AdjustReason , '/' , (CASE WHEN ISNUMERIC(c.AdjustReason) = 1 THEN IFNULL(c.UnableJudgeReasonCode,'') ELSE IFNULL(c.AdjustDetailReason,'') END)) AS AdjustReason
										 , IFNULL((select Remark from ChargeErrCode d where Gubun = '3' AND CodeKind = c.adjustreason), '') AdjustReasonNM
										 , C.Code				Code
										 , FORMAT(CAST(IFNULL(RTRIM(LTRIM(c.AdjustAmount)),'0') as UNSIGNED), 0)				AdjustAmount
										 , ''				Note
										 , ROW_NUMBER() OVER (partition by c.Code, b.DetailsSerialNum order by b.DetailsSerialNum, c.RowNum) as row_num
										 , ROW_NUMBER() OVER (partition by ISNUMERIC(c.AdjustReason) order by b.DetailsSerialNum desc, c.RowNum desc) as isnum_num
										 , ISNUMERIC(c.AdjustReason) as sortFlag
										 , ROW_NUMBER() OVER(PARTITION BY B.DetailsSerialNum, b.FirstTreatDate ORDER BY Code )  GroupSort
										 -- , IFNULL(d.ChartID, '') ChartID
										 -- , IFNULL(d.Ssn,'') Ssn
										 , '' ChartID
										 , IFNULL(b.HouseholderName , '') Pibohum
										 , IFNULL(b.GuaranteeClinicMark , '') UnionGiho
										 , LEFT(b.PatientSsn, 6) Ssn 
									  from F060_2 B
											JOIN F060_3 C ON B.JudgeNum = c.JudgeNum AND b.AcceptanceNum = c.AcceptanceNum AND b.BundleNum = c.BundleNum AND b.DetailsSerialNum = c.DetailsSerialNum
									   -- LEFT JOIN (SELECT a.ChartID, CASE WHEN IFNULL(a.InsName,'') = '' THEN a.Name ELSE REPLACE(UPPER(a.InsName),' ','') END AS Name, a.Ssn, b.Pibohum, b.UnionGiho FROM Patient a, InsInfo b WHERE a.ID = b.ID AND a.Valid = 'Y') D ON  d.Name = b.PatientName AND d.Pibohum = b.HouseholderName AND d.UnionGiho = b.GuaranteeClinicMark AND LEFT(d.Ssn, 6) = LEFT(b.PatientSsn, 6)
									 where B.JudgeNum = @JudgeNum
									   AND B.AcceptanceNum =@AcceptanceNum
									) x
								 where row_num = '1'
								 order by groupNum, rownum;


								SET @TreatDate = '';
								SELECT LEFT(MAX(DemandNum), 6) INTO @TreatDate
								FROM F060_1 a
								WHERE JudgeNum = @JudgeNum AND AcceptanceNum =@AcceptanceNum;
 
								select a.ID, p.ChartID, CASE WHEN IFNULL(p.InsName, '') = '' THEN p.Name ELSE REPLACE(UPPER(p.InsName),' ','') END AS Name, b.Pibohum, b.UnionGiho, p.Ssn, a.TreatDate
								  from GalreriaTreatDay a
								  join Patient p ON a.ID = p.ID
								  join InsInfo b ON a.Id = b.ID 
								where LEFT(a.TreatDate , 6) = @TreatDate
								  and a.Valid = 'Y'
								  and p.Valid = 'Y';";

            // Every statement runs on one call, which keeps @TreatDate set for the final SELECT.
            return Util.Sql.ExecuteDataSet(sql, param);
        }

        #endregion

        #region 심사과액요양기관별집계 F070

        private DataSet GetF070Data(List<MySqlParameter> param)
        {
            // The filter sits in the inner join's ON clause, so only F070_1 rows with a matching
            // F070_2 row appear. DISTINCT removes duplicate joined rows. Each hira-prefixed total
            // is returned beside its counterpart without the prefix for side-by-side printing. The
            // second SELECT reads F070_3 with the same two keys.
            string sql = @"-- 접수번호, 정산심사차수 totality_inquiry() S3
								SELECT DISTINCT 
									 A.ExactCalcInformDate        -- 정산통보일자
									,B.ExactCalcNum               -- 정산연번
									,A.InsuredDiv                 -- 보험자구분
									,B.ExactCalcChargeDept        -- 정산담담부
									,B.ExactCalcChargeParty                 
									,B.ExactCalcChargeName        -- 정산담당자
									,B.ExactCalcPhoneNum          -- 정산담당 전화번호

									, B.hiraSelfFeeRefundSum as hiraSelfFeeRefundSum
									, B.hiraSelfFeeRefundSum2 as hiraSelfFeeRefundSum2
									, B.hiraApprovalAmountSum as hiraApprovalAmountSum
									, B.hiraClinicRefundSum as hiraClinicRefundSum
									, B.hiraInsurerBurdenRefundSum as hiraInsurerBurdenRefundSum
									, B.hiraExploitFeeSum as hiraExploitFeeSum
									, B.hiraDeclarDecidedFeeSum as hiraDeclarDecidedFeeSum
									, B.hiraDecidedBalanceSum as hiraDecidedBalanceSum
									, B.hiraTotalCount as hiraTotalCount
	
									, B.SelfFeeRefundSum as SelfFeeRefundSum
									, B.SelfFeeRefundSum2 as SelfFeeRefundSum2
									, B.AdjustAmountSum as AdjustAmountSum
									, B.ClinicRefundSum as ClinicRefundSum
									, B.InsurerBurdenRefundSum as InsurerBurdenRefundSum
									, B.ExploitFeeSum as ExploitFeeSum
									, B.TotalCount as TotalCount
									, B.hiraReference
									, B.DeclarDecidedFeeSum as DeclarDecidedFeeSum

									,A.JudgeNum
									,A.AcceptanceNum

									,A.ClinicMark                 -- 요양기관기호
									,A.BundleNum                  -- 묶음번호
									,A.DemandNum                  -- 청구번호
									,A.AcceptanceYear             -- 접수년도
								FROM  F070_1 A join F070_2 B 
								  ON  A.ExactCalcJudgeNum  = @ExactCalcJudgeNum
								 AND A.AcceptanceNum=@AcceptanceNum
								 AND A.AcceptanceNum= B.AcceptanceNum
								 ANd A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum;
		 
								-- Person_inquiry() S4
								SELECT PatientName         -- 성명
									,DetailsSerialNum    -- 명일련번호
									,CertificateNum      -- 증번호
								FROM F070_3
								WHERE ExactCalcJudgeNum = @ExactCalcJudgeNum
								 AND AcceptanceNum = @AcceptanceNum         ";
            // The DataSet's first table holds the header lines and its second the patient list.
            return Util.Sql.ExecuteDataSet(sql, param);
        }
        #endregion

    }
}
