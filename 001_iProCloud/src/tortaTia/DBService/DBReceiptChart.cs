/*
 * Reads the receipt chart screen's data from MySQL and soft-deletes its signature rows.
 * ExecuteData routes the "ReadReceiptChart" page id and a short tag to one private query method,
 * and ExecuteNonQuery routes tag "DD" to the delete. Each private method holds one SQL text and
 * passes it, with the caller's parameter list, to Sql.ExecuteData or Sql.ExecuteNonQuery, so the
 * caller must supply every @-named parameter that query uses. No state is kept between calls, so
 * the methods can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBReceiptChart : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "ReadReceiptChart":
                    // Tags C, R and A all return the same signature-row layout from different
                    // sources. C adds the receiving doctor to Name. R keeps only receipts tied to
                    // a plan. A also lists settlement rows as negative amounts. Any other page id
                    // or tag breaks out to the NotImplementedException below.
                    switch (tag)
                    {
                        case "QP": return getPlanList(param);
                        case "P2": return getPic(param);
                        case "QR": return getReceipt(param);
                        case "C":  return getReceiptSign(param);
                        case "R":  return getReceiptSign2(param);
                        case "A":  return getReceiptSign3(param);
                        case "TR": return getReceiptPlan(param);
                    }
                    break;
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only the tag is checked here, so "DD" deletes whatever the page id is, and every other
        /// tag throws.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (tag == "DD") return DeleteReceiptChart(param);

            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        #region private

        private DataTable getPlanList(List<MySqlParameter> param)
        {
			string sql = @"
SELECT C45, date_format(C61, '%Y-%m-%d') C61, '0' as Gubun
	 , C51 
  FROM TX2223 a
 WHERE C20 = @iPatientID
   AND C10 = 'Y'
   AND C77 IS NOT NULL
UNION ALL
SELECT A.C34, date_format(A.C45, '%Y-%m-%d'), '1' AS Gubun, '' C51
  FROM TX0124 A JOIN TX0520 B ON A.C34 = B.C34
  JOIN (Select a.Code as C62
		  From tximage a
		  Join tximagetree b On a.Code = b.Code And b.DoctorID = @iDoctorID
		 Where a.Valid = 'Y'
		   AND IFNULL(a.ReceiptYn, 'N') = 'Y'
		   AND b.Valid = 'Y') C ON B.C62 = C.C62
 WHERE A.C21 = @iPatientID
   AND B.C62 IN  (SELECT Code FROM tximage WHERE Valid = 'Y')
   AND A.C76 = 'Y' 
   AND B.C74 = 'Y'
ORDER BY C61 DESC;  ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getPic(List<MySqlParameter> param)
        {
			string sql = @"SELECT  '' as MasterKey
	            , CASE WHEN B.C68 IS NULL THEN NULL ELSE B.C68 END AS MedicalName
                , a.C23 as DoctorNo
                , CASE WHEN IFNULL(b.C91, '') = '' THEN a.C85 ELSE IFNULL(b.C91, a.C85) END  as FilterKindNo
	            , b.c85 AS Kind
	            , B.C86 as Tooth2
	            , b.C87 as Tooth3
	            , b.C88 as Tooth4
    , IFNULL((SELECT IFNULL(CodeName,'')
				 FROM TX2223 x, EtcCode y
				WHERE x.C34 = a.C34
				  AND SystemID = 'TX' 
				  AND CodeKind = 'B01' 
				  AND Code = x.C70), '') C70Name

	 , IFNULL((SELECT IFNULL(CodeName,'')
				 FROM TX2223 x, EtcCode y 
				WHERE x.C34 = a.C34
				  AND SystemID = 'TX' 
				  AND CodeKind = 'B02' 
				  AND Code = x.C72), '') C72Name
	 , IFNULL((SELECT IFNULL(CodeName,'')
				 FROM TX2223 x, EtcCode y
				WHERE x.C34 = a.C34
				  AND SystemID = 'TX' 
				  AND CodeKind = 'B03' 
				  AND Code = x.C73), '') C73Name     
	 , IFNULL((SELECT Name 
				 FROM TX2223 x, Doctor y 
				WHERE x.C34 = a.C34 AND DoctorId = x.C71), '') C71Name	 , b.C94
		 	FROM TX0124 A  JOIN TX0520 B
     ON A.C34 = B.C34
  WHERE A.C34 = @iMasterKey
    AND A.C76 = 'Y' AND B.C74 = 'Y'   ;  ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Sums one patient's valid receipts against one plan. Both grouping keys are fixed by the
        /// WHERE clause, so the result has at most one row, and none when the patient or plan is
        /// not valid. The LEFT JOIN keeps a plan that has no receipts: ReceiptPrice is then 0 and
        /// Balance equals RealPrice. Example: RealPrice 500000 with receipts of 200000 and 100000
        /// gives ReceiptPrice 300000 and Balance 200000.
        /// </summary>
        private DataTable getReceipt(List<MySqlParameter> param)
        {
			// ReceiptID keeps the largest ID among receipts coded '010' or '017', because the ''
			// the CASE gives every other row sorts below any ID. With no such receipt it stays ''.
			string sql = @"
SELECT ID
	 , ChartID
	 , Name
	 , PlanName
     , Doctor
	 , PlanStartDate
	 , '' AS ReceiptDate
	 , ReceiptPrice
	 , Balance
	 , TotalPrice
	 , DiscountPrice
	 , RealPrice
	 , Remark
	 , PlanID
	 , ReceiptID
	 , 0 as SortTemp 
  FROM
	(SELECT a.ID
         , MAX(a.ChartID)                                        ChartID
         , MAX(a.Name)                                           Name

         , MAX(b.PlanName)                                       PlanName
		 , date_format(MAX(StartDate), '%Y-%m-%d')		 PlanStartDate
		 , IFNULL(SUM(c.ReceiptPrice), 0)						 ReceiptPrice 
         , MAX(b.RealPrice) - IFNULL(SUM(c.ReceiptPrice), 0)     Balance
         , MAX(b.TotalPrice)                                     TotalPrice
         , MAX(b.DiscountPrice)                                  DiscountPrice
         , MAX(b.RealPrice)                                      RealPrice
         , MAX(b.Remark)                                         Remark
         , b.PlanID
         , MAX(CASE WHEN c.ReceiptCode = '010' OR c.ReceiptCode = '017'
                    THEN ReceiptID ELSE '' END)                  ReceiptID
         , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = MAX(b.DoctorID)), '') Doctor
	  FROM Patient a
	  JOIN ReceiptPlan b
	    ON a.ID     = b.ID
       AND b.Valid  = 'Y'
	  LEFT JOIN Receipt c
	    ON b.ID     = c.ID
       AND b.PlanID = c.PlanID
       AND c.Valid  = 'Y'
     WHERE a.ID = @iID 
          AND a.Valid  = 'Y'
          AND b.PlanID = @iPlanID 
	GROUP BY a.ID, b.PlanID) AS Main  ; ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getReceiptSign(List<MySqlParameter> param)
        {
			// Name joins the doctor, a bracketed label and the receiving doctor. MySQL CONCAT
			// returns NULL when any part is NULL, so an unmatched receiver makes the whole Name
			// NULL.
			string sql = @"	SELECT   date_format(ReceiptDate, '%Y-%m-%d') as ReceiptDate
		   ,REPLACE( CAST( IFNULL(ReceiptPrice, 0) AS CHAR) , '.00', '' ) as ReceiptPrice
		   ,CONCAT(Name , ' ', '[수납자]' , Name2)  Name , Name2 ,Note ,ReceiptID , ReceiptChartID ,Kind, SignData, ReceiptGubun
	  FROM (
			SELECT a.ReceiptDate                                                                                 as ReceiptDate
				 , IFNULL(a.ReceiptPrice, 0)   as ReceiptPrice
				 , (SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId) as Name
				 , IFNULL(b.Note, '') AS Note
				 , a.ReceiptID
				 , IFNULL(b.Seq , -1) AS ReceiptChartID
				 , CASE WHEN b.SignData IS NULL THEN '' ELSE '1' END as Kind
				 , b.SignData AS SignData
				 , 'R'        AS ReceiptGubun
				 , (SELECT Name FROM Doctor WHERE DoctorId = a.Receiptor) as Name2
			  FROM Receipt a 
			 LEFT JOIN ReceiptChart b ON A.ReceiptID = B.ReceiptID AND b.ReceiptGubun = 'R' and b.Valid = 'Y'
			 WHERE a.id = @iPatientID 
			  and a.Valid = 'Y'  
              
			 UNION ALL
			 
			 SELECT a.ReceiptDate, a.ReceiptPrice
				  , '' as Name
				  , a.Note 
				  , ReceiptID
				  , Seq ReceiptChartID
				  , CASE WHEN SignData IS NULL THEN '' ELSE '1' END
				  , SignData
				  , ''
				  , (SELECT NAME FROM Doctor WHERE DoctorID = a.ReceiptAddId) as Name2
			   FROM ReceiptChart a
			  WHERE a.Valid = 'Y' AND a.Id = @iPatientID
				and a.ReceiptID = ''	) a
	  ORDER BY ReceiptDate  ;   ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Returns the same rows as getReceiptSign with three differences: receipts need a
        /// non-empty PlanID, Name is the doctor alone with no Name2 column, and free-standing chart
        /// rows take Name from ReceiptAddId.
        /// </summary>
        private DataTable getReceiptSign2(List<MySqlParameter> param)
        {
			string sql = @"	
	SELECT  date_format(ReceiptDate, '%Y-%m-%d')  as ReceiptDate
		   ,REPLACE( CAST( IFNULL(ReceiptPrice, 0) as char ), '.00', '' ) as ReceiptPrice
		   ,Name ,Note ,ReceiptID ,ReceiptChartID ,Kind, SignData, ReceiptGubun
	  FROM (
			SELECT a.ReceiptDate                                                                                 as ReceiptDate
				 , IFNULL(a.ReceiptPrice, 0)  as ReceiptPrice
				 , (SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId) as Name
				 , IFNULL(b.Note, '') AS Note
				 , a.ReceiptID
				 , IFNULL(b.Seq, -1) AS ReceiptChartID
				 , CASE WHEN b.SignData IS NULL THEN '' ELSE '1' END as Kind
				 , b.SignData AS SignData
				 , 'R'        AS ReceiptGubun
			  FROM Receipt a 
			 LEFT JOIN ReceiptChart b ON A.ReceiptID = B.ReceiptID AND b.ReceiptGubun = 'R' and b.Valid = 'Y'
			 WHERE a.id = @iPatientID 
			  and a.Valid = 'Y'  and a.PlanID <> ''
			 
			 UNION ALL
			 
			 SELECT a.ReceiptDate, a.ReceiptPrice
				  , (SELECT NAME FROM Doctor WHERE DoctorId = a.ReceiptAddId) as Name
				  , a.Note 
				  , ReceiptID
				  , Seq ReceiptChartID
				  , CASE WHEN SignData IS NULL THEN '' ELSE '1' END
				  , SignData
				  , ''
			   FROM ReceiptChart a
			  WHERE a.Valid = 'Y' AND a.Id = @iPatientID
				and a.ReceiptID = ''	) a
	ORDER BY ReceiptDate  ;   ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Adds ReceiptCalc rows with CalcGubun '1' to the receipt rows. Their CalcPrice is
        /// negated, so 30000 shows as '-30000'. CalcID fills the ReceiptID column, ReceiptGubun is
        /// 'C', and signatures are matched by that CalcID against 'C' chart rows.
        /// </summary>
        private DataTable getReceiptSign3(List<MySqlParameter> param)
        {
			string sql = @"	SELECT  date_format(ReceiptDate, '%Y-%m-%d')  as ReceiptDate
		   ,REPLACE( CAST( IFNULL(ReceiptPrice, 0) as Char ), '.00', '' ) as ReceiptPrice
		   ,Name ,Note ,ReceiptID ,ReceiptChartID ,Kind, SignData, ReceiptGubun
	  FROM (
			SELECT a.ReceiptDate                                                                                 as ReceiptDate
				 , IFNULL(a.ReceiptPrice, 0)  as ReceiptPrice
				 , (SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId) as Name
				 , IFNULL(b.Note, '') AS Note
				 , a.ReceiptID
				 , IFNULL(b.Seq, -1) AS ReceiptChartID
				 , CASE WHEN b.SignData IS NULL THEN '' ELSE '1' END as Kind
				 , b.SignData AS SignData
				 , 'R'        AS ReceiptGubun
			  FROM Receipt a 
			 LEFT JOIN ReceiptChart b ON A.ReceiptID = B.ReceiptID AND b.ReceiptGubun = 'R' and b.Valid = 'Y'
			 WHERE a.id = @iPatientID 
			  and a.Valid = 'Y' 
			  
			 UNION ALL
			SELECT a.CalcDate                                                                                 as ReceiptDate
				 , IFNULL(a.CalcPrice, 0) * -1    as ReceiptPrice
				 , (SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId) as Name
				 , IFNULL(b.Note, '') AS Note
				 , a.CalcID
				 , IFNULL(b.Seq, -1) AS ReceiptChartID
				 , CASE WHEN b.SignData IS NULL THEN '' ELSE '1' END as Kind
				 , b.SignData AS SignData
				 , 'C'
			  FROM ReceiptCalc a 
			 LEFT JOIN ReceiptChart b ON A.CalcID = B.ReceiptID AND b.ReceiptGubun = 'C' and b.Valid = 'Y'
			 WHERE a.id = @iPatientID 
			  and a.Valid = 'Y' and a.CalcGubun = '1'
			 UNION ALL
			 SELECT a.ReceiptDate
			      , a.ReceiptPrice
				  , (SELECT NAME FROM Doctor WHERE DoctorID = a.ReceiptAddId) as Name
				  , a.Note 
				  , ReceiptID
				  , Seq ReceiptChartID
				  , CASE WHEN SignData IS NULL THEN '' ELSE '1' END
				  , SignData
				  , ''
			   FROM ReceiptChart a
			  WHERE a.Valid = 'Y' AND a.Id = @iPatientID
				and a.ReceiptID = ''	) a
	  ORDER BY ReceiptDate ;   ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getReceiptPlan(List<MySqlParameter> param)
        {
			string sql = @" SELECT PlanID, PlanName 
   FROM ReceiptPlan	
  WHERE Valid = 'Y' AND ID = @iPatientID
  ORDER BY StartDate DESC; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Soft-deletes one signature row by Seq and stamps the user and time. The Valid = 'Y'
        /// guard means a repeated call matches no row.
        /// </summary>
        private int DeleteReceiptChart(List<MySqlParameter> param)
        {
			string sql = @"
UPDATE ReceiptChart 
   SET Valid = 'N', UpdId = @iUserID, UpdDate = Now()
 WHERE Seq = @iReceiptChartID  AND Valid = 'Y'  ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #endregion
    }
}
