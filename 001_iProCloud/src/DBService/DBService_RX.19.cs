/*
 * Nested classes of DBService_RX that run MySQL statements through Sql, using one shared
 * MySqlParameter list for inputs (@i…), working values (@w…) and status. Each public ExecuteData
 * picks a private procedure from a working-tag string and sends unknown tags to EndStep(param).
 * Write procedures report failure by setting @wStatus in the same list and then return through
 * EndStep. New keys for NonPatient, Introducer and Address rows come from a MAX-plus-one query run
 * just before the insert, and are written back into param so the statements that follow can use
 * them.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreatePatient05 : DataBase
        {
            /// <summary>
            /// [설명] 
            /// #1 신규계정 Nonpatient 생성
            /// #2 소개자 레코드 생성
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            private DataTable NonAddProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Builds the next NonID by removing 'N' from the current maximum, adding one,
                // left-padding to 7 digits and putting 'N' back in front: a maximum of 'N0000042'
                // gives '0000042', then 43, then 'N0000043'. On an empty table IFNULL supplies
                // '0', so the first ID is 'N0000001'. MAX here is a string comparison, so this
                // order depends on every NonID having the same width.
                var wNonId = Sql.ExecuteData("SELECT CONCAT('N', LPAD(REPLACE(IFNULL(MAX(NonID), '0'), 'N', '') + 1, 7, '0')) FROM NonPatient;").Rows[0][0].ToString();
                // Stored in param because both inserts below use it: as NonId in NonPatient and as
                // InterID in Introducer.
                SetParamValue(param, "@wNonId", wNonId);

                // Reads the initial point value from the first CrmPoint row. If CrmPoint has no
                // rows, Rows[0] throws before anything is inserted.
                var wPer = Sql.ExecuteData("SELECT PerPoint FROM CrmPoint;").Rows[0][0].ToString();
                SetParamValue(param, "@wPer", wPer);

                var wAddress = Sql.ExecuteData("SELECT CONCAT(@iAddress, @iAddress2);").Rows[0][0].ToString();

                // INSERT … SELECT with parameter values only, so it adds exactly one row. Ssn and
                // Grade are stored as empty strings, IntroducedCount starts at 1, Point takes
                // @wPer, UpdId is empty, and AddDate and UpdDate both get NOW().
                mQueryString = @"
INSERT INTO NonPatient
 (NonId, Name, Ssn, BirthDate, Gender
, Addr1, Addr2, ZipCode, TelNo, CTelNo, CellPhone
, Note, IntroducedCount, Point, Grade, Valid
, AddId, AddDate, UpdId, UpdDate)
SELECT @wNonId, @iName, '', @iBirthDate, @iGender
, @iAddress, @iAddress2, @iZipCode, @iTelNo, @iCTelNo, @iCellPhone
, @iIntroNote, 1, @wPer, '', 'Y'
, @iUserID, NOW(), '', NOW();";
                

                // 저장여부 확인.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                {
                    // When no row was affected, shows the parameter values formatted as MySQL SET
                    // statements, giving the exact inputs of the failed insert.
                    welroRen.Control.iProMessageBox.Show("SET @wNonId = '" + GetParamValue(param, "@wNonId") + "';" +
                        "\r\nSET @iName = '" + GetParamValue(param, "@iName") + "';" +
                        "\r\nSET @iBirthDate = '" + GetParamValue(param, "@iBirthDate") + "';" +
                        "\r\nSET @iGender = '" + GetParamValue(param, "@iGender") + "';" +
                        "\r\nSET @iAddress = '" + GetParamValue(param, "@iAddress") + "';" +
                        "\r\nSET @iAddress2 = '" + GetParamValue(param, "@iAddress2") + "';" +
                        "\r\nSET @iZipCode = '" + GetParamValue(param, "@iZipCode") + "';" +
                        "\r\nSET @iTelNo = '" + GetParamValue(param, "@iTelNo") + "';" +
                        "\r\nSET @iCTelNo = '" + GetParamValue(param, "@iCTelNo") + "';" +
                        "\r\nSET @iCellPhone = '" + GetParamValue(param, "@iCellPhone") + "';" +
                        "\r\nSET @iIntroNote = '" + GetParamValue(param, "@iIntroNote") + "';" +
                        "\r\nSET @wPer = '" + GetParamValue(param, "@wPer") + "';" +
                        "\r\nSET @iUserID = '" + GetParamValue(param, "@iUserID")

                    );

                    // Returning here stops the Introducer insert, so no Introducer row points at a
                    // NonID that was not saved.
                    this.SetParamValue(param, "@wStatus", "NonPatient 저장시 오류 발생");
                    return EndStep(param);
                }

                #region 소개자 정보는 잌단 INSERT
                // An Introducer ID is today's date as yyyyMMdd followed by fn_CharSeqMake of the
                // next sequence number. The query takes today's IDs, strips the date prefix, and
                // adds one to their maximum, for example 7 becomes 8. The first ID of a day starts
                // from IFNULL's 0 plus 1.
                mQueryString = @"
	SELECT CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), fn_CharSeqMake(IFNULL(MAX(REPLACE(IntroID, DATE_FORMAT(NOW(), '%Y%m%d'),'')), 0) + 1, 4))
	  FROM Introducer
	 WHERE IntroID LIKE CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), '%');";

                var wIntroID = Sql.ExecuteData(mQueryString, param).Rows[0][0].ToString();
                SetParamValue(param, "@wIntroID", wIntroID);

                // Links the introducer @IID to the NonPatient just created (InterID = @wNonId),
                // and stores @iGubun, @iCRMRst as Rst and the same @iIntroNote used on the
                // NonPatient row.
                mQueryString = @"
INSERT INTO Introducer(IntroID, ID, InterID, InterGubun, Valid
	, AddId, AddDate, UpdId, UpdDate, Rst, IntroNote)
VALUES (@wIntroID, @IID, @wNonId, @iGubun, 'Y'
	, @iUserID, NOW(), '', NOW(), @iCRMRst, @iIntroNote);";

                // A failure here only sets @wStatus; the NonPatient row inserted above is not
                // removed.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                    SetParamValue(param, "@wStatus", "Introducer 저장시 오류 발생(일반인)");
                #endregion

                return EndStep(param); ;
            }
        }
        #region 통합검색
        /// <summary>
        /// Search queries that all return the columns ID, ChartID, Name, Ssn, Doctor, Gubun and
        /// CrmGubun. ExecuteData here calls no init before it dispatches.
        /// </summary>
        public class str_SearchPatient : DataBase
        {
            /// <summary>
            /// [설명] 환자이름 검색
            /// [파라미터]
            /// @iName : String
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Q searches patients, staff and non-patients together, Q2 patients only, Q3
                // doctors only, and Q4 insurance records.
                switch (workingtag)
                {
                    case "Q":
                        return QueryProc(param);
                    case "Q2":
                        return QueryProc2(param);
                    case "Q3":
                        return QueryProc3(param);
                    case "Q4":
                        return QueryProc4(param);

                    default:
                        return EndStep(param);
                }
            }

            private DataTable QueryProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Three SELECTs with matching column lists, joined by UNION ALL. @iName is matched
                // as a prefix of the first six Ssn characters, of Name and of ChartID for
                // patients, and as an exact DoctorId or NonID in the other two branches. Only
                // Valid = 'Y' rows are returned. Gubun is a literal naming the source table, and
                // for staff CrmGubun is read from EtcCode (JX/J06). An empty @iName makes
                // CONCAT('', '%') match every row.
                mQueryString = @"
		SELECT ID
             , ChartID
			 , `Name`
			 , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7)) Ssn
			 , IFNULL((SELECT x.Name 
                         FROM Doctor x 
                        WHERE x.DoctorId = a.DoctorID
                          AND x.Valid = 'Y'), '')     Doctor
			 , '환자' as Gubun
			 , CrmGubun
          FROM Patient a
		 WHERE (LEFT(Ssn, 6) LIKE CONCAT(@iName, '%')
            OR  `Name` LIKE CONCAT(@iName, '%')
            OR  ChartID LIKE CONCAT(@iName, '%')
             )
           AND Valid = 'Y'

		UNION ALL

		SELECT DoctorId
			 , DoctorId
			 , `Name`
			 , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7)) Ssn
			 , ''
			 , '직원'	Gubun
			 , IFNULL((SELECT x.CodeName 
						 FROM EtcCode x
						WHERE x.SystemID = 'JX'
						  AND x.CodeKind = 'J06'
						  AND x.Code     = a.Gubun), '') CrmGubun
		  FROM Doctor a
		 WHERE (DoctorId = @iName
		    OR	LEFT(Ssn, 6) LIKE CONCAT(@iName, '%')
            OR  `Name`   LIKE CONCAT(@iName, '%') )
           AND Valid = 'Y' 

		UNION ALL
             
        SELECT NonID
             , NonID
             , `Name`
             , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7))  Ssn 
             , ''
             , '미등록환자'
             , ''
          FROM NonPatient
         WHERE (NonID = @iName
			OR `Name`		LIKE CONCAT(@iName, '%') 
			OR LEFT(Ssn, 6)	LIKE CONCAT(@iName, '%')
			) 
           AND Valid = 'Y'
;";

                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable QueryProc2(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Patients only, matched on exact ID or a Name prefix. There is no Valid filter,
                // so rows with Valid other than 'Y' are returned too.
                mQueryString = @"
		SELECT ID
             , ChartID
			 , Name
			 , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7))  Ssn
			 , IFNULL((SELECT x.Name 
                         FROM Doctor x 
                        WHERE x.DoctorId = a.DoctorID
                          AND x.Valid = 'Y'), '')     Doctor
			 , '환자'                                         
			 , CrmGubun
          FROM Patient a
		 WHERE (ID = @iName
            OR  Name LIKE CONCAT(@iName, '%') );
;";

                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable QueryProc3(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Doctors only, matched on exact DoctorId or a Name prefix, with no Valid filter.
                // Doctor is always empty and CrmGubun comes from the same EtcCode lookup used in
                // QueryProc.
                mQueryString = @"
		SELECT a.DoctorId         ID
			 , a.DoctorId         ChartID
			 , a.Name
			 , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7))  Ssn
			 , ''               Doctor 
			 , '의사'           Gubun
			 , IFNULL((SELECT x.CodeName 
						 FROM EtcCode x
						WHERE x.SystemID = 'JX'
						  AND x.CodeKind = 'J06'
						  AND x.Code     = a.Gubun), '')            CrmGubun
		  FROM Doctor a
		 WHERE (a.DoctorId = @iName
            OR  a.Name   LIKE CONCAT(@iName, '%') );
;";

                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable QueryProc4(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Joins Patient to InsInfo on ID and matches @iName as a prefix of Pibohum. Gubun
                // holds InsInfo.Rst, and a patient with several matching InsInfo rows appears once
                // for each.
                mQueryString = @"
		SELECT a.ID
             , ChartID
			 , Name
			 , CONCAT(LEFT(Ssn, 6), '-', RIGHT(Ssn, 7))  Ssn
			 , IFNULL((SELECT x.Name 
                         FROM Doctor x 
                        WHERE x.DoctorId = a.DoctorID
                          AND x.Valid = 'Y'), '')     Doctor
			 , b.Rst                                         Gubun
			 , CrmGubun
          FROM Patient a, InsInfo b
		 WHERE a.ID = b.ID
           AND (b.Pibohum LIKE CONCAT(@iName, '%') )
;";

                return Sql.ExecuteData(mQueryString, param);
            }
        }
        
        #endregion
        #region 주소정보
        /// <summary>
        /// Lists, adds or edits, and deactivates rows of the Address table.
        /// </summary>
        public class str_CreateAddress : DataBase
        {
            /// <summary>
            /// [설명] 주소정보 조회, 저장, 삭제
            /// </summary>
            /// <param name="workingtag"></param>
            /// <param name="param"></param>
            /// <returns></returns>
            public DataTable ExecuteData(string workingtag, List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // 초기화 (STATUS : OK,기본 SQP 등등)
                init(param);

                // Q lists addresses, A inserts or updates depending on @iIdx, and D deactivates.
                switch (workingtag)
                {
                    case "Q":
                        return QueryProc(param); // 조회
                    case "A":
                        return AddProc(param); // 저장
                    case "D":
                        return DelProc(param); // 삭제
                    default:
                        return EndStep(param);
                }
            }

            private DataTable QueryProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // @iIsNewYN is matched as a suffix because '%' comes first: an empty value lists
                // every valid address, and 'Y' matches values ending in Y.
                mQueryString = @"
	SELECT a.Idx               Idx       
		 , a.Dong              DongNStreet
		 , a.ZipCode           ZipCode    
		 , a.Address           `Address`
		 , a.Si				   Si
		 , a.Gu				   Gu
		 , a.DongSt			   Dong
		 , a.BdNm			   BdNm
	  FROM Address a
	 WHERE a.Valid = 'Y'
	   AND IsNewYN LIKE CONCAT('%', @iIsNewYN)
;";

                return Sql.ExecuteData(mQueryString, param);
            }

            private DataTable AddProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // A missing or empty @iIdx means a new address; any other value updates the row
                // with that Idx.
                if (string.IsNullOrEmpty(GetParamValue(param, "@iIdx")))
                {
                    // The next Idx is fn_CharSeqMake(MAX(Idx) + 1, 3), starting from 1 when the
                    // table is empty. It is written into @iIdx so the insert below uses it and the
                    // caller can read it back.
                    SetParamValue(param, "@iIdx", Sql.ExecuteData(@"SELECT fn_CharSeqMake(IFNULL(MAX(Idx), 0) + 1, 3) FROM Address;").Rows[0][0].ToString());

                    mQueryString = @"

            INSERT INTO Address(Idx,
                         ZipCode, 	Dong, 	  `Address`,   Valid,	
						 AddDate,	AddId,		UpdId,	  UpdDate,	   IsNewYN,
						 Si,		Gu,			DongSt,   BdNm)
				 VALUES (@iIdx,
                         @iZipCode,  @iDong,   @iAddress,   'Y',
						 NOW(), @iUserID,	'',		  NOW(),   @iIsNewYN,
						 @iSi,	    @iGu,		@iDongst, @iBdNm);";

                    if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        SetParamValue(param, "@wStatus", "등록 오류");
                }
                else
                {
                    // The update leaves Valid, IsNewYN, AddId and AddDate unchanged.
                    mQueryString = @"
UPDATE Address
   SET ZipCode      = @iZipCode
	 , Dong         = @iDong
	 , `Address`    = @iAddress
	 , Si			= @iSi
	 , Gu			= @iGu
	 , DongSt		= @iDongSt
	 , BdNm			= @iBdNm
	 , UpdId        = @iUserID
	 , UpdDate      = NOW()
 WHERE Idx = @iIdx;";

                    // 쿼리실행
                    if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        SetParamValue(param, "@wStatus", "수정 오류");
                }

                return EndStep(param);
            }

            private DataTable DelProc(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Without an Idx nothing is executed; only @wStatus reports it.
                if (string.IsNullOrEmpty(GetParamValue(param, "@iIdx")))
                    SetParamValue(param, "@wStatus", "삭제할 내용이 없습니다..");
                else
                {
                    
                    // A soft delete: the row stays, but QueryProc's Valid = 'Y' filter no longer
                    // lists it.
                    mQueryString = "UPDATE `Address` SET Valid = 'N', UpdId   = @iUserID, UpdDate = NOW() WHERE Idx = @iIdx;";

                    // 쿼리실행
                    if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        SetParamValue(param, "@wStatus", "삭제 오류");
                }

                return EndStep(param);
            }
        }

        #endregion
        #region 개인정보동의서
        public class str_RX_CreateConsentForm : DataBase
        {
            /// <summary>
            /// [설명] 개인정보동의서 저장여부 확인
            /// </summary>
            /// <param name="workingtag"></param>
            /// <param name="param"></param>
            /// <returns></returns>
            public DataTable ExecuteData(string workingtag, List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // 초기화 (STATUS : OK,기본 SQP 등등)
                init(param);

                switch (workingtag)
                {
                    case "Q4":
                        return SelectConsentFormCheck(param);

                    default:
                        return EndStep(param);
                }
            }

            private DataTable SelectConsentFormCheck(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                // Returns the valid consent forms of KindCode '001' for @iPatientID, each with
                // Saved = 'Y'. An empty table therefore means no such form is saved. FileName has
                // '.jpg' removed, and a NULL FileName becomes ''.
                mQueryString =
                    @"
			SELECT 'Y' AS Saved
				,  a.KindCode AS KindCode
				,  a.ConsentDate AS ConSentDate
				,  a.Seq AS Seq
				,  (SELECT CodeName 
					  FROM EtcCode 
					 WHERE SystemID = 'RX' 
					   AND CodeKind = 'A24' 
					   AND Code = a.KindCode)	            AS CodeName
			    ,  IFNULL(REPLACE(a.FileName,'.jpg',''),'') AS FileName
			  FROM ConsentForm a
			 WHERE a.KindCode = '001'
			   AND a.Valid = 'Y'
			   AND a.ID = @iPatientID
;";

                return Sql.ExecuteData(mQueryString, param);
            }
        } 
        #endregion

        public partial class str_SMSQuery : DataBase
        {
            #region 변수초기화
            private void init(List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                if (param == null) param = new List<MySql.Data.MySqlClient.MySqlParameter>();

                SetParamValue(param, "@wStatus", "OK");                                           // 상황초기화
                // The timestamp comes from the database server's NOW(), not the client clock.
                SetParamValue(param, "@wQueryTime", Sql.ExecuteData("SELECT NOW();").Rows[0][0].ToString());  // 쿼리 실행일시
                SetParamValue(param, "@wQuerySubject", "");
                if (GetParamValue(param, "@wSEQ") == "")
                    SetParamValue(param, "@wSEQ", 0);
            }
            #endregion
            #region 쿼리정황
            public DataTable ExecuteData(string workingtag, List<MySql.Data.MySqlClient.MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "T00":
                        return str_SMSReQueryT00(param);
                    case "T01":
                        return str_SMSReQueryT01(param);
                    case "T02":
                        return str_SMSReQueryT02(param);
                    case "T03":
                        return str_SMSReQueryT03(param);
                    case "T10":
                        return str_SMSReQueryT10(param);
                    case "T05":
                        return str_SMSReQueryT05(param);
                    case "T06":
                        return str_SMSReQueryT06(param);
                    case "T07":
                        return str_SMSReQueryT07(param);
                    case "T08":
                        return str_SMSReQueryT08(param);
                    case "T11":
                        return str_SMSReQueryT11(param);
                    case "T09":
                        return str_SMSReQueryT09(param);

                    default:
                        return EndStep(param);
                }
            }
            #endregion
        }

    }
}
