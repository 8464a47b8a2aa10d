/*
 * Maps page and action codes to fixed MySQL statements for craft orders (a Craft master row with
 * CraftArticle lines), the article price list and gold kinds, gold and material stock movements,
 * craft-center article links, and the craft category codes kept in EtcCode. Each public Execute
 * method takes a pageid and a tag, picks the private method for that pair, and that method passes
 * its SQL text with the caller's parameter list to the matching Sql helper. The class holds no
 * state between calls; tables link the steps instead, for example a Craft row's Seq is stored as
 * CSeq on its CraftArticle rows. Every delete tag except CreateCraftPlan/D sets Valid to 'N'
 * instead of removing rows, and the reads filter on Valid.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace iProCloud.DBService
{
    public class DBCraft : ISqlDataAccess
    {
        /// <summary>
        /// Select Query
        /// </summary>
        /// <param name="pageid"></param>
        /// <param name="tag"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // Tags are compared case-sensitively with ==. A known pageid with an unknown tag drops
            // out of its block, matches none of the later pageid checks, and ends at the
            // NotImplementedException below.
            if (pageid == "CreateCraft")
            {
                if (tag == "Q") return getCraftList(param);
                if (tag == "QM") return getImgList(param);
                if (tag == "QA") return getCraftArticlePrice(param);
                if (tag == "QD") return getCraftArticleDetail(param);
                // CN yields the next five-digit serial for the CraftNo pattern passed in @iToday;
                // see createCraftNo for the padding and the empty case.
                if (tag == "CN") return createCraftNo(param);
                if (tag == "CP") return getPontic(param);
                if (tag == "CC") return getCompany(param);
                // SS looks up a master Seq by CraftNo, the key that detail rows carry as CSeq.
                if (tag == "SS") return getMstSeq(param);
                if (tag == "MI") return getMailID(param);
                if (tag == "AD") return getNextAppDate(param);
            }
            else if (pageid == "CreateCraftSetting")
            {
                if (tag == "AL") return getArticleList(param);
                if (tag == "AS") return getNextData(param);
                if (tag == "GL") return getGoldList(param);
                if (tag == "GO") return getGoldData(param);
                if (tag == "GN") return getNextGold(param);
            }
            else if (pageid == "CreateGoldIO")
            {
                if (tag == "G") return getGoldIO(param);
            }
            else if (pageid == "CreateCraftMaterial")
            {
                if (tag == "S") return getMaterialList(param);
                if (tag == "SL") return getMaterialIOList(param);
                if (tag == "RS") return getIOResultList(param);
            }
            else if (pageid == "ReadCraftPaper" || pageid == "CraftMain")
            {
                // ReadCraftPaper and CraftMain share one query, whose third list entry names the
                // date column to filter on instead of holding a value.
                if (tag == "S") return getCraftPaper(param);
            }
            
            // This check and the next one are plain if statements rather than else-if branches;
            // since each match returns, the result is the same as for the chain above.
            if (pageid == "CreateCraftPlan")
            {
                if (tag == "L") return getCompanyArticleList(param);
            }
            if (pageid == "CreateCraftGubun")
            {
                if (tag == "Q") return getCraftGubun(param);
            }

            // Reached for any pair not handled above, including a null pageid or tag, since null
            // matches none of the string comparisons.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Select Dataset
        /// </summary>
        /// <param name="pageid"></param>
        /// <param name="tag"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if(pageid == "CreateCraft")
            {
                // CD returns five tables for one craft; their order is fixed by the statement
                // order in getCraftData.
                if (tag == "CD") return getCraftData(param);
            }
            if (pageid == "CreateCraftPlan")
            {
                // CreateCraftPlan/Q returns two lookup tables and does not pass param on.
                if (tag == "Q") return getInitData();
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Insert Query
        /// </summary>
        /// <param name="pageid"></param>
        /// <param name="tag"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if(pageid == "CreateCraft")
            {
                // SM is the only insert routed here. getCraftList joins Craft.Seq to
                // CraftArticle.CSeq, so the detail rows saved afterwards with SD need the master's
                // Seq in @iCSeq.
                if (tag == "SM") return saveCraftMst(param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Insert , Update , Delete
        /// </summary>
        /// <param name="pageid"></param>
        /// <param name="tag"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateCraft")
            {
                // SD inserts one detail line per call. UD marks every valid line of a master
                // invalid, so after UD the master has no valid lines until new SD inserts add
                // them.
                if (tag == "SD") return saveCraftDtl(param);
                if (tag == "UM") return updateCraftMst(param);
                if (tag == "UD") return updateCraftDtl(param);
                // DC finds the craft by CraftNo and TXKey rather than by Seq, and it also updates
                // Tx0124.
                if (tag == "DC") return deleteCraft(param);
            }
            else if(pageid == "CreateCraftSetting")
            {
                // In CreateCraftSetting the A-prefixed tags act on CraftArticlePrice and the
                // G-prefixed ones on CraftGoldKind.
                if (tag == "AD") return deleteArticle(param);
                if (tag == "AI") return insertArticle(param);
                if (tag == "AU") return updateArticle(param);
                if (tag == "GD") return deleteGold(param);
                if (tag == "GU") return updateGold(param);
                if (tag == "GI") return insertGold(param);
            }
            else if(pageid == "CreateGoldIO")
            {
                // CreateGoldIO and CreateCraftMaterial reuse the letters D, U and I, so the pageid
                // alone decides which table a tag touches.
                if (tag == "D") return deleteGoldIO(param);
                if (tag == "U") return updateGoldIO(param);
                if (tag == "I") return insertGoldIO(param);
            }
            else if(pageid == "CreateCraftMaterial")
            {
                if (tag == "D") return deleteMaterial(param);
                if (tag == "U") return updateMaterial(param);
                if (tag == "I") return insertMaterial(param);
                if (tag == "II") return insertMatIO(param);
                if (tag == "IU") return updateMatIO(param);
                if (tag == "ID") return deleteMatIO(param);
            }

            if (pageid == "CreateCraftPlan")
            {
                // This delete removes CraftArticleCenter rows outright instead of setting Valid to
                // 'N'.
                if (tag == "D") { return deleteArticleCenter(param); }
            }

            if (pageid == "CreateCraftGubun")
            {
                if (tag == "I") return insertCraftGubun(param);
                if (tag == "U") return updateCraftGubun(param);
                if (tag == "D") return deleteCraftGubun(param);
            }

            throw new NotImplementedException();
        }
        /// <summary>
        /// Overload for an ArrayList of parameters: the caller's whole list is handed, together
        /// with one statement, to the ArrayList form of Sql.ExecuteNonQuery. The pageid
        /// CreateCraftGold is handled only in this overload.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if(pageid == "CreateCraftPlan")
            {
                if (tag == "I") return saveCompanyArticle(Params);
            }
            if(pageid == "CreateCraftGubun")
            {
                if (tag == "S") return updateCraftGubunSort(Params);
            }
            if(pageid == "CreateCraftGold")
            {
                if (tag == "S") { return updateGoldSort(Params); }
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Select One
        /// </summary>
        /// <param name="pageid"></param>
        /// <param name="tag"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            // No pageid or tag is handled, so every call throws.
            throw new NotImplementedException();
        }


        private DataTable getCraftList(List<MySqlParameter> param)
        {
            string sql = @"SELECT x.*
                                  FROM (SELECT a.Seq, a.craftNo, a.ID, a.PatientName, a.doctorID, a.doctorName, a.NurseId,
											a.craftCenter,
											d.Name as CraftCenterName,
											a.Type,
											b.Remark as Bigo, 
											c.CraftArticleName as Craft,
											TRIM(CONCAT(b.Tooth1,  b.Tooth2, b.Tooth3, b.Tooth4)) as Tooths,
										     CONCAT(a.doctorName, ' / ', d.Name) as Doc,
									         a.SendDate,
                                                         a.IssueDate,
                                                         a.AppointmentDate,
                                                         a.ReqTime,
                                                         a.AddDate,
											b.TreatDate,
                                                         a.TXKey, a.AddImage,
                                                         IFNULL(a.CreateID, '') as gubun,
                                                         ROW_NUMBER() OVER(PARTITION BY b.seq ORDER BY b.cseq DESC) AS NumSeq,
                                                         ROW_NUMBER() OVER(PARTITION BY b.cseq ORDER BY b.detailNo DESC) AS detailNo
									    FROM Craft a
									   JOIN craftArticle b ON a.Seq = b.CSeq
									   JOIN craftarticleprice c ON c.CraftArticleID = b.CraftArticleID 
									   JOIN MaterialCompany d on a.craftcenter = d.CompanyCode
                                                   WHERE a.Valid = 'Y'  
                                                     AND a.ID = @iPatientID
                                                     AND b.Valid = 'Y'
									   Order by a.craftNo desc) x
                                        WHERE x.NumSeq = '1'
                                          AND x.detailNo = '1';";

            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Returns valid TxImage rows for one fixed TreatKind code. The text has no placeholders,
        /// so param is passed along but nothing in the statement refers to it.
        /// </summary>
        private DataTable getImgList(List<MySqlParameter> param)
        {
            string sql = @"SELECT * 
                                  FROM TxImage 
                                 WHERE TreatKind = '9030' 
                                   AND Valid = 'Y';";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable getCraftArticlePrice(List<MySqlParameter> param)
        {
            string sql = @"SELECT m.*
   FROM CraftArticlePrice m , CraftArticleCenter c
 WHERE m.CraftArticleID = c.CraftArticleID
   AND c.CraftCenter = @iCraftCenter   AND m.Valid = 'Y'  ;  ";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable getCraftArticleDetail(List<MySqlParameter> param) 
        { 
            string sql = @"SELECT a.CraftArticleId, 
                                       a.CraftArticleName, 
                                       a.Type, 
                                       a.Price, 
                                       IFNULL(b.GoldName, '') GoldName,  
                                       IFNULL(b.UnitPrice, 0) UnitPrice, 
                                       IFNULL(b.GoldID, '') GoldID,
                                       a.RequireDay
			                      FROM CraftArticlePrice a
			                      LEFT JOIN CraftGoldKind b ON a.GoldId = b.GoldId
			                     WHERE a.Valid = 'Y' 
                                   AND CraftArticleID = @iId;";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable createCraftNo(List<MySqlParameter> param)
        {
            // MAX compares the matching CraftNo values as text. The last five characters of the
            // highest one are added to 1 as a number, then left-padded with '0' to five
            // characters: a highest value ending in 00042 gives 00043. With no match MAX is NULL
            // and IFNULL returns 00001. At 99999 the sum 100000 is longer than five characters,
            // and LPAD shortens it to 10000.
            string sql = @"SELECT IFNULL(LPAD(right( MAX(craftno), 5) + 1, '5', '0'), '00001') as CraftNo
                                  FROM Craft
							     WHERE CraftNo like @iToday;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Returns pontic type codes from EtcCode (SystemID LX, CodeKind B03) plus an extra row
        /// with an empty Code and a fixed label, joined by UNION ALL.
        /// </summary>
        private DataTable getPontic(List<MySqlParameter> param)
        {
            string sql = @"SELECT '' Code, '폰틱 종류' CodeName from dual
							    UNION ALL
								SELECT Code ,CodeName FROM EtcCode WHERE SystemID = 'LX' AND CodeKind = 'B03';";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Returns valid companies with CompanyType 1 plus a row whose CompanyCode, Name and Email
        /// are all empty. A NULL Email is returned as '', so no column of this result is NULL.
        /// </summary>
        private DataTable getCompany(List<MySqlParameter> param)
        {
            string sql = @"SELECT '' CompanyCode, '' Name, '' Email from dual
							    UNION ALL
								SELECT CompanyCode, Name, ifnull(Email, '') Email FROM MaterialCompany WHERE CompanyType = 1 AND Valid = 'Y';";

            return Sql.ExecuteData(sql, param);
        }
        private DataTable getMstSeq(List<MySqlParameter> param)
        {
            string sql = @"SELECT Seq
                                  FROM Craft
                                 WHERE CraftNo = @iCraftNo
                                   AND Valid = 'Y'";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Reads every row and column of smtpserver. The text has no placeholders.
        /// </summary>
        private DataTable getMailID(List<MySqlParameter> param)
        {
            string sql = @"SELECT *
                                  FROM smtpserver;";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable getNextAppDate(List<MySqlParameter> param)
        {
            string sql = @"SELECT ifnull(MIN(concat(date_format(AppDate, '%Y-%m-%d'), ' ', AppTime)), '') AppDate 
                                  FROM AppTime 
							     WHERE Valid = 'Y'
                                   AND ID = @i_PID 
                                   AND AppDate >= now(); ";
            return Sql.ExecuteData(sql, param);
        }
        private int saveCraftMst(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO craft
                        (     CraftNo 
                            , IOFlag
                            , ID
                            , PatientName
                            , DoctorID
                            , DoctorName
                            , NurseId
                            , CraftCenter
                            , CreateID
                            , Type
							, IssueDate
                            , SendDate
                            , AppointmentDate
                            , ReqTime
                            , TXKey
                            , AddImage
                            , Valid
                            , AddID
                            , AddDate
                            , UpdID
                            , UpdDate
   
                        ) VALUES (
                           @iCraftNo
                         , @iIOFlag
                         , @iID
                         , @iPatientName
                         , @iDoctorID
                         , @iDoctorName
                         , @iNurseId
                         , @iCraftCenter
                         , @iGubun
                         , @iType
						 , @iIssueDate
                         , @iSendDate
                         , @iAppointmentDate
						 , @iReqTime
						 , @iTXKey
                          ,@iAddXray
						 , @iValid
						 , @iAddID
						 , Now()
						 , null
						 , null);";
            return Sql.ExecuteInsertReturnID(sql, param);  // ID값 리턴 후 Detail save
        }
        private int saveCraftDtl(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO CraftArticle
						(     CSeq
						    , NumSeq
						    , DetailNo
						    , CraftArticleID
						    , Count
						    , UnitPrice
						    , GoldQuantity
						    , GoldUnitPrice
						    , GoldID
						    , GoldQuantity2
						    , GoldUpDate
						    , TrialCnt
						    , RemakeCnt
						    , ReceiveDate
						    , TreatDate
						    , Remark
						    , CraftEtcDesc
							, CaptureFile
							, AnnoFile
							, ShadeType1
							, ShadeType2
							, ShadeType3
							, PonticType
							, LayerType
							, Tooth1
							, Tooth2
							, Tooth3
							, Tooth4
							, Valid
							, AddID
							, AddDate
							, UpdID
							, UpdDate
						) VALUES (
						  @iCSeq
						, @iNumSeq
						, @iDetailNo
						, @iCraftArticleID
						, @iCount
						, @iUnitPrice
						, @iGoldQuantity
						, @iGoldUnitPrice
						, @iGoldID
						, @iGoldQuantity2
						, @iGoldUpDate
						, @iTrialCnt
						, @iRemakeCnt
						, @iReceiveDate
						, @iTreatDate
						, @iRemark
						, @iCraftEtcDesc
						, @iCaptureFile
						, @iAnnoFile
						, @iShadeType1
						, @iShadeType2
						, @iShadeType3
						, @iPonticType
						, @iLayerType
						, @iTooth1
						, @iTooth2
						, @iTooth3
						, @iTooth4
						, @iValid
						, @iAddID
						, Now()
						, null
						, null);";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Rewrites the editable header fields of one Craft, found by Seq, and stamps UpdID and
        /// UpdDate. CraftNo, ID, PatientName, IOFlag, TXKey, AddImage and Valid are not in the SET
        /// list, so they keep their inserted values. The WHERE has no Valid test, so the row is
        /// updated whether or not it has been soft-deleted.
        /// </summary>
        private int updateCraftMst(List<MySqlParameter> param)
        {
            string sql = @"
					   UPDATE Craft
						  SET DoctorID = @iDoctorID
							, DoctorName = @iDoctorName
							, NurseId = @iNurseId
							, CraftCenter = @iCraftCenter
                            , CreateID = @iGubun
							, Type = @iType
							, IssueDate = @iIssueDate
							, SendDate = @iSendDate
							, AppointmentDate = @iAppointmentDate
							, ReqTime = @iReqTime
							, UpdID = @iUpdID
							, UpdDate = now()
						WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private int updateCraftDtl(List<MySqlParameter> param)
        {
            string sql = @"
					   UPDATE CraftArticle
						  SET Valid = 'N'
							, UpdID = @iUpdID
							, UpdDate = now()
						WHERE cSeq = @iCSeq
						  AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }
        private DataSet getCraftData(List<MySqlParameter> param)
        {
            // Table 0 lists the valid lines of craft @iSeq sorted by NumSeq and then detailNo.
            // Price is Count × UnitPrice, so 3 × 50000 gives 150000. GoldUpDate, ReceiveDate and
            // TreatDate change from YYYYMMDD to YYYY-MM-DD; an empty or NULL date becomes ''
            // because NULL <> '' is not true and the CASE falls to ELSE. Table 1 has one row per
            // distinct combination of NumSeq and its descriptive fields. Table 2 holds the count
            // of distinct NumSeq values, table 3 the first valid appointment of patient @iId on or
            // after @iAppointmentDate, and table 4 the lowest NumSeq.
            string sql = @"SELECT a.NumSeq,
		                               a.detailNo,
		                               a.CraftArticleID,
		                               b.CraftArticleName as CraftArticle,
                                       a.UnitPrice,
                                       Count,
                                       c.GoldName,
                                       GoldUnitPrice,
                                       GoldQuantity,
                                       CASE WHEN GoldUpDate <> '' THEN CONCAT(LEFT(GoldUpDate, 4) , '-' , SUBSTRING(GoldUpDate, 5, 2), '-' , SUBSTRING(GoldUpDate, 7, 2))
									                                   ELSE '' END AS GoldUpDate,
                                       CASE WHEN ReceiveDate <> '' THEN CONCAT(LEFT(ReceiveDate, 4) , '-' , SUBSTRING(ReceiveDate, 5, 2), '-' , SUBSTRING(ReceiveDate, 7, 2))
									                                   ELSE '' END AS ReceiveDate,
                                       CASE WHEN TreatDate <> '' THEN CONCAT(LEFT(TreatDate, 4) , '-' , SUBSTRING(TreatDate, 5, 2), '-' , SUBSTRING(TreatDate, 7, 2))
									                                   ELSE '' END AS TreatDate,
                                       a.GoldID,
									   Count *  a.UnitPrice as  Price,
                                       b.RequireDay
								  FROM CraftArticle a
                                  JOIN CraftArticleprice b ON a.CraftArticleID = b.CraftArticleID 
                                  LEFT JOIN CraftGoldKind c ON a.GoldId = c.GoldId
                                 WHERE cSeq = @iSeq
                                   AND a.Valid = 'Y'
								  ORDER BY a.numseq, a.detailNo;

                                SELECT cSeq,
                                	   NumSeq,
                                       Remark,
                                       CaptureFile,
                                       AnnoFile,
                                       ShadeType1,
                                       ShadeType2,
                                       ShadeType3,
                                       PonticType,
                                       LayerType,
                                       Tooth1,
                                       Tooth2,
                                       Tooth3,
                                       Tooth4
                                  FROM CraftArticle
                                 WHERE cSeq = @iSeq
                                   AND Valid = 'Y'
                              GROUP BY cSeq, NumSeq, Remark, CaptureFile, AnnoFile, ShadeType1, ShadeType2, ShadeType3, PonticType,
                                       LayerType, Tooth1, Tooth2, Tooth3, Tooth4;

                                SELECT count(distinct numseq) as cnt
                                  FROM CraftArticle
                                 WHERE cSeq = @iSeq
                                   AND Valid = 'Y';
                              
							    SELECT ifnull(MIN(concat(date_format(AppDate, '%Y-%m-%d'), ' ', AppTime)), '') AppDate 
                                  FROM AppTime 
							     WHERE Valid = 'Y'
                                   AND ID = @iId 
                                   AND AppDate >= @iAppointmentDate; 

                                SELECT min(NumSeq) as NumSeq
                                  FROM CraftArticle
                                 WHERE cSeq = @iSeq
                                   AND Valid = 'Y';";
            return Sql.ExecuteDataSet(sql, param);
        }
        private int deleteCraft(List<MySqlParameter> param)
        {
            string sql = @"

                       UPDATE Craft
						  SET Valid = 'N'
							, UpdID = @iUpdID
							, UpdDate = now()
						WHERE CraftNo = @iCraftNo
						  AND Valid = 'Y';

					   UPDATE Tx0124
						  SET C76 = 'N'
							, C98 = @iUpdID
							, C99 = now()
						WHERE C34 = @iTXKey ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #region craftSetting
        /// <summary>
        /// Lists valid articles. Type codes '0' to '6' become display labels in ComboName; any
        /// other Type leaves ComboName NULL because the CASE has no ELSE. FORMAT(Price, 0) turns
        /// the price into grouped text, for example 1234567 becomes '1,234,567', so Price comes
        /// back as a string. Rows are sorted by Sort under the alias DisSeq.
        /// </summary>
        private DataTable getArticleList(List<MySqlParameter> param)
        {
            string sql = @"SELECT CraftArticleName as CodeName,
										 	     CraftArticleID as Code,
										         CASE WHEN Type = '0' THEN '크라운' 
										 	          WHEN Type = '1' THEN '브릿지' 
											              WHEN Type = '2' THEN '인레이'
											              WHEN Type = '3' THEN '임플란트'
											              WHEN Type = '4' THEN '교정'
											              WHEN Type = '5' THEN '틀니'
											              WHEN Type = '6' THEN '기타'end as ComboName,
										        a.Sort as DisSeq,
										        IFNULL(b.GoldName, '') GoldName,
										        Format(Price, 0) as Price,
										        RequireDay, Type
										   FROM CraftArticlePrice a
										   LEFT JOIN CraftGoldKind b ON a.Goldid = b.GoldId
										  WHERE a.valid = 'Y'
									   ORDER BY DisSeq;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Proposes the next CraftArticleID and Sort as the current maximum plus one. Soft-deleted
        /// rows count too, so the IDs of removed articles are not proposed again. An empty table
        /// gives 1 for both. The values are only read, not reserved.
        /// </summary>
        private DataTable getNextData(List<MySqlParameter> param)
        {
            string sql = @"SELECT IFNULL(MAX(CraftArticleID), 0) + 1 as nextID 
					             , IFNULL(MAX(Sort), 0) + 1 as Sort 
							      FROM CraftArticlePrice";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Soft-deletes one article by ID. Its CraftArticleCenter links stay in place:
        /// getCraftArticlePrice then hides the article through its Valid filter, while
        /// getCompanyArticleList, which has no such filter, still lists it.
        /// </summary>
        private int deleteArticle(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftArticlePrice 
                                   SET Valid = 'N'
                                     , UpdID = @iUserId 
                                     , UpdDate = Now()  
                                 WHERE CraftArticleID = @iArticleID;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Changes the name, price, type, required days and gold kind of one article, by ID. Sort
        /// and Valid are kept, and the WHERE has no Valid test.
        /// </summary>
        private int updateArticle(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftArticlePrice
								   SET CraftArticleName = @iCraftName
								     , Price = @iPrice
									 , Type = @iType
									 , RequireDay = @iRequireDay
									 , GoldID = @iGoldID
									 , UpdID = @iUserId
									 , UpdDate = now()
							     WHERE CraftArticleID = @iCraftID";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Inserts a valid article using the ID and Sort the caller passes; getNextData (tag AS)
        /// computes candidates for both. CalcFlag is stored as an empty string.
        /// </summary>
        private int insertArticle(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO CraftArticlePrice ( CraftArticleID
															  , CraftArticleName
															  , Type
															  , Price
															  , RequireDay
															  , CalcFlag
															  , GoldID
															  , Sort
															  , Valid
															  , AddID
															  , AddDate
															  , UpdID
															  , UpdDate )
									       VALUES ( @iCraftID
													  , @iCraftName
													  , @iType
													  , @iPrice
													  , @iRequireDay
													  , ''
													  , @iGoldID
													  , @iSort
													  , 'Y'
													  , @iUserId
													  , now()
													  , null
													  , null );"; ;
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Joins an empty row (Code, CodeName and Sort all '') to the valid gold kinds. ORDER BY
        /// Sort applies to the whole union, and the empty Sort puts that row ahead of rows with
        /// positive Sort values.
        /// </summary>
        private DataTable getGoldList(List<MySqlParameter> param)
        {
            string sql = @"SELECT '' as Code,
										 	 '' as CodeName,
                                             '' as Sort
										    FROM dual
										   UNION ALL
										  SELECT GoldId as Code,
												 GoldName as CodeName,
                                                 Sort
										    FROM CraftGoldKind
										   WHERE valid = 'Y'
									   ORDER BY Sort;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Valid gold kinds in Sort order, with UnitPrice returned as grouped text from FORMAT.
        /// </summary>
        private DataTable getGoldData(List<MySqlParameter> param)
        {
            string sql = @"SELECT GoldID,
										 	     GoldName,
										 	     Format(UnitPrice, 0) as UnitPrice
										    FROM CraftGoldKind
										   WHERE Valid = 'Y'
                                            ORDER BY Sort;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Proposes the next GoldID as the highest existing one plus one, soft-deleted rows
        /// included; an empty table gives 1.
        /// </summary>
        private DataTable getNextGold(List<MySqlParameter> param)
        {
            string sql = @"SELECT IFNULL(MAX(GoldID), 0) + 1 as nextID 
                                  FROM CraftGoldKind";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Soft-deletes one gold kind. Articles and lines that still hold its GoldID keep the link,
        /// and the article queries in this class still find its name, because their LEFT JOINs to
        /// CraftGoldKind do not test Valid.
        /// </summary>
        private int deleteGold(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftGoldKind 
                                   SET Valid = 'N'
                                     , UpdID = @iUserId 
                                     , UpdDate = Now()  
                                 WHERE GoldID = @iGoldID;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private int updateGold(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftGoldKind 
						           SET GoldName = @iGoldName
									 , UnitPrice = @iGoldPrice
									 , UpdID = @iUserID
									 , UpdDate = now()
							     WHERE GoldID = @iGoldID ; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Inserts a valid gold kind with the caller's GoldID and Sort; getNextGold (tag GN)
        /// supplies a candidate ID.
        /// </summary>
        private int insertGold(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO CraftGoldKind ( GoldID
														  , GoldName
														  , UnitPrice
														  , Valid
														  , AddID
														  , AddDate
														  , UpdID
														  , UpdDate
                                                          , Sort)
										   VALUES ( @iGoldID
														  , @iGoldName
														  , @iGoldPrice
														  , 'Y'
														  , @iUserID
														  , now()
														  , null
														  , null
                                                          , @iSort);";
            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region goldIO
        /// <summary>
        /// Lists the valid movements of one gold kind. Amount goes into AmountI for IOFlag 'I' and
        /// into AmountJ for 'J', with '0' in the other column; a row with any other flag gets NULL
        /// in both. IODate is stored as YYYYMMDD and returned as YYYY-MM-DD. Sorting by IODate
        /// gives date order in either form, since both are zero-padded from the year down.
        /// </summary>
        private DataTable getGoldIO(List<MySqlParameter> param)
        {
            string sql = @"SELECT Seq 
				             , GoldID
                                     , Concat(substr(IODate, 1 , 4) , '-', substr(IODate, 5 , 2), '-' , substr(IODate, 7 , 2)) as IODate
                                     , CASE WHEN IOFlag = 'I' THEN Amount
			                                WHEN IOFlag = 'J' THEN '0' end as AmountI
	                                 , CASE WHEN IOFlag = 'I' THEN '0'
			                                WHEN IOFlag = 'J' THEN Amount end as AmountJ
                                     , IOFlag
							      FROM GoldIO
                                 WHERE GoldID = @iGoldID
                                   AND Valid = 'Y'
                              ORDER BY IODate;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Changes the amount and direction of one valid movement, found by Seq. GoldID and IODate
        /// are not in the SET list, and a soft-deleted Seq matches no row.
        /// </summary>
        private int updateGoldIO(List<MySqlParameter> param)
        {
            string sql = @"UPDATE GoldIO 
						           SET Amount = @iAmount
									 , IOFlag = @iIOFlag
                                     , UpdID = @iUserID
                                     , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private int insertGoldIO(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO GoldIO ( GoldID
                                                   , IODate
                                                   , Amount
                                                   , IOFlag
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate )
						                    VALUES ( @iGoldID
                                                   , @iIODate
                                                   , @iAmount
                                                   , @iIOFlag
                                                   , 'Y'
                                                   , @iUserID
                                                   , now()
                                                   , null
                                                   , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Soft-deletes one movement. A Seq that is already invalid matches no row.
        /// </summary>
        private int deleteGoldIO(List<MySqlParameter> param)
        {
            string sql = @"UPDATE GoldIO 
						           SET Valid = 'N'
									 , UpdID = @iUserID
									 , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region Material
        /// <summary>
        /// Lists valid materials ordered by CraftMatCode.
        /// </summary>
        private DataTable getMaterialList(List<MySqlParameter> param) 
        {
            string sql = @"SELECT *
							      FROM CraftMaterial
                                 WHERE Valid = 'Y'
                              ORDER BY CraftMatCode;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// FirstQty and Price are the base quantity and value that getIOResultList adds to the
        /// summed movements, so changing them shifts every PreMonth and Cur figure for this
        /// material.
        /// </summary>
        private int updateMaterial(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftMaterial    
						           SET CraftMatName     = @iMatName
                                     , CraftCompanyName = @iComName
                                     , UnitPrice        = @iUnitPrice
                                     , Unit             = @iUnit
                                     , FirstQty         = @iFirstQty
                                     , Price            = @iPrice
                                     , Note             = @iNote
                                     , UpdID            = @iUserID
                                     , UpdDate          = now()
							     WHERE CraftMatCode = @iCode
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// CraftMatCode is not in the column list, so its value comes from the table's own default.
        /// CraftMatEname is stored empty and Valid as 'Y'.
        /// </summary>
        private int insertMaterial(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO CraftMaterial ( CraftMatName
                                                   , CraftMatEname
                                                   , CraftCompanyName
                                                   , UnitPrice
                                                   , Unit
                                                   , FirstQty
                                                   , Price
                                                   , Note
                                                   , Valid
                                                   , AddId
                                                   , AddDate
                                                   , UpdId
                                                   , UpdDate )
						                    VALUES ( @iMatName
                                                   , ''
                                                   , @iComName
                                                   , @iUnitPrice
                                                   , @iUnit
                                                   , @iFirstQty
                                                   , @iPrice
                                                   , @iNote
                                                   , 'Y'
                                                   , @iUserID
                                                   , now()
                                                   , null
                                                   , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Soft-deletes a material. Its CraftMaterialIO rows stay valid, but getIOResultList leaves
        /// the material out because it requires the material's Valid not to be 'N'.
        /// </summary>
        private int deleteMaterial(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftMaterial 
						           SET Valid = 'N'
									 , UpdID = @iUserID
									 , UpdDate = now()
							     WHERE CraftMatCode = @iCode
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private DataTable getMaterialIOList(List<MySqlParameter> param)
        {
            string sql = @"SELECT Seq
                                     , (SELECT b.CraftMatName FROM CraftMaterial b WHERE b.CraftMatCode = a.CraftMatCode) AS CraftMatCode
                                     , (SELECT b.Unit FROM CraftMaterial b WHERE b.CraftMatCode = a.CraftMatCode) AS Unit
                                     , CONCAT(SUBSTR(IODate, 1, 4), '-', SUBSTR(IODate, 5, 2), '-', SUBSTR(IODate, 7, 2)) AS IODate
                                     , CASE WHEN IOFlag = 'O' THEN FORMAT(UnitPrice, 0)
                                            WHEN IOFlag = 'I' THEN '0' END AS oUnitPrice
                                     , CASE WHEN IOFlag = 'O' THEN '0'
                                            WHEN IOFlag = 'I' THEN FORMAT(UnitPrice, 0) END AS iUnitPrice
                                     , CASE WHEN IOFlag = 'O' THEN FORMAT(Price, 0)
                                            WHEN IOFlag = 'I' THEN '0' END AS oPrice
                                     , CASE WHEN IOFlag = 'O' THEN '0'
                                            WHEN IOFlag = 'I' THEN FORMAT(Price, 0) END AS iPrice
                                     , CASE WHEN IOFlag = 'O' THEN Qty
                                            WHEN IOFlag = 'I' THEN '0' END AS oQty
                                     , CASE WHEN IOFlag = 'O' THEN '0'
                                            WHEN IOFlag = 'I' THEN Qty END AS iQty
                                     , Note
                                     , CASE WHEN IOFlag = 'O' THEN '입고'
                                            WHEN IOFlag = 'I' THEN '출고' END AS IOFlag
                                     , CompanyName
                                     , ReturnIntoYn
							      FROM CraftMaterialIo a
                                 WHERE Valid = 'Y'
                                   AND CraftMatCode = @iCode
                                   AND IODate BETWEEN @iFromDate AND @iToDate
                              ORDER BY Seq;";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable getIOResultList(List<MySqlParameter> param)
        {
            // PreMonthQty is FirstQty plus the net of movements before @iFrom, and CurQty is the
            // same up to and including @iTo. InQty sums in-period 'O' rows not marked ReturnIntoYn
            // 'Y', ReturnIntoQty sums the 'O' rows that are, and OutQty sums the 'I' rows; the
            // Price columns are built the same way. Example: FirstQty 10, before the period O 5
            // and I 3, inside it O 4, O 2 marked as return, and I 1. This gives PreMonthQty 12,
            // InQty 4, ReturnIntoQty 2, OutQty 1 and CurQty 10 + 5 - 3 + 4 + 2 - 1 = 17.
            string sql = @"SELECT a.CraftMatCode   as CraftMatCode
		                             , a.CraftMatName   as CraftMatName
		                             , MAX(a.UnitPrice) as UnitPrice
		                             , MAX(a.Unit)      as Unit
		                             , IFNULL(MAX(a.FirstQty),0) + IFNULL(( SELECT SUM(CASE WHEN IFNULL(x.IOFlag,'') = 'O'
								                                                            THEN x.Qty
								                                                            ELSE x.Qty * -1
								                                                             END)
								                                              FROM CraftMaterialIO x
								                                             WHERE x.CraftMatCode = a.CraftMatCode
								                                               AND x.IODate < @iFrom
								                                               AND IFNULL(x.Valid,'') <> 'N' ),0) as PreMonthQty
		                             , IFNULL(MAX(a.Price),0) + IFNULL(( SELECT SUM(CASE WHEN IFNULL(x.IOFlag,'') = 'O'
							                                     		                 THEN x.Price
							                                     		                 ELSE x.Price * -1
							                                     		                  END)
							                                               FROM CraftMaterialIO x
							                                              WHERE x.CraftMatCode = a.CraftMatCode
							                                            	AND x.IODate < @iFrom
							                                            	AND IFNULL(x.Valid,'') <> 'N' ),0) as PreMonthPrice
		                             , SUM(CASE WHEN IFNULL(b.ReturnIntoYn,'') <> 'Y'
					                            THEN (CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN b.Qty
							                               WHEN IFNULL(b.IOFlag,'') = 'I' THEN 0
							                               ELSE 0 END )
					                            ELSE 0 END) as InQty
		                             , SUM(CASE WHEN IFNULL(b.ReturnIntoYn,'') <> 'Y'
					                            THEN (CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN b.Price
							                               WHEN IFNULL(b.IOFlag,'') = 'I' THEN 0
							                               ELSE 0 END )
					                            ELSE 0 END)  as InPrice
		                             , SUM(CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN 0
		                             			WHEN IFNULL(b.IOFlag,'') = 'I' THEN b.Qty
		                             			ELSE 0 END) as OutQty
		                             , SUM(CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN 0
		                             			WHEN IFNULL(b.IOFlag,'') = 'I' THEN b.Price
		                             			ELSE 0 END) as OutPrice
		                             , SUM(CASE WHEN IFNULL(b.ReturnIntoYn,'') = 'Y'
		                             			THEN (CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN b.Qty
		                             					   WHEN IFNULL(b.IOFlag,'') = 'I' THEN 0
		                             					   ELSE 0 END )
		                             			ELSE 0 END) as ReturnIntoQty
		                             , SUM(CASE WHEN IFNULL(b.ReturnIntoYn,'') = 'Y'
		                             			THEN (CASE WHEN IFNULL(b.IOFlag,'') = 'O' THEN b.Price
		                             						WHEN IFNULL(b.IOFlag,'') = 'I' THEN 0
		                             						ELSE 0 END )
		                             			ELSE 0 END) as ReturnIntoPrice
		                             , IFNULL(MAX(a.FirstQty),0) + IFNULL(( SELECT SUM(CASE WHEN IFNULL(x.IOFlag,'') = 'O'
								                                                            				THEN x.Qty
								                                                            				ELSE x.Qty * -1
								                                                            				 END)
								                                              FROM CraftMaterialIO x
								                                             WHERE x.CraftMatCode = a.CraftMatCode
								                                               AND x.IODate <= @iTo
								                                               AND IFNULL(x.Valid,'') <> 'N' ),0) as CurQty
		                             , IFNULL(MAX(a.Price),0) + IFNULL(( SELECT SUM(CASE WHEN IFNULL(x.IOFlag,'') = 'O'
			                         										             THEN x.Price
			                         										             ELSE x.Price * -1
			                         										              END)
			                         									       FROM CraftMaterialIO x
			                         									      WHERE x.CraftMatCode = a.CraftMatCode
				                         									    AND x.IODate <= @iTo
				                         									    AND IFNULL(x.Valid,'') <> 'N' ),0) as CurPrice
	                              FROM CraftMaterial a
	                            	   LEFT OUTER JOIN CraftMaterialIO b
	                            		   			   ON ( b.CraftMatCode = a.CraftMatCode
	                            		   			   AND  IFNULL(b.Valid,'') <> 'N'
	                            		   			   AND  b.IODate BETWEEN @iFrom AND @iTo )
	                             WHERE IFNULL(a.Valid,'') <> 'N'
	                             GROUP BY a.CraftMatCode, a.CraftMatName;";
            return Sql.ExecuteData(sql, param);
        }
        private int insertMatIO(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO CraftMaterialIO ( CraftMatCode
                                                   , IODate
                                                   , UnitPrice
                                                   , Price
                                                   , Qty
                                                   , Note
                                                   , IOFlag
                                                   , CompanyName
                                                   , ReturnIntoYn
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate )
						                    VALUES ( @iCode
                                                   , @iDate
                                                   , @iUnitPrice
                                                   , @iPrice
                                                   , @iQty
                                                   , @iNote
                                                   , @iIOFlag
                                                   , @iCompany
                                                   , @iReturn
                                                   , 'Y'
                                                   , @iUserID
                                                   , now()
                                                   , null
                                                   , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// CraftMatCode and IOFlag are not in the SET list, so a movement's material and direction
        /// cannot be changed here. Only valid rows match.
        /// </summary>
        private int updateMatIO(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftMaterialIO    
						           SET IODate       = @iDate
                                     , UnitPrice    = @iUnitPrice
                                     , Price        = @iPrice
                                     , Qty          = @iQty
                                     , Note         = @iNote
                                     , CompanyName  = @iCompany
                                     , ReturnIntoYn = @iReturn
                                     , UpdID        = @iUserID
                                     , UpdDate      = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Soft-deletes one material movement by Seq. Afterwards the summaries skip it, because
        /// they exclude Valid 'N'.
        /// </summary>
        private int deleteMatIO(List<MySqlParameter> param)
        {
            string sql = @"UPDATE CraftMaterialIO 
						           SET Valid = 'N'
									 , UpdID = @iUserID
									 , UpdDate = now()
							     WHERE Seq = @iSeq
								   AND Valid = 'Y'";
            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion


        #region CraftPaper
        /// <summary>
        /// Joins each valid line of a valid craft to its patient, center, article, gold kind and
        /// nurse. The inner joins to Patient, MaterialCompany and CraftArticlePrice drop lines
        /// whose patient, center or article row is missing, and NurseName comes from Doctor matched
        /// on NurseId. AppDate is the earliest valid appointment on or after the craft's
        /// AppointmentDate. Gubun is the EtcCode LX/A02 name of CreateID, and the other subqueries
        /// turn patient codes into names through EtcCode and SpecialType, giving '' when nothing
        /// matches.
        /// </summary>
        private DataTable getCraftPaper(List<MySqlParameter> param)
        {
            // The third list entry carries a column name rather than a value. A list with fewer
            // than three entries makes the List indexer throw, and a null Value makes ToString
            // throw.
            string filterSql = ((MySqlParameter)param[2]).Value.ToString();
            // The name is pasted into the SQL text rather than bound, so it must be a single
            // identifier or alias.column made of letters, digits and underscores, such as
            // a.SendDate. Anything else, for example a name containing a space, returns an empty
            // DataTable with no columns, and the database is not queried.
            if (!Regex.IsMatch(filterSql, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
            {
                return new DataTable();
            }
            // Keeps rows whose filter column lies between @iFrom and @iTo inclusive. A CraftNo
            // longer than 11 characters is split into 8 characters, a dash and the next 5; shorter
            // ones into 6, a dash and the next 4. So a 13-character number shows its first eight
            // characters, a dash and the last five. Type codes 1 to 3 and LayerType 2 and 3 become
            // display labels, other codes give ''. YYYYMMDD dates become YYYY-MM-DD, and empty
            // ones stay ''.
            string sql = $@"SELECT CASE WHEN length(a.CraftNo) > 11 THEN CONCAT(substr(a.CraftNo,1,8), '-',  SUBSTR(a.CraftNo,9,5))
			                                              ELSE CONCAT(substr(a.CraftNo,1,6), '-',  SUBSTR(a.CraftNo,7,4)) END as CraftNo
                                     , IFNULL(c.ChartID, '') as ChartID
                                     , IFNULL(c.ID, '') as PatientID
                                     , a.PatientName as PatientName
                                     , a.DoctorName as DoctorName
                                     , a.DoctorID
                                     , a.NurseID
                                     , IFNULL(i.name, '') as NurseName
                                     , a.CraftCenter
                                	 , f.Name as CraftCenterName
                                	 , CASE WHEN IFNULL(a.Type,'') = '1' THEN '신규'
                                		    WHEN IFNULL(a.Type,'') = '2' THEN 'Remake'
                                		    WHEN IFNULL(a.Type,'') = '3' THEN 'Repair'
                                	    	ELSE '' END AS Type
                                	 , g.CraftArticleName
                                     , CASE WHEN b.ReceiveDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(b.ReceiveDate,1,4), '-',  SUBSTR(b.ReceiveDate,5,2), '-',  SUBSTR(b.ReceiveDate,7,2)) END as  ReceiveDate
                                     , CASE WHEN a.IssueDate = '' THEN ''
                                		    ELSE CONCAT(SUBSTR(a.IssueDate,1,4), '-',  SUBSTR(a.IssueDate,5,2), '-',  SUBSTR(a.IssueDate,7,2)) END as IssueDate
                                     , CASE WHEN a.SendDate = '' THEN ''
                                		    ELSE CONCAT(SUBSTR(a.SendDate,1,4), '-',  SUBSTR(a.SendDate,5,2), '-',  SUBSTR(a.SendDate,7,2)) END as  SendDate
                                     , CASE WHEN a.AppointmentDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(a.AppointmentDate,1,4), '-',  SUBSTR(a.AppointmentDate,5,2), '-',  SUBSTR(a.AppointmentDate,7,2)) END as  AppointmentDate
                                     , CASE WHEN b.TreatDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(b.TreatDate,1,4), '-',  SUBSTR(b.TreatDate,5,2), '-',  SUBSTR(b.TreatDate,7,2)) END as TreatDate
                                     , TRIM(CONCAT(b.Tooth1,  b.Tooth2, b.Tooth3, b.Tooth4)) as Tooths
                                     , '' as Tooth
                                	 , b.ShadeType1
                                     , b.ShadeType2
                                     , b.ShadeType3
                                     , CASE WHEN IFNULL(b.LayerType,'') = '1' THEN ''
                                		    WHEN IFNULL(b.LayerType,'') = '2' THEN '절단'
                                		    WHEN IFNULL(b.LayerType,'') = '3' THEN '절단+인접'
                                		    ELSE '' END AS LayerType
                                     , b.UnitPrice
                                	 , b.Count
                                     , IFNULL(b.GoldQuantity, '0.00') as GoldQuantity
                                     , IFNULL(b.GoldQuantity2, '0.00') as GoldQuantity2
                                	 , b.GoldUnitPrice
                                	 , b.Count * b.UnitPrice as Price
                                     , IFNULL(h.GoldName, '') as GoldName
                                     , CASE WHEN g.Type = '0' THEN '크라운'
                                			WHEN g.Type = '1' THEN '브릿지'
                                            WHEN g.Type = '2' THEN '인레이'
                                            WHEN g.Type = '3' THEN '임플란트'
                                            WHEN g.Type = '4' THEN '교정'
                                            WHEN g.Type = '5' THEN '틀니'
                                            ELSE '기타' END as CraftType
                                     , a.TXKey
                                     , (SELECT ifnull(MIN(date_format(x.AppDate, '%Y-%m-%d')), '') AppDate 
                                          FROM AppTime x where x.ID = a.ID 
                                           AND x.AppDate >= a.AppointmentDate 
							               AND x.Valid = 'Y') as AppDate
                                     , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'LX' AND x.CodeKind = 'A02' AND x.Code = a.CreateID), '') as Gubun 
                                     , IFNULL(CreateID, '') as GubunCode
                                     , b.Remark as Bigo
                                     , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = c.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS SogaeType2
                                     , c.CrmGubun
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A10' AND  x.Code =c.tendency ), '') as tendency
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A18' AND  x.Code = c.CounselFlag), '') as CounselFlag
                                     , IFNULL((SELECT x.CODENAME FROM SpecialType x WHERE x.Valid = 'Y' AND  x.Code = c.SpecialType1), '') as SpecialType1
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A02' AND  x.Code = c.SpecialType2), '') as SpecialType2
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A23' AND  x.Code =c.SpecialType3), '') as SpecialType3
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A31' AND  x.Code =c.SpecialType4), '') as SpecialType4
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A32' AND  x.Code =c.SpecialType5), '') as SpecialType5
                                     , IFNULL((SELECT x.CODENAME FROM ETCCODE x WHERE x.SystemID = 'RX' AND x.Codekind = 'A33' AND  x.Code =c.SpecialType6), '') as SpecialType6
                                  FROM Craft a 
                                  JOIN Patient c ON a.ID = c.ID
                                  JOIN craftarticle b ON a.seq = b.cseq
                                  JOIN MaterialCompany f ON a.CraftCenter = f.CompanyCode
                                  JOIN CraftArticlePrice g ON g.CraftArticleID = b.CraftArticleID
                                  LEFT JOIN CraftGoldKind h ON h.GoldID = b.GoldID
                             LEFT JOIN Doctor i ON i.DoctorId = a.NurseId
                                 WHERE {filterSql} BETWEEN @iFrom AND @iTo 
                                   AND a.Valid = 'Y'
                                   AND b.Valid = 'Y'; ";
            // The list is passed whole, so the column-name entry goes to Sql.ExecuteData along
            // with @iFrom and @iTo.
            return Sql.ExecuteData(sql, param);
        }
        #endregion

        #region 제작거래수수료
        /// <summary>
        /// Returns two tables. The first holds valid craft centers (CompanyType 1) as Code and
        /// CodeName, without the empty first row that getCompany adds. The second holds valid
        /// articles with the same labels and formatting as getArticleList, plus a Checked column
        /// fixed at 'N'. No placeholders are used, so null is passed instead of a list.
        /// </summary>
        private DataSet getInitData()
        {
            string sql = @"SELECT CompanyCode as Code
                                     , Name        as CodeName
                                  FROM MaterialCompany
                                 WHERE CompanyType = 1 
                                   AND Valid = 'Y';

                                SELECT CraftArticleName as CodeName
						      	 , CraftArticleID as Code
						      	         , CASE WHEN Type = '0' THEN '크라운' 
						      	 	          WHEN Type = '1' THEN '브릿지' 
						      	                WHEN Type = '2' THEN '인레이'
						      	                WHEN Type = '3' THEN '임플란트'
						      	                WHEN Type = '4' THEN '교정'
						      	                WHEN Type = '5' THEN '틀니'
						      	                WHEN Type = '6' THEN '기타'end as ComboName
						      	         , IFNULL(b.GoldName, '') GoldName
						      	         , Format(Price, 0) as Price
                                     , a.Sort as DisSeq
                                     , 'N' as Checked
						      	      FROM CraftArticlePrice a
						      	 LEFT JOIN CraftGoldKind b ON a.Goldid = b.GoldId
						      	     WHERE a.valid = 'Y'
					          ORDER BY DisSeq;";
            return Sql.ExecuteDataSet(sql, null);
        }
        private DataTable getCompanyArticleList(List<MySqlParameter> param)
        {
            string sql = @"SELECT a.CraftCenter, a.CraftArticleID, Format(b.Price, 0) as Price, b.CraftArticleName
                                  FROM CraftArticleCenter a
                                  JOIN CraftArticlePrice b on a.CraftArticleID = b.CraftArticleID
                                 WHERE CraftCenter = @iCode
                              ORDER BY CraftCenter, CraftArticleId;";
            return Sql.ExecuteData(sql, param);
        }
        /// <summary>
        /// Links an article to a center. If the insert collides with an existing primary or unique
        /// key, only AddId and AddDate are refreshed, so saving a link that already exists under
        /// that key does not raise a duplicate-key error.
        /// </summary>
        private int saveCompanyArticle(ArrayList Params)
        {
            string sql = @"INSERT INTO CraftArticleCenter ( CraftCenter
                                                            , CraftArticleID
                                                            , AddId
                                                            , AddDate )
                                                     VALUES ( @iCompany
                                                            , @iCode
                                                            , @iUserID
                                                            , Now() )
                                    ON DUPLICATE KEY UPDATE AddId = @iUserID
                                                          , AddDate = Now();";
            return Sql.ExecuteNonQuery(sql, Params);
        }

        private int deleteArticleCenter(List<MySqlParameter> param) {
            string sql = @"DELETE FROM CraftArticleCenter
                                   WHERE CraftCenter = @iCompany
                                     AND CASE WHEN @iCode = 'A' THEN CraftArticleId <> ''
                                              ELSE CraftArticleId = @iCode END ;";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region 제작구분정보
        private DataTable getCraftGubun(List<MySqlParameter> param)
        {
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
        /// Adds a category under LX/A02, with the next Code and DisSeq computed inside the
        /// statement. Code is cast to unsigned before MAX so it grows numerically: existing codes
        /// '1', '2' and '10' give 11, where a text MAX would pick '2'. Both maxima include
        /// soft-deleted rows, so a removed code is not given out again, and an empty kind starts at
        /// 1.
        /// </summary>
        private int insertCraftGubun(List<MySqlParameter> param)
        {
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
					                     VALUES ( 'LX'
                                                , 'A02'
                                                , (SELECT IFNULL(MAX(CAST(x.Code as unsigned))+1, 1) FROM EtcCode x WHERE x.SystemId = 'LX' AND x.CodeKind = 'A02')
                                                , @iCodeName
                                                , ''
                                                , (SELECT IFNULL((MAX(z.DisSEQ) + 1), 1) FROM EtcCode z WHERE z.SystemId = 'LX' AND z.CodeKind = 'A02')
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
        /// Renames one LX/A02 category and clears ShortName. Valid and DisSeq are left as they are.
        /// </summary>
        private int updateCraftGubun(List<MySqlParameter> param)
        {
            string sql = @"UPDATE ETCCODE
                                SET CodeName =  @iCodeName
                                  , ShortName = ''
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'LX' 
                                AND CodeKind = 'A02' 
                                AND Code = @iCode; ";

            return Sql.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// Marks one LX/A02 code invalid and sets UnUseYn to 'Y'. Craft rows that hold this code in
        /// CreateID keep it, and getCraftPaper's lookup does not test Valid, so their Gubun name
        /// still resolves.
        /// </summary>
        private int deleteCraftGubun(List<MySqlParameter> param)
        {
            string sql = @"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE SystemId = 'LX'
                                AND CodeKind = 'A02'
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private int updateCraftGubunSort(ArrayList Params)
        {
            string sql = @"UPDATE ETCCODE
                                SET DisSeq =  @iSeq
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'LX' 
                                AND CodeKind = 'A02' 
                                AND Code = @iCode; ";

            return Sql.ExecuteNonQuery(sql, Params);
        }
        /// <summary>
        /// Sets the Sort that getGoldList and getGoldData order by for one gold kind. It is reached
        /// through pageid CreateCraftGold, which only the ArrayList overload of ExecuteNonQuery
        /// handles.
        /// </summary>
        private int updateGoldSort(ArrayList Params)
        {
            string sql = @"UPDATE CraftGoldKind
                                SET Sort = @iSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE GoldID = @iGoldID;";
            return Sql.ExecuteNonQuery(sql, Params);
        }
        #endregion
    }
}
