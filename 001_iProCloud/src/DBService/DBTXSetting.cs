/*
 * Routes page and tag requests for treatment settings to MySQL statements run through
 * iProCloud.Util.Sql: picture lists and their per-doctor ordering trees, tooth display settings
 * and per-patient tooth states, treatment memos, treatment code trees and groups, consent form
 * image layouts, and TX code lists in EtcCode. Each public Execute method switches first on pageid
 * and then on tag, and any pair without a route falls through to NotImplementedException. The same
 * tag can mean different operations on different pages, and the List<MySqlParameter> and ArrayList
 * overloads of ExecuteNonQuery expose different operations. Several inserts build keys and sort
 * positions inside the SQL from MAX()+1 over existing rows and hold them in MySQL session
 * variables, so each statement batch must run in one session. Most deletes set Valid to 'N'
 * instead of removing rows, and the read queries filter on those flags.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    /// <summary>
    /// Holds no fields, so each call only builds its SQL text and passes it, with the caller's
    /// parameters unchanged, to the shared Sql helper.
    /// </summary>
    public class DBTXSetting : ISqlDataAccess
    {
        /// <summary>
        /// Returns rows for read routes and for the two inserts that send back a generated key as a
        /// one-cell table; a pageid or tag with no case here reaches the throw after the outer
        /// switch.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            switch (pageid)
            {
                case "CreatePicUpload":
                    switch (tag)
                    {
                        case "Q1": return getPicList(param);
                        // InsertPic ends with a select of the new image code, so the caller reads
                        // the generated key from the returned table.
                        case "A": return InsertPic(param);
                    }; 
                    break;
                case "CreateToothSetting":
                    switch (tag)
                    {
                        case "Q" : return getToothSetting();
                        // Reads the current tooth states of one patient, which InsertTeethStatus
                        // keeps up to date.
                        case "S" : return getTeethState(param);
                    }; break;


                case "SettingCustomConsentForm":
                    switch (tag)
                    {
                        case "Q": return getSettingList();
                        // Reads the layout rows saved by InsertImageSetting for one image key,
                        // joined to their TX3504 setting.
                        case "QI": return getImageSetting(param);
                    }; break;
                case "CreateTxTreeCode":
                    switch (tag)
                    {
                        // InsertTxTreeCode returns the new TXKey in the result table; the
                        // CreateTxPI family uses InsertTxTreeCodeAndTreat instead, which also
                        // links the code into a group.
                        case "I": return InsertTxTreeCode(param);
                    }; break;
                case "CreateTxPlanSetting":
                    switch (tag)
                    {
                        case "Q": return getPlanSetting(param);
                    }; break;

            }; throw new System.NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Both routes call helpers built on Sql.ExecuteNonQuery, so the int returned is whatever
        /// that call yields, the same value the ExecuteNonQuery route for CreateToothSetting/I
        /// gives.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {

                case "CreateToothSetting":
                    switch (tag)
                    {
                        case "I": return InsertTeethStatus(param);
                    }; break;
                case "SelectTXMemo":
                    switch (tag)
                    {
                        case "I": return InsertTxMemo(param);
                    }; break;
            }; throw new System.NotImplementedException();
        }

        /// <summary>
        /// Write routes that take a typed parameter list; tags are only unique within one pageid,
        /// for example C copies a picture tree under CreatePicUpload but reorders a tree node under
        /// CreateTxTree.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePicUpload":
                    switch (tag)
                    {
                        case "D1": return DeletePic(param);
                        case "D2": return UpdateUseYn(param);
                        case "AT": return InsertPicTree(param);
                        case "AA": return InsertPicTreeAll(param);
                        case "C": return CopyPicTree(param);
                        // UD goes to the same Txsetting update from five pages, so each caller
                        // must pass @iDoctorID and @iCode for the setting it means.
                        case "UD": return UpdateDefaultUse(param);

                        // GI, GU and GD manage TX code rows in EtcCode from the picture upload
                        // page, with the same SQL as the plan setting routes A, U and D.
                        case "GI": return insertEtcCode(param);
                        case "GU": return updateEtcCode(param);
                        case "GD": return deleteEtcCode(param);
                    } break;
                case "CreateToothSetting":
                    switch (tag)
                    {
                        case "I": return InsertTeethStatus(param);
                    }; break;
                case "SelectTXMemo":
                    switch (tag)
                    {
                        case "U": return UpdateTxMemo(param);
                        case "D": return DeleteTxMemo(param);
                    }; break;
                case "CreateTxTreeCode":
                    switch (tag)
                    {
                        case "IT": return InsertTreeTreat(param);
                        case "UT": return UpdateTreeTreat(param);
                    }; break;
                // These three pages share one set of routes; the tree helpers tell them apart only
                // through the @iTreatKind and @iGroupID values the caller passes.
                case "CreateTxPI":
                case "CreateTxNext":
                case "CreateTxOrthoSetting":
                    switch (tag)
                    {
                        case "I": return InsertTxTreeCodeAndTreat(param);
                        case "IG": return InsertTreeGroup(param);
                        case "UG": return UpdateTreeGroup(param);
                        case "U": return UpdateTxTree(param);
                        case "UD": return UpdateDefaultUse(param);
                        case "DG": return DeleteGroup(param);
                        case "DT": return DeleteTreeTreat(param);
                    }; break;
                case "SettingCustomConsentForm":
                    switch (tag)
                    {
                        case "D": return DeleteImageSetting(param);
                    }; break;
                case "CreateTxTree":
                    switch (tag)
                    {
                        case "UD": return UpdateDefaultUse(param);
                        case "M": return MoveTreeNode(param);
                        case "C": return ChangeTreeNodeSort(param);
                    }; break;
                case "CreateTxNote":
                    switch (tag)
                    {
                        case "UD": return UpdateDefaultUse(param);
                    }; break;
                // Plan codes use the same EtcCode table and SystemID 'TX' as the GI/GU/GD routes
                // above, scoped by @iCodeKind.
                case "CreateTxPlanSetting":
                    if (tag == "A") return insertPlanEtcCode(param);
                    if (tag == "U") return updatePlanEtcCode(param);
                    if (tag == "D") return deletePlanEtcCode(param);

                    break;
                // Group maintenance is reachable both here and through the CreateTxPI family with
                // the same tags and helpers.
                case "CreateTreeGroup":
                    if (tag == "IG") return InsertTreeGroup(param);
                    if (tag == "UG") return UpdateTreeGroup(param);
                    if (tag == "DG") return DeleteGroup(param);
                    break;

            }; throw new System.NotImplementedException();

        }

        /// <summary>
        /// The ArrayList overload carries the sort and layout updates, and a pageid that appears in
        /// both overloads has different tags in each, so a caller must pick the overload that
        /// matches the tag.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            switch (pageid)
            {
                case "CreateToothSetting":
                    switch (tag)
                    {
                        // Changes only the 'Default' doctor's row for the given code, the same
                        // rows getToothSetting reads.
                        case "U": return UpdateToothSetting(Params);
                    }; break;
                case "SettingCustomConsentForm":
                    switch (tag)
                    {
                        case "I": return InsertImageSetting(Params);
                    }; break;
                case "CreatePicUpload":
                    if (tag == "U") return UpdatePic(Params);
                    if (tag == "EU") return updateEtcCodeSort(Params);
                    break;
                case "CreateTreeGroup":
                    if (tag == "SG") return UpdateSortTreeGroup(Params);
                    break;
                case "CreateTxNote":
                    if (tag == "CS") return UpdateSortTxNote(Params);
                    break;
                case "CreateTxPI":
                case "CreateTxNext":
                    if (tag == "CS") return UpdateSortTxPI(Params);
                    break;

            }; throw new System.NotImplementedException();
        }

        /// <summary>
        /// The single scalar route counts active TX0520 rows that point at an image, so a caller
        /// can see whether the picture is in use before DeletePic.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePicUpload":
                    switch (tag)
                    {
                        case "Q1": return CheckUseYN(param);
                    }; break;
            }; throw new System.NotImplementedException();
        }


        private DataTable getPicList(List<MySqlParameter> param)
        {
            string sSql = @"
	Select
		a.Code       as KeyID
		, a.ImageName   as PictureName
		, a.Image   as PicData
		, b.Valid as UseYN
		, b.Sort 
		, b.TreatKind as Kind		
		, ifnull(a.ReceiptYn, 'N') as ReceiptYn 
		, ifnull(a.PreViewYn, 'Y') as PreViewYn 
		, ifnull(a.Gubun, '')  Gubun
	From
		tximage a
		Join tximagetree b On a.Code = b.Code And b.DoctorID = @iDoctorID
	Where 
		a.Valid = 'Y'
		And a.TreatKind = @iTreatKind
		AND b.Valid = CASE WHEN @iUseYN = 'Y' THEN 'Y' ELSE b.Valid END
	Order by b.Sort, PictureName ; ";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }


        /// <summary>
        /// Lists a patient's saved consent records by joining TX0124 to TX0520 on C34, with the
        /// image name and doctor name looked up per row; rows whose b.C85 is 'S' or 'C' get the
        /// mobile label in InputDevice and all others get 'PC'.
        /// </summary>
        private DataTable getSaveConsentList(List<MySqlParameter> param)
        {
            string sSql = @"
             SELECT date_format(a.C45, '%Y-%m-%d')     ConsentDate,
	                ifnull((select ImageName from TxImage where Code = b.C62), '') ConsentName,
	                (select Name from Doctor where DoctorID = a.C23) Doctor,
	                CASE WHEN b.C85 IN ( 'S', 'C') THEN '모바일' ELSE 'PC' END InputDevice,
	                b.C68 ConsentData,
	                b.C69 AnnotationData,
	                a.C34 ConsentKey,
	                b.C62 ImageKey,
	                b.C86 ConsentFileName,
	                b.C88  ConsentSpdName,
	                b.C85 Gubun,
	                b.C90 ImageSize
               FROM TX0124 a , TX0520 b  
              WHERE a.C34 = b.C34  
	            AND a.C76 = 'Y'
                AND a.C85 = '8700' AND b.C74 = 'Y' 
                AND a.C21 = @iPatientID; ";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        private DataTable getSettingList() {
            // Adds constant X and Y columns of 50 to every valid TX3504 row.
            string sSql = @"SELECT *, 50 X, 50 Y FROM TX3504 WHERE C83 = 'Y' ORDER BY c86;";
            // The cast picks the List<MySqlParameter> overload for the null argument, since this
            // query has no parameters.
            return iProCloud.Util.Sql.ExecuteData(sSql, (List<MySqlParameter>)null);
        }

        private DataTable getImageSetting(List<MySqlParameter> param) {
            // Only layout rows with C41 = 'Y' are returned; InsertImageSetting always writes 'Y'
            // there.
            string sSql = @"SELECT a.C51, a.C52, a.C71, a.C72, a.C85, a.C74, a.C73, b.C86, b.C41 FROM TX3503 a, TX3504 b WHERE a.C85 = b.C85 AND a.C62 = @iImageKey AND a.C41 = 'Y' ;";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        private DataTable InsertPic(List<MySqlParameter> param)
        {
            string sSql = @"
	SET @wCode = '';
	SELECT   concat(@iTreatKind , LPAD( IFNULL( max(right(Code, 6)) , 0) + 1, 6, '0') )
    INTO @wCode
	FROM TxImage  WHERE TreatKind =  @iTreatKind;
    
INSERT INTO TxImage (Code, TreatKind, ImageName, Image, ReceiptYN, Gubun, PreViewYN,  Valid
                , AddID, AddDate )
                VALUES ( @wCode, @iTreatKind, @iImageName, @iImage, @iReceiptYN, @iGubun, @iPreViewYN, 'Y', @iUserID, Now() );
select @wCode;";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        /// <summary>
        /// Appends the image to one doctor's list: the new Sort is one past that doctor's highest
        /// Sort for the treatment kind, or 1 when the doctor has none yet.
        /// </summary>
        private int InsertPicTree(List<MySqlParameter> param)
        {
            string sSql = @"
INSERT INTO tximagetree (DoctorID, Code, TreatKind,  Sort, Valid , AddID, AddDate )
                SELECT @iDoctorID, @iCode, @iTreatKind,  
                             (SELECT ifnull(MAX(Sort), 0) + 1 FROM tximagetree WHERE DoctorID =  @iDoctorID AND TreatKind = @iTreatKind),
                             'Y', @iUserID, Now() ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int InsertPicTreeAll(List<MySqlParameter> param)
        {
            string sSql = @"
INSERT INTO tximagetree (DoctorID, Code, TreatKind,  Sort, Valid , AddID, AddDate )
                SELECT DoctorId, @iCode, @iTreatKind,  
                             (SELECT ifnull(MAX(Sort), 0) + 1 FROM tximagetree WHERE DoctorID =  x.DoctorID AND LEFT(Code, 4) = @iTreatKind),
                             'Y', @iUserID, Now()  FROM (SELECT DoctorID FROM Doctor x WHERE Valid = 'Y' AND Gubun = '0' UNION ALL SELECT 'Default' ) x ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }
        /// <summary>
        /// Replaces the target doctor's list for a treatment kind with a copy of the source
        /// doctor's active entries, keeping their Sort values. The delete must run first or the
        /// copied rows would sit beside the old ones; when both doctor IDs are the same, the delete
        /// removes the source rows before the copy reads them.
        /// </summary>
        private int CopyPicTree(List<MySqlParameter> param)
        {
            string sSql = @"
Delete From tximagetree Where DoctorID = @iToDoctorID AND TreatKind = @iTreatKind ;
Insert into tximagetree
(DoctorID, Code, TreatKind,  Sort, Valid , AddID, AddDate )
Select 
	 @iToDoctorID 
	,  Code, TreatKind,  Sort, 'Y'
	,@iUserID
	,Now()  From tximagetree Where DoctorID = @iFromDoctorID  AND TreatKind =@iTreatKind AND Valid = 'Y' ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int CheckUseYN(List<MySqlParameter> param)
        {
            // Counts TX0520 rows with C74 = 'Y' that refer to the image key in C62.
            string sSql = @"Select COUNT(C34) From Tx0520 Where C62 = @iKeyID And C74 = 'Y'; ";
            return iProCloud.Util.Sql.ExecuteScalar(sSql, param);
        }
        
        /// <summary>
        /// Sets Valid to 'N' on the image only; tree rows stay, and getPicList drops the image
        /// because it requires a.Valid = 'Y'.
        /// </summary>
        private int DeletePic(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE tximage
    SET Valid = 'N'
	,   UpdID = @iUserID
	,   UpdDate= Now()
  WHERE Code = @iKeyID;    ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdateUseYn(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE tximagetree
    SET Valid = 'N'
	,   UpdID = @iUserID
	,   UpdDate= Now()
  WHERE DoctorID = @iDoctorID AND  Code = @iKeyID ;    ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdatePic(ArrayList param)
        {
            string sSql = @"UPDATE tximage
    SET ImageName = @iPictureName
	,   ReceiptYN = @iReceiptYn
	,   PreviewYN = @PreViewYn
	,   Gubun = @iGubun
	,   UpdID = @iUserID
	,   UpdDate= Now()
  WHERE Code = @iKeyID; 

UPDATE tximagetree
    SET Sort = @iSort
	,   Valid = @iCheckYN
	,   UpdID = @iUserID
	,   UpdDate= Now()
  WHERE Code = @iKeyID AND DoctorID =@iDoctorID  ;  ";


            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Reads four fixed setting codes for the 'Default' doctor only, so per-doctor rows in
        /// txsetting are not returned here.
        /// </summary>
        private DataTable getToothSetting()
        {
            string sSql = @"SELECT Code, UseYn, KindColor
      FROM txsetting a
	 WHERE  Code IN ('013', '014', '015', '016')
	   AND DoctorID = 'Default' ; ";


            return iProCloud.Util.Sql.ExecuteData(sSql, (List<MySqlParameter>)null);
        }

        private DataTable getTeethState(List<MySqlParameter> param)
        {
            // Returns only rows with C76 = 'Y', which InsertTeethStatus leaves as the newest state
            // per tooth.
            string sSql = @"
 	SELECT C86 AS MasterKey
		 , C12 AS TeethNo
		 , C28 AS TeethFlag
	  FROM TX8088
	 WHERE C21 = @iPatientId
	   AND C76 = 'Y' ; ";


            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        private int UpdateToothSetting(ArrayList param)
        {
            string sSql = @"
 UPDATE txsetting
      SET  UseYn = @iUseYn, KindColor = @iKindColor , UpdID = @iUserID, UpdDate = Now()
	 WHERE DoctorID = 'Default'
	      AND Code       = @iCode; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Marks the patient's current rows for this tooth as C76 = 'N' with the user and time in
        /// C98 and C99, then inserts the new state as 'Y'. The update has to come first; run after
        /// the insert it would also retire the new row. Older states stay in TX8088 as history.
        /// </summary>
        private int InsertTeethStatus(List<MySqlParameter> param)
        {
            string sSql = @"Update TX8088
       set C76 = 'N' , C98    = @iUserID, C99  = Now()
    WHERE C21 = @iPatientId and  C12  = @iTeeth AND C76 = 'Y'  ;
   
	INSERT INTO TX8088( C21, C12, C28, C76, C96, C97, C98, C99)
	VALUES(@iPatientId, @iTeeth, @iTeethFlag, 'Y', @iUserID, Now(), null, null);  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Adds an active memo; Seq is not supplied, so the update and delete helpers below rely on
        /// the table assigning it.
        /// </summary>
        private int InsertTxMemo(List<MySqlParameter> param)
        {
            string sSql = @"
	INSERT INTO TreatMemo( CodeKind, Code,  Memo, Valid, AddId, AddDate)
	Values
(    @iCodeKind	, @iCode	, @iMemo	, 'Y'	, @iUserId	, Now()  );  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdateTxMemo(List<MySqlParameter> param)
        {
            string sSql = @" UPDATE TreatMemo
            SET Memo = @iMemo, UpdID = @iUserId, UpdDate = Now() WHERE Seq = @iSeq ;";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Soft delete: the memo row stays with Valid = 'N'.
        /// </summary>
        private int DeleteTxMemo(List<MySqlParameter> param)
        {
            string sSql = @" UPDATE TreatMemo
            SET Valid = 'N', UpdID = @iUserId, UpdDate = Now() WHERE Seq = @iSeq ;";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }
        private DataTable InsertTxTreeCode(List<MySqlParameter> param)
        {
            string sSql = @"
SET @TXKey = '' ;
                                SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( cast(right(TXKey, 6)  as unsigned)), 0) + 1, '6', '0') )
                                INTO @TXKey
                                FROM txtreecode WHERE TreatKind = @iTreatKind ; 

			INSERT INTO txtreecode(TreatKind
								 , TXKey
								 , TXName
								 , DisplayName
                                 ,Clause
                                 ,Price
                                 ,ReceiptGubun
                                , AddTreat
                                , SelectTooth
                                , ToothMark
                                , ToothColor
								, Sort
                                , Valid
                                , CalcFlag
								, AddId
								, AddDate)
					 SELECT  @iTreatKind
							, @TXKey
                            , @iTXName
							, @iTXName
							, @iClause
							, @iPrice
							, @iReceiptGubun
                            , @iAddTreat
                            , @iSelectTooth
                            , @iToothMark
                            , @iToothColor
							,  (SELECT ifnull(MAX(Sort), 0) + 1 FROM txtreecode WHERE  TreatKind = @iTreatKind)
							, 'Y'
                            , @iCalcFlag
							, @iUserID
							, Now()  ;   SELECT  @TXKey;  ";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        private int InsertTreeTreat(List<MySqlParameter> param)
        {
            string sSql = @"
SET @TXKey = '' ;
                                SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( cast(right(TXKey, 6)  as unsigned)), 0) + 1, '6', '0') )
                                INTO @TXKey
                                FROM txtreetreat WHERE GroupId = @iGroupID AND DoctorID = @iDoctorID AND TreatKind = @iTreatKind ; 

							Insert into txtreetreat
							(
								 GroupId
								,DoctorID
								,TreatKind
								,TXKey
								,TXName
                                ,Sort
								,Valid
								,AddId
								,AddDate   )
							Select 
								  @iGroupID
								, @iDoctorID
								, @iTreatKind
								, CASE WHEN @iTxKey = '' THEN @TXKey ELSE @iTxKey  END
								, @iTxName
							    ,  (SELECT ifnull(MAX(Sort), 0) + 1 FROM TXTREETREAT WHERE GroupId = @iGroupID AND DoctorID = @iDoctorID AND TreatKind =   @iTreatKind )
								,'Y'
								,@iUserID
								,Now() ;  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Renames one linked entry, matched on group, doctor, kind and key; the txtreecode master
        /// name is not changed here.
        /// </summary>
        private int UpdateTreeTreat(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE TXTREETREAT 
                SET TXName = @iTXName, UpdID = @iUserID, UpdDate = Now()   
                WHERE GroupId =  @iGroupID AND DoctorID =  @iDoctorID AND TreatKind = @iTreatKind AND TXKey =  @iTxKey ;  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Updates the master code row and then renames every txtreetreat row with this group, kind
        /// and key, with no DoctorID filter, so all doctors' copies in that group take the new
        /// name.
        /// </summary>
        private int UpdateTxTree(List<MySqlParameter> param)
        {
            string sSql = @"
UPDATE txtreecode
       SET TXName = @iTXName, DisplayName = @iTXName, Clause = @iClause, Price = @iPrice, ReceiptGubun = @iReceiptGubun
           , AddTreat = @iAddTreat, SelectTooth = @iSelectTooth, ToothMark = @iToothMark, ToothColor = @iToothColor, UpdID = @iUserID, UpdDate = Now()
    WHERE TreatKind = @iTreatKind AND TXKey =  @iTXKey ;

UPDATE TXTREETREAT SET TXName = @iTXName, UpdID = @iUserID, UpdDate = Now()   
  WHERE GroupId =  @iGroupID AND TreatKind = @iTreatKind AND TXKey =  @iTXKey ;  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int InsertTxTreeCodeAndTreat(List<MySqlParameter> param)
        {
            string sSql = @"
SET @TXKey = '' ;
                                SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( cast(right(TXKey, 6) as unsigned)), 0) + 1, '6', '0') )
                                INTO @TXKey
                                FROM txtreecode WHERE TreatKind = @iTreatKind ; 
			INSERT INTO txtreecode(TreatKind
								 , TXKey
								 , TXName
								 , DisplayName
                                 , Clause
                                 ,Price
                                 ,ReceiptGubun
                                , AddTreat
                                , SelectTooth
                                , ToothMark
                                , ToothColor
								, Sort
                                , Valid
								, AddId
								, AddDate)
					 SELECT  @iTreatKind
							, @TXKey
                            , @iTXName
							, @iTXName
							, @iClause
							, @iPrice
							, @iReceiptGubun
                            , @iAddTreat
                            , @iSelectTooth
                            , @iToothMark
                            , @iToothColor
							,  (SELECT ifnull(MAX(Sort), 0) + 1 FROM txtreecode WHERE  TreatKind = @iTreatKind)
							, 'Y'
							, @iUserID
							, Now()  ;
			INSERT INTO TXTREETREAT(GroupId
								 , DoctorID
								 , TreatKind
								 , TXKey
                                 , TXName
								, Sort
                                , Valid
								, AddId
								, AddDate)
SELECT  @iGroupID, @iDoctorID, @iTreatKind
							, @TXKey
                            , @iTXName
							,  (SELECT ifnull(MAX(Sort), 0) + 1 FROM TXTREETREAT WHERE GroupId = @iGroupID AND DoctorID = @iDoctorID AND TreatKind =   @iTreatKind )
							, 'Y'
							, @iUserID
							, Now()   ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Sets the group row to Valid 'N'; treatment rows that point at the GroupId are left
        /// unchanged.
        /// </summary>
        private int DeleteGroup(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE  txtree SET Valid = 'N' , UpdID = @iUserID, UpdDate = Now() WHERE GroupId = @iGroupID AND DoctorID =  @iDoctorID ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdateTreeGroup(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE  txtree SET Groupname = @iGroupName , UpdID = @iUserID, UpdDate = Now() WHERE GroupId = @iGroupID AND DoctorID =  @iDoctorID ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Called once per group with the new Sort, using the ArrayList overload.
        /// </summary>
        private int UpdateSortTreeGroup(ArrayList param)
        {
            string sSql = @"UPDATE  txtree SET Sort = @iSort, UpdID = @iUserID, UpdDate = Now() WHERE GroupId = @iGroupID AND DoctorID =  @iDoctorID ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdateSortTxNote(ArrayList param)
        {
            string sSql = @"UPDATE TxNote SET Sort = @iSort  WHERE Seq = @iSeq ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Writes one linked entry's position; the CreateTxPI and CreateTxNext pages both land
        /// here.
        /// </summary>
        private int UpdateSortTxPI(ArrayList param)
        {
            string sSql = @"UPDATE TXTREETREAT SET Sort = @iSort 
                 WHERE GroupId = @iGroupID AND DoctorID =  @iDoctorID AND TreatKind = @iTreatKind AND TXKey = @iTXKey ; ";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int InsertTreeGroup(List<MySqlParameter> param)
        {
            string sSql = @"
                SET @TXKey = '' ;
                    SELECT concat( @iTreatKind ,  LPAD(IFNULL( max( right(GroupId, 20)), 0) + 1, '20', '0'))
                    INTO @TXKey
                    FROM txtree  WHERE TreatKind = @iTreatKind ; 

                Insert into txtree
                (
	                 GroupId
	                ,DoctorID
	                ,TreatKind
	                ,UpperGroupId
	                ,Groupname
	                ,Sort
	                ,Valid
	                ,AddId
	                ,AddDate   )
                Select 
	                  @TXKey 
	                , @iDoctorID 
	                , @iTreatKind
	                , concat(@iTreatKind,'00000000000000000000')
	                , @iGroupName
	                , (SELECT ifnull(MAX(Sort), 0) + 1 FROM txtree WHERE  DoctorID = @iDoctorID  AND  TreatKind =  @iTreatKind AND UpperGroupId = concat(@iTreatKind,'00000000000000000000') )
	                , 'Y'
	                , @iUserID
	                , Now() ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Soft delete of one linked entry; the master code in txtreecode is not touched.
        /// </summary>
        private int DeleteTreeTreat(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE  TxTreeTreat SET Valid = 'N' , UpdID = @iUserID, UpdDate = Now() 
                 WHERE GroupId = @iGroupID AND DoctorID =  @iDoctorID AND TreatKind = @iTreatKind AND TXKey = @iTXKey ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Shared by every UD route; it changes only the DefaultSetUse flag for one doctor and
        /// code.
        /// </summary>
        private int UpdateDefaultUse(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE  Txsetting SET DefaultSetUse = @iDefaultSetUse , UpdID = @iUserID, UpdDate = Now() 
                 WHERE DoctorID =  @iDoctorID AND Code = @iCode ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }
        /// <summary>
        /// Hard delete: removes every layout row for the image key, not just the active ones.
        /// </summary>
        private int DeleteImageSetting(List<MySqlParameter> param)
        {
            string sSql = @"DELETE  FROM TX3503  WHERE C62 =  @iImageKey ;";
            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int MoveTreeNode(List<MySqlParameter> param)
        {
            string sSql = @"Update txtree a, (Select Max(Sort+1) Sort From txtree Where GroupID = @iUpperCd AND DoctorID=@iDoctorID ) b
Set a.Uppergroupid = @iUpperCd
	, a.Sort = b.Sort
	, a.UpdID = @iUserID
	, a.UpdDate = Now()
Where
	a.GroupID = @iLevelKey AND a.DoctorID = @iDoctorID    ;  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Sets the node's Sort to the value the caller gives, without shifting its siblings.
        /// </summary>
        private int ChangeTreeNodeSort(List<MySqlParameter> param)
        {
            string sSql = @"Update txtree a
Set  a.Sort = @iSort
	, a.UpdID = @iUserID
	, a.UpdDate = Now()
Where
	a.GroupID = @iLevelKey AND a.DoctorID = @iDoctorID    ;  ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }
        private int InsertImageSetting(ArrayList param) {
            // VALUE is accepted by MySQL as a synonym of VALUES. Creator and updater columns C96
            // to C99 are all filled at insert, and C41 is set to 'Y' so getImageSetting picks the
            // row up.
            string sSql = @"
INSERT INTO TX3503
(C62,C85,C31,C32
,C51,C52,C81,C82
,C71,C72,C73,C74
,C41,C96,C97,C98,C99)
VALUE ( @iImageKey      ,@iGubun      ,@iX      ,@iY
      ,@iMX              ,@iMY           ,@iWidth                          ,@iHeight
      ,@iMWidth      ,@iMHeight   ,@iConsentFormData      ,@iFontSize
      ,'Y'                   ,@iUserID      ,Now()                               ,@iUserID      ,Now() ) ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private DataTable getPlanSetting(List<MySqlParameter> param)
        {
            string sSql = @"
	SELECT a.Code
		       , a.CodeName, a.CodeKind
	  FROM EtcCode a
	 WHERE a.SystemId = 'TX' AND a.CodeKind = @iKindCode AND UnUseYN = 'N' AND a.Valid = 'Y' ORDER BY a.DisSeq ;";

            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }

        /// <summary>
        /// New Code is the highest numeric Code of the kind plus 1: codes 1, 2 and 10 give 11,
        /// where a text MAX would have chosen 2. DisSeq is appended the same way, and with an empty
        /// kind both start at 1.
        /// </summary>
        private int insertPlanEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        INSERT INTO ETCCODE(SystemID
								 , CodeKind
								 , Code
								 , CodeName
                                 , ShortName
                                 , DisSeq
                                 ,UnUseYn
								, UserContorlCode
								, Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                , Valid
								, AddId
								, AddDate)
					 SELECT 'TX'
							, @iCodeKind
                            ,  (SELECT ifnull(MAX(cast(Code AS UNSIGNED)), 0) + 1 FROM EtcCode WHERE SystemID =  'TX' AND CodeKind = @iCodeKind)
                            , @iCodeName
							, ''
							,  (SELECT ifnull(MAX(DisSeq), 0) + 1 FROM EtcCode WHERE SystemID =  'TX' AND CodeKind = @iCodeKind)
							, 'N'
							,  0
							, '', '', '', '', '', '', ''
							, 'Y'
							, @iUserID
							, Now() ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int updatePlanEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET CodeName =  @iCodeName, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Soft delete that also sets UnUseYN to 'Y', so getPlanSetting no longer lists the code.
        /// </summary>
        private int deletePlanEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET Valid = 'N', UnUseYN = 'Y', UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Same numbering as insertPlanEtcCode: Code and DisSeq are each one past the current
        /// maximum for SystemID 'TX' and the given kind.
        /// </summary>
        private int insertEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        INSERT INTO ETCCODE(SystemID
								 , CodeKind
								 , Code
								 , CodeName
                                 , ShortName
                                 , DisSeq
                                 ,UnUseYn
								, UserContorlCode
								, Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                , Valid
								, AddId
								, AddDate)
					 SELECT 'TX'
							, @iCodeKind
                            ,  (SELECT ifnull(MAX(cast(Code AS UNSIGNED)), 0) + 1 FROM EtcCode WHERE SystemID =  'TX' AND CodeKind = @iCodeKind)
                            , @iCodeName
							, ''
							,  (SELECT ifnull(MAX(DisSeq), 0) + 1 FROM EtcCode WHERE SystemID =  'TX' AND CodeKind = @iCodeKind)
							, 'N'
							,  0
							, '', '', '', '', '', '', ''
							, 'Y'
							, @iUserID
							, Now() ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        private int updateEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET CodeName =  @iCodeName, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Called once per code with its new DisSeq, which getPlanSetting orders by.
        /// </summary>
        private int updateEtcCodeSort(ArrayList Params)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET DisSeq =  @iDisSeq, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, Params);
        }

        /// <summary>
        /// Sets both Valid = 'N' and UnUseYN = 'Y', since the list query filters on each.
        /// </summary>
        private int deleteEtcCode(List<MySqlParameter> param)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET Valid = 'N', UnUseYN = 'Y', UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Same statement as updateEtcCodeSort, writing DisSeq for one code.
        /// </summary>
        private int updateEtcSort(ArrayList param)
        {
            string sSql = @"
        UPDATE ETCCODE
                SET DisSeq =  @iDisSeq, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'TX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";

            return iProCloud.Util.Sql.ExecuteNonQuery(sSql, param);
        }

    }
}
