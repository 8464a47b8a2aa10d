/*
 * Serves the read-only queries behind the ucTXEtcInfo page. For one patient it returns picture
 * records, exam and document history, treatment plans and a receipt-plan ledger. ExecuteData picks
 * the query from the tag, and every query runs through Util.Sql.ExecuteData with the caller's
 * parameters, each binding @iPatientID. Results are shaped with column aliases, CASE labels and
 * date_format, so callers receive display strings instead of raw columns. The other ISqlDataAccess
 * methods, and any unrouted page id or tag, throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBTXEtcInfo : ISqlDataAccess
    {
        /// <summary>
        /// Each tag maps to one private query. An unmatched tag or page id falls through to the
        /// throw.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "ucTXEtcInfo":
                    switch (tag)
                    {
                        case "Q1": return getPIC(param);
                        case "Q2": return getExam(param);
                        case "QP": return getTxPlan(param);
                        case "QR": return getReceiptPlan(param);
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            throw new System.NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        #region 실제 함수
        /// <summary>
        /// Keeps masters whose C76 and C03 are both 'Y', with no filter on the detail's C74.
        /// MedicalName is the detail's C23 when C62 is an empty string, and otherwise the TxImage
        /// name for that code. EtcMemos is null for details whose C85 is 'C'.
        /// </summary>
        private DataTable getPIC(List<MySqlParameter> param)
        {
            string sql = @"SELECT 
					   a.C34									as MasterKey
					 , date_format(a.C45, '%Y-%m-%d')		as MDate
					 , CASE WHEN b.C62 = '' THEN b.C23 ELSE (SELECT ImageName FROM tximage x WHERE x.Code = b.C62) END AS MedicalName                                   
 					 , b.C62 as ImageKey
					 , b.C69 as InkData     
					, CASE  WHEN b.C85 = 'C' 
							THEN null
							ELSE b.C16 END as EtcMemos  
					, b.C85 as MobileYN
					, b.C86 as ImageFtpName
					, b.C87 as ThumbnailFtpName
					, b.C88 as AnnotationFtpName	
					, b.C89 as OriginalFtpName	
					, a.C23 as DoctorNo
                    , a.C88 as NurseID
					, b.C91 as FilterKindNo
                    , a.C85 as KindNo, b.C94
			  FROM TX0124 a 
			  JOIN TX0520 b ON a.c34 = b.c34
			 WHERE a.C21 = @iPatientID
			   AND a.C76 = 'Y'
			   AND a.C03 = 'Y'  ; ";
            return Util.Sql.ExecuteData(sql, param);
        }

        private DataTable getExam(List<MySqlParameter> param)
        {
            // UNION ALL stacks two groups of rows. The first is exam masters with C85 '0090' to
            // '0094', read from Tx0124 alone with the image columns set to null or ''. The second
            // is masters with C85 '8000', '8700', '8800' or '8810', joined to their valid TX0520
            // details. Both SELECTs must keep the same column count and order, because the result
            // takes its column names from the first one. MDate is 'YYYY-MM-DD' text, so the final
            // ORDER BY MDate DESC sorts newest first across both halves.
            string sql = @"SELECT 
					   a.C34									as MasterKey
					 , date_format(a.C45, '%Y-%m-%d')		as MDate
					, CASE WHEN a.C85 = '0090' THEN '근관측정'
						        WHEN a.C85 = '0091' THEN '치주차트'
						        WHEN a.C85 = '0092' THEN 'OtrhoE'
						        WHEN a.C85 = '0093' THEN '구강건강 기록지'
						        WHEN a.C85 = '0094' THEN '치수검사' ELSE '' END  as MedicalName
					, CASE WHEN a.C85 = '0090' THEN '근관측정.'
						        WHEN a.C85 = '0091' THEN '치주차트.'
						        WHEN a.C85 = '0092' THEN 'OtrhoE.'
						        WHEN a.C85 = '0093' THEN '구강건강 기록지.'
						        WHEN a.C85 = '0094' THEN '치수검사.'  ELSE '' END  as KindName
					, a.C85 as KindNo
					, null as ImageKey  
					, ''   as DetailKey
					, null as InkData
					, a.C23 as EtcMemos                                      
					, '' as MobileYN
					, '' as ImageKey	
					, '' as ThumbnailFtpName	
					, '' as AnnotationFtpName	
					, '' as OriginalFtpName	
					, a.C23  as DoctorNo
					, a.C88  as NurseID
                    , a.C85 as FilterKindNo
                    , a.Tooth1, a.Tooth2, a.Tooth3, a.Tooth4
				FROM 
					Tx0124 a
				WHERE a.C21 = @iPatientID
					AND a.C76 = 'Y'
					And a.C85 in ('0090','0091','0092','0093','0094') 
		UNION ALL
			SELECT  a.C34									as MasterKey
					 , date_format(a.C45, '%Y-%m-%d')		as MDate
					,  CASE WHEN b.C62 = '' THEN b.C23 ELSE (SELECT ImageName FROM tximage x WHERE x.Code = b.C62) END AS MedicalName    
					, CASE WHEN a.C85 = '8000' THEN '서식.'
						        WHEN a.C85 = '8700' THEN '동의서.'
						        WHEN a.C85 = '8800' THEN 'Scan.'
						        WHEN a.C85 = '8810' THEN 'Exam.'
						        WHEN a.C85 = '0094' THEN '구강건강 기록지.' END   as KindName
					, a.C85 as KindNo
					, b.C62  as ImageKey  
					, ''   as DetailKey
					, b.C69 as InkData
					, CASE  WHEN b.C85 = 'C'  THEN null ELSE b.C16 END as EtcMemos                                
					, b.C85 as MobileYN
					, IFNULL(b.C62, '') as ImageKey	
					, CASE WHEN a.C85 = '8900' THEN b.C23 ELSE  b.C87 END  as ThumbnailFtpName	
					, b.C88 as AnnotationFtpName	
					, b.C89 as OriginalFtpName	
					, a.C23  as DoctorNo
					, a.C88  as NurseID
                    , b.C91 as FilterKindNo
                    , a.Tooth1, a.Tooth2, a.Tooth3, a.Tooth4
			FROM TX0124 a
			  JOIN TX0520 b
				ON a.C34 = b.C34
			 WHERE a.C21 = @iPatientID
			   AND a.C76 = 'Y'
			   AND b.C74 = 'Y'
			   AND a.C85 IN ('8000', '8700', '8800','8810') ORDER BY MDate DESC ; ";

            return Util.Sql.ExecuteData(sql, param);
        }

        private DataTable getReceiptPlan(List<MySqlParameter> param)
        {
            // Builds a per-plan ledger from three UNION ALL blocks tagged by SortTemp: 1 is the
            // plan header with a zero amount, 2 is one row per valid receipt, and 3 is the
            // remaining balance. ORDER BY PlanID DESC, SortTemp, ReceiptDate keeps each plan's
            // rows together in that order. Example: a RealPrice of 500000 with valid receipts of
            // 200000 and 100000 gives a balance of 500000 - 300000 = 200000. With no receipts,
            // IFNULL turns the null sum into 0, so the balance equals RealPrice. On the header, YN
            // is 'Y' when today's yyyyMMdd text lies between StartDate and EndDate.
            string sql = @"SELECT concat( b.PlanName    , '\n'   , '확정 : ' , FORMAT(b.RealPrice, 0) ) PlanName
						, date_format(b.StartDate, '%Y-%m-%d')    PlanDate
						, 0  AS TotalPrice 
						, 1 AS SortTemp
						, CASE WHEN REPLACE(DATE_FORMAT(NOW(), '%Y%m%d'),'-','') BETWEEN StartDate AND EndDate
							THEN 'Y' ELSE '' END                          YN
						, b.PlanID
						, '' ReceiptDate 
					FROM Patient a
					JOIN ReceiptPlan b
					ON a.ID     = b.ID
					WHERE b.ID = @iPatientID
					AND b.Valid  = 'Y'
					AND a.Valid  = 'Y'
	
				UNION ALL

				SELECT concat( b.PlanName    ,'\n'   , '확정 : ' , FORMAT(b.RealPrice, 0) )   PlanName
						, concat(date_format(c.ReceiptDate, '%Y-%m-%d'),  CASE WHEN c.ReceiptCode = '017'
							THEN '초기   ' ELSE c.Note   END  ) 
						, c.ReceiptPrice
						, 2 AS SortTemp
						, ''
						, b.PlanID
						, c.ReceiptDate
					FROM Patient a
					JOIN ReceiptPlan b
					ON a.ID     = b.ID
					AND b.Valid  = 'Y'
					JOIN Receipt c
					ON b.ID     = c.ID
					AND b.PlanID = c.PlanID
					WHERE b.ID = @iPatientID
					AND a.Valid  = 'Y'
					AND c.Valid  = 'Y'

				UNION ALL

				SELECT concat( b.PlanName    , '\n'   ,'확정 : ' , FORMAT(b.RealPrice, 0) )    PlanName
						, '미수금' AS PlanDate
						, b.RealPrice - IFNULL((SELECT SUM(ReceiptPrice)
												FROM Receipt
												WHERE ID = b.ID
												AND PlanID = b.PlanID AND Valid = 'Y'), 0) AS TotalPrice 
						, 3 AS SortTemp
						, ''
						, b.PlanID
						, ''
					FROM Patient a
					JOIN ReceiptPlan b
					ON a.ID     = b.ID
					AND b.Valid  = 'Y'
					WHERE b.ID = @iPatientID
					AND a.Valid  = 'Y'
				ORDER BY PlanID DESC, SortTemp, ReceiptDate";

            return Util.Sql.ExecuteData(sql, param);
        }
        private DataTable getTxPlan(List<MySqlParameter> param)
        {

            // Joins TX2223 masters to TX1435 details on C45 and on a.C77 = b.C76. It keeps rows
            // where both C10 flags are 'Y' and a.c34 is null, ordered by master and then by b.C82.
            // DetailKey turns a negative b.C76 into -1, while a value such as 5 passes through.
            // GroupText joins the C61 date, the master key and C51 with '|', giving one string per
            // master. Status and DoctorName fall back to '' when their lookup finds nothing.
            string sql = @"
				SELECT a.C45 MasterKey, CASE WHEN ifnull(b.C76, -1) < 0 THEN -1 ELSE ifnull(b.C76, -1) END as DetailKey, b.C81 as DetailSeq
				, a.C35 Doctor, a.C61 PlanDate, a.C51, b.C23 MedicalNo
                , b.C62 MedicalName, b.C35 Memo, b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4
				, CASE WHEN b.C06 = 'E' THEN '[완료]'
						   WHEN b.C06  = 'I' THEN '[진행]'
						   WHEN b.C06  = 'C' THEN '[취소]'
						   WHEN b.C06  = 'B' THEN '[보류]' ELSE '' END IsRealTreatNm
                , CONCAT(STR_TO_DATE(a.C61, '%Y%m%d'), '|', a.C45  , '|' ,  ifnull(a.C51, '')) GroupText
                ,ifnull((SELECT  CodeName FROM EtcCode WHERE SystemID = 'TX' AND CodeKind = 'B01' AND Code = a.C70), '') as Status
                ,ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.C35), '') as DoctorName,b.C85, b.C29, b.C87, b.C86, b.C87, b.C41, b.C82
				  FROM TX2223 a, TX1435 b 
				  WHERE a.C45 = b.C45 AND a.C20 =  @iPatientID
					AND a.C10 = 'Y' AND b.C10 = 'Y' AND a.c34 IS NULL  AND a.C77 = b.C76  ORDER BY a.C45, b.C82  ;";

            return Util.Sql.ExecuteData(sql, param);
        }

        #endregion
    }
}
