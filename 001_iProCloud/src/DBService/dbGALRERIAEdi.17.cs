/*
 * Builds one combined list of EDI review documents received in a date range. A single MySQL UNION
 * ALL query pulls rows from several document tables and returns them as one DataTable. The query
 * gives every source the same twelve-column shape, tags each row with its source code in FileNum,
 * and adds readable labels for the document kind, file name and review branch. The caller supplies
 * the date bounds as parameters.
 */
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using iProCloud.Util;


namespace iProCloud.DBService
{
	/// <summary>
	/// dbGALRERIA 테이블에 대한 데이터 액세스용 함수를 정의합니다.
	/// </summary>
	internal partial class dbGALRERIAEdi : ISqlDataAccess
	{
		#region EDI 통합조회 관련 함수

		/// <summary>
        /// EDI 통합조회(총계)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable GetEDIResultTotal(List<MySqlParameter> param)
        {
            // Every branch must list the same twelve columns in the same order, because UNION ALL
            // lines them up by position and takes the column names from the first SELECT. Empty
            // strings fill columns a source lacks. DISTINCT applies only to the first branch, and
            // UNION ALL keeps any duplicates across branches. Grouped branches wrap non-key
            // columns in MAX() so each group yields one row. For example, two F020_1 rows with the
            // same JudgeNum and AcceptanceNum become one row with the later ImformDate.
            // Inner-joined branches drop header rows that have no matching detail row.
            string sqlString = @"SELECT distinct '접수/반송증' as Gubun
									, '접수/반송증' FileName
									, CASE WHEN ApplyCode = '00' THEN '본원'
											WHEN ApplyCode = '01' THEN '서울지원'
											WHEN ApplyCode = '02' THEN '부산지원'
											WHEN ApplyCode = '03' THEN '대구지원'
											WHEN ApplyCode = '04' THEN '광주지원'
											WHEN ApplyCode = '05' THEN '대전지원'
											WHEN ApplyCode = '06' THEN '수원지원'
											WHEN ApplyCode = '07' THEN '창원지원'
											ELSE '기타' END as JudgeApply
									, AcceptanceDate
									, '' as AcceptanceNum
									, '' as InformDate
									, '' as JudgeNum
									, '' as CalcNum
									, '' as InsuredDiv
									, '' as SerialNum
									, 'F010' as FileNum
									, RTRIM(Reference)	AS Reference           -- 참조
							FROM  F010_1 
							WHERE AcceptanceDate BETWEEN @iDateF AND @iDateT
						UNION ALL
						SELECT	'심사결과 통보서' as Gubun
								, '심사결과통보서(건강보험)' FileName
								, CASE WHEN MAX(ApplyCode) = '00' THEN '본원'
										WHEN MAX(ApplyCode) = '01' THEN '서울지원'
										WHEN MAX(ApplyCode) = '02' THEN '부산지원'
										WHEN MAX(ApplyCode) = '03' THEN '대구지원'
										WHEN MAX(ApplyCode) = '04' THEN '광주지원'
										WHEN MAX(ApplyCode) = '05' THEN '대전지원'
										WHEN MAX(ApplyCode) = '06' THEN '수원지원'
										WHEN MAX(ApplyCode) = '07' THEN '창원지원'
										ELSE '기타' END as JudgeApply
								, '' as AcceptanceDate
								, f1.AcceptanceNum as AcceptanceNum
								, date_format(MAX(f1.ImformDate), '%Y-%m-%d') as InformDate
								, f1.JudgeNum as JudgeNum
								, '' as CalcNum
								, '' as InsuredDiv
								, '' as SerialNum
								, 'F020' as FileNum
								, MAX(f1.Reference)	AS Reference
							FROM F020_1 f1
							LEFT JOIN F020_4 f4 ON f1.JudgeNum = f4.JudgeNum AND f1.AcceptanceNum = f4.AcceptanceNum
							WHERE f1.ImformDate BETWEEN @iDateF AND @iDateT
							GROUP BY f1.JudgeNum, f1.AcceptanceNum  
					UNION ALL  
					SELECT '정산심사 내역서' as Gubun
							, '정산심사내역서(건강보험)' FileName
							, CASE WHEN MAX(f1.ApplyCode) = '00' THEN '본원'
									WHEN MAX(f1.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(f1.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(f1.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(f1.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(f1.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(f1.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(f1.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, f1.AcceptanceNum as AcceptanceNum
							, date_format(f1.ExactCalcInformDate, '%Y-%m-%d') as InformDate
							, MAX(f1.JudgeNum) as JudgeNum
							, MAX(f1.ExactCalcJudgeNum) as CalcNum
							, MAX(f1.InsuredClassDiv) as InsuredDiv
							, MAX(f1.SerialNum) as SerialNum
							, 'F040' as FileNum
							, MAX(f2.Reference)	AS Reference 
						FROM F040_1 f1
						join F040_2 f2 ON f1.AcceptanceNum = f2.AcceptanceNum AND f1.ExactCalcInformDate = f2.ExactCalcInformDate
						WHERE f1.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
						GROUP BY f1.AcceptanceNum, f1.ExactCalcInformDate
					UNION ALL   
						SELECT	'정산심사 내역서' as Gubun
							, '정산심사내역서(의료급여)' FileName
							, CASE WHEN MAX(f1.ApplyCode) = '00' THEN '본원'
									WHEN MAX(f1.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(f1.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(f1.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(f1.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(f1.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(f1.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(f1.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, f1.AcceptanceNum as AcceptanceNum
							, date_format(MAX(f1.ExactCalcInformDate), '%Y-%m-%d') as InformDate
							, f1.JudgeNum
							, MAX(f2.ExactCalcNum) as CalcNum
							, '' as InsuredDiv
							, MAX(f1.SerialNum) as SerialNum
							, 'F050' as FileNum
							, MAX(f2.Reference)	AS Reference 
						FROM F050_1 f1
						join F050_2 f2 ON f1.AcceptanceNum = f2.AcceptanceNum AND f1.ExactCalcInformDate = f2.ExactCalcInformDate AND f1.ExactCalcInformNum = f2.ExactCalcInformNum
						WHERE f1.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
					GROUP BY f1.AcceptanceNum, f1.JudgeNum
					UNION ALL
					SELECT	'심사결과 통보서' as Gubun
							, '심사결과통보서(의료급여)' FileName
							, CASE WHEN MAX(ApplyCode) = '00' THEN '본원'
									WHEN MAX(ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, f1.AcceptanceNum as AcceptanceNum
							, date_format(MAX(f1.InformDate), '%Y-%m-%d') as InformDate
							, f1.JudgeNum as JudgeNum
							, '' as CalcNum
							, '' as InsuredDiv
							, '' as SerialNum
							, 'F060' as FileNum
							, MAX(f1.Reference)	AS Reference
						FROM F060_1 f1
						LEFT JOIN F060_4 f4 ON f1.JudgeNum = f4.JudgeNum AND f1.AcceptanceNum = f4.AcceptanceNum
						WHERE f1.InformDate BETWEEN @iDateF AND @iDateT
						GROUP BY f1.JudgeNum, f1.AcceptanceNum   
						UNION ALL
					SELECT	'정산심사 내역서' as Gubun
							, '원외처방정산심사' FileName
							, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
									WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(a.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(a.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(a.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(a.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(a.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, A.AcceptanceNum as AcceptanceNum
							, date_format(MAX(A.ExactCalcInformDate), '%Y-%m-%d') as InformDate
							, A.JudgeNum as JudgeNum
							, MAX(B.ExactCalcNum) as CalcNum
							, MAX(A.InsuredDiv) as InsuredDiv
							, '' as SerialNum
							, 'F070' as FileNum
							, MAX(B.hiraReference)	AS Reference
						FROM F070_1 A join F070_2 B ON A.AcceptanceNum= B.AcceptanceNum AND A.ExactCalcJudgeNum  = B.ExactCalcJudgeNum
							WHERE A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
						GROUP BY A.JudgeNum, A.AcceptanceNum     
						UNION ALL
						SELECT	'심사결과 통보서' as Gubun
							, '원외처방약제비 심사결과(추가)' FileName
							, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
									WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(a.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(a.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(a.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(a.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(a.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, A.AcceptanceNum as AcceptanceNum
							, date_format(MAX(A.ExactCalcInformDate), '%Y-%m-%d') as InformDate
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
						WHERE A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
						GROUP BY A.JudgeNum, A.AcceptanceNum 	
						UNION ALL
						SELECT	'심사결과 통보서' as Gubun
							, '원외처방약제비 심사결과' FileName
							, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
									WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(a.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(a.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(a.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(a.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(a.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, A.AcceptanceNum as AcceptanceNum
							, date_format(MAX(A.ImformDate), '%Y-%m-%d') as InformDate
							, A.JudgeNum as JudgeNum
							, '' as CalcNum
							, MAX(A.InsuredDiv) as InsuredDiv
							, MAX(A.SerialNum) as SerialNum
							, 'F090' as FileNum
							, MAX(A.Reference)	AS Reference
						FROM F090_1 A 
						WHERE A.ImformDate BETWEEN @iDateF AND @iDateT
						GROUP BY A.JudgeNum, A.AcceptanceNum    
						UNION ALL
						SELECT	'심사결과 통보서' as Gubun
							, '원외처방약제비 심사결과(추가)' FileName
							, CASE WHEN MAX(a.ApplyCode) = '00' THEN '본원'
									WHEN MAX(a.ApplyCode) = '01' THEN '서울지원'
									WHEN MAX(a.ApplyCode) = '02' THEN '부산지원'
									WHEN MAX(a.ApplyCode) = '03' THEN '대구지원'
									WHEN MAX(a.ApplyCode) = '04' THEN '광주지원'
									WHEN MAX(a.ApplyCode) = '05' THEN '대전지원'
									WHEN MAX(a.ApplyCode) = '06' THEN '수원지원'
									WHEN MAX(a.ApplyCode) = '07' THEN '창원지원'
									ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, A.AcceptanceNum as AcceptanceNum
							, date_format(MAX(A.ExactCalcInformDate), '%Y-%m-%d') as InformDate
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
						WHERE A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
						GROUP BY A.JudgeNum, A.AcceptanceNum 	
						UNION ALL
						SELECT	'보완자료 요청서' as Gubun
							, '보완자료 요청서' FileName
							, '' as JudgeApply
							, '' as AcceptanceDate
							, A.FormNum as AcceptanceNum
							, date_format( LEFT(A.InformNum,8), '%Y-%m-%d') as InformDate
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
							, CASE  WHEN ApplyCode = '00' THEN '본원'
										WHEN ApplyCode = '01' THEN '서울'
										WHEN ApplyCode = '02' THEN '부산'
										WHEN ApplyCode = '03' THEN '대구'
										WHEN ApplyCode = '04' THEN '광주'
										WHEN ApplyCode = '05' THEN '대전'
										WHEN ApplyCode = '06' THEN '수원'
										WHEN ApplyCode = '07' THEN '창원'
										ELSE '기타' END as JudgeApply
							, '' as AcceptanceDate
							, A.AcceptanceNum as AcceptanceNum
							, date_format( LEFT(A.ExactCalcInformDate,8), '%Y-%m-%d') as InformDate
							, A.JudgeNum as JudgeNum
							, '' as CalcNum
							, CASE WHEN InsuredDiv = '4' THEN '국민건강보험(4)'
										WHEN InsuredDiv = '5' THEN '의료급여(5)'
										WHEN InsuredDiv = '7' THEN '보훈(7)'
										ELSE concat('보험구분없음(',InsuredDiv,')') END as InsuredDiv
							, A.SerialNum as SerialNum
							, 'F130' as FileNum
							, A.Info	AS Reference
						FROM F130_1 A 
						WHERE A.ExactCalcInformDate BETWEEN @iDateF AND @iDateT
						ORDER BY AcceptanceDate DESC, JudgeNum DESC, InformDate DESC, AcceptanceNum Desc;  ";
        
			// The query names only @iDateF and @iDateT, so the param list must supply both. Each
			// bound is used in every branch, and its format must match the stored date columns for
			// BETWEEN to compare correctly.
			return Sql.ExecuteData(sqlString, param);
	
        }
		#endregion
	}




}
