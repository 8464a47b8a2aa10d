/*
 * Maps a page id and a tag to parameterized MySQL batches for treatment plans. Plans live in a
 * master table, Tx2223, keyed by C45. Their detail rows live in Tx1435, linked to a master by C45
 * and addressed by a tab key C76 and a sequence C81. Each public Execute* method picks a private
 * method by page id and then tag, and that method passes its SQL text and the caller's parameter
 * list to Sql, so the caller must supply every @i parameter the batch names. Deletes set C10 to
 * 'N' instead of removing rows. Copy and date-change flows take two calls, one here for the new
 * master row and one for its detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Data;

namespace iProCloud.DBService
{
    /// <summary>
    /// Has no fields. Each call is independent and works only from the parameter list it is given.
    /// </summary>
    public class DBTreatPlan : ISqlDataAccess
    {
        /// <summary>
        /// Only page "CreateTxPlan" with tags QM or QT returns a table. Any other page id or tag
        /// falls through to null, so callers must handle null.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateTxPlan":
                    switch (tag)
                    {
                        case "QM":
                            return getTreatPlanList(param);

                        case "QT":
                            return getTreeList(param);

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Handles the two multi-statement reads (QD and CS) on page "CreateTxPlan". Any other
        /// combination returns null.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateTxPlan":
                    switch (tag)
                    {
                        case "QD":
                            return getTreatPlanDetail(param);

                        case "CS":
                            return getComboData(param);

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }

            return null;
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateTxPlan":
                    switch (tag)
                    {
                        case "A1":
                            return SaveMaster(param);
                        case "CD":
                            return CopyPlan(param);
                        case "TM":
                            return ChangeDate(param);

                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 for an unknown page or tag, which a caller cannot tell apart from a statement
        /// that matched no rows. Page "CreateToothDevision" accepts only tag U.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateTxPlan":
                    switch (tag)
                    {
                        case "UT":
                            return UpdateToothDevision(param);
                        case "CU":
                            return UpdatePlan(param);
                        case "A1":
                            return SaveDetail(param);
                        case "U1":
                            return UpdateDetail(param);
                        case "U2":
                            return UpdateDetailImage(param);
                        case "US":
                            return UpdateState(param);
                        case "UD":
                            return UpdateDecision(param);
                        case "UI":
                            return UpdateImportYN(param);
                        case "CT":
                            return UpdateTitle(param);
                        case "CD":
                            return CopyPlanDetail(param);
                        case "TM":
                            return ChangeDateDetail(param);
                        case "DM":
                            return DeletePlanMaster(param);
                        case "D":
                            return DeletePlan(param);
                        case "D1":
                            return DeleteTab(param);
                        case "D2":
                            return DeleteRow(param);
                        case "DU":
                            return UnUpdateDecision(param);
                        default:
                            break;
                    }
                    break;
                case "CreateToothDevision":
                    switch (tag)
                    {
                        case "U":
                            return UpdateTooth(param);
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            return 0;
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            return 0;
        }


        #region Private Method
        /// <summary>
        /// The recursive CTE starts from this doctor's valid groups whose parent is the fixed root
        /// id. It then adds valid children, matched on both group id and doctor, level by level.
        /// Each group is left-joined to its treatments, so a group with two treatments gives two
        /// rows, and a group with none gives one row with TxKey '' and GroupCd 0. Missing price and
        /// flag become 0 and ''. Ordering by parent, then Sort, then id returns siblings together.
        /// </summary>
        private DataTable getTreeList(List<MySqlParameter> param)
        {
            String sql = 
                    @"    WITH RECURSIVE txtreetmp AS ( 
                                                                    SELECT * FROM txtree  WHERE doctorid = @iDoctorID  AND uppergroupid = '250000000000000000000000' AND Valid = 'Y'
                                                                    UNION ALL
                                                                    SELECT a.* FROM txtree a inner join txtreetmp b on a.uppergroupid = b.groupid and a.doctorid = b.doctorid AND a.valid = 'Y'
                                                                )
                                                                SELECT a.GroupId, a.GroupName, a.UpperGroupId, IFNULL(b.TxKey, '') TxKey,  IFNULL(b.TxName, '') TxName 
                                                                          , CASE WHEN  IFNULL(b.TxKey, '') = '' THEN 0 ELSE 1 	END  GroupCd
															  , IFNULL(x.Price , 0)  Price
                                                                      , IFNULL(x.CalcFlag , '') CalcFlag
                                                                  FROM txtreetmp a 
                                                                 LEFT JOIN txtreetreat b ON a.groupid = b.groupid AND a.doctorid = b.doctorid  AND b.Valid = 'Y'
																LEFT JOIN txtreecode x ON b.TxKey = x.TXKey AND a.doctorid = b.doctorid  AND a.TreatKind = b.TreatKind   AND b.Valid = 'Y'
																ORDER BY  a.UpperGroupId,  a.Sort , a.GroupId ; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Lists the patient's valid masters that have no C34. C61 is formatted as yyyy-MM-dd. C70
        /// is replaced by its B01 code name in brackets, or by a run of spaces when no code
        /// matches. A null PlanID becomes -1.
        /// </summary>
        private DataTable getTreatPlanList(List<MySqlParameter> param)
        {
            String sql = @"Select 	date_format(C61, '%Y-%m-%d')  C61
							, C45
							, ifnull(C51, '')  C51
							, ifnull((SELECT concat('[' , CodeName  , '] ' )
							   FROM EtcCode WHERE SystemID = 'TX' AND CodeKind = 'B01' AND Code = C70), '       ') C70
							, ifnull(C56, '') C56, C35
                            , ifnull(PlanID, -1) PlanID 
						From 
							Tx2223
						Where C20 = @iPatientID
						AND C10 = 'Y'
						AND C34 IS NULL   ; ";

            return Sql.ExecuteData(sql, param);
        }

        private DataSet getTreatPlanDetail(List<MySqlParameter> param)
        {
            String sql = @" 	Select 
								  a.C45
								, date_format(C61,  '%Y-%m-%d' ) as C61 
								, C77
								, C12
								, C40
 								, concat(date_format(C61,  '%Y-%m-%d') , ifnull(a.C51 , '')) as Title
 								, a.C52
								, date_format(a.C21,  '%Y-%m-%d')  as EndDate
								, a.C70
								, ifnull((SELECT CodeName
											FROM EtcCode 
										   WHERE SystemID = 'TX' 
											 AND CodeKind = 'B01' 
											 AND Code = a.C70), '') C70Name
								, a.C71
								, ifnull((SELECT Name FROM Doctor WHERE DoctorId = a.C71), '') C71Name
								, a.C72
								, ifnull((SELECT CodeName
											FROM EtcCode 
										   WHERE SystemID = 'TX' 
											 AND CodeKind = 'B02' 
											 AND Code = a.C72), '') C72Name
								, a.C73
								, ifnull((SELECT CodeName
											FROM EtcCode 
										   WHERE SystemID = 'TX' 
											 AND CodeKind = 'B03' 
											 AND Code = a.C73), '') C73Name
								, ifnull(C56, '') C56
								, a.C35
								, ifnull((SELECT Name
											FROM Doctor 
										   WHERE DoctorID = a.C35), '') DoctorName		
                 , ifnull(PlanID, -1)  PlanID
		   From 
				Tx2223 a 
			Where C45 = @iMasterKey ;

	Select
			  C45 as MasterKey
			, CASE WHEN ifnull(C76, -1) < 0 THEN -1 ELSE ifnull(C76, -1) END as DetailKey
			, C81 as DetailSeq
    
			, C23 as MedicalNo
            , C62 as MedicalName
            , C29 as MedicalImage
			, C35 as Memo
			, CASE WHEN ifnull(C85, '')  <> ''  THEN  (  CASE WHEN LEFT(C23, 1) = '' THEN  'Tablet' ELSE 'Image' END )
                         ELSE  ( CASE WHEN LEFT(C23, 1) = '2' THEN  'Tooth' ELSE 'Memo' END )   END   as Kind
			, ifnull(C41, 0) as Price
			, C80 as ImageData
			, Tooth1
			, Tooth2
			, Tooth3
			, Tooth4
			, ToothPLAN1
			, ToothPLAN2
			, ToothPLAN3
			, ToothPLAN4
			, C06 as IsRealTreat
			, CASE WHEN C06 = 'E' THEN '[완료]'
	          WHEN C06 = 'I' THEN '[진행]'
	          WHEN C06 = 'C' THEN '[취소]'
	          WHEN C06 = 'B' THEN '[보류]' ELSE '' END IsRealTreatNm
            , C16 as ImportantYN
            , date_format(C97, '%y.%m.%d') C97
            , C82 as Sort
            , ifnull(C95, 0) as MedicalNameColor
            , ifnull(C51, '') as Title
            
            , ifnull(C85, '') as C85
            , ifnull(C86, '') as C86
            , ifnull(C87, '') as C87
            , ifnull(C88, '') as C88
            , ifnull(C89, '') as C89
            , ifnull(C90, '0,0') as C90
         From
			Tx1435 
		Where
				ifnull(C10, 'Y') = 'Y'
			And C45 = @iMasterKey;  ";

            return Sql.ExecuteDataSet(sql, param);
        }

        /// <summary>
        /// Returns seven result sets for drop-downs, each led by a blank row so that nothing is
        /// selected by default. In the planner list, the LIKE prefix comes from managersetting.
        /// UseYn 'N' gives '' and matches every doctor, and another value keeps only doctors whose
        /// TreatPlanYN starts with it. With no setting row, CONCAT yields NULL and no doctor
        /// matches.
        /// </summary>
        private DataSet getComboData(List<MySqlParameter> param)
        {
            String sql = @"
			SELECT '' AS CodeName
			UNION ALL
			SELECT '향후치료비계획서' AS CodeName
			UNION ALL
			SELECT '진료동의서' AS CodeName ;

				SELECT '' AS CodeName, '' Code, 0 DisSeq, 'N' Chk
				UNION ALL
				SELECT CodeName, Code, DisSeq, 'N' Chk
				  FROM EtcCode
				 WHERE SystemId = 'TX' AND CodeKind = 'B01' AND Valid = 'Y' AND UnUseYn = 'N'
				ORDER BY DisSeq;

				SELECT '' AS CodeName, '' Code, 'N' Chk, -1 DisSeq
				UNION ALL
				SELECT Name, a.DoctorId, 'N' Chk, ifnull(B.DisSeq, 0) DisSeq
				  FROM Doctor A
				  LEFT JOIN ManagerSort B
				  ON A.DoctorId = B.DoctorId AND B.Gubun = 'T'
				 WHERE Workflag = '1' AND Valid = 'Y' 
                    AND IFNULL(TreatPlanYN, 'N') LIKE CONCAT( (SELECT CASE WHEN UseYn ='N' THEN '' ELSE UseYn END FROM managersetting WHERE Manager = 'TreatPlanYN' ), '%') 
				ORDER BY  DisSeq;

				SELECT '' AS CodeName, '' Code, 0 DisSeq, 'N' Chk
				UNION ALL
				SELECT CodeName, Code, DisSeq, 'N' Chk
				  FROM EtcCode
				 WHERE SystemId = 'TX' AND CodeKind = 'B02' AND Valid = 'Y'  AND UnUseYn = 'N'
				ORDER BY DisSeq;

				SELECT '' AS CodeName, '' Code, 0 DisSeq, 'N' Chk
				UNION ALL
				SELECT CodeName, Code, DisSeq, 'N' Chk
				  FROM EtcCode
				 WHERE SystemId = 'TX' AND CodeKind = 'B03' AND Valid = 'Y'  AND UnUseYn = 'N'
				ORDER BY DisSeq;

				SELECT '' AS CodeName, '' Code, 'N' Chk
				UNION ALL
				SELECT Name, DoctorId, 'N' Chk
				  FROM Doctor
				 WHERE Gubun = '0' AND Workflag = '1' AND Valid = 'Y'
				ORDER BY Code;

				SELECT '' AS Code, '' CodeName, -1 DisSeq
				UNION ALL
				select Code, CodeName, DisSeq from EtcCode 
                where SystemID = 'GALRERIA' and CodeKind = 'A31' AND UnUseYN = 'N' ORDER BY DisSeq, Code; ";

            return Sql.ExecuteDataSet(sql, param);
        }

        private int SaveMaster(List<MySqlParameter> param)
        {
            String sql = @" Insert into Tx2223
			(
  				  C20				, C02				, C35				, C61
				, C40				, C10				, C96				, C97	
				, C52 			    , C70			    , C71			    , C72 
			    , C73 		        , C21		        , C56

			) 			Values
			(
				  @iPatientID			, @iPatientAge        , @iDoctorID				, @iCounselDay
				, @iPrintTag				, 'Y'				            , @iUserID				    , Now()
				, @iMemo			    , @iStatus			    , @iTreatPlaner			, @iTemp1
                , @iTemp2		        , @iEndDate		    , ''			) ;   ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }
        private int SaveDetail(List<MySqlParameter> param)
        {
            StringBuilder sql = new StringBuilder(@"
	SET @wDetailKey = -1 ;
    SET @wDetailSeq = -1;

	SELECT CASE WHEN @iDetailKey < 0 THEN IFNULL( max(C76) , 0) + 1
                           ELSE @iDetailKey END, IFNULL( max(C81) , 0) + 1
    INTO @wDetailKey, @wDetailSeq 
	FROM TX1435  WHERE C45 =  @iMasterKey;

	Insert into Tx1435
	(    C45								, C76								, C81								, C23								, C41
		, C35								, C10								, C96								, C97
		, C62								, C06								, C65								, C82
		, C51                               , Tooth1                          , Tooth2                          , Tooth3                          , Tooth4
        , C16                               , C04, C49, C60
        , C94 , C95, C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90
	)  VALUES  (  @iMasterKey
		, CASE WHEN @iDetailKey < 0 THEN @wDetailKey  ELSE @iDetailKey END
		, @wDetailSeq  
		, @iMedicalNo
		, @iPrice
		, @iMemo
		, 'Y'
		, @iUserID
		, Now()
		, @iMedicalName
		, @iIsRealTreat
        , 'N'
		, @iSeq
		, @iTitle , @iTooth1,   @iTooth2, @iTooth3, @iTooth4
        , 'N',  'N', 'N' , 'N' , -1, -1, @iC85,  @iC29,  @iC80,  @iC86,  @iC87,  @iC88,  @iC89,  @iC90     ); 
		
          SELECT @wDetailKey;  ");

            // SELECT ... INTO sends back no rows, so the first table holds the final SELECT. For a
            // non-negative @iDetailKey, the CASE has already set @wDetailKey to that key, so the
            // caller gets it back unchanged.
            return Convert.ToInt32(Sql.ExecuteData(sql.ToString(), param).Rows[0][0]);
        }

        /// <summary>
        /// Rewrites one detail row, addressed by master, tab and sequence, and stamps C98/C99 as
        /// the last modifier.
        /// </summary>
        private int UpdateDetail(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx1435
					SET   C23 = @iMedicalNo
				, Tooth1 = @iTooth1
				, Tooth2 = @iTooth2
				, Tooth3 = @iTooth3
				, Tooth4 = @iTooth4
				, C41 = @iPrice
				, C35 = @iMemo
				, C51 = @iTitle
				, C98 = @iUserID
				, C99 = Now()	
				, C62 = @iMedicalName
				, C06 = @iIsRealTreat
				, C82 = @iSeq
			 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Like UpdateDetail, but it leaves C23 and C62 unchanged and writes the image fields C85
        /// to C90 instead.
        /// </summary>
        private int UpdateDetailImage(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx1435
					SET   Tooth1 = @iTooth1
				, Tooth2 = @iTooth2
				, Tooth3 = @iTooth3
				, Tooth4 = @iTooth4
				, C41 = @iPrice
				, C35 = @iMemo
				, C51 = @iTitle
				, C98 = @iUserID
				, C99 = Now()	
				, C06 = @iIsRealTreat
				, C82 = @iSeq
				, C85 = @iC85
				, C86 = @iC86
				, C87 = @iC87
				, C88 = @iC88
				, C89 = @iC89
				, C90 = @iC90
			 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Changes only the C06 status of one row, using the same three-part address as the other
        /// row updates.
        /// </summary>
        private int UpdateState(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx1435
					SET   C06 = @iC06
				, C98 = @iUserID
				, C99 = Now()	
			 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Sets only the C16 flag on one row and stamps the modifier.
        /// </summary>
        private int UpdateImportYN(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx1435
					SET   C16 = @iC16
				, C98 = @iUserID
				, C99 = Now()	
			 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateTitle(List<MySqlParameter> param)
        {
            String sql = @" 	Update TX1435
	   Set C51 = @iTitle
		 , C98 = @iUserID
		 , C99 = Now()
	 Where C45 = @iMasterKey
	   And C76 = @iDetailKey ;

	UPDATE TX2223
	   SET C51 = @iTitle
		 , C98 = @iUserID
		 , C99 = Now()
	 WHERE C45 = @iMasterKey
	   AND C77 = @iDetailKey; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Reached through page "CreateToothDevision", tag U. It writes the same columns with the
        /// same row address as UpdateToothDevision.
        /// </summary>
        private int UpdateTooth(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx1435
					SET   Tooth1 = @iTooth1
				, Tooth2 = @iTooth2
				, Tooth3 = @iTooth3
				, Tooth4 = @iTooth4
				, C98 = @iUserID
				, C99 = Now()	
			 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Copies patient, age, doctor and C34 into a new valid master, with C61 set to today as a
        /// yyyyMMdd string. Print tag, memo, status fields, end date, C56 and the chosen tab are
        /// left blank, so the copy starts undecided. Detail rows are copied by CopyPlanDetail.
        /// </summary>
        private int CopyPlan(List<MySqlParameter> param)
        {
            String sql = @" 
	INSERT INTO TX2223
	(
		  C20		, C02		, C35		, C61		, C40
		, C10		, C96		, C97		, C52 	    , C70 
	    , C71 	    , C72 	    , C73        , C21      , C34
        , C56

	)
	SELECT
		  C20	, C02		        , C35		   , date_format(now(), '%Y%m%d')		, ''				
		, 'Y'		, @iUserID		, now()		, ''	    , ''
	    , ''	    , ''	                , ''                , ''		, C34
		, ''
	  FROM TX2223
	 WHERE C45 = @iMasterKey ;  ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        private int ChangeDate(List<MySqlParameter> param)
        {
            String sql = @" 
	INSERT INTO TX2223
	(     C20		, C02		, C35		, C61		, C40
        , C10		, C77		, C51		, C12		, C84
		, C53		, C50		, C60		, C96		, C97	
		, C98		, C99		, C52		, C70		, C71
		, C72		, C73		, C21	)
	SELECT
		  C20		, C02		, C35		, @iDate		, C40
		, C10		, C77		, C51		, C12		    , C84
		, C53		, C50		, C60		, C96		    , C97
		, @iUser   , Now()	, C52		, C70		    , C71
		, C72		, C73		, C21
	  FROM Tx2223
	 WHERE C45 = @iMasterKey;

	UPDATE TX2223 SET C10 = 'N' , C98 = @iUser, C99 = NOW()
     WHERE  C45 = @iMasterKey;  ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        private int ChangeDateDetail(List<MySqlParameter> param)
        {
            String sql = @" 
	INSERT INTO TX1435
	(
		  C45		, C76		, C81		, C23		, C62
		, C41		, C35		, C06		
		, C10		, C96		, C97      
		, C98		, C99		, C16		, C65		, C82
		, C04		, C49		, C94		, C95		, C60
		, C51	    , Tooth1  , Tooth2  , Tooth3  , Tooth4
        , C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90 )
	SELECT	  
          @iNewKey		, C76	     , C81	   , C23	   , C62
		, C41	        , C35	     , C06
		, C10	        , C96	     , C97        
		,  @iUserID		, now()     	 , C16		   , C65		   , C82
		, C04	        , C49	     , C94		   , C95		   , C60
		, C51	            , Tooth1       , Tooth2    , Tooth3  , Tooth4
        , C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90
	  FROM Tx1435
	 WHERE C45 = @iMasterKey
	   AND C10 = 'Y'   ;  
	UPDATE TX1435 SET C10 = 'N' , C98 = @iUserID, C99 = NOW()
	WHERE C45 = @iMasterKey;   ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int CopyPlanDetail(List<MySqlParameter> param)
        {
            String sql = @" 
	INSERT INTO TX1435
	(
		  C45		, C76		, C81		, C23		, C62
		, C41		, C35		, C06		
		, C10		, C96		, C97
		, C98		, C99		, C16		, C65		, C82
		, C04		, C49		, C94		, C95		, C60
		, C51	    , Tooth1  , Tooth2  , Tooth3  , Tooth4
        , C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90 )
	SELECT	  
          @iNewKey		, C76	     , C81	   , C23	   , C62
		, C41	        , C35	     , 'N'
		, C10	        , @iUserID	 , now()
		, ''	            , now()     	 , C16		   , C65		   , C82
		, C04	        , C49	     , C94		   , C95		   , C60
		, C51	            , Tooth1       , Tooth2    , Tooth3  , Tooth4
        , C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90
	  FROM Tx1435
	 WHERE C45 = @iMasterKey
	   AND C10 = 'Y'   ;  ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        private int UpdatePlan(List<MySqlParameter> param)
        {
            String sql = @" 
				UPDATE Tx2223
					SET C10 = 'Y'        , C40 = @iPrintTag     , C35 = CASE WHEN @iDoctorID = '' THEN C35 ELSE @iDoctorID END
				 , C52 = @iMemo     , C70 = @iStatus          , C71 = @iTreatPlaner     , C72 = @iTemp1
				 , C73 = @iTemp2     , C98 = @iUserID         , C99 = Now()	                 , C21 = @iEndDate
                 , C12 = CASE WHEN IFNULL(PlanID, 0) > 0 THEN C12 ELSE  @iPrice END  
			 WHERE C45 = @iMasterKey	";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Records the chosen tab in C77 and its title in C51. C12 follows the same PlanID rule as
        /// UpdatePlan.
        /// </summary>
        private int UpdateDecision(List<MySqlParameter> param)
        {
            String sql = @" UPDATE Tx2223
					SET C77 = @iDetailKey  , C98 = @iUserID         , C99 = Now()	  , C51 = @iTitle     , C12 = CASE WHEN IFNULL(PlanID, 0) > 0 THEN C12 ELSE  @iPrice  END     
			 WHERE C45 = @iMasterKey;	";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Clears the chosen tab and its title. C12 becomes null only when PlanID is null or not
        /// positive, matching the rule UpdateDecision used to set it.
        /// </summary>
        private int UnUpdateDecision(List<MySqlParameter> param)
        {
            String sql = @" Update Tx2223
										Set
												C12 = CASE WHEN IFNULL(PlanID, 0) > 0 THEN C12 ELSE  null END
											  , C77 = null
											  , C51 = ''
											  , C98 = @iUserID
											  , C99 = Now()
										Where
												C45 = @iMasterKey ; 	";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Same statement as UpdateTooth, reached through page "CreateTxPlan", tag UT.
        /// </summary>
        private int UpdateToothDevision(List<MySqlParameter> param)
        {
            String sql = @" Update Tx1435
		   Set Tooth1 = @iTooth1 , Tooth2 = @iTooth2, Tooth3 = @iTooth3, Tooth4 = @iTooth4
			 , C98 = @iUserID
			 , C99 = Now()
		 Where C45 = @iMasterKey
		   And C76 = @iDetailKey
		   And C81 = @iDetailSeq 		";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Invalidates the master and only its still-valid rows, so rows deleted earlier keep their
        /// modifier stamp.
        /// </summary>
        private int DeletePlan(List<MySqlParameter> param)
        {
            String sql = @" 
	UPDATE Tx2223
	SET C10 = 'N'
		 , C98 = @iUserID
		 , C99 = Now()
	Where C45 = @iMasterKey;

	Update Tx1435
	Set C10 = 'N'
		, C98 = @iUserID
		, C99 = Now()
	Where C45 = @iMasterKey 	And C10 = 'Y';  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Invalidates every row of one tab. If that tab is the master's chosen C77, the master's
        /// decision fields are also cleared. Unlike UnUpdateDecision, C12 is nulled here regardless
        /// of PlanID.
        /// </summary>
        private int DeleteTab(List<MySqlParameter> param)
        {
            String sql = @" Update Tx1435
										Set
											C10 = 'N'
											, C98 = @iUserID
											, C99 = Now()
										Where
											C45 = @iMasterKey
											And C76 = @iDetailKey;
										Update Tx2223
										Set
												C12 = null
											  , C84 = null
											  , C53 = null
											  , C50 = null
											  , C77 = null
											  , C51 = ''
											  , C98 = @iUserID
											  , C99 = Now()
										Where
												C45 = @iMasterKey
											And C77 = @iDetailKey;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Invalidates a single row by master, tab and sequence. The master's decision is left
        /// untouched even if the row belonged to the chosen tab.
        /// </summary>
        private int DeleteRow(List<MySqlParameter> param)
        {
            String sql = @" Update Tx1435
										Set
											C10 = 'N'
											, C98 = @iUserID
											, C99 = Now()
										Where
											C45 = @iMasterKey
											And C76 = @iDetailKey
				                            And C81 = @iDetailSeq ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Unlike DeletePlan, this invalidates all rows of the master, including ones already 'N',
        /// so their modifier stamps are overwritten. It then invalidates the master.
        /// </summary>
        private int DeletePlanMaster(List<MySqlParameter> param)
        {
            String sql = @" Update Tx1435
										Set
											C10 = 'N' , C98 = @iUserID , C99 = Now()
										Where
											C45 = @iMasterKey ;

										Update Tx2223
										Set
												 C10 = 'N', C98 = @iUserID, C99 = Now()
										Where
												C45 = @iMasterKey;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion
    }
}
