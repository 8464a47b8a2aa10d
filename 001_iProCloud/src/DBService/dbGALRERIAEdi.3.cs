/*
 * Lists the result-notice documents held in ten groups of form tables, from F010 through F130, as
 * one table for a range given by the caller. The single private method builds one MySQL statement
 * that joins the groups with UNION ALL and passes it, with the caller's parameter list, to
 * iProCloud.Util.Sql.ExecuteData. Every branch of the statement returns the same thirteen columns
 * and stamps each row with a literal FileNum such as 'F020', so a consumer can tell which source
 * tables a row came from. Rows are selected by the leading characters of a number column, not by a
 * date column.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// GALRERIA EDI
    /// </summary>
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        /// <summary>
        /// 결과파일목록 적재
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private System.Data.DataTable ReadResultFileLoad( List<MySqlParameter> param)
        {
            // The param list must supply @iDateF and @iDateT, because every branch of the query
            // below refers to both. Nine branches compare them as text with the first six
            // characters of DemandNum, and the F110 branch compares them with the first eight
            // characters of InformDate's source, InformNum, so the values are read as digit
            // strings rather than as dates.
            string query = string.Empty;

            // Each SELECT maps one source group to the shared columns Gubun, FileName, JudgeApply,
            // DemandNum, AcceptanceNum, InformDate, TreatYearMonth, JudgeNum, CalcNum, InsuredDiv,
            // SerialNum, FileNum and Reference, and fills columns it lacks with empty strings so
            // UNION ALL lines them up. Any new branch must keep the same count and order.
            // ApplyCode '00' to '12' turns into an office name, and any other code becomes '기타'.
            // TreatYearMonth takes characters 1–4 and 5–6 of DemandNum, so '202403…' gives '2024년
            // 03월'. The final ORDER BY sorts the whole union by DemandNum, JudgeNum, InformDate
            // and AcceptanceNum, all descending. InformDate is 'YYYY-MM-DD' text, so its text
            // order follows date order.
            query = @"-- 구분 : 접수/반송증, 심사결과 통보서, 정산심사 내역서, 보완자료 요청서, 이의신청, 재심사 결정서
								SELECT distinct '접수/반송증' as Gubun
										, CASE WHEN b.Div LIKE '%A%' THEN '접수증' ELSE '반송증' END FileName
										, CASE WHEN ApplyCode = '00' THEN '본원'
												WHEN ApplyCode = '01' THEN '서울지원'
												WHEN ApplyCode = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, IFNULL(b.DemandNum,'') as DemandNum
										, IFNULL(b.AcceptanceNum,'') as AcceptanceNum
										, Date_Format(a.AcceptanceDate, '%Y-%m-%d') as InformDate
                                        , CONCAT(LEFT(b.TreatYearMonth, 4), '년 ', RIGHT(b.TreatYearMonth, 2), '월')  as TreatYearMonth
										, '' as JudgeNum
										, '' as CalcNum
										, '' as InsuredDiv
										, '' as SerialNum
										, 'F010' as FileNum
										, RTRIM(Reference)	AS Reference           -- 참조
									-- select *
									FROM  F010_1 a
									JOIN F010_2 b ON a.AcceptanceDate = b.AcceptanceDate 
									WHERE LEFT(b.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- a.AcceptanceDate BETWEEN @iDateF AND @iDateT
								  UNION ALL
									SELECT	'심사결과 통보서' as Gubun
											, '심사결과통보서(건강보험)' FileName
											, CASE WHEN MAX(ApplyCode) = '00' THEN '본원'
													WHEN MAX(ApplyCode) = '01' THEN '서울지원'
													WHEN MAX(ApplyCode) = '02' THEN '부산지원'
													WHEN ApplyCode = '03' THEN '대구경북지원'
													WHEN ApplyCode = '04' THEN '광주전남지원'
													WHEN ApplyCode = '05' THEN '대전충천지원'
													WHEN ApplyCode = '06' THEN '경기남부지원'
													WHEN ApplyCode = '07' THEN '울산경남지원'
													WHEN ApplyCode = '08' THEN '경기북부지원'
													WHEN ApplyCode = '09' THEN '전북지원'
													WHEN ApplyCode = '10' THEN '인천지원'
													WHEN ApplyCode = '11' THEN '강원지원'
													WHEN ApplyCode = '12' THEN '제주지원'
													ELSE '기타' END as JudgeApply
											, f1.DemandNum as DemandNum
											, f1.AcceptanceNum as AcceptanceNum
											, date_format(MAX(f1.ImformDate), '%Y-%m-%d') as InformDate
											, CONCAT(SUBSTRING(f1.DemandNum, 1, 4), '년 ', SUBSTRING(f1.DemandNum, 5, 2), '월') as TreatYearMonth
											, f1.JudgeNum as JudgeNum
											, '' as CalcNum
											, '' as InsuredDiv
											, '' as SerialNum
											, 'F020' as FileNum
											, MAX(f1.Reference)	AS Reference
										FROM F020_1 f1
										LEFT JOIN F020_4 f4 ON f1.JudgeNum = f4.JudgeNum AND f1.AcceptanceNum = f4.AcceptanceNum
										WHERE LEFT(f1.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- f1.ImformDate BETWEEN @iDateF AND @iDateT
									   GROUP BY f1.JudgeNum, f1.AcceptanceNum  
								UNION ALL  
								SELECT '정산심사 내역서' as Gubun
										, '정산심사내역서(건강보험)' FileName
										, CASE WHEN MAX(f1.ApplyCode) = '00' THEN '본원'
												WHEN MAX(f1.ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(f1.ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, f1.DemandNum
										, f1.AcceptanceNum as AcceptanceNum
										, date_format(f1.ExactCalcInformDate, '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(f1.DemandNum, 1, 4), '년 ', SUBSTRING(f1.DemandNum, 5, 2), '월') as TreatYearMonth
										, MAX(f1.JudgeNum) as JudgeNum
										, MAX(f1.ExactCalcJudgeNum) as CalcNum
										, MAX(f1.InsuredClassDiv) as InsuredDiv
										, MAX(f1.SerialNum) as SerialNum
										, 'F040' as FileNum
										, MAX(f2.Reference)	AS Reference 
									FROM F040_1 f1
									join F040_2 f2 ON f1.AcceptanceNum = f2.AcceptanceNum AND f1.ExactCalcInformDate = f2.ExactCalcInformDate
								   WHERE LEFT(f1.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- f1.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
								   GROUP BY f1.AcceptanceNum, f1.ExactCalcInformDate
								UNION ALL   
								  SELECT	'정산심사 내역서' as Gubun
										, '정산심사내역서(의료급여)' FileName
										, CASE WHEN MAX(f1.ApplyCode) = '00' THEN '본원'
												WHEN MAX(f1.ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(f1.ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, f1.DemandNum
										, f1.AcceptanceNum as AcceptanceNum
										, date_format(MAX(f1.ExactCalcInformDate), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(f1.DemandNum, 1, 4), '년', SUBSTRING(f1.DemandNum, 5, 2), '월') as TreatYearMonth
										, f1.JudgeNum
										, MAX(f2.ExactCalcNum) as CalcNum
										, '' as InsuredDiv
										, MAX(f1.SerialNum) as SerialNum
										, 'F050' as FileNum
										, MAX(f2.Reference)	AS Reference 
									FROM F050_1 f1
									join F050_2 f2 ON f1.AcceptanceNum = f2.AcceptanceNum AND f1.ExactCalcInformDate = f2.ExactCalcInformDate AND f1.ExactCalcInformNum = f2.ExactCalcInformNum
								   WHERE LEFT(f1.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- f1.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
								GROUP BY f1.AcceptanceNum, f1.JudgeNum
								UNION ALL
								SELECT	'심사결과 통보서' as Gubun
										, '심사결과통보서(의료급여)' FileName
										, CASE WHEN MAX(ApplyCode) = '00' THEN '본원'
												WHEN MAX(ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, f1.DemandNum
										, f1.AcceptanceNum as AcceptanceNum
										, date_format(MAX(f1.InformDate), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(f1.DemandNum, 1, 4), '년', SUBSTRING(f1.DemandNum, 5, 2), '월') as TreatYearMonth
										, f1.JudgeNum as JudgeNum
										, '' as CalcNum
										, '' as InsuredDiv
										, '' as SerialNum
										, 'F060' as FileNum
										, MAX(f1.Reference)	AS Reference
									FROM F060_1 f1
									LEFT JOIN F060_4 f4 ON f1.JudgeNum = f4.JudgeNum AND f1.AcceptanceNum = f4.AcceptanceNum
									WHERE LEFT(f1.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- f1.InformDate BETWEEN @iDateF AND @iDateT
								   GROUP BY f1.JudgeNum, f1.AcceptanceNum   
								  UNION ALL
								SELECT	'정산심사 내역서' as Gubun
										, '원외처방정산심사' FileName
										, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
												WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, a.DemandNum
										, A.AcceptanceNum as AcceptanceNum
										, date_format(MAX(A.ExactCalcInformDate), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(a.DemandNum, 1, 4), '년', SUBSTRING(a.DemandNum, 5, 2), '월') as TreatYearMonth
										, A.JudgeNum as JudgeNum
										, MAX(B.ExactCalcNum) as CalcNum
										, MAX(A.InsuredDiv) as InsuredDiv
										, '' as SerialNum
										, 'F070' as FileNum
										, MAX(B.hiraReference)	AS Reference
									FROM F070_1 A join F070_2 B ON A.AcceptanceNum= B.AcceptanceNum AND A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum
									 WHERE LEFT(A.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
								   GROUP BY A.JudgeNum, A.AcceptanceNum     
								  UNION ALL
								  SELECT	'심사결과 통보서' as Gubun
										, '원외처방약제비 심사결과(추가)' FileName
										, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
												WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, a.DemandNum
										, A.AcceptanceNum as AcceptanceNum
										, date_format(MAX(A.ExactCalcInformDate), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(a.DemandNum, 1, 4), '년', SUBSTRING(a.DemandNum, 5, 2), '월') as TreatYearMonth
										, A.JudgeNum as JudgeNum
										, MAX(B.ExactCalcNum) as CalcNum
										, MAX(A.InsuredDiv) as InsuredDiv
										, MAX(A.SerialNum) as SerialNum
										, 'F080' as FileNum
										, MAX(B.Reference)	AS Reference
									FROM F080_1 A join F080_2 B  
									  ON A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum 
									 AND A.AcceptanceNum= B.AcceptanceNum
									 AND A.BillSerialNum=B.BillSerialNum  	
									WHERE LEFT(A.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
								   GROUP BY A.JudgeNum, A.AcceptanceNum 	
								   UNION ALL
								  SELECT	'심사결과 통보서' as Gubun
										, '원외처방약제비 심사결과' FileName
										, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
												WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
												WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
												WHEN ApplyCode = '03' THEN '대구경북지원'
												WHEN ApplyCode = '04' THEN '광주전남지원'
												WHEN ApplyCode = '05' THEN '대전충천지원'
												WHEN ApplyCode = '06' THEN '경기남부지원'
												WHEN ApplyCode = '07' THEN '울산경남지원'
												WHEN ApplyCode = '08' THEN '경기북부지원'
												WHEN ApplyCode = '09' THEN '전북지원'
												WHEN ApplyCode = '10' THEN '인천지원'
												WHEN ApplyCode = '11' THEN '강원지원'
												WHEN ApplyCode = '12' THEN '제주지원'
												ELSE '기타' END as JudgeApply
										, a.DemandNum
										, A.AcceptanceNum as AcceptanceNum
										, date_format(MAX(A.ImformDate), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(a.DemandNum, 1, 4), '년', SUBSTRING(a.DemandNum, 5, 2), '월') as TreatYearMonth
										, A.JudgeNum as JudgeNum
										, '' as CalcNum
										, MAX(A.InsuredDiv) as InsuredDiv
										, MAX(A.SerialNum) as SerialNum
										, 'F090' as FileNum
										, MAX(A.Reference)	AS Reference
									FROM F090_1 A 
								   WHERE LEFT(a.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- A.ImformDate BETWEEN @iDateF AND @iDateT
								   GROUP BY A.JudgeNum, A.AcceptanceNum    
								  UNION ALL
								  SELECT	'보완자료 요청서' as Gubun
										, '보완자료 요청서' FileName
										, '' as JudgeApply
										, '' DemandNum
										, A.FormNum as AcceptanceNum
										, date_format( LEFT(A.InformNum,8), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(a.InformNum, 1, 4), '년', SUBSTRING(a.InformNum, 5, 2), '월') as TreatYearMonth
										, A.InformNum as JudgeNum
										, '' as CalcNum
										, '' as InsuredDiv
										, A.SerialNum as SerialNum
										, 'F110' as FileNum
										, A.Reference	AS Reference
									FROM F110_1 A 
								   WHERE LEFT(A.InformNum,8) BETWEEN @iDateF AND @iDateT
								   UNION ALL
								   SELECT	'이의신청, 재심사결정서' as Gubun
										, CASE WHEN FormDiv = 'F130' THEN '이의신청결정서(F130)'
										 WHEN FormDiv = 'F140' THEN '재심사조정청구결정서(F140)' 
										 WHEN FormDiv = 'F150' THEN '정산심사결정서(F150)'
										 ELSE concat('서식미등록(',FormDiv,')')   END FileName
										, CASE  WHEN MAX(ApplyCode) = '00' THEN '본원'
												  WHEN MAX(ApplyCode) = '01' THEN '서울'
												  WHEN MAX(ApplyCode) = '02' THEN '부산'
												  WHEN MAX(ApplyCode) = '03' THEN '대구경북'
												  WHEN MAX(ApplyCode) = '04' THEN '광주전남'
												  WHEN MAX(ApplyCode) = '05' THEN '대전충천'
												  WHEN MAX(ApplyCode) = '06' THEN '경기남부'
												  WHEN MAX(ApplyCode) = '07' THEN '울산경남'
												  WHEN MAX(ApplyCode) = '08' THEN '경기북부'
												  WHEN MAX(ApplyCode) = '09' THEN '전북'
												  WHEN MAX(ApplyCode) = '10' THEN '인천'
												  WHEN MAX(ApplyCode) = '11' THEN '강원'
												  WHEN MAX(ApplyCode) = '12' THEN '제주'
												  ELSE '기타' END as JudgeApply
										, a.DemandNum
										, A.AcceptanceNum as AcceptanceNum
										, date_format( LEFT(A.ExactCalcInformDate,8), '%Y-%m-%d') as InformDate
										, CONCAT(SUBSTRING(a.DemandNum, 1, 4), '년', SUBSTRING(a.DemandNum, 5, 2), '월') as TreatYearMonth
										, A.JudgeNum as JudgeNum
										, '' as CalcNum
										, CASE WHEN InsuredDiv = '4' THEN '국민건강보험(4)'
												 WHEN InsuredDiv = '5' THEN '의료급여(5)'
												 WHEN InsuredDiv = '7' THEN '보훈(7)'
												 ELSE concat('보험구분없음(',InsuredDiv,')') END as InsuredDiv
										, A.SerialNum as SerialNum
										, 'F130' as FileNum
										, MAX(A.Info)	AS Reference
									FROM F130_1 A 
								   WHERE LEFT(A.DemandNum, 6) BETWEEN @iDateF AND @iDateT -- A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
                                   GROUP BY a.DemandNum, A.JudgeNum, A.AcceptanceNum, A.ExactCalcInformDate, FormDiv
								  ORDER BY DemandNum DESC, JudgeNum DESC, InformDate DESC, AcceptanceNum Desc;  ";

            // The finished query text and the caller's parameter list go unchanged to the shared
            // helper, and its DataTable is returned as is. When no row in any group falls inside
            // the requested range, the union has no rows to return.
            return iProCloud.Util.Sql.ExecuteData(query, param);
        }
    }
}
