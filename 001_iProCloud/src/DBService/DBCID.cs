using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// Implements ISqlDataAccess by routing on string codes rather than exposing one method per
    /// query, so adding a statement means adding a branch to the matching dispatcher.
    /// </summary>
    public class DBCID : ISqlDataAccess
    {

        #region 공통함수
        /// <summary>
        /// Comparisons use string.Equals, so they are case-sensitive, and a null pageid or tag
        /// throws NullReferenceException before any routing happens.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid.Equals("CreateCID"))
            {
                if (tag.Equals("U"))
                    return updateCID(param);
                if (tag.Equals("D"))
                    return deleteCID(param);
                if (tag.Equals("V"))
                    return rollbackCID(param);
                if (tag.Equals("TU"))
                    return todoUpdate(param);
            }
            else if (pageid.Equals("Main"))
            {
                if(tag.Equals("U"))
                    return updateCIDGubun(param);
                if(tag.Equals("KU"))
                    return updateKTCID(param);
            }
            else if (pageid.Equals("CreateCIDSetting"))
            {
                if (tag.Equals("A"))
                    return settingSave(param);
            }
            // Reached when no pageid matches, and also when the pageid matches but none of its
            // tags do, for example CreateCID with tag "A".
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only Main with tag "A" is routed here, to the insert that adds a call record; the
        /// returned int comes from the Sql helper's insert-with-ID call.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid.Equals("Main"))
            {
                if (tag.Equals("A"))
                    return insetCID(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only Main with tag "C" is routed here; the result is a row count from checkCIDExists,
        /// not a value read from a column.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid.Equals("Main"))
            {
                if (tag.Equals("C"))
                    return checkCIDExists(param);
            }
            throw new NotImplementedException();
        }


        /// <summary>
        /// Routes single-table reads: the two special-type code lookups, the caller-identity popup,
        /// and the settings row for one PC.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid.Equals("CreateCID"))
            {
                if (tag.Equals("S1"))
                    return searchST1(param);
                if (tag.Equals("S2"))
                    return searchST2(param);
            }
            else if (pageid.Equals("Main"))
            {
                if (tag.Equals("P"))
                    return searchPop(param);
            }
            else if (pageid.Equals("CreateCIDSetting"))
            {
                if (tag.Equals("Q"))
                    return getCidSetting(param);
            }
            
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only CreateCID with tag "S" is routed here, because getCIDList returns two result sets
        /// and needs a DataSet.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid.Equals("CreateCID"))
            {
                if(tag.Equals("S"))
                    return getCIDList(param);
            }

            throw new NotImplementedException();
        }

        #endregion

        #region Setting
        private DataTable getCidSetting(List<MySqlParameter> param)
        {
            string qry = @"
			SELECT *
			  FROM CidSetting 
			 WHERE PcName = @iPcName ; ";

            return Sql.ExecuteData(qry, param);
        }
        /// <summary>
        /// Turns NULL settings into defaults: a missing UseFlag becomes 'N', MessageDelay 10 and
        /// CIDPopUpUseFlag 'F'. UseCIDType is reported as 'I' only when it is 'L' and LGCIDType is
        /// 'IMS'. So L with IMS gives I, while L with any other LG type stays L.
        /// </summary>
        private DataTable getCidSettingInfo(List<MySqlParameter> param)
        {
            string qry = @"
SELECT IFNULL(UseFlag,'N')		AS CIDUseYN
	 , (CASE WHEN IFNULL(UseCIDType,'N') = 'L' AND IFNULL(LGCIDType,'N') = 'IMS' 
                   THEN 'I' ELSE IFNULL(UseCIDType,'N') END)	AS UseCIDType
	 , IFNULL(KTLoginID,'')		AS KTLoginID
	 , IFNULL(KTLoginPW,'')		AS KTLoginPW
	 , IFNULL(KTSmsUse,'')		AS KTSmsUse
	 , IFNULL(KTAutoLogin,'')	AS KTAutoLogin
	 , IFNULL(KTCIDUse,'')		AS KTCIDUse
	 , IFNULL(MessageDelay,10)	AS KTDelay
	 , IFNULL(CIDPopUpUseFlag,'F') AS CIDPopup
	 , IFNULL(SKCIDType,'')		   AS SKCIDTYPE
	
	 , IFNULL(MAX(SKCIDUse)		, 'N')	AS SKCIDUse
     , IFNULL(MAX(LGCIDUse)		, 'N')	AS LGCIDUse
     , IFNULL(MAX(KTCIDUse)		, 'N')	AS KTCIDUse
     , IFNULL(MAX(KTCIDUseNET)	, 'N')	AS KTCIDUseNET 
	 , IFNULL(MAX(SKCIDPath)	,  '')	AS SKCIDPath
	 , IFNULL(MAX(LGCIDPath)	,  '')	AS LGCIDPath
	 , IFNULL(MAX(KTCIDPathNET)	,  '')	AS KTCIDPathNET  
  FROM CidSetting 
 WHERE PcName = @iPcName ; ";
            return Sql.ExecuteData(qry, param);
        }

        /// <summary>
        /// Upsert keyed on the table's unique key. It inserts a row for the PC, or updates the
        /// existing one when the insert collides with that key. MessagePopUpUseFlag is always
        /// forced to 'Y'.
        /// </summary>
        private int settingSave(List<MySqlParameter> parameters)
        {
            string query = @"INSERT INTO CIDSetting
			(
				PcName
			,   UseFlag
			,	UseCIDType	
			,	MessagePopUpUseFlag
			,	CIDPopUpUseFlag
			,	MessageDelay
            ,   MessageAutoClose
            ,   ClinicTelNo
-- LG
			,	LGCIDUse			,	LGCIDType			,	LGLoginID			,	LGLoginPW			,	LGDcsServerIP						,	LGAutoLogin
-- SK
			,	SKCIDUse            ,   SKCIDType			,	SKLoginID			,	SKLoginPW			,	SKAutoLogin
-- KT
			,	KTLoginID			,	KTLoginPW			,	KTAutoLogin				,	KTCIDUse       
		)
		VALUES
		(
				@iPcName
			,   @iCIDUse
			,	@iUseCIDType
			,	'Y'
			,	@iCIDPopUpUseFlag
			,	CASE WHEN @iMessageDelay <= 0 THEN 1 ELSE @iMessageDelay END
            ,   @iMessageAutoClose
            ,   @iClinicTelNo
			,	@iLGCIDUse			,	@iLGCIDType			,	@iLGLoginID			,	@iLGLoginPW			,	@iLGDcsServerIP
			,	@iLGAutoLogin
            
			,	@iSKCIDUse            ,   @iSKCIDType			,	@iSKLoginID			,	@iSKLoginPW			,	@iSKAutoLogin
            
			,	@iKTLoginID			,	@iKTLoginPW			,	@iKTAutoLogin			,	@iKTCIDUse   ) 
            ON DUPLICATE KEY 
UPDATE  UseFlag = @iCIDUse
			,	UseCIDType	 = @iUseCIDType
			,	MessagePopUpUseFlag =  'Y'
			,	CIDPopUpUseFlag = @iCIDPopUpUseFlag
			,	MessageDelay = CASE WHEN @iMessageDelay <= 0 THEN 1 ELSE @iMessageDelay END
            ,   MessageAutoClose = @iMessageAutoClose
			,	LGCIDUse = @iLGCIDUse
			,	LGCIDType = @iLGCIDType
			,	LGLoginID = @iLGLoginID
			,	LGLoginPW = @iLGLoginPW
			,	LGDcsServerIP		= @iLGDcsServerIP	
			,	LGAutoLogin =@iLGAutoLogin
			,	SKCIDUse   = @iSKCIDUse
            ,   SKCIDType = @iSKCIDType
			,	SKLoginID  = @iSKLoginID
			,	SKLoginPW = @iSKLoginPW
			,	SKAutoLogin = @iSKAutoLogin
			,	KTLoginID = @iKTLoginID
			,	KTLoginPW = @iKTLoginPW
			,	KTAutoLogin	= @iKTAutoLogin
			,	KTCIDUse  = @iKTCIDUse    ;";

            // The parameter list must carry every @i name used in both the VALUES and UPDATE
            // parts, including all LG, SK and KT fields, even when only one carrier is in use.
            return Sql.ExecuteNonQuery(query, parameters);
        }

        #endregion
        #region Main 
        private DataSet getCIDList(List<MySqlParameter> param)
        {
            // BiGo is blank when KTSeq is NULL or empty. Otherwise the numeric Result is mapped to
            // a Korean status label, and any unlisted code, for example 999, becomes '기타(999)'.
            // When @iValid is 'Y' only valid rows are returned; any other value also includes
            // soft-deleted 'N' rows.
            string query = @"SELECT a.Seq
                                     , a.PhoneNumber
                                     , CONCAT(SUBSTR(a.Date, 1 , 4) , '-', SUBSTR(a.Date, 5 , 2), '-' , SUBSTR(a.Date, 7 , 2)) as Date
                                     , a.Time
                                     , a.Gubun
                                     , a.PatientID
                                	 , b.Name
                                     , b.DoctorID as DocName
                                     , a.ResponseYN
                                     , a.Note
                                     , a.Result
                                     , a.Callee
                                     , a.Valid
                                     , CASE WHEN IFNULL(a.KTSeq, '') = '' THEN ''
                                            ELSE CASE a.Result
                                       			 WHEN 200 THEN '호처리성공'
							                     WHEN 201 THEN '호처리중'
							                     WHEN 202 THEN '부재중'
							                     WHEN 203 THEN '부재중'
							                     WHEN 401 THEN '결번'
							                     WHEN 404 THEN '통화중'
							                     WHEN 405 THEN '무응답'
							                     WHEN 407 THEN '발신자 호포기'
							                     WHEN 408 THEN '착신자 호포시'
							                     WHEN 701 THEN 'SHOW CID 무선 회선 호 연결중'
							                     WHEN 700 THEN 'SHOW CID 무선 회선 호 연결됨'
							                     WHEN 904 THEN 'SHOW CID 무선 회선 부재중'
							                     WHEN 905 THEN 'SHOW CID 무선 회선 부재중'
							                     WHEN 906 THEN 'SHOW CID 무선 회선 부재중'
							                     WHEN 907 THEN 'SHOW CID 무선 회선 부재중' 
							                     WHEN null THEN ''
							                     ELSE CONCAT('기타(' , a.Result , ')') END 
			                           END AS BiGo
                                     , a.Type
                                     , IFNULL(b.CrmGubun,'') as CrmGubun
                                     , IFNULL(b.SpecialType1,'') as SpecialType1
                                     , IFNULL(b.SpecialType2,'') as SpecialType2
                                  FROM CID a
                             LEFT JOIN Patient b on a.PatientId = b.ID
                                 WHERE a.date BETWEEN @iFrom AND @iTo
                                   AND IF (@iValid = 'Y', a.Valid = 'Y' , a.Valid in ('Y', 'N'));
                             
                                SELECT x.*
                                     , b.Name as preDoc 
                                  FROM (SELECT a.seq as atSeq
                                             , CONCAT(SUBSTR(a.AppDate, 1 , 4) , '-', SUBSTR(a.AppDate, 5 , 2), '-' , SUBSTR(a.AppDate, 7 , 2), ' ', a.AppTime) as Date
                                             , a.ID
                                             , a.Name
                                             , a.Todo
                                             , a.DoctorID
                                		     , ROW_NUMBER() OVER(PARTITION BY a.ID, a.Name ORDER BY a.Appdate, a.AppTime) as rNum
                                          FROM AppTime a
                                         WHERE a.AppDate > @iFrom AND   a.valid = 'Y') x
                                  JOIN Doctor b ON b.DoctorID = x.DoctorID
                                 WHERE x.rNum = 1
                              ORDER BY date;";

            return Sql.ExecuteDataSet(query, param);
        }

        /// <summary>
        /// Resolves an incoming phone number to one identity. Patients matched on TelNo, CTelNo or
        /// CellPhone rank 1, patients matched only on GCellPhone rank 2, staff rank 3, supplier
        /// companies rank 4, and unregistered appointment callers rank 5. Hyphens are stripped on
        /// both sides, so '12-34' matches '1234'.
        /// </summary>
        private DataTable searchPop(List<MySqlParameter> parameters)
        {
            string query = @"
set	@wGubun					= '';
set	@wSeq					= '';
set	@wAppSeq				= '';
set @wPatientID				= '';
set	@wPatientName			= '';
set	@wAge					= 0;
set	@wGender				= '';
set	@wChartID				= '';
set	@wBody1					= '';
set	@wBody2					= '';
set	@wBody3					= '';
set	@wBody4					= '';
    
set @wBody1 = '', @wBody2 = '', @wTitle = '', @wBody3 = ''	;
	
    
	SELECT	
			Gubun
		 ,	ID
		 ,	Name
		 ,	Age
		 ,	Gender
		 ,	ChartID
        INTO @wGubun	, @wPatientID	, @wPatientName	, @wAge	, @wGender	, @wChartID		
	  FROM	(
				SELECT	CASE WHEN (	REPLACE(TelNo,'-','')		= REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CTelNO,'-','')		= REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CellPhone,'-','')	= REPLACE(@iPhoneNumber,'-','') ) THEN 1 ELSE 2  END ROWNUM
					,	'P'																		Gubun
					,	ID		
					,	Name																	   Name
					,	BirthDate																Age
					,	( CASE	WHEN Gender = 'M' THEN '남'
								WHEN Gender = 'F' THEN '여'
								ELSE '-'
								END )															Gender
					,	ChartID
					,	FirstDate
				  FROM	Patient a
				 WHERE	(	REPLACE(TelNo,'-','') = REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CTelNO,'-','') = REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CellPhone,'-','') = REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(GCellPhone,'-','')	= REPLACE(@iPhoneNumber,'-','')
						)
				   AND	Valid = 'Y'
				
				
				UNION ALL
				
				SELECT	'3'																		ROWNUM
					,	'D'																		Gubun
					 ,	DoctorId
					 ,	concat(Name,  ' (직원)' )
					 ,	BirthDate 															Age
					 ,	( CASE	WHEN Gender = 'M' THEN '남'
								WHEN Gender = 'F' THEN '여'
								ELSE '-'
								END	)															Gender
					 ,	''
					 ,	''
				  FROM	DOCTOR
				 WHERE	(	REPLACE(TelNo,'-','')		= REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CTelNO,'-','')		= REPLACE(@iPhoneNumber,'-','')
					OR		REPLACE(CellPhone,'-','')	= REPLACE(@iPhoneNumber,'-','')
						)
				   AND	Valid = 'Y'
				
				UNION ALL
				
				SELECT	'4'																		ROWNUM
					,	'C'																		Gubun
					,	CompanyCode
					,	concat(Name,  ' (거래처)' )
					,	0																		Age
					,	'-'																		Gender
					,	''
					,	''
				  FROM	MaterialCompany
				 WHERE	( REPLACE(TelNo,'-','') = REPLACE(@iPhoneNumber,'-','') OR REPLACE(SubTelNo,'-','') = REPLACE(@iPhoneNumber,'-','') )
				   AND	Valid = 'Y'	
				
				UNION ALL
				
				SELECT	'5'																		ROWNUM
					,	'U'																		Gubun
					,	'미등록환자'
					,	concat(Name,  ' (미등록)' )
					,	''
					,	''
					,	''
					,	''
				  FROM	AppTime
				 WHERE	Seq = (
								SELECT a.Seq
								FROM (
									  SELECT Seq , ABS(DATEDIFF(Appdate , now())) AS Distance 
									    FROM Apptime 
									   WHERE ID = '' AND REPLACE(NonePatientPhone,'-','') = REPLACE(@iPhoneNumber,'-','')
									     AND Valid = 'y'
									     AND Apptype = '9'
									   ORDER BY Distance limit 1
									  )a )
			)	As	Temp
	 ORDER	BY ROWNUM , FirstDate ASC limit 1 ;
     
     select @wGubun	Gubun	, @wPatientID	 PatientID, @wPatientName 	PatientName, @wAge Age, @wGender Gender, @wChartID ChartID	;";


            return Sql.ExecuteData(query, parameters);
        }

        private int updateCIDGubun(List<MySqlParameter> parameters)
        {
            string query = @"
			UPDATE CID SET Gubun = CASE WHEN @iGubun = '' THEN 'N' ELSE @iGubun END 
          , PatientID =  CASE WHEN @iGubun = '' THEN '미방문자' ELSE @iPatientID END  WHERE Seq = @iSeq ; ";

            return Sql.ExecuteNonQuery(query, parameters);
        }

        /// <summary>
        /// Counts rows with the same number, date and callee whose AddDate lies within one second
        /// either side of the database's current time. A nonzero result means an identical call
        /// record was just added.
        /// </summary>
        private int checkCIDExists(List<MySqlParameter> param)
        {
            string query = @"SELECT Count(*) 
	 FROM CID
	WHERE PhoneNumber = @iPhoneNumber
	  and Date = @iDate
	  and Callee = @iCallee
	  and AddDate between   date_add(Now(), INTERVAL -1 second) and   date_add(Now(), INTERVAL +1 second)  ;";

          return Sql.ExecuteScalar(query, param);
        }

        /// <summary>
        /// New records are always inserted as valid with Gubun 'P'. AddDate is set from the
        /// server's Now(), which is the timestamp checkCIDExists compares against.
        /// </summary>
        private int insetCID(List<MySqlParameter> parameters)
        {
            string query = @"
			INSERT CID
			(		PhoneNumber
				,	Type
				,	Date
				,	Time
				,	Valid
				,	AddDate
				,	AddId
				,	KTSeq
				,	Result
				,	Callee
				,	Note
				,   Gubun
			)
			VALUES(
					@iPhoneNumber
				,	@iPhoneType
				,	@iDate
				,	@iTime
				,	'Y'
				,	Now()
				,	@iUser
					,@iKTSeqNo
				,	@iKTResult
				,	@iCallee
				,	@iNote
                ,   'P'
			);    ";

            return Sql.ExecuteInsertReturnID(query, parameters);
        }

        private int updateKTCID(List<MySqlParameter> parameters)
        {
            string query = @"UPDATE CID 
						           SET Result = @iKTResult
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq; ";

            return Sql.ExecuteInsertReturnID(query, parameters);
        }

        private int updateCID(List<MySqlParameter> param)
        {
            string query = @"UPDATE CID 
						           SET Note = @iNote
                                     , ResponseYN = @iRes
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";

            return Sql.ExecuteNonQuery(query, param);
        }

        private int deleteCID(List<MySqlParameter> param)
        {
            string query = @"UPDATE CID 
						           SET Valid = 'N'
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";

            return Sql.ExecuteNonQuery(query, param);
        }

        // 삭제 롤백
        private int rollbackCID(List<MySqlParameter> param)
        {
            // Matches only rows with Valid 'N', so restoring an already valid record affects zero
            // rows.
            string query = @"UPDATE CID 
						           SET Valid = 'Y'
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'N'";

            return Sql.ExecuteNonQuery(query, param);
        }

        //예약의 할일 업데이트
        private int todoUpdate(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppTime 
						           SET Todo = @iTodo
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";

            return Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// Looks up the display name for a SpecialType code; an unknown code yields an empty table.
        /// </summary>
        private DataTable searchST1(List<MySqlParameter> param)
        {
            string query = @"SELECT CodeName 
                                  FROM SpecialType 
                                 WHERE Code = @iCode";

            return Sql.ExecuteData(query, param);
        }

        private DataTable searchST2(List<MySqlParameter> param)
        {
            // The code is matched only within SystemID 'RX' and CodeKind 'A02', so the same code
            // under another kind is not returned.
            string query = @"SELECT CodeName
                                  FROM EtcCode
                                 WHERE SystemID = 'RX'
                                   AND CodeKind = 'A02'
                                   AND Code = @iCode";

            return Sql.ExecuteData(query, param);
        }
        #endregion
    }
}
