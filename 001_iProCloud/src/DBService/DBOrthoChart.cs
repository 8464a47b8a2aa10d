/*
 * Serves the orthodontic chart and column-group screens by mapping a page identifier and a short
 * tag to one fixed, parameterised MySQL statement. The public ISqlDataAccess methods do the
 * routing. Reads come back as a DataTable, or as a DataSet with one table per SELECT, in statement
 * order, when several SELECTs run in one batch. Inserts whose new key the caller needs go through
 * ExecuteInsertReturnID, and other writes return the int from Sql.ExecuteNonQuery. Every statement
 * takes its values from the caller's MySqlParameter list, so the caller must supply each @i name
 * the chosen statement uses.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Holds no state; each call builds its SQL text locally and passes it, with the caller's list,
    /// to the Sql helper.
    /// </summary>
    public class DBOrthoChart : ISqlDataAccess
    {
        /// <summary>
        /// Routes table-returning reads: 'CreateOrthoChart' with QM, QA or S, and
        /// 'CreateOrthoColGroup' with Q or Q2. Tags match only within their page, so 'Q' under
        /// 'CreateOrthoChart' is not served, and any unmatched pair or null argument ends in
        /// NotImplementedException.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateOrthoChart")
            {
                if (tag == "QM")
                    return getOrthoExamID(param);
                if (tag == "QA")
                    return getOrthoExamAnalysis(param);
                if (tag == "S")
                    return getSignData(param);
            }
            else if (pageid == "CreateOrthoColGroup")
            {
                if (tag == "Q") return getOrthoColGroup(param);
                if (tag == "Q2") return getOrthoColGroupDetail(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes the two multi-statement reads, QE and QC, both only under 'CreateOrthoChart'.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateOrthoChart")
            {
                if (tag == "QE") return getOrthoEtcInfo(param);
                if (tag == "QC") return getOrthoChart(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes OrthoExamMaster inserts whose generated key the caller needs: M stores only the
        /// header, MI adds the exam texts and ETooth values, and TI adds only the ETooth values.
        /// 'CreateOrthoColGroup' has no insert and throws like any unmatched pair.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateOrthoChart")
            {
                if (tag == "M") return saveOrthoExam(param);
                if (tag == "MI") return saveOrthoExamInfo(param);
                if (tag == "TI") return saveOrthoExamInfo2(param);
            }
            else if (pageid == "CreateOrthoColGroup")
            {

            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes writes that report a count. Under 'CreateOrthoChart', MU, TU and TD touch
        /// OrthoExamMaster, and ID, IU, IUMT and II touch orthoimage. Under 'CreateOrthoColGroup',
        /// D, UD, I, IM and UM manage groups and their detail links.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateOrthoChart")
            {
                if (tag == "MU")
                {
                    return updateOrthoExamInfo(param);
                }                    
                if (tag == "TU")
                {
                    return updateOrthoExamInfo2(param);
                } 
                if (tag == "TD")
                {
                    return deleteOrtho(param);
                }
                if (tag == "ID") return deleteOrthoImage(param);
                if (tag == "IU") return updateOrthoImage(param);
                if (tag == "IUMT") return updateOrthoImage2(param);
                if (tag == "II") return insertOrthoImage(param);
            }
            else if (pageid == "CreateOrthoColGroup")
            {
                if (tag == "D")
                {
                    return deleteOrthoGroup(param);
                } 
                if (tag == "UD")
                {
                    return updateDeleteOrthoGroup(param);

                } 
                if (tag == "I")
                {

                    return insertOrthoGroup(param);

                }
                if (tag == "IM")
                    return insertOrthoMaster(param);
                if (tag == "UM")
                    return updateOrthoMaster(param);

            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws for every input; this class offers no scalar query.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }


        int deleteTx(List<MySqlParameter> param)
        {
            string sql = @"UPDATE Tx0124
                SET  C76 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
                    C34 = @iMasterKey ; 
                Update Tx1686
                Set
	                C14 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
                Update Tx0520
                Set
	                C74= 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
               Update TxExam
                Set
	                C74= 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                TxKey =  @iMasterKey ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        DataTable getOrthoExamID(List<MySqlParameter> param)
        {
            string sql = @"SELECT  *  FROM OrthoExamMaster a WHERE  ID =  @iID AND Valid = 'Y'; ";

            return Sql.ExecuteData(sql, param);
        }

        DataTable getOrthoExamAnalysis(List<MySqlParameter> param)
        {
            string sql = @"SELECT Tooth1, Tooth2, Tooth3, Tooth4  FROM OrthoExamAnalysis WHERE OrthoExamID = @iOrthoExamID ; ";

            return Sql.ExecuteData(sql, param);
        }

        DataTable getSignData(List<MySqlParameter> param)
        {
            string sql = @"SELECT JikinData  FROM Doctor WHERE DoctorID = @iDoctorID; ";
            return Sql.ExecuteData(sql, param);
        }

        DataTable getOrthoColGroup(List<MySqlParameter> param)
        {
            string sql = @" 	SELECT  GroupID
		  , GroupName
	  FROM OrthoColGroup
	 WHERE DoctorID = @iDoctorID AND Valid = 'Y' ;   ";

            return Sql.ExecuteData(sql, param);
        }

        DataTable getOrthoColGroupDetail(List<MySqlParameter> param)
        {
            // Starts from the doctor's valid txtree rows under the fixed UpperGroupID and
            // left-joins the chosen group's details. A row therefore appears even when the group
            // lacks it, with Chk '1' when the group holds its TreatKind and '0' otherwise; AUD is
            // always an empty string.
            string sql = @" 
	SELECT 
		  TreatKind as Kind
		, GroupName C54
		, ''   AUD
        , CASE WHEN b.DetailID IS NOT NULL THEN '1' ELSE  '0' END  Chk
	FROM  txtree  a
    LEFT JOIN OrthoColGroupDetail b
	  ON   a.TreatKind = b.DetailID  AND b.GroupID = @iGroupID
	  WHERE	a.DoctorID = @iDoctorID
	  AND   a.UpperGroupID = '300000000000000000000000'
	  AND   a.Valid = 'Y' 	; ";

            return Sql.ExecuteData(sql, param);
        }

        DataSet getOrthoEtcInfo(List<MySqlParameter> param)
        {
            // Runs three SELECTs for @iPatientID, read back as three tables. The first gives days
            // since the earliest C45 among the patient's TX0124 rows whose C85 matches a valid
            // 'BOND' group of that row's doctor, or NULL when none match, since MIN over no rows
            // is NULL. The second gives the earliest of today's valid appointment times, or '' if
            // none. The third gives the earliest time and largest ERYN of today's valid visits
            // with @iDoctorID whose ExecuteFlag is not 'Y', a NULL flag counting as not 'Y'.
            string sql = @"    SELECT DATEDIFF( now(), MIN(C45) ) 
	  FROM TX0124 a, txtree b
	 WHERE a.C21 = @iPatientID	 AND a.C23 = b.DoctorID 
       AND a.c85 = b.TreatKind 
	   AND b.GroupName = 'BOND' 
	   and b.UpperGroupId = '300000000000000000000000' 
	   AND b.Valid = 'Y' ;  
	SELECT ifnull(MIN(AppTime), '') 
		FROM AppTime
		WHERE ID = @iPatientID
		AND AppDate =  date_format(now(), '%Y%m%d')
		AND Valid = 'Y';    
	SELECT ifnull(MIN(VisitTime), '') VisitTime ,  MAX(ifnull(ERYN, ''))	 ERYN
		FROM Visit
		WHERE ID = @iPatientID	
		AND VisitDate = date_format(now(), '%Y%m%d')
		AND Valid = 'Y'
		AND DoctorID = @iDoctorID
		AND ifnull(ExecuteFlag, '') <> 'Y' ;  ";

            return Sql.ExecuteDataSet(sql, param);
        }

        /// <summary>
        /// Inserts a bare exam header marked valid with the current time as AddDate, and returns
        /// the ID that Sql.ExecuteInsertReturnID reports for it.
        /// </summary>
        int saveOrthoExam(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO OrthoExamMaster
						  (TreatDate						  , ID				, DoctorID						  , Valid						  , AddId						  , AddDate)
			   VALUES(@iTreatDate , @iID				  , @iDoctorID					  , 'Y'					  , @iUserID					  , Now());   ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        /// <summary>
        /// Same header insert, with the Problem, Equipment, Remark, Treatment and CC texts and the
        /// four ETooth values filled in at creation.
        /// </summary>
        int saveOrthoExamInfo(List<MySqlParameter> param)
        {
            string sql = @"
				INSERT INTO OrthoExamMaster
						  (TreatDate						  , ID				, DoctorID						  , Valid						  
						, Problem, Equipment, Remark, Treatment, CC
                        , ETooth1, ETooth2, ETooth3, ETooth4
						, AddId						  , AddDate)
			   VALUES(@iTreatDate , @iID	, @iDoctorID	, 'Y', @iProblem, @iEquipment, @iRemark, @iTreatment, @iCC
                        , @iETooth1, @iETooth2, @iETooth3, @iETooth4, @iUserID	, Now());   ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        /// <summary>
        /// Header insert carrying only the four ETooth values; the text columns get their table
        /// defaults.
        /// </summary>
        int saveOrthoExamInfo2(List<MySqlParameter> param)
        {
            string sql = @"
				INSERT INTO OrthoExamMaster
						  (TreatDate						  , ID				, DoctorID						  , Valid						  
                        , ETooth1, ETooth2, ETooth3, ETooth4
						, AddId						  , AddDate)
			   VALUES(@iTreatDate , @iID	, @iDoctorID	, 'Y'
                        , @iETooth1, @iETooth2, @iETooth3, @iETooth4, @iUserID	, Now());   ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        public int insertOrthoImage(List<MySqlParameter> param)
        {
            string sql = @"
				INSERT INTO orthoimage
						  (MSeq						  , ImageID	, Gubun	, ImageDate, InkData		  
                          , Valid						  , AddId						  , AddDate)
			   VALUES(@iOrthoExamID      ,@iImageID, @iGubun, '', @iInkData
                         , 'Y', @iUserID	, Now()); ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int updateOrthoImage(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  orthoimage SET ImageID = @iImageID
							, ImageDate =  @iImageDate, Valid= 'Y', UpdID = @iUserID, UpdDate = Now()
                  WHERE Seq = @iSeq ;    ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int updateOrthoImage2(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  orthoimage SET InkData = @iInkData, Valid= 'Y', UpdID = @iUserID, UpdDate = Now()
                  WHERE Seq = @iSeq ;    ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft-deletes one image by marking it 'N'; the row stays and either image update can
        /// revive it.
        /// </summary>
        int deleteOrthoImage(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  orthoimage SET  Valid= 'N', UpdID = @iUserID, UpdDate = Now()
                  WHERE Seq = @iSeq ;    ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int updateOrthoExamInfo(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  OrthoExamMaster
						  SET  Problem = @iProblem , Equipment = @iEquipment, Remark =  @iRemark, Treatment = @iTreatment, CC = @iCC, MIAAnno = @iMIAAnno
				, UpdId =  @iUserID, UpdDate = Now()   WHERE  Seq  = @iOrthoExamID ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int updateOrthoExamInfo2(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  OrthoExamMaster
						  SET  ETooth1 = @iETooth1 , ETooth2 = @iETooth2, ETooth3=  @iETooth3, ETooth4= @iETooth4
				, UpdId =  @iUserID, UpdDate = Now()   WHERE  Seq  = @iOrthoExamID ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Serves the TD tag by rewriting the same five text fields as updateOrthoExamInfo, without
        /// MIAAnno; no Valid column is touched.
        /// </summary>
        int deleteOrtho(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  OrthoExamMaster
						  SET  Problem = @iProblem , Equipment = @iEquipment, Remark =  @iRemark, Treatment = @iTreatment, CC = @iCC
				, UpdId =  @iUserID, UpdDate = Now()   WHERE  Seq  = @iOrthoExamID ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Hides a column group by setting Valid to 'N'. Its OrthoColGroupDetail rows stay in
        /// place, but getOrthoColGroup and the group query in getOrthoChart skip the group from
        /// then on.
        /// </summary>
        int deleteOrthoGroup(List<MySqlParameter> param)
        {
            string sql = @"
				UPDATE  OrthoColGroup
						SET   Valid   = 'N'
				, UpdId =  @iUserID, UpdDate = Now()   WHERE  GroupID  = @iGroupID ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Physically removes one group-to-detail link, the reverse of insertOrthoGroup; a link
        /// that does not exist affects no rows.
        /// </summary>
        int updateDeleteOrthoGroup(List<MySqlParameter> param)
        {
            string sql = @"
				DELETE FROM OrthoColGroupDetail WHERE GroupID = @iGroupID AND DetailID = @iDetailID;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int insertOrthoMaster(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO OrthoColGroup
						  (  DoctorID
				  , GroupName
				  , Sort
				  , Valid
				  , AddId
				  , AddDate )  VALUES ( 
				   @iDoctorID
				  , @iGroupName
				  , 0
				  , 'Y'
				  , @iUserId
				  , Now()   )   ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        int updateOrthoMaster(List<MySqlParameter> param)
        {
            string sql = @" UPDATE OrthoColGroup
			   SET DoctorID    = @iDoctorID
				 , GroupName = @iGroupName
                 , UpdId            = @iUserId
                 , UpdDate       = Now()
			 WHERE GroupID = @iGroupID   ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Links a detail to a group; this row is what getOrthoColGroupDetail detects to set Chk to
        /// '1'.
        /// </summary>
        int insertOrthoGroup(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO OrthoColGroupDetail
						  ( GroupID
						  , DetailID
						  , AddId
						  , AddDate )  VALUES ( @iGroupID
						  , @iDetailID
						  , @iUserId
						  , Now() )   ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// In the second table the inner join drops groups without details. A group with several
        /// details repeats on each row with the same Seq, because numbering happens before the
        /// join.
        /// </summary>
        DataSet getOrthoChart(List<MySqlParameter> param)
        {
            // Runs six SELECTs, returned as six tables in order. They are: the doctor's txtree
            // rows under the fixed UpperGroupID, with a two-digit Seq (the third row by TreatKind
            // gets '03') and a blank name for invalid rows; the doctor's valid groups with their
            // details; the patient's valid TX0124 rows whose C85 starts with '3', with Interim 'Y'
            // for '3093'; TX1686 and TX0520 lines for those rows, merged by UNION ALL under the
            // first branch's column names; the patient's valid appointments; and the patient's
            // valid TX0124 rows with C85 '0800'.
            string sql = @"SELECT TreatKind                                                     GroupID
				 , LPAD(ROW_NUMBER() OVER(ORDER BY TreatKind), '2', '0')    Seq
                 , CASE WHEN Valid = 'Y' THEN GroupName ELSE '' END  GroupName
			  FROM txtree
			 WHERE doctorid = @iDoctorID
			   AND UpperGroupId = '300000000000000000000000' ;

			SELECT a.GroupID                                                     GroupID
			 , a.Seq
             , a.GroupName
             , b.DetailID
		  FROM  (SELECT GroupID                                                     GroupID
		 ,  ROW_NUMBER() OVER(ORDER BY GroupID)                  Seq
         , GroupName
	  FROM OrthoColGroup
	 WHERE doctorid = @iDoctorID AND valid = 'Y'   ) a , OrthoColGroupDetail b 
		 WHERE  a.groupid = b.groupid ;

	SELECT a.C34, a.C45, a.C23, a.C85, a.C88, a.C16, a.C65, a.C60, a.C66, a.C78, a.Tooth1, a.Tooth2, a.Tooth3, a.Tooth4
               , CASE WHEN a.C85 = '3093' THEN 'Y' ELSE '' END  Interim 
       FROM TX0124 a
    WHERE  a.C21 = @iPatientID AND LEFT(a.C85, 1) = '3' AND a.C76 = 'Y' ; 

	SELECT b.C34 , b.C11 , b.C79  FROM TX0124 a, TX1686 b 
    WHERE  a.C34 = b.C34 
         AND a.C21 = @iPatientID AND LEFT(a.C85, 1) = '3' AND a.C76 = 'Y' AND b.C14 = 'Y' 
	UNION ALL
	SELECT b.C34 , b.C87 , b.C88  FROM TX0124 a, TX0520 b 
    WHERE  a.C34 = b.C34 
         AND a.C21 = @iPatientID AND a.C85 = '3094' AND a.C76 = 'Y' AND b.C74 = 'Y' ; 

	SELECT a.AppDate, a.AppTime  FROM AppTime a    WHERE  a.ID = @iPatientID AND a.Valid = 'Y'   ;

	SELECT a.C34, a.C45, a.C23,  a.C88, a.C16, a.C65, a.C60, a.C66,a.C58, a.C78, a.Tooth1, a.Tooth2, a.Tooth3, a.Tooth4
       FROM TX0124 a
    WHERE  a.C21 = @iPatientID AND a.C85= '0800' AND a.C76 = 'Y' ;   ";

            return Sql.ExecuteDataSet(sql, param);
        }

    }
}
