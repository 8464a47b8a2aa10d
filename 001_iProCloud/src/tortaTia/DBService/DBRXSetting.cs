/*
 * Routes data requests from several settings screens to fixed MySQL statements, keyed by a page id
 * and a tag. The screens covered are referral-type codes, special customer types, prescription
 * codes, chart print layout and family grouping. Each public Execute method matches the page id
 * first and then the tag, and calls one private method. That method holds a single SQL text and
 * passes it, with the caller's parameters, to the matching method on Sql. Lookup codes live in
 * EtcCode under SystemID 'RX', and deleting one only marks it invalid. Family links are kept in
 * both the Patient.GroupCode column and the Family table, so most family writes touch both.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// Implements ISqlDataAccess as a dispatcher and keeps no state between calls, so each request
    /// stands alone. A caller must send a page id and tag pair that one of the branches below
    /// recognises, together with the @-named parameters that the chosen SQL uses.
    /// </summary>
    public class DBRXSetting : ISqlDataAccess
    {
        /// <summary>
        /// Page id and tag together choose the query, so the same tag can mean different queries on
        /// different pages. Here "Q" means three different reads, and "D" and "I" mean doctor and
        /// introducer lookups.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSogaeType")
            {
                if (tag == "Q")
                    return this.getEtcCode(param);
            }
            else if (pageid == "RXSetting")
            {
                if (tag == "Q")
                    return this.getRXSettingCode(param);
            }
            else if (pageid == "CreateChartPrint")
            {
                if (tag == "D")
                    return this.getDoctorName(param);
                else if (tag == "I")
                    return this.getIntroduce(param);
            }
            else if (pageid == "CreateFamilyPopup")
            {
                if (tag == "Q")
                    return this.getFamilyGubun();
            }
            // This point is reached by an unknown page id and also by a known page id with an
            // unknown tag. Neither case returns null or an empty table.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Serves the reads that return several result sets in one round trip. The caller tells the
        /// tables apart only by their position in the DataSet.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSpecialTypeList")
            {
                if (tag == "Q")
                    return this.getSpecialType();
            }
            else if (pageid == "CreateChartPrint")
            {
                if (tag == "Q")
                    return this.getChartPrint();
                else if (tag == "C")
                    return this.getChartPrintSetting();
                else if (tag == "P")
                    return this.getChartPrintPreview();
            }
            else if (pageid == "CreateFamilyPopup")
            {
                if (tag == "Q")
                    return this.getFamily(param);
            }
            // Any page id and tag pair not matched above throws here.
            throw new NotImplementedException();
        }
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Serves single-row writes that take a typed parameter list. The ArrayList overload below
        /// handles the reorder and chart print saves.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSogaeType")
            {
                if (tag == "A")
                    return this.saveEtcCode(param);
                else if (tag == "U")
                    return this.updateEtcCode(param);
                else if (tag == "D")
                    return this.deleteEtcCode(param);
            }
            else if (pageid == "CreateSpecialTypeList")
            {
                if (tag == "Q1")
                    return this.saveSpecialType_1(param);
                else if (tag == "Q2")
                    return this.saveSpecialType(param);
                else if (tag == "U1")
                    return this.updateSpecialType_1(param);
                else if (tag == "U2")
                    return this.updateSpecialType(param);
                else if (tag == "D1")
                    return this.deleteSpecialType_1(param);
                else if (tag == "D2")
                    return this.deleteSpecialType(param);
            }
            else if (pageid == "RXSetting")
            {
                if (tag == "I")
                    return this.saveRXSettingCode(param);
                else if (tag == "U")
                    return this.updateRXSettingCode(param);
                else if (tag == "D")
                    return this.deleteRXSettingCode(param);
            }
            else if (pageid == "CreateFamilyPopup")
            {
                // The family tags differ in which records they change. "MN" sets the group on two
                // patients. "UN" sets it on one patient only. "IN" adds a Family row and also sets
                // the patient's group. "MU" moves a whole group to a new code. "D" and "C" unlink
                // one patient.
                if (tag == "MN")
                    return this.updatePatientGCode(param);
                else if (tag == "UN")
                    return this.addPatientGCode(param);
                else if (tag == "IN")
                    return this.saveFamily2(param);
                else if (tag == "MU")
                    return this.updateFamily(param);
                else if (tag == "D")
                    return this.deleteFamily(param);
                else if (tag == "UR")
                    return this.UpdateFamilyRst(param);
                else if (tag == "CK")
                    return this.countFamily(param);
                else if (tag == "C")
                    return this.clearFamily(param);
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// Both overloads accept "CreateSogaeType" with tag "U". The compile-time type of the third
        /// argument decides which is called: a List&lt;MySqlParameter&gt; reaches updateEtcCode,
        /// and an ArrayList reaches updateEtcCodeSort.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if (pageid == "CreateSogaeType")
            {
                if (tag == "U")
                    return this.updateEtcCodeSort(Params);
            }
            else if (pageid == "CreateSpecialTypeList")
            {
                if (tag == "S1")
                    return this.updateGubunSort_1(Params);
                else if (tag == "S2")
                    return this.updateGubunSort(Params);
            }
            else if (pageid == "RXSetting")
            {
                if (tag == "S")
                    return this.updateRXSettingCodeSort(Params);
            }
            else if (pageid == "CreateChartPrint")
            {
                if (tag == "C")
                    return this.saveChartPrint(Params);
                else if (tag == "P")
                    return this.saveChartPrintPreview(Params);
            }
            else if (pageid == "CreateFamilyPopup")
            {
                if (tag == "MI")
                    return this.saveFamily(Params);
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// The only scalar request is the family member count. It returns the int produced by
        /// Sql.ExecuteScalar.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateFamilyPopup")
            {
                if (tag == "CK")
                    return this.countFamily(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// 소개 유형 - 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable getEtcCode(List<MySqlParameter> param)
        {
            // Reads the active codes of one kind under SystemID 'RX', sorted by DisSeq, and
            // expects @iCodeKind. Desc2 is normalised so the caller never sees an empty or null
            // flag. '' becomes 'N', NULL becomes 'N', and any other value such as 'Y' passes
            // through unchanged.
            string sql = @"
SELECT Code, CodeName, Desc1, CASE WHEN Desc2 = '' THEN 'N' ELSE IFNULL(Desc2 , 'N') END Desc2  
  FROM EtcCode 
 WHERE Systemid = 'RX' 
   AND CodeKind = @iCodeKind 
   AND Valid = 'Y' 
   AND UnUseYn = 'N'
 ORDER BY DisSeq;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// 소개 유형 - 등록
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int saveEtcCode(List<MySqlParameter> param)
        {
            // Expects @iCodeKind, @iCodeName, @iDesc1 to @iDesc4 and @iUserID. CodeName is also
            // copied into ShortName. The MAX subqueries read every row of the kind, deleted ones
            // included, because deletes only flag rows. Code is cast to UNSIGNED so that, for
            // example, '10' ranks above '9' numerically. DisSeq becomes the largest existing
            // DisSeq plus one, for example 4 becomes 5, or 1 when the kind has no rows.
            string sql = @"INSERT INTO EtcCode ( SystemID
                                                 , CodeKind
                                                 , Code
                                                 , CodeName
                                                 , ShortName
                                                 , DisSeq
                                                 , UnUseYn
                                                 , UserContorlCode
                                                 , Desc1
                                                 , Desc2
                                                 , Desc3
                                                 , Desc4
                                                 , Desc5
                                                 , Desc6
                                                 , Desc7
                                                 , Valid
                                                 , AddID
                                                 , AddDate
                                                 , UpdID
                                                 , UpdDate )
                                          VALUES ( 'RX'
                                                 , @iCodeKind
                                                 , IFNULL((SELECT Max( CAST(x.Code AS UNSIGNED)  ) + 1  FROM EtcCode X WHERE x.SystemID = 'RX' AND x.CodeKind = @iCodeKind), 0) + 1
                                                 , @iCodeName
                                                 , @iCodeName
                                                 , IFNULL((SELECT Max(x.DisSeq) FROM EtcCode X WHERE x.SystemID = 'RX' AND x.CodeKind = @iCodeKind), 0) + 1
                                                 , 'N'
                                                 , ''
                                                 , @iDesc1 
                                                 , @iDesc2
                                                 , @iDesc3
                                                 , @iDesc4
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 소개 유형 - 수정
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updateEtcCode(List<MySqlParameter> param)
        {
            // Updates one code found by SystemID 'RX', @iCodeKind and @iCode. ShortName is reset
            // to the new CodeName so the two stay equal, as they are on insert.
            string sql = @"UPDATE EtcCode 
              SET CodeName = @iCodeName, ShortName = @iCodeName
                   , Desc1 = @iDesc1 , Desc2 = @iDesc2, Desc3 = @iDesc3 , Desc4 = @iDesc4
                   , UpdID = @iUserID, UpdDate  = Now()
          WHERE SystemID = 'RX' AND CodeKind = @iCodeKind AND  Code  = @iCode ; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 소개 유형 - 삭제
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteEtcCode(List<MySqlParameter> param)
        {
            // Deletes softly by setting Valid to 'N' and UnUseYn to 'Y'. getEtcCode filters on
            // both flags, so the row disappears from the list. It still counts toward the
            // MAX-based Code and DisSeq of later inserts.
            string sql = @"UPDATE EtcCode 
       SET Valid = 'N', UnUseYn = 'Y', UpdID = @iUserID, UpdDate = now()
          WHERE SystemID = 'RX' AND CodeKind = @iCodeKind AND  Code  = @iCode ; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 소개 유형 - 순서 변경
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int updateEtcCodeSort(ArrayList Params)
        {
            // Sets one code's display order and expects @iDisSeq. The other reorder methods below
            // use @iSeq instead, so parameter names cannot be shared between them.
            string sql = @"
        UPDATE ETCCODE
                SET DisSeq =  @iDisSeq, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = @iCodeKind AND Code = @iCode ; ";
            return Sql.ExecuteNonQuery(sql, Params);
        }

        /// <summary>
        /// 특수 고객 - 조회
        /// </summary>
        /// <returns></returns>
        private DataSet getSpecialType()
        {
            // Returns six result sets in a fixed order. Table 0 comes from SpecialType and has
            // Code, CodeName, DisSeq and Color. Tables 1 to 5 hold every EtcCode column for the
            // kinds A02, A23, A31, A32 and A33 in that order. Inserting or reordering a statement
            // shifts the table indexes callers rely on.
            string sql = @"SELECT Code, CodeName, DisSeq, Color FROM SpecialType WHERE Valid = 'Y' ORDER BY DisSeq, Code; -- 고객구분1
                             SELECT * FROM etccode WHERE SystemId = 'RX' AND CodeKind = 'A02' AND Valid = 'Y' ORDER BY DisSeq, Code;  -- 고객구분2 
                             SELECT * FROM etccode WHERE SystemId = 'RX' AND CodeKind = 'A23' AND Valid = 'Y' ORDER BY DisSeq, Code; -- 고객구분3
                             SELECT * FROM etccode WHERE SystemId = 'RX' AND CodeKind = 'A31' AND Valid = 'Y' ORDER BY DisSeq, Code; -- 고객구분4
                             SELECT * FROM etccode WHERE SystemId = 'RX' AND CodeKind = 'A32' AND Valid = 'Y' ORDER BY DisSeq, Code; -- 고객구분5
                             SELECT * FROM etccode WHERE SystemId = 'RX' AND CodeKind = 'A33' AND Valid = 'Y' ORDER BY DisSeq, Code; -- 고객구분6";
            return Sql.ExecuteDataSet(sql, null);
        }
        /// <summary>
        /// 특수 고객 - 등록(tag = Q1)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int saveSpecialType_1(List<MySqlParameter> param)
        {
            // Adds a SpecialType row. Code is not in the column list, so this statement does not
            // set it. DisSeq is the largest DisSeq in the whole table plus one, or 1 when the
            // table is empty. Deleted rows are included in that maximum.
            string sql = @"INSERT INTO SpecialType ( CodeName
                                                     , Remark
                                                     , Color
                                                     , Valid
                                                     , AddId
                                                     , AddDate
                                                     , UpdId
                                                     , UpdDate
                                                     , DisSeq )
                                              VALUES ( @iCodeName
                                                     , ''
                                                     , @iColor
                                                     , 'Y'
                                                     , @iUserId
                                                     , Now()
                                                     , null
                                                     , null
                                                     , (SELECT IFNULL((MAX(x.DisSEQ) + 1), 1) FROM SpecialType x) );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 등록(tag = Q2) 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int saveSpecialType(List<MySqlParameter> param)
        {
            // Inserts an EtcCode entry whose kind comes from @iKind. @iDesc goes to Desc1 and
            // ShortName is left empty. Code is the numeric maximum plus one, left-padded with
            // zeros to three characters. A largest code of '007' gives 8, stored as '008', and an
            // empty kind gives '001'. DisSeq is computed the same way without padding.
            string sql = @"INSERT INTO ETCCODE( SystemID
					              					    , CodeKind
					              					    , Code
					              					    , CodeName
                                                , ShortName
                                                , DisSeq
                                                , UnUseYn
					              					    , UserContorlCode
					              					    , Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                                , Valid
					              					    , AddId
					              					    , AddDate
                                                , UpdId
                                                , UpdDate)
					                     VALUES ( 'RX'
                                                , @iKind
                                                , LPAD((SELECT IFNULL(MAX(cast(x.Code as unsigned))+1, 1) FROM EtcCode x WHERE x.SystemId = 'RX' AND x.CodeKind = @iKind) , '3', '0')
                                                , @iCodeName
                                                , ''
                                                , (SELECT IFNULL((MAX(z.DisSEQ) + 1), 1) FROM EtcCode z WHERE z.SystemId = 'RX' AND z.CodeKind = @iKind)
                                                , 'N'
                                                , ''
                                                , @iDesc, '', '', '', '', '', ''
                                                , 'Y'
                                                , @iUserID
                                                , Now()
                                                , null
                                                , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 수정(tag = U1)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updateSpecialType_1(List<MySqlParameter> param)
        {
            // Renames and recolours one SpecialType row selected by @iCode alone. It also expects
            // @iCodeName, @iColor and @iUserId.
            string sql = @"UPDATE SpecialType
                                SET CodeName = @iCodeName
                                  , Color = @iColor
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 수정(tag = U2)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updateSpecialType(List<MySqlParameter> param)
        {
            // Updates CodeName and Desc1 of one EtcCode entry found by SystemID 'RX', @iKind and
            // @iCode. ShortName is left unchanged.
            string sql = @"UPDATE EtcCode
                                SET CodeName = @iCodeName
                                  , Desc1 = @iDesc
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE SystemId = 'RX'
                                AND CodeKind = @iKind
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 삭제(tag = D1)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteSpecialType_1(List<MySqlParameter> param)
        {
            // Soft-deletes a SpecialType row by clearing Valid only. getSpecialType filters on
            // Valid = 'Y', so the row drops out of its first table.
            string sql = @"UPDATE SpecialType
                                SET Valid = 'N'
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 삭제(tag = D2)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteSpecialType(List<MySqlParameter> param)
        {
            // Soft-deletes the EtcCode entry by setting both Valid and UnUseYn. Only Valid is
            // checked by getSpecialType's EtcCode selects.
            string sql = @"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE SystemId = 'RX'
                                AND CodeKind = @iKind
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 특수 고객 - 순서 변경(tag = S1)
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int updateGubunSort_1(ArrayList Params)
        {
            // Writes @iSeq as the DisSeq of the SpecialType row with code @iCode. Params goes to
            // Sql.ExecuteNonQuery unchanged.
            string sql = @"UPDATE SpecialType
                                SET DisSeq =  @iSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Code = @iCode; ";
            return Sql.ExecuteNonQuery(sql, Params);
        }
        /// <summary>
        /// 특수 고객 - 순서 변경(tag = S2)
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int updateGubunSort(ArrayList Params)
        {
            // Reorders one EtcCode entry of kind @iKind. It takes the same @iSeq, @iUserID and
            // @iCode names as the SpecialType reorder above.
            string sql = @"UPDATE ETCCODE
                                SET DisSeq =  @iSeq
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'RX' 
                                AND CodeKind = @iKind 
                                AND Code = @iCode; ";
            return Sql.ExecuteNonQuery(sql, Params);
        }

        /// <summary>
        /// 처방 코드 - 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable getRXSettingCode(List<MySqlParameter> param)
        {
            // Unlike the writes in this group, the read takes the system from @iSystem instead of
            // fixing it to 'RX'. It returns Code, CodeName, DisSeq and ShortName of valid rows,
            // ordered by DisSeq with Code as the tie-break.
            string sql = @"SELECT Code
                           , CodeName
                           , DisSeq
                           , ShortName
                        FROM EtcCode
                       WHERE Valid = 'Y'
                         AND SystemID = @iSystem
                         AND CodeKind = @iKind
                    ORDER BY DisSeq, Code; ";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// 처방 코드 - 등록
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int saveRXSettingCode(List<MySqlParameter> param)
        {
            // Same numbering as saveSpecialType: a three-character zero-padded Code and the next
            // DisSeq within the kind. For example, codes '001' to '012' give a new Code of '013'.
            // ShortName comes from @iShortName and every Desc column is empty.
            string sql = @"INSERT INTO ETCCODE( SystemID
					              					    , CodeKind
					              					    , Code
					              					    , CodeName
                                                , ShortName
                                                , DisSeq
                                                , UnUseYn
					              					    , UserContorlCode
					              					    , Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                                , Valid
					              					    , AddId
					              					    , AddDate
                                                , UpdId
                                                , UpdDate)
					                     VALUES ( 'RX'
                                                , @iKind
                                                , LPAD((SELECT IFNULL(MAX(CAST(x.Code as unsigned))+1, 1) FROM EtcCode x WHERE x.SystemId = 'RX' AND x.CodeKind = @iKind) , '3', '0')
                                                , @iCodeName
                                                , @iShortName
                                                , (SELECT IFNULL((MAX(z.DisSEQ) + 1), 1) FROM EtcCode z WHERE z.SystemId = 'RX' AND z.CodeKind = @iKind)
                                                , 'N'
                                                , ''
                                                , '', '', '', '', '', '', ''
                                                , 'Y'
                                                , @iUserID
                                                , Now()
                                                , null
                                                , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 처방 코드 - 수정
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updateRXSettingCode(List<MySqlParameter> param)
        {
            // Changes CodeName and ShortName separately, because this page keeps them as
            // independent values.
            string sql = @"UPDATE ETCCODE
                                SET CodeName =  @iCodeName
                                  , ShortName = @iShortName
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'RX' 
                                AND CodeKind = @iKind 
                                AND Code = @iCode; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 처방 코드 - 삭제
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteRXSettingCode(List<MySqlParameter> param)
        {
            // Flags the prescription code as deleted. getRXSettingCode then hides it through its
            // Valid filter.
            string sql = @"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE SystemId = 'RX'
                                AND CodeKind = @iKind
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 처방 코드 - 순서 변경
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int updateRXSettingCodeSort(ArrayList Params)
        {
            // Writes one entry's DisSeq from @iSeq, keyed by SystemID 'RX', @iKind and @iCode.
            string sql = @"UPDATE ETCCODE
                                SET DisSeq =  @iSeq
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'RX' 
                                AND CodeKind = @iKind 
                                AND Code = @iCode; ";
            return Sql.ExecuteNonQuery(sql, Params);
        }

        /// <summary>
        /// 차트 인쇄 - 조회
        /// </summary>
        /// <returns></returns>
        private DataSet getChartPrint()
        {
            // Returns three result sets in order: the Visible value of the 'Setting' row, the
            // layout rows of every other label, and Desc1 of EtcCode A26 code '001'. IFNULL covers
            // null column values only. If the 'Setting' row or the A26 row is missing, that table
            // has no rows at all rather than '' or 'N'.
            string sql = @"SELECT IFNULL(Visible,'') FROM PatientPrintSetting WHERE Label = 'Setting';
                             SELECT Label, X, Y, Text, Visible, Font, Tooltip FROM PatientPrintSetting WHERE Label <> 'Setting';
                             SELECT IFNULL(Desc1,'N') FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'A26' AND Valid = 'Y' AND Code = '001';";
            return Sql.ExecuteDataSet(sql, null);
        }
        /// <summary>
        /// 차트 인쇄 - 원장 ID로 의사명 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable getDoctorName(List<MySqlParameter> param)
        {
            // Returns the Name rows for @iDoctor, and zero rows when no Doctor matches.
            string sql = @"SELECT Name 
                               FROM Doctor 
                              WHERE DoctorID = @iDoctor;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// 차트 인쇄 - 환자ID로 소개인 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable getIntroduce(List<MySqlParameter> param)
        {
            // The outer MAX makes the query always return exactly one row. A patient with no
            // introducer row gets NULL from MAX, which becomes ''. With two introducer rows, the
            // alphabetically larger name is returned.
            string sql = @"SELECT IFNULL((MAX(Introduce)),'') as Introduce
                               FROM (SELECT (SELECT Name FROM Patient b WHERE b.ID = a.InterID) as Introduce
                	                           FROM introducer a 
                                              WHERE ID = @iPID) a; ";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// 차트 인쇄 - 환자 데이터 조회
        /// </summary>
        /// <returns></returns>
        private DataSet getChartPrintSetting()
        {
            // The layout table comes first and the 'Setting' Visible row second, which is the
            // reverse of getChartPrint. Callers of the two methods must index the tables
            // differently.
            string sql = @"SELECT * FROM PatientPrintSetting WHERE Label <> 'Setting';
					         SELECT Visible FROM PatientPrintSetting WHERE Label = 'Setting';";
            return Sql.ExecuteDataSet(sql, null);
        }
        /// <summary>
        /// 차트 인쇄 - 예행 확인 데이터 조회
        /// </summary>
        /// <returns></returns>
        private DataSet getChartPrintPreview()
        {
            // Reads the preview copy of the layout from its own table, in the same two-table order
            // as getChartPrintSetting.
            string sql = @"SELECT * FROM PatientPrintSettingPreview WHERE Label <> 'Setting';
			                 SELECT Visible FROM PatientPrintSettingPreview WHERE Label = 'Setting';";
            return Sql.ExecuteDataSet(sql, null);
        }
        /// <summary>
        /// 차트 인쇄 - 데이터 저장
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int saveChartPrint(ArrayList Params)
        {
            // Upserts one label's position, text, visibility, font and size. A label not yet
            // stored is inserted with an empty ToolTip. When the insert hits an existing key, only
            // the listed columns change and ToolTip keeps its stored value.
            string sql = @"INSERT INTO PatientPrintSetting ( Label, X, Y, Text, Visible, Font, Width, Height, ToolTip ) 
                                  VALUES ( @iLabel, @iX, @iY, @iText, @iVisible, @iFont, @iWidth, @iHeight, '') 
                             ON DUPLICATE KEY UPDATE 
                               X = @iX, 
                               Y = @iY,
                               Text = @iText,
                               Visible = @iVisible,
                               Font = @iFont,
                               Width = @iWidth,
                               Height = @iHeight;";
            return Sql.ExecuteNonQuery(sql, Params);
        }
        /// <summary>
        /// 차트 인쇄 - 예행 확인 데이터 저장
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int saveChartPrintPreview(ArrayList Params)
        {
            // Writes to the preview table only, so saving a preview leaves the layout that
            // getChartPrint reads unchanged. The statement has no ToolTip column.
            string sql = @"INSERT INTO PatientPrintSettingPreview ( Label, X, Y, Text, Visible, Font, Width, Height ) 
                                  VALUES ( @iLabel, @iX, @iY, @iText, @iVisible, @iFont, @iWidth, @iHeight ) 
                             ON DUPLICATE KEY UPDATE 
                               X = @iX, 
                               Y = @iY,
                               Text = @iText,
                               Visible = @iVisible,
                               Font = @iFont,
                               Width = @iWidth,
                               Height = @iHeight;";
            return Sql.ExecuteNonQuery(sql, Params);
        }

        /// <summary>
        /// 가족 분류 - 조회
        /// </summary>
        /// <returns></returns>
        private DataTable getFamilyGubun()
        {
            // Lists the valid family relation codes of kind A20 in display order and needs no
            // parameters.
            string sql = @"SELECT Code
                   , CodeName
                FROM EtcCode
               WHERE SystemId = 'RX'
                 AND CodeKind = 'A20'
                 AND Valid = 'Y'
            ORDER BY DisSeq, Code; ";
            // The cast gives the null argument the List<MySqlParameter> type. This fixes which
            // ExecuteData signature the call binds to.
            return Sql.ExecuteData(sql, (List<MySqlParameter>)null);
        }
        /// <summary>
        /// 가족관계 등록 - 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataSet getFamily(List<MySqlParameter> param)
        {
            // Expects @iMainID and @iSelectID. Table 0 gives the main patient's group code padded
            // to six digits, or '' when the patient has no valid Family row for its own group. It
            // also gives Max, the next free group code over every Family row: a largest GroupCode
            // of 41 gives '000042'. Table 1 gives the selected patient's raw GroupCode, or ''.
            string sql = @"
SELECT CASE WHEN f.GroupCode is null THEN '' ELSE LPAD(f.GroupCode, 6, 0) END as GroupCode
     , LPAD((SELECT IFNULL(MAX(x.GroupCode), '0') + 1 FROM Family x), 6, 0) as Max
  FROM Patient a
  LEFT JOIN Family f on a.GROUPCODE = f.GROUPCODE AND a.ID = f.ID AND f.Valid = 'Y'
 WHERE a.ID = @iMainID
   AND a.Valid = 'Y';

SELECT IFNULL(GroupCode, '') as GroupCode FROM Patient WHERE ID = @iSelectID AND Valid = 'Y';";
            return Sql.ExecuteDataSet(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 환자 그룹코드 변경 관련(tag = MN)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updatePatientGCode(List<MySqlParameter> param)
        {
            // Puts the main and the selected patient into group @iGCode in one statement. No
            // Family row is written here. The user id parameter read here is @iiUserID.
            string sql = @"UPDATE Patient
                        SET GroupCode = @iGCode
                          , UpdID = @iiUserID
                          , UpdDate = Now()
                      WHERE ID in (@iMainID, @iSelectID);";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 비고 변경
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int UpdateFamilyRst(List<MySqlParameter> param)
        {
            // Changes the Rst text of one patient's active membership in @iGroupCode. Inactive
            // membership rows are left as they are.
            string sql = @"
UPDATE Family
   SET Rst = @iRst
     , UpdID = @iUserID
     , UpdDate = Now()
 WHERE ID = @iSelectID
   AND GroupCode = @iGroupCode
   AND VALID = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 등록 관련(tag = MI)
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        private int saveFamily(ArrayList Params)
        {
            // The VALUES list has no column names, so it depends on the Family table's column
            // order. Per updateFamily that order is GroupCode, ID, Valid, then the add and update
            // audit columns, then Rst. When the row collides with an existing key, it is
            // reactivated and its Rst replaced instead of the insert failing.
            string sql = @"INSERT INTO Family
                               Values ( @iGCode
                                      , @iPID 
                                      , 'Y'
                                      , @iUserID
                                      , Now()
                                      , null
                                      , null
                                      , @iRst )
                                ON DUPLICATE KEY UPDATE
                                        Valid = 'Y'
                                      , Rst = @iRst
                                      , UpdID = @iUserID
                                      , UpdDate = Now();";
            return Sql.ExecuteNonQuery(sql, Params);
        }
        /// <summary>
        /// 가족관계 등록 - 등록 관련(tag = IN)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int saveFamily2(List<MySqlParameter> param)
        {
            // Runs two statements. The first upserts the Family row for @iSelectID, as saveFamily
            // does. The second sets the same patient's Patient.GroupCode, so the two stores agree
            // after one call.
            string sql = @"INSERT INTO Family
                               Values ( @iGCode
                                      , @iSelectID
                                      , 'Y'
                                      , @iUserID
                                      , Now()
                                      , null
                                      , null
                                      , @iRst )
                                ON DUPLICATE KEY UPDATE
                                        Valid = 'Y'
                                      , Rst = @iRst
                                      , UpdID = @iUserID
                                      , UpdDate = Now();
                    UPDATE Patient
                        SET GroupCode = @iGCode
                          , UpdID = @iUserID
                          , UpdDate = Now()
                      WHERE ID = @iSelectID;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 환자 그룹코드 변경 관련(tag = UN)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int addPatientGCode(List<MySqlParameter> param)
        {
            // Sets only the selected patient's group code. The Family table is not touched.
            string sql = @"UPDATE Patient
                        SET GroupCode = @iGCode
                          , UpdID = @iUserID
                          , UpdDate = Now()
                      WHERE ID = @iSelectID;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 수정
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int updateFamily(List<MySqlParameter> param)
        {
            // Moves every active member of @iBeforeCode to @iGCode, and the order of the
            // statements matters. The first two statements find members through Family rows that
            // are still valid under the old code. If the final invalidation ran first, they would
            // find no members and nothing would move. For example, members A and B under 000005
            // end with Patient.GroupCode 000007, valid 000007 Family rows, and invalid 000005
            // rows.
            string sql = @"
UPDATE Patient
   SET GroupCode = @iGCode
     , UpdId = @iUserID
     , UpdDate = Now()
 WHERE ID IN (SELECT x.ID FROM Family x WHERE x.GroupCode = @iBeforeCode AND x.Valid = 'Y');

INSERT INTO Family (GroupCode, ID, Valid, UpdId, UpdDate, Rst)
SELECT @iGCode, a.ID, a.Valid, @iUserID, Now(), a.Rst
  FROM Family a
 WHERE GroupCode = @iBeforeCode
   AND Valid = 'Y'
ON DUPLICATE KEY UPDATE
Valid = a.Valid
, Rst = a.Rst
, UpdID = @iUserID
, UpdDate = Now();

UPDATE Family
   SET Valid = 'N'
     , UpdId = @iUserID
     , UpdDate = Now()
 WHERE GroupCode = @iBeforeCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 등록 - 삭제(본인 아닌 가족 개인 삭제)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteFamily(List<MySqlParameter> param)
        {
            // Unlinks patient @iPID from group @iGCode in both stores. Patient.GroupCode becomes
            // '' and the Family row is flagged invalid. Both updates require the current group to
            // match, so a patient who has moved to another group is left unchanged.
            string sql = @"UPDATE Patient
                        SET GroupCode = ''
                          , UpdID = @iiUserID
                          , UpdDate = Now()
                      WHERE ID = @iPID
                        AND GroupCode = @iGCode;

                    UPDATE Family
                        SET Valid = 'N'
                          , UpdID = @iiUserID
                          , UpdDate = Now()
                      WHERE ID = @iPID
                        AND GroupCode = @iGCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 - 해지
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int clearFamily(List<MySqlParameter> param)
        {
            // Runs the same two updates as deleteFamily: the patient's group is cleared and the
            // matching Family row is flagged invalid. Other members of the group keep their links.
            string sql = @"UPDATE Patient
                        SET GroupCode = ''
                          , UpdID = @iiUserID
                          , UpdDate = Now()
                      WHERE ID = @iPID
                        AND GroupCode = @iGCode;

                    UPDATE Family
                        SET Valid = 'N'
                          , UpdID = @iiUserID
                          , UpdDate = Now()
                      WHERE ID = @iPID
                        AND GroupCode = @iGCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 가족관계 - 가족 수 확인
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int countFamily(List<MySqlParameter> param)
        {
            // Counts active members of @iGCode other than @iPID. A value of 0 means no other
            // patient remains in the group.
            string sql = @"SELECT COUNT(*) FROM Family WHERE GroupCode = @iGCode AND Valid = 'Y' AND ID <> @iPID ; ";
            return Sql.ExecuteScalar(sql, param);
        }
    }
}
