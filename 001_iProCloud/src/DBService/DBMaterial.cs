/*
 * Reads and writes material records: the material master, barcode usage entries, stock in and out
 * movements, per-material stock totals and the code list for material groups. Callers pass a page
 * id and a short tag to one of the Execute entry points, and each entry point hands off to a
 * private method that holds a fixed MySQL text. That method passes the text and the caller's
 * parameters to Sql, which runs it. Any page and tag pair with no branch throws
 * NotImplementedException. Several writes touch more than one table in a single batch, so a
 * barcode entry, its MaterialIO rows and its TX0124 row change together, and MaterialIoSum totals
 * are rebuilt from valid MaterialIO rows.
 */
using System;
using System.Collections.Generic;
using iProCloud.Util;
using System.Data;
using System.Collections;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Implements ISqlDataAccess by string matching on page id and tag. The class has no fields, so
    /// calls share nothing except the database and the MySQL session variables used inside some
    /// statements.
    /// </summary>
    public class DBMaterial : ISqlDataAccess
    {
        #region Select 입니다.
        /// <summary>
        /// Routes reads to the query methods. The checks are independent ifs, so the first matching
        /// pair returns and any other pair falls through to the throw. For example,
        /// ("ReadMaterialStatus","Q2") returns the same grouped report as
        /// ("ReadBarCodeReport","Q2").
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateBarCode")
            {
                if (tag == "Q") return getBarCodeList(param);
                if (tag == "Q2") return getBarCodeSaveData(param);
                if (tag == "MQ") return getImpMaterial(param);
            }

            if (pageid == "CreateMaterial")
            {
                if (tag == "Q") return getMaterialList(param);
            }

            if (pageid == "SearchMaterialOrCompany")
            {
                if (tag == "1") return searchMaterial(param);
                if (tag == "2") return searchMaterialCompany(param);
            }

            if (pageid == "ReadBarCodeReport")
            {
                if (tag == "Q") return getBarCodeReport(param);
                if (tag == "Q2") return getBarCodeReport2(param);
            }

            if (pageid == "ReadMaterialStatus")
            {
                if (tag == "Q") return getMaterialStatus(param);
                if (tag == "Q2") return getBarCodeReport2(param);
            }

            if (pageid == "CreateMaterialIO")
            {
                if (tag == "Q") return getMaterialIO(param);
                if (tag == "M") return getMaterial(param);
            }

            if (pageid == "CreateMaterialSetting")
            {
                if (tag == "Q") return getMaterialEtcCode(param);
            }

            // Reached for every unmatched pair, including a null pageid or tag, because == on a
            // null string returns false instead of throwing.
            throw new NotImplementedException();
        }
        /// <summary>
        /// No page here returns a DataSet, so every call throws.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        #endregion
        #region Insert 입니다.
        #endregion
        #region insertreturnid 입니다.
        /// <summary>
        /// Insert paths whose int result comes from Sql.ExecuteInsertReturnID rather than from an
        /// affected-row count.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateBarCode")
            {
                if (tag == "A") return SaveMaterialBarCode(param);
            }

            if (pageid == "CreateMaterial")
            {
                if (tag == "A") return SaveMaterial(param);
            }
            throw new NotImplementedException();
        }
        #endregion
        #region Update 입니다.
        #endregion

        #region ExecuteNonquery 입니다.
        /// <summary>
        /// Write paths that return Sql.ExecuteNonQuery's int. The same tag letter means different
        /// things on different pages: "A" on CreateBarCode updates an existing barcode entry, while
        /// "A" on CreateMaterialIO inserts a new movement.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateBarCode")
            {
                // SaveMaterialio needs @iMaterialBarCodeID, so it can only be useful after the
                // barcode entry exists, for example using the value returned by the CreateBarCode
                // insert tag.
                if (tag == "AI") return SaveMaterialio(param);
                if (tag == "A") return SaveBarCode(param);
                if (tag == "D") return DelBarCode(param);
                if (tag == "MA") return SaveImp(param);
            }
            if (pageid == "CreateMaterial")
            {
                if (tag == "U") return UpdateMaterial(param);
                if (tag == "D") return DeleteMaterial(param);
            }
            if (pageid == "CreateMaterialIO")
            {
                if (tag == "D") return DeleteMaterialIO(param);
                if (tag == "A") return SaveMaterialIO(param);
                if (tag == "U") return UpdateMaterialIO(param);
                // "S" rebuilds the MaterialIoSum row for one material. It is meant to follow a
                // movement write so the sums include that movement.
                if (tag == "S") return SaveSummary(param);
            }

            if (pageid == "CreateMaterialSetting")
            {
                if (tag == "A") return insertMaterialEtcCode(param);
                if (tag == "U") return updateMaterialEtcCode(param);
                if (tag == "D") return deleteMaterialEtcCode(param);
            }
            throw new NotImplementedException();
        }
        #endregion

        #region ExecuteNonquery 배열 입니다.
        /// <summary>
        /// Overload for callers that pass parameters as an untyped ArrayList. Only the stock
        /// adjustment write goes through it.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList param)
        {
            if (pageid == "ReadMaterialStatus")
            {
                if (tag == "S") return SaveStock(param);
            }
            throw new NotImplementedException();
        }
        #endregion

        #region ExecuteScalar 입니다.
        /// <summary>
        /// No scalar query is defined for these pages, so every call throws.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {

            throw new NotImplementedException();
        }
        #endregion

        #region 바코드 등록
        private DataTable getBarCodeList(List<MySqlParameter> param)
        {
            // 재료 구분, 재료코드, 재료명, 제약사, 재료분류, 규격, 현재보유량, 이력번호, 1회사용량(1)
            string strsql = @"
	SELECT 'N' Chk
	     , IFNULL((SELECT CodeName FROM EtcCode 
                    WHERE SystemID = 'RX' AND CodeKind = 'A15'
                      AND Code = MaterialGroup ),'')          MaterialGroupName
         , MaterialCode
         , MaterialName     
	     , IFNULL((SELECT x.Name FROM MaterialCompany x 
                    WHERE x.CompanyCode = a.CompanyCode ), '') CompanyName
         , MaterialGroup    
         , Standards 
         , BarCode
         , fn_TotalStock(MaterialCode,date_format(Now(), 'Y%m%d%')) Amount 
         , 1.00 Cnt
         , '' AUD
	  FROM Material a
	 WHERE Valid = 'Y'
	   AND BarCodeYN = 'Y'
       AND fn_TotalStock(MaterialCode,  date_format(Now(), 'Y%m%d%'))     <> 0
	   AND MaterialGroup LIKE CASE WHEN @iMaterialGroup = '' THEN '%' ELSE @iMaterialGroup END 
	   AND MaterialName LIKE CASE WHEN @iMaterialName = '' THEN '%' ELSE concat('%', @iMaterialName, '%') END ;";

            return Sql.ExecuteData(strsql, param);
        }

        private DataTable getBarCodeSaveData(List<MySqlParameter> param)
        {
            string strsql = @"
	SELECT A.MaterialBarCodeID
		 , CASE WHEN A.MaterialCode <> '' THEN B.MaterialGroup ELSE A.MaterialGroup END          MaterialGroup
         , A.MaterialGroupName
         , A.MaterialCode
         , CASE WHEN A.MaterialCode <> '' THEN B.MaterialName ELSE A.MaterialName END            MaterialName
	     , IFNULL((SELECT x.Name FROM MaterialCompany x 
                    WHERE x.CompanyCode = (CASE WHEN A.MaterialCode <> '' THEN B.CompanyCode ELSE '' END)), A.Company) CompanyName
         , CASE WHEN A.MaterialCode <> '' THEN B.MaterialGroup ELSE A.MaterialGroup END                                MaterialGroup 
         , CASE WHEN A.MaterialCode <> ''  AND A.Standards = '' THEN B.Standards ELSE A.Standards END                  Standards
         , A.BarCode
         , date_format(A.BarCodeDate, '%Y-%m-%d') BarCodeDate
         , (SELECT concat(Tooth1, Tooth2, Tooth3, Tooth4)
              FROM tx0124 x 
             WHERE x.c85 = '0096'
               AND x.c21 = a.ID 
               AND x.c58 = MaterialBarCodeID
               AND x.C76 = 'Y') Tooth
         , A.Amount 
	  FROM MaterialBarCode A
	LEFT JOIN Material B
		ON A.MaterialCode = B.MaterialCode
	   AND A.Valid = 'Y'
     WHERE MaterialBarCodeID = @iMaterialBarCodeID ;";

            return Sql.ExecuteData(strsql, param);
        }
        private DataTable getImpMaterial(List<MySqlParameter> param)
        {
            string strsql = @"	SELECT CASE WHEN @iGubun = 'G' THEN GubunCode
                WHEN @iGubun = 'M' THEN MaterialCode    
                ELSE StandardCode END  MaterialCode
         , Name                        MaterialGroupName
	  FROM ImPMaterial
	 WHERE Valid        = 'Y'
       AND Gubun        = @iGubun 
       AND GubunCode    LIKE CASE WHEN @iGubun != 'G' THEN @iGubunCode ELSE  '%' END 
       AND MaterialCode LIKE CASE WHEN @iGubun = 'S' THEN @iMaterialCode ELSE '%' END  
	ORDER BY GubunCode, MaterialCode, StandardCode ; ";

            return Sql.ExecuteData(strsql, param);
        }
        private int DelBarCode(List<MySqlParameter> param)
        {
            string strsql = @"
	UPDATE MaterialBarCode
	   SET Valid        = 'N'
	     , UpdId        = @iUserId
		 , UpdDate      = Now()       
	 WHERE MaterialBarCodeID    = @iMaterialBarCodeID;


	UPDATE TX0124
	   SET C76 = 'N', C99 = Now(), C98 = @iUserId
	 WHERE C34 = @iTXKey;

	UPDATE MaterialIO
   	   SET Valid        = 'N'
	     , UpdId        = @iUserId
		 , UpdDate      = Now()  
      Where MaterialBarCodeID    = @iMaterialBarCodeID;   ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int SaveImp(List<MySqlParameter> param)
        {
		string strsql = @"
	INSERT INTO ImPMaterial
				(Gubun
				,MaterialCode
				,StandardCode
				,Name
				,Valid
				,AddId
				,AddDate
				,UpdId
				,UpdDate)
	SELECT @iGubun    
		 , CASE WHEN @iGubun != 'M' THEN @iMaterialCode
                ELSE (SELECT dbo.fn_CharSeqMake(IFNULL(MAX(CONVERT(INT, MaterialCode)), 0) + 1, 5)
			            FROM ImPMaterial
			           WHERE Gubun     = @iGubun
                         AND GubunCode = @iGubunCode ) END
		 , CASE WHEN @iGubun != 'S' THEN @iStandardCode
                ELSE (SELECT dbo.fn_CharSeqMake(IFNULL(MAX(CONVERT(INT, StandardCode)), 0) + 1, 5)
			            FROM ImPMaterial
			           WHERE Gubun        = @iGubun
                         AND GubunCode    = @iGubunCode
                         AND MaterialCode = @iMaterialCode) END
		 , @iMaterialName
		 , 'Y'
		 , @iUserID			
		 , Now()		
		 , ''
		 , ''		";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int SaveMaterialBarCode(List<MySqlParameter> param)
        {
           string strsql = @"	
						INSERT INTO MaterialBarCode ( 
 												ID
												, BarCodeDate
												, MaterialCode
												, MaterialName
												, MaterialGroup
												, MaterialGroupName
												, Company
												, Standards
												, BarCode
                                                , TXKey
												, Valid
												, AddId
												, AddDate
												, UpdId
												, UpdDate 
												, Amount) 
								  SELECT 
												@iPatientID
											 , @iBarCodeDate
											 , @iMaterialCode
											 ,  a.MaterialName
											 , a.MaterialGroup
											 ,  IFNULL((SELECT CodeName 
																   FROM EtcCode 
																  WHERE SystemID = 'RX' AND CodeKind = 'A15' AND Code = a.MaterialGroup ),'')       
											 , IFNULL((SELECT x.Name FROM MaterialCompany x  WHERE x.CompanyCode = a.CompanyCode), '')
											 ,  a.Standards
											 , a.BarCode
                                             , @iTXKey
											 , 'Y'
											 , @iUserId
											 , Now()
											 , ''
											 , NULL 
											 , @iAmount
		                    FROM Material a
	                       WHERE MaterialCode = @iMaterialCode
		                     AND Valid = 'Y';   ";

            return Sql.ExecuteInsertReturnID(strsql, param);
        }
        private int SaveMaterialio(List<MySqlParameter> param)
        {

            string strsql = @"
					SET @wUnit = 0;
					SELECT Price  INTO @wUnit FROM Material  WHERE MaterialCode = @iMaterialCode AND BarCodeYN= 'Y' ;

					INSERT INTO   MaterialIO( IODate
										   , MaterialCode
										   , UnitPrice
										   , Price
										   , Amount
										   , Note
										   , IOFlag
										   , CompanyCode
										   , ReturnIntoYn
										   , Valid
										   , AddId
										   , AddDate
										   , UpdId
										   , UpdDate
										   , MaterialBarCodeID )
									SELECT  @iBarCodeDate
										   , @iMaterialCode
										   , @wUnit
										   , @wUnit * @iAmount
										   , @iAmount
										   , ''
										   , '1'
										   , ''
										   , 'N'
										   , 'Y'
										   , @iUserID
										   , Now()
										   , ''
										   , NULL
										   , @iMaterialBarCodeID  ;  ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        /// <summary>
        /// Edits an existing barcode entry. The date and amount are written to MaterialBarCode and
        /// to its linked MaterialIO rows so both stay in step. Price is recomputed from the stored
        /// UnitPrice; for example, UnitPrice 1500 with a new amount of 3 gives 4500.
        /// </summary>
        private int SaveBarCode(List<MySqlParameter> param)
        {
            string strsql = "";
            strsql = @"    UPDATE MaterialBarCode
				SET BarCodeDate       = @iBarCodeDate  
					, Amount                  = @iAmount
					, UpdId                      = @iUserId
					, UpdDate                 = Now()     
				WHERE MaterialBarCodeID = @iMaterialBarCodeID  ; 	 ";
            // Appended to the same string so both updates reach Sql.ExecuteNonQuery in a single
            // call.
            strsql += @"	UPDATE MaterialIO
							SET IODate          = @iBarCodeDate  
								, Amount		   = @iAmount
								, Price		           = UnitPrice *  @iAmount
								, UpdId              = @iUserId
								, UpdDate         = Now()       
							WHERE MaterialBarCodeID  = @iMaterialBarCodeID;  	";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        #endregion
        #region 재료 설정

       /// <summary>
       /// Searches active materials for the maintenance list. Group and company are prefix matches,
       /// with NULL treated as empty, so an empty filter matches every row. Name and code are
       /// contains matches, so rows with a NULL name or code never match. Group (kind 'A15') and
       /// package unit (kind 'A16') names fall back to empty strings when EtcCode has no row.
       /// </summary>
       private DataTable getMaterialList(List<MySqlParameter> param)
        {
            string strsql = @"

	SELECT IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A15' AND Code = a.MaterialGroup),'') as MaterialGroupName
		 , a.MaterialCode   as MaterialCode
		 , a.MaterialName   as MaterialName
		 , IFNULL((SELECT Name FROM MaterialCompany WHERE CompanyCode = a.CompanyCode),'') as CompanyCodeName
		 , a.Price          as Price
		 , a.Unit           as Unit
		 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A16' AND Code = a.PackageUnit),'') as PackageUnitName
		 , a.PackageUnitCnt as PackageUnitCnt
		 , a.Amount         as Amount
		 , a.SafeAmount     as SafeAmount
		 , a.Note           as Note
		 , a.MaterialEname  as MaterialEname
		 , a.CompanyCode    as CompanyCode
		 , a.Standards      as Standards
		 , a.PackageUnit    as PackageUnit
		 , a.PayTerm        as PayTerm
		 , a.Making         as Making
		 , a.StockManageYn  as StockManageYn
		 , a.MaterialGroup  as MaterialGroup
         , IFNULL(a.BarCodeYN, 'N') as BarCodeYN
         , a.BarCode
	  FROM Material a
	 WHERE IFNULL(a.MaterialGroup, '')  LIKE concat( @iMaterialGroup , '%' )
	   AND a.MaterialName  LIKE concat('%' , @iMaterialName ,'%' )
	   AND a.MaterialCode  LIKE concat('%' , @iMaterialCode , '%')
	   AND IFNULL(a.CompanyCode, '')   LIKE concat(@iCompanyCode , '%' )
       AND a.Valid = 'Y'
	 ORDER BY a.MaterialCode  ;  ";
            return Sql.ExecuteData(strsql, param);
        }
        /// <summary>
        /// Inserts a new active material from the parameters. MaterialCode is not in the column
        /// list, so its value comes from the table itself. The int returned is whatever
        /// Sql.ExecuteInsertReturnID yields. UpdId starts empty and UpdDate starts NULL until
        /// UpdateMaterial runs.
        /// </summary>
        private int SaveMaterial(List<MySqlParameter> param)
        {
            string strsql = @"
			INSERT INTO Material ( MaterialName
								 , MaterialEname
								 , CompanyCode
								 , Price
								 , Unit
								 , Standards
								 , PackageUnit
								 , PackageUnitCnt
								 , Amount
								 , SafeAmount
								 , PayTerm
								 , Making
								 , StockManageYn
								 , Note
								 , MaterialGroup
								 , Valid
								 , AddId
								 , AddDate
								 , UpdId
								 , UpdDate 
                                 , BarCodeYN
                                 , BarCode)
						  VALUES ( @iMaterialName
								 , @iMaterialEname
								 , @iCompanyCode
								 , @iPrice
								 , @iUnit
								 , @iStandards
								 , @iPackageUnit
								 , @iPackageUnitCnt
								 , @iAmount
								 , @iSafeAmount
								 , @iPayTerm
								 , @iMaking
								 , @iStockManageYn
								 , @iNote
								 , @iMaterialGroup
								 , 'Y'
								 , @iUserId
								 , Now()
								 , ''
								 , NULL 
                                 , @iBarCodeYN
                                 , @iBarCode) ;  ";          
            return Sql.ExecuteInsertReturnID(strsql, param);
        }
        /// <summary>
        /// Assigns every editable column of one material unconditionally, so callers must send the
        /// current value of every field, not only the changed ones. Valid is left untouched, so
        /// this update cannot revive a deleted material.
        /// </summary>
        private int UpdateMaterial(List<MySqlParameter> param)
        {
            string strsql = @"	UPDATE Material
			   SET MaterialName    = @iMaterialName  
				 , MaterialEname   = @iMaterialEname 
				 , CompanyCode     = @iCompanyCode   
				 , Price           = @iPrice         
				 , Unit            = @iUnit          
				 , Standards       = @iStandards     
				 , PackageUnit     = @iPackageUnit   
				 , PackageUnitCnt  = @iPackageUnitCnt
				 , Amount          = @iAmount        
				 , SafeAmount      = @iSafeAmount    
				 , PayTerm         = @iPayTerm       
				 , Making          = @iMaking        
				 , StockManageYn   = @iStockManageYn 
				 , Note            = @iNote          
				 , MaterialGroup   = @iMaterialGroup 
                 , BarCodeYN       = @iBarCodeYN
                 , BarCode         = @iBarCode
				 , UpdId           = @iUserId
				 , UpdDate         = Now()       
			 WHERE MaterialCode    = @iMaterialCode  ;  ";

            return Sql.ExecuteNonQuery(strsql, param);
        }
        /// <summary>
        /// Soft delete: Valid 'N' hides the material from every query here that filters on Valid =
        /// 'Y'. Its MaterialIO history is left as it is, so the reports can still show it when it
        /// has movements.
        /// </summary>
        private int DeleteMaterial(List<MySqlParameter> param)
        {
            string strsql = @"	
	UPDATE Material
	   SET Valid        = 'N'
	     , UpdId        = @iUserId
		 , UpdDate      = Now()       
	 WHERE MaterialCode = @iMaterialCode  ;  ";
            return Sql.ExecuteNonQuery(strsql, param);
        }

        private DataTable searchMaterial(List<MySqlParameter> param)
        {
            string strsql = @"					
			SELECT a.MaterialCode as Code
				 , a.MaterialName as CodeName
				 , a.Price        as Price
				 , a.Unit         as Unit
				 , a.Standards    as Standards
			  FROM Material a
			 WHERE (  a.MaterialCode LIKE concat( @iSearchName , '%' )
				   OR a.MaterialName LIKE concat('%' , @iSearchName , '%' ) )
			   AND a.Valid = 'Y'
			 ORDER BY a.MaterialName ; ";

            return Sql.ExecuteData(strsql, param);
        }
        /// <summary>
        /// Same lookup pattern over active MaterialCompany rows. It matches on code prefix or name
        /// contains, and also returns business number and contact columns.
        /// </summary>
        private DataTable searchMaterialCompany(List<MySqlParameter> param)
        {
            string strsql = @"					
	SELECT a.CompanyCode as Code
				 , a.Name        as CodeName
			     , a.BizNo       as BizNo
			     , a.SubName     as SubName
			     , a.SubTelNo    as SubTelNo
			  FROM MaterialCompany a
			 WHERE (  a.CompanyCode LIKE concat(@iSearchName , '%' )
				   OR a.Name        LIKE concat('%' , @iSearchName ,'%')  )
			   AND a.Valid = 'Y'
			 ORDER BY a.Name ; ";

            return Sql.ExecuteData(strsql, param);
        }

        #endregion

        #region 재료수급 현황
        private DataTable getBarCodeReport(List<MySqlParameter> param)
        {
            string strsql = @"	SELECT a.MaterialCode
		 , a.MaterialName
		 , a.Unit
		 , a.Standards
		 , a.MaterialGroup
		 , (SELECT CodeName FROM EtcCode b WHERE SystemID = 'RX' AND CodeKind = 'A15' AND b.Valid = 'Y' AND b.Code = a.MaterialGroup) GroupName
		 , a.BarCode
		 , fn_TotalStock(a.MaterialCode, date_format(date_add(@iFromDate, interval -1 day), '%Y%m%d')  ) AS PreStoct -- 전일재고
		 , IFNULL(b.StoctI, 0)  AS StoctI -- 당월사용
		 , IFNULL(b.StoctO, 0)  AS StoctO -- 당월입고
		 , fn_TotalStock(a.MaterialCode, @iToDate) AS Stoct -- 현재보유량
	  FROM Material a
	  LEFT JOIN(SELECT MaterialCode
	                 , SUM(IFNULL(CASE WHEN IOFlag = '1' THEN Amount ELSE 0 END, 0)) as StoctI
					 , SUM(IFNULL(CASE WHEN IOFlag = '0' THEN Amount ELSE 0 END, 0)) as StoctO
					 , Valid
				  FROM MaterialIO z
				 WHERE Valid = 'Y'
				   AND IODate BETWEEN @iFromDate AND @iToDate 
				 GROUP BY MaterialCode, Valid) b	 ON (b.MaterialCode = a.MaterialCode)
	 WHERE a.Valid  LIKE CASE WHEN IFNULL(b.Valid, 'N') = 'Y' OR a.Valid = 'Y' THEN '%' ELSE 'Y' END
	   AND a.BarCodeYN = 'Y' 
	   AND a.MaterialGroup LIKE CASE WHEN @iGroupCode = '' THEN '%'
								 ELSE @iGroupCode END
	   AND date_format( AddDate, '%Y%m%d') BETWEEN '00010101' AND @iToDate 
	ORDER BY MaterialGroup, MaterialCode 				;
    ";

            return Sql.ExecuteData(strsql, param);
        }

        /// <summary>
        /// Builds detail and subtotal rows for barcode-enabled materials in one query. The inner
        /// query gives one row per valid movement in the range, or one zero-amount row for a
        /// material without movements because of the LEFT JOIN. Bigo holds the movement date plus,
        /// for IOFlag '1', the patient name reached through MaterialBarCode. The Valid and AddDate
        /// filters work as in getBarCodeReport.
        /// </summary>
        private DataTable getBarCodeReport2(List<MySqlParameter> param)
        {
            // Each inner row is joined with every Sdummy row whose N is below '04'. The CASE
            // expressions turn N '01' into a detail row, '02' into a per-material subtotal
            // carrying PreStoct and Stoct, and '03' into a per-group subtotal. Grouping by those
            // same expressions collapses the copies and sums StoctI and StoctO. ORDER BY 11 orders
            // by Sort, the eleventh column, then by MaterialCode descending.
            string strsql = @"
	  SELECT CASE WHEN N.N = '01' THEN MaterialCode WHEN N.N = '02' THEN ' ' ELSE '' END   as MaterialCode
		   , CASE WHEN N.N = '01' THEN MaterialName WHEN N.N = '02' THEN concat( MaterialName , ' 소계') ELSE concat(GroupName , ' 소계') END  as  MaterialName
		   , CASE WHEN N.N = '03' THEN ''			ELSE GroupName END as GroupName
		   , CASE WHEN N.N = '02' THEN PreStoct		ELSE 0	END as PreStoct
		   , CASE WHEN N.N = '02' THEN Stoct		ELSE 0	END as Stoct
		   , CASE WHEN N.N = '01' THEN Unit			ELSE '' END as Unit
		   , CASE WHEN N.N = '01' THEN Standards	ELSE '' END as Standards
		   , CASE WHEN N.N = '01' THEN Bigo			ELSE '' END as Bigo	   
		   , SUM(StoctI) StoctI
		   , SUM(StoctO) StoctO	  
		   , CASE WHEN N.N = '03' THEN concat(MaterialGroup , '소계') ELSE concat(MaterialGroup , MaterialCode , MaterialName) END Sort
	  FROM (SELECT a.MaterialCode -- 재료코드
				 , a.MaterialName -- 재료분류
				 , a.Unit
				 , a.Standards
				 , a.MaterialGroup
				 , (SELECT CodeName 
				     FROM EtcCode b 
				    WHERE SystemID = 'RX' AND CodeKind = 'A15' AND b.Valid = 'Y' AND b.Code = a.MaterialGroup) GroupName
				 , fn_TotalStock(a.MaterialCode, date_format(date_add(@iFromDate, interval -1 day), '%Y%m%d')  ) AS PreStoct -- 전월재고
				 , IFNULL(CASE WHEN IOFlag = '1' THEN b.Amount ELSE 0 END, 0) as StoctI -- 당월사용
				 , IFNULL(CASE WHEN IOFlag = '0' THEN b.Amount ELSE 0 END, 0) as StoctO -- 상월입고
				 , concat(date_format(b.IODate,'%Y-%m-%d') , ' ' 
				   , IFNULL((SELECT Name 
				               FROM Patient P, MaterialBarCode M 
				              WHERE p.ID = m.ID AND b.MaterialBarCodeID = m.MaterialBarCodeID AND IOFlag = '1'),'') ) AS Bigo -- 입고는 개별이 없기 때문에 나오지 않는게 정상 
				 , fn_TotalStock(a.MaterialCode, @iToDate) AS Stoct -- 현재보유량
			  FROM Material a
			  LEFT JOIN MaterialIO b  ON (b.MaterialCode = a.MaterialCode AND b.Valid = 'Y' AND IODate BETWEEN @iFromDate AND @iToDate ) 
			 WHERE a.Valid LIKE CASE WHEN IFNULL(b.Valid, 'N') = 'Y' OR a.Valid = 'Y' THEN '%' ELSE 'Y' END -- 삭제했지만 재료현황에서는 삭제한 것까지 모두 보여야 해. 단, 입출고가 없을때는 Y인것만 보이면되.
			   AND a.BarCodeYN = 'Y' 
			   AND a.MaterialGroup LIKE CASE WHEN @iGroupCode = '' THEN '%'
											 ELSE @iGroupCode END 
			   AND date_format( a.AddDate, '%Y%m%d') BETWEEN '00010101' AND @iToDate -- @iToDate 이전까지있엇던 재료만 보이도록
			    ) Tmp, Sdummy N
	  WHERE N.N < '04'
	GROUP BY CASE WHEN N.N = '01' THEN MaterialCode WHEN N.N = '02' THEN ' ' ELSE '' END 
		   , CASE WHEN N.N = '01' THEN MaterialName WHEN N.N = '02' THEN concat( MaterialName , ' 소계') ELSE concat(GroupName , ' 소계') END
		   , CASE WHEN N.N = '03' THEN ''			ELSE GroupName END
		   , CASE WHEN N.N = '02' THEN PreStoct		ELSE 0	END
		   , CASE WHEN N.N = '02' THEN Stoct		ELSE 0	END 
		   , CASE WHEN N.N = '01' THEN Unit			ELSE ''	END
		   , CASE WHEN N.N = '01' THEN Standards	ELSE ''	END
		   , CASE WHEN N.N = '01' THEN Bigo			ELSE ''	END
		   , CASE WHEN N.N = '03' THEN concat(MaterialGroup , '소계') ELSE concat(MaterialGroup , MaterialCode , MaterialName) END
	ORDER BY 11, MaterialCode DESC  ;  ";


            return Sql.ExecuteData(strsql, param);
        }
        #endregion

        #region 재료입출 처리
        private DataTable getMaterialStatus(List<MySqlParameter> param)
        {
            string strsql = @"
			SELECT IFNULL((SELECT CodeName
							 FROM EtcCode
							WHERE SystemID = 'RX'
							  AND CodeKind = 'A15'
							  AND Code     = b.MaterialGroup),'') as MaterialGroupName
				 , b.MaterialCode                         as MaterialCode
				 , b.MaterialName                         as MaterialCodeName
				 , b.Unit                                 as Unit
				 , b.Standards                            as Standards
				 , fn_TotalStock(b.MaterialCode, @iDate)      as CurTotStock
				 , b.SafeAmount                           as SafeAmount
				 , 0                                      as StockBalance
				 , IFNULL(b.CompanyCode,'')               as CompanyCode
				 , IFNULL(a.Name,'')                      as CompanyCodeName
				 , IFNULL(a.SubName,'')                   as SubName
				 , IFNULL(a.SubTelNo,'')                  as SubTelNo
			     , CASE WHEN fn_TotalStock(b.MaterialCode, @iDate) - IFNULL(b.SafeAmount,0) < 0 THEN 'Y' ELSE 'N' END as UnderStockYN
				 , StockManageYn
			     , '' as AUD
			  FROM Material b
					   LEFT OUTER JOIN MaterialCompany a
								ON ( a.CompanyCode = IFNULL(b.CompanyCode,''))
			 WHERE b.MaterialCode             = CASE WHEN @iMaterialCode  = '' THEN b.MaterialCode  ELSE @iMaterialCode  END
			   AND IFNULL(b.CompanyCode,'')   LIKE CASE WHEN @iCompanyCode   = '' THEN IFNULL(b.CompanyCode,'')    ELSE concat(@iCompanyCode, '%')   END 
			   AND IFNULL(b.MaterialGroup,'') LIKE CASE WHEN @iMaterialGroup = '' THEN IFNULL(b.MaterialGroup,'')  ELSE concat(@iMaterialGroup, '%') END  
			   AND b.Valid = 'Y'
			   AND IFNULL(b.StockManageYn, '') LIKE concat( @iManagementFlag , '%'  )  ;               ";
            return Sql.ExecuteData(strsql, param);
        }
        private int SaveStock(ArrayList arrayList)
        {
            string strsql = @"	
INSERT INTO MaterialIO ( IODate
								   , MaterialCode
								   , UnitPrice
								   , Price
								   , Amount
								   , Note
								   , IOFlag
								   , CompanyCode
								   , ReturnIntoYn
			                       , AutoInputYn
								   , Valid
								   , AddId
								   , AddDate   )
					SELECT @iDate
								 , MaterialCode
								 , Price
							     , Price * ( ( IFNULL( fn_TotalStock(@iMaterialCode, date_format(Now(), 'Y%m%d%') ) ,0)  ) - @iAmount )
								 , ( ( IFNULL( fn_TotalStock(@iMaterialCode, date_format(Now(), 'Y%m%d%')   ),0)  ) - @iAmount )
								 , @iNote
								 ,  '1'
								 , CompanyCode
								 , 'N'
							     , 'Y'
								 , 'Y'
								 , @iUserID
								 , Now() 
							  FROM Material a
							 WHERE MaterialCode = @iMaterialCode ;

 SET @wUnitPrice = 0;
 SET @wAmount = 0;
 SET @wTotalStock = 0;
 SET @wTotalAmount = 0;

					SELECT Price, Amount  INTO @wUnitPrice , @wAmount
					  FROM Material 
					 WHERE MaterialCode = @iMaterialCode ;


					SELECT  IFNULL(SUM(CASE WHEN x.IOFlag = '0' THEN x.Amount ELSE ( x.Amount * -1 ) END),0) TotalStock,
									  IFNULL(SUM(CASE WHEN x.IOFlag = '0' THEN x.Price ELSE ( x.Price * -1 ) END),0)  TotalAmount  
                      INTO @wTotalStock , @wTotalAmount
					  FROM MaterialIo  x
					 WHERE x.MaterialCode = @iMaterialCode AND Valid = 'Y' ;

           INSERT INTO MaterialIoSum ( MaterialCode
											  , TotalStock
											  , TotalAmount
											  , AddId
											  , AddDate  )
							        VALUES(@iMaterialCode ,  @iAmount - @wAmount ,  @wUnitPrice * (@iAmount  -  @wAmount ), @iUserID, Now() )
                                    ON DUPLICATE KEY UPDATE TotalStock = @wTotalStock, TotalAmount = @wTotalAmount, UpdID = @iUserID, UpdDate = Now();  ";
            return Sql.ExecuteNonQuery(strsql, arrayList);
        }
        private DataTable getMaterialIO(List<MySqlParameter> param)
        {
            string strsql = @"
	SELECT date_format(a.IODate,'%Y-%m-%d')  as IODate
		 , a.MaterialCode                         as MaterialCode
		 , b.MaterialName                         as MaterialCodeName
		 , b.Unit                                 as Unit
		 , b.Standards                            as Standards
		 , b.Price                                as BasicPrice
		 , CASE WHEN a.IOFlag = '0' THEN ( CASE WHEN a.ReturnIntoYn = 'Y' THEN '반품'
	                                            WHEN a.AutoInputYn  = 'Y' THEN '일괄조정'
	                                            ELSE '입고'
	                                             END )
	            WHEN a.IOFlag = '1' THEN '출고'      END as IOFlagName
		 , CASE WHEN a.IOFlag = '0' THEN a.Amount    WHEN a.IOFlag = '1' THEN 0           END as InAmt
		 , CASE WHEN a.IOFlag = '0' THEN 0           WHEN a.IOFlag = '1' THEN a.Amount    END as OutAmt
		 , CASE WHEN a.IOFlag = '0' THEN a.UnitPrice WHEN a.IOFlag = '1' THEN 0           END as InUnitPrice
		 , CASE WHEN a.IOFlag = '0' THEN a.Price     WHEN a.IOFlag = '1' THEN 0           END as InPrice
		 , CASE WHEN a.IOFlag = '0' THEN 0           WHEN a.IOFlag = '1' THEN a.UnitPrice END as OutUnitPrice
		 , CASE WHEN a.IOFlag = '0' THEN 0           WHEN a.IOFlag = '1' THEN a.Price     END as OutPrice
		 , IFNULL((SELECT Name FROM MaterialCompany WHERE CompanyCode = a.CompanyCode),'')    as CompanyCodeName
		 , a.Seq                                  as Seq
		 , a.CompanyCode
		 , a.IOFlag                               as IOFlag
		 , a.Note                                 as Note
		 , fn_TotalStock(a.MaterialCode, '')      as CurTotStock
		 , b.SafeAmount                           as SafeAmount
	     , a.ReturnIntoYn                         as ReturnIntoYn
	     , IFNULL((SELECT MAX(ID) FROM MaterialBarCode X WHERE X.MaterialBarCodeID = A.MaterialBarCodeID), '') ID 
		 , IFNULL((SELECT d.Name FROM TX0124 m, MaterialBarCode x, Doctor d WHERE X.MaterialBarCodeID = A.MaterialBarCodeID AND m.C34 = x.TXKey  AND d.DoctorID = m.C23), '') DoctorName
	  FROM MaterialIO a
		   INNER JOIN Material b ON ( b.MaterialCode = a.MaterialCode )
	 WHERE IFNULL(b.MaterialGroup, '') = CASE WHEN @iMaterialGroup = ''  THEN IFNULL(b.MaterialGroup, '') ELSE @iMaterialGroup END 
	   AND a.IODate          >= @iIOFromDate
	   AND a.IODate          <= @iIOToDate
	   AND a.IOFlag                    = CASE WHEN @iIOFlag  = '' THEN a.IOFlag ELSE @iIOFlag END
	   AND IFNULL(a.CompanyCode, '')   = CASE WHEN @iCompanyCode= '' THEN IFNULL(a.CompanyCode, '')  ELSE  @iCompanyCode END
	   AND a.MaterialCode  = CASE WHEN @iMaterialCode  = '' THEN a.MaterialCode ELSE @iMaterialCode END 
	   AND a.Valid = 'Y'
	 ORDER BY a.MaterialCode, a.IODate, a.Seq ; ";
            return Sql.ExecuteData(strsql, param);
        }
        private int DeleteMaterialIO(List<MySqlParameter> param)
        {
           string strsql = @"
	UPDATE MaterialIO
	   SET Valid        = 'N'
	     , UpdId        = @iUserID
		 , UpdDate      = Now()	 
     WHERE  Seq     = @iSeq; 

		SET @wMaterialBarCodeID = -1;
		SELECT MaterialBarCodeID INTO @wMaterialBarCodeID
		  FROM MaterialIO WHERE Seq          = @iSeq ;

		UPDATE MaterialBarCode
		    SET Valid 		= 'N'
			, UpdId           = @iUserID
			, UpdDate      = Now()
		WHERE MaterialBarCodeID = @wMaterialBarCodeID ;   


		UPDATE TX0124 a, MaterialBarCode b 
		    SET a.C76 = 'N'
			     , a.C98      = @iUserID
			     , a.c99       = Now()
		WHERE a.C34 = b.TXKey AND b.MaterialBarCodeID = @wMaterialBarCodeID ;   ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int SaveMaterialIO(List<MySqlParameter> param)
        {
            string strsql = @"				INSERT INTO MaterialIO ( IODate
								   , MaterialCode
								   , UnitPrice
								   , Price
								   , Amount
								   , Note
								   , IOFlag
								   , CompanyCode
								   , ReturnIntoYn
								   , Valid
								   , AddId
								   , AddDate  )
				                VALUES ( @iIODate
					                   , @iMaterialCode
					                   , @iUnitPrice
					                   , CASE WHEN @iReturnIntoYn = 'Y' AND @iPrice > 0 THEN ( @iPrice * -1 ) ELSE @iPrice END
					                   , CASE WHEN @iReturnIntoYn = 'Y' AND @iAmount > 0 THEN ( @iAmount * -1 ) ELSE @iAmount END
					                   , @iNote
					                   , @iIOFlag
					                   , @iCompanyCode
					                   , @iReturnIntoYn
					                   , 'Y'
					                   , @iUserID
					                   , Now()  ) ; ";

            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int UpdateMaterialIO(List<MySqlParameter> param)
        {
            string strsql = @"			
           UPDATE MaterialIO
				   SET UnitPrice    = @iUnitPrice
					 , Price              = CASE WHEN @iReturnIntoYn = 'Y' AND @iPrice > 0 THEN ( @iPrice * -1 ) ELSE @iPrice END
					 , Amount        = CASE WHEN @iReturnIntoYn = 'Y' AND @iAmount > 0 THEN ( @iAmount * -1 ) ELSE @iAmount END
					 , Note              = @iNote
					 , IOFlag            = @iIOFlag
					 , CompanyCode  = @iCompanyCode
					 , ReturnIntoYn    = @iReturnIntoYn
					 , UpdId           = @iUserID
					 , UpdDate      = Now()
				 WHERE  Seq      = @iSeq     ; 

		SET @wMaterialBarCodeID = -1;
		SELECT MaterialBarCodeID INTO @wMaterialBarCodeID
		  FROM MaterialIO WHERE Seq          = @iSeq ;

		UPDATE MaterialBarCode
		    SET Amount	   = CASE WHEN @iReturnIntoYn = 'Y' AND @iAmount > 0 THEN ( @iAmount * -1 ) ELSE @iAmount END
			, UpdId           = @iUserID
			, UpdDate      = Now()
		WHERE MaterialBarCodeID = @wMaterialBarCodeID ;   ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int SaveSummary(List<MySqlParameter> param)
        {
            string strsql = @"
					SELECT  IFNULL(SUM(CASE WHEN x.IOFlag = '0' THEN x.Amount ELSE ( x.Amount * -1 ) END),0) TotalStock,
									  IFNULL(SUM(CASE WHEN x.IOFlag = '0' THEN x.Price ELSE ( x.Price * -1 ) END),0)  TotalAmount  
                      INTO @wTotalStock , @wTotalAmount
					  FROM MaterialIo  x
					 WHERE x.MaterialCode = @iMaterialCode AND Valid = 'Y' ;

           INSERT INTO MaterialIoSum ( MaterialCode
											  , TotalStock
											  , TotalAmount
											  , AddId
											  , AddDate  )
							        VALUES(@iMaterialCode ,  CASE WHEN @iIOFlag = '0' THEN @iAmount ELSE ( @iAmount * -1 ) END ,  
                                                  CASE WHEN @iIOFlag = '0' THEN @iPrice  ELSE ( @iPrice  * -1 ) END, @iUserID, Now() )
                                    ON DUPLICATE KEY UPDATE TotalStock = @wTotalStock, TotalAmount = @wTotalAmount, UpdID = @iUserID, UpdDate = Now();  ";
            return Sql.ExecuteNonQuery(strsql, param);
        }

        /// <summary>
        /// Loads one material by exact code without filtering on Valid, so inactive materials are
        /// returned too. It includes fn_TotalStock called with an empty date and the company name,
        /// which is empty when there is none.
        /// </summary>
        private DataTable getMaterial(List<MySqlParameter> param)
        {
                string strsql = @"
	SELECT a.MaterialCode                    as MaterialCode  
		 , a.MaterialName                    as MaterialName  
		 , a.MaterialEname                   as MaterialEname 
		 , a.CompanyCode                     as CompanyCode   
		 , a.Price                           as Price         
		 , a.Unit                            as Unit          
		 , a.Standards                       as Standards     
		 , a.PackageUnit                     as PackageUnit   
		 , a.PackageUnitCnt                  as PackageUnitCnt
		 , a.Amount                          as Amount        
		 , a.SafeAmount                      as SafeAmount    
		 , a.PayTerm                         as PayTerm       
		 , a.Making                          as Making        
		 , a.StockManageYn                   as StockManageYn 
		 , a.Note                            as Note          
		 , a.MaterialGroup                   as MaterialGroup 
		 , fn_TotalStock(a.MaterialCode, '') as CurTotStock
	     , IFNULL((SELECT Name FROM MaterialCompany WHERE CompanyCode = a.CompanyCode),'') as CompanyCodeName
	  FROM Material a
	 WHERE a.MaterialCode = @iMaterialCode ;";

            return Sql.ExecuteData(strsql, param);
        }

        private DataTable getMaterialEtcCode(List<MySqlParameter> param)
        {
            string strsql = @"
	SELECT a.Code
		       , a.CodeName
	  FROM EtcCode a
	 WHERE a.SystemId = 'RX' AND a.CodeKind = @iKindCode AND UnUseYN = 'N' AND a.Valid = 'Y' ORDER BY a.DisSeq ;";

            return Sql.ExecuteData(strsql, param);
        }
        private int insertMaterialEtcCode(List<MySqlParameter> param)
        {
            string strsql = @"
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
					 SELECT 'RX'
							, @iCodeKind
                            ,  (SELECT ifnull(MAX(cast(Code AS UNSIGNED)), 0) + 1 FROM EtcCode WHERE SystemID =  'RX' AND CodeKind = @iCodeKind)
                            , @iCodeName
							, ''
							,  (SELECT ifnull(MAX(DisSeq), 0) + 1 FROM EtcCode WHERE SystemID =  'RX' AND CodeKind = @iCodeKind)
							, 'N'
							,  0
							, '', '', '', '', '', '', ''
							, 'Y'
							, @iUserID
							, Now() ; ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        private int updateMaterialEtcCode(List<MySqlParameter> param)
        {
            string strsql = @"
        UPDATE ETCCODE
                SET CodeName =  @iCodeName, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        /// <summary>
        /// Soft-deletes a code by setting Valid 'N' and UnUseYN 'Y', both of which
        /// getMaterialEtcCode excludes. The row remains, and insertMaterialEtcCode takes its
        /// maximum over all rows of the kind, so a deleted code number is not handed out again.
        /// </summary>
        private int deleteMaterialEtcCode(List<MySqlParameter> param)
        {

            string strsql = @"
        UPDATE ETCCODE
                SET Valid = 'N', UnUseYN = 'Y', UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";
            return Sql.ExecuteNonQuery(strsql, param);
        }
        #endregion
    }
}
