/*
 * Builds MySQL statements as strings and runs them through Util.Sql for claim error codes,
 * treatment materials, result formats and F010 receipt data. Methods that take parameters pass the
 * caller's MySqlParameter list straight through, so names such as @iMaterialCode must be in it,
 * and some methods also read entries by position. Rows are never removed in the purchase flow but
 * marked with Valid = 'N', and reads keep only Valid = 'Y' rows. DeleteMateriaIO keeps the price
 * history in MTreatMaterialTime in line with the remaining purchases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        private DataTable ReadErrCode(List<MySqlParameter> param)
        {
            string sqlStr = "";

            if (param[0].Value.ToString().Equals("A"))
            {
                // An empty @iGubun returns every code except Gubun '4', with a label in place of
                // the Gubun value. The sort key puts Gubun 1 first, then 3, then 2, so groups 1,
                // 2, 3 come out in the order 1, 3, 2.
                if (param.Where(p => p.ParameterName == "@iGubun").First().Value.ToString() == "")
                    sqlStr = @"SELECT CASE WHEN Gubun = '1' THEN '심사불능'
											WHEN Gubun = '2' THEN '반송사유'
											WHEN Gubun = '3' THEN '심사조정' ELSE '' END as Gubun,
									   CodeKind, Code, Remark 
								 FROM ChargeErrCode WHERE Gubun != '4'
								ORDER BY CASE WHEN Gubun = '1' THEN 1
											WHEN Gubun = '2' THEN 3
											WHEN Gubun = '3' THEN 2 ELSE 9 END , CodeKind, Code;  ";
                else
                {
                    // @iGubun is read as a set of Gubun characters: "13" LIKE '%1%' and LIKE '%3%'
                    // both match, so codes of Gubun 1 and 3 are returned.
                    sqlStr = "SELECT CodeKind, Code, Remark FROM ChargeErrCode WHERE @iGubun LIKE CONCAT('%', Gubun, '%') ";

                    // When param[1] is "2", TG codes are added whatever their Gubun, because the
                    // OR stands beside the LIKE test.
                    if (param[1].Value.ToString().Equals("2"))
                        sqlStr += "OR CodeKind = 'TG' ";
                    sqlStr += "ORDER BY CASE WHEN Gubun = '3' THEN 1 ELSE 2 END, CodeKind, Code; ";
                }

            }
            else if (param[0].Value.ToString().Equals("C"))
            {
                sqlStr = "SELECT CodeKind, Code, Remark FROM CarChargeErrCode WHERE @iGubun LIKE CONCAT('%', Gubun, '%') ";
                // When param[1] is "1", every CodeKind beginning with J is added on top of the
                // Gubun match.
                if (param[1].Value.ToString().Equals("1"))
                    sqlStr += "OR CodeKind LIKE 'J%' ";
                sqlStr += "ORDER BY CodeKind, Code; ";
            }

            return Util.Sql.ExecuteData(sqlStr, param);
        }
        /// <summary>
        /// Returns each valid material code and purchase date pair as one table. It needs no
        /// parameters.
        /// </summary>
        private DataSet getNewSaveChk()
        {
            string sqlStr = "SELECT MaterialCode, BuyDate FROM TreatMaterialIO WHERE Valid = 'Y'";

            return Util.Sql.ExecuteDataSet(sqlStr, null);
        }
        private DataSet GetMaterialInfo(List<MySqlParameter> param)
        {
            string sqlStr = "SELECT c.MaxPrice  as Price , Name, Standard, Unit, Company, Offer ";
            sqlStr += "FROM MTreatMaterialTime c, MTreatMaterial d ";
            sqlStr += "WHERE c.Code = d.Code ";
            sqlStr += "AND d.Code = @iMaterialCode ";
            sqlStr += "AND c.ApplyDate = (SELECT MAX(ApplyDate) ";
            sqlStr += "                     FROM MTreatMaterialTime ";
            sqlStr += "                    WHERE Code =  @iMaterialCode ";
            // DATE_FORMAT with '%Y%m%d' already gives eight digits without dashes, so the value
            // compares as text with ApplyDate stored in the same form.
            sqlStr += "                      AND ApplyDate <= REPLACE(DATE_FORMAT(NOW(), '%Y%m%d'), '-', '') ";
            sqlStr += "                      AND Valid = 'Y'  ) ";
            sqlStr += "AND d.Valid = 'Y'";
            sqlStr += "AND c.Valid = 'Y'; ";
            sqlStr += "SELECT  Company MakeCompany, Offer IncomeCompany, d.CompanyCode, e.Name, e.BizNo   ";
            sqlStr += "FROM MTreatMaterial c, TreatMaterialio d, MaterialCompany e ";
            sqlStr += "WHERE c.Code = d.MaterialCode ";
            sqlStr += "AND d.CompanyCode = e.CompanyCode ";
            sqlStr += "AND d.MaterialCode = @iMaterialCode ";
            sqlStr += "AND d.BuyDate = (SELECT MAX(BuyDate) ";
            sqlStr += "                     FROM TreatMaterialio ";
            sqlStr += "                    WHERE MaterialCode =  @iMaterialCode ";
            sqlStr += "                      AND BuyDate <= REPLACE(DATE_FORMAT(NOW(), '%Y%m%d'), '-', '') ";
            sqlStr += "                      AND Valid = 'Y'  ) ";
            sqlStr += "AND d.Valid = 'Y'";
            sqlStr += "AND c.Valid = 'Y'; ";

            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
        private DataSet LoadSelMaterial(List<MySqlParameter> param)
        {
            string sqlStr = @"SELECT BuyDate, a.MaterialCode, MaterialName, MakeCompany, InComeCompany, Standards, b.CompanyCode, Unit";
            sqlStr += ", IFNULL((SELECT Name FROM MaterialCompany C WHERE c.CompanyCode = b.CompanyCode), '') Name ";
            sqlStr += ", IFNULL((SELECT BizNo FROM MaterialCompany C WHERE c.CompanyCode = b.CompanyCode), '') BizNo ";
            sqlStr += ", PreGubun, Amount, BuyPrice, b.Price, b.Note, Confirm ";
            sqlStr += @"FROM TreatMaterial a, TreatMaterialIO b ";
            sqlStr += @"WHERE a.MaterialCode = b.MaterialCode ";
            sqlStr += @"AND a.MaterialCode = @iMaterialCode ";
            sqlStr += @"AND a.Valid = 'Y'";
            sqlStr += @"AND b.Valid = 'Y'";
            sqlStr += @"ORDER BY BuyDate DESC  LIMIT 1";

            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
        /// <summary>
        /// Loads one purchase, found by material code, date, Seq and company. BuyDate comes back as
        /// yyyy-mm-dd.
        /// </summary>
        private DataSet LoadSelMaterial2(List<MySqlParameter> param)
        {
            string sqlStr = "SELECT DATE_FORMAT(BuyDate, '%Y-%m-%d') BuyDate, a.Code MaterialCode, Name MaterialName, Company MakeCompany, Offer IncomeCompany, Standard Standards, b.CompanyCode, Unit";
            sqlStr += ", IFNULL((SELECT Name FROM MaterialCompany C WHERE c.CompanyCode = b.CompanyCode), '') Name ";
            sqlStr += ", IFNULL((SELECT BizNo FROM MaterialCompany C WHERE c.CompanyCode = b.CompanyCode), '') BizNo ";
            sqlStr += ", PreGubun, Amount, BuyPrice, b.Price, b.Note, Confirm ";
            // MaxPrice is the ceiling from the newest valid time row whose ApplyDate is not after
            // the purchase date, or 0 if there is none. A null SugaFlag is read as 'Y'.
            sqlStr += ", IFNULL((SELECT MaxPrice FROM  MTreatMaterialTime WHERE Code = a.Code AND ApplyDate <= BuyDate AND Valid = 'Y' ORDER BY ApplyDate DESC  LIMIT 1),0)   MaxPrice , IFNULL(SugaFlag,'Y') SugaFlag ";
            sqlStr += @"FROM MTreatMaterial a, TreatMaterialIO b ";
            sqlStr += @"WHERE a.Code = b.MaterialCode ";
            sqlStr += @"AND a.Code = @iMaterialCode ";
            sqlStr += @"AND b.BuyDate = @iBuyDate ";
            sqlStr += @"AND b.Seq = @iSeq ";
            sqlStr += @"AND b.CompanyCode = @iCompanyCode ";
            sqlStr += @"AND a.Valid = 'Y'";
            sqlStr += @"AND b.Valid = 'Y'";
            sqlStr += @"ORDER BY BuyDate DESC  LIMIT 1";

            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
        private DataSet InsertMaterial(List<MySqlParameter> param)
        {
            string sqlStr = "DELETE FROM TreatMaterial WHERE MaterialCode = @iMaterialCode AND Valid = 'N';";

            if (!param[0].Value.ToString().Equals("Y"))
            {
                MessageBox.Show("같은날 구입내역이 존재 합니다.");
                return null;
            }
            sqlStr += "DELETE FROM TreatMaterial WHERE MaterialCode = @iMaterialCode AND Valid = 'N';";

            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
        private int DeleteMateriaIO(List<MySqlParameter> param)
        {
            string sqlStr = @"
                                UPDATE TreatMaterialIO
	                               SET Valid = 'N'
	                             WHERE Seq     = @iSeq ; ";
            // The sixth parameter, param[5], decides whether the price history is recalculated.
            // @iMaterialCode, @iBuyDate and @iAddId must then be in the list.
            if (param[5].Value.ToString() == "Y")
            {
                // Counts other valid purchases of the same material on the same date. This check
                // runs before the batch, and Seq <> @iSeq leaves out the row being deleted.
                string ChkStr = "SELECT count(*) Cnt FROM TreatMaterialIO WHERE MaterialCode = @iMaterialCode AND BuyDate =   @iBuyDate AND Seq <> @iSeq AND Valid = 'Y' ";
                if (Util.Sql.ExecuteScalar(ChkStr, param) == 0)
                {
                    // With no other purchase on that date, the time row that the purchase created
                    // for that ApplyDate is marked invalid.
                    sqlStr += @"
			UPDATE MTreatmaterialTime
		        SET Valid = 'N',
			        UpdId = @iAddId,
			        UpdDate = NOW()				   
		        WHERE Code = @iMaterialCode
		        AND ApplyDate = @iBuyDate
		        AND Valid = 'Y';  ";
                }

                // Reprices the time rows from @iBuyDate up to the day before the next valid
                // SugaFlag purchase, or up to 99991230 when none follows. The first UPDATE has
                // already marked the deleted row invalid, so the subquery uses the latest
                // remaining flagged purchase on or before the date. If that purchase cost 900,
                // those rows take 900. With none, each row falls back to its own MaxPrice.
                sqlStr += @"
			UPDATE MTreatMaterialTime a
			SET Price =  IFNULL((SELECT Price 
									 FROM TreatMaterialIO 
									WHERE Valid = 'Y' 
									  AND MaterialCode = @iMaterialCode 
									  AND BuyDate <= @iBuyDate
									  AND SugaFlag = 'Y' 
								 ORDER BY BuyDate DESC, Seq DESC limit 1),a.MaxPrice)
                  , UpdId = @iAddId
                  , UpdDate = NOW()
				WHERE a.Code = @iMaterialCode
					AND Applydate  BETWEEN @iBuyDate
							AND REPLACE(DATE_SUB(IFNULL((SELECT BuyDate
														FROM TreatMaterialIO
													WHERE Valid = 'Y'
														AND MaterialCode = @iMaterialCode
														AND BuyDate > @iBuyDate
														AND SugaFlag = 'Y'
												ORDER BY BuyDate LIMIT 1), '99991231'), INTERVAL 1 DAY),'-','');   ";

            }
            return Util.Sql.ExecuteNonQuery(sqlStr, param);
        }
        private DataSet getMakeString(List<MySqlParameter> param)
        {
            string sqlStr = @"SELECT StartPos, Size, ColumnName, IFNULL(DeleteColumn, '') DeleteColumn FROM resultformat WHERE Version = @iVersion AND Format = @iFormat ORDER BY StartPos;  ";
            sqlStr += @"SELECT Column_Name FROM information_schema.columns WHERE table_schema = @iDataBase and table_name = @iTableName;  ";

            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
        private DataSet GetF010Data(List<MySqlParameter> param)
        {
            string sqlStr = @"SELECT distinct 
		                               RequestDiv           -- 신청구분
		                              ,AcceptanceDate       -- 접수일자
		                              ,(CASE WHEN `Div` = '7AT' THEN '접수'
                                            WHEN `Div` = '7ET' THEN '반송' ELSE '' END) as `Div` -- 구분
		                              ,AcceptanceNum        -- 접수번호  
		                              ,CASE WHEN InsuredClassDiv = '4' THEN '국민건강보험' 
                                            WHEN InsuredClassDiv = '5' THEN '의료급여'
				                            WHEN InsuredClassDiv = '7' THEN '보훈'
                                            ELSE '' END  InsuredClassDiv -- 보험자 종별구분(의료보호 진료구분)   
		                              ,DemandNum            -- 청구번호/통보번호/신청번호  
		                              ,ClinicMark           -- 의뢰기관기호 
		                              ,CASE WHEN AcceptanceDiv = '1' THEN 'DRG 청구서' 
				                            WHEN AcceptanceDiv = '2' THEN '요양급여비용심사청구서'
                                            WHEN AcceptanceDiv = '3' THEN '검체검사공급내역통보서' 
                                            WHEN AcceptanceDiv = '4' THEN '구입내역통보서' 
                                            WHEN AcceptanceDiv = '5' THEN 'PACS' 
                                            WHEN AcceptanceDiv = '6' THEN '정신과정액' 
                                            WHEN AcceptanceDiv = '7' THEN '노숙자및외국인근로자' 
                                            WHEN AcceptanceDiv = '8' THEN '장기요양' 
                                            ELSE '기타' END   AcceptanceDiv     -- 접수구분   
		                              ,DemandCount          -- 청구건수  
	   	                              ,FORMAT(CASE WHEN TRIM(DemandAmount) = '' THEN 0 ELSE DemandAmount END , 0) as DemandAmount         -- 청구금액  
		                              ,TreatYearMonth       -- 진료년월  
		                              ,CASE WHEN DemandDiv = '0' THEN '원청구'
                                            WHEN DemandDiv = '1' THEN '보완청구'
                                            WHEN DemandDiv = '2' THEN '추가청구' 
                                            ELSE '' END DemandDiv    -- 청구구분
	                              FROM  F010_2 a
	                             WHERE AcceptanceDate = @AccDate; 

                            SELECT distinct
								   a.RequestDiv             -- 신청구분
								 , a.AcceptanceDate         -- 접수일자
								 , a.DemandNum              -- 청구번호
								 , a.DetailsSerialNum       -- 명세서일련번호
								 , RTRIM(a.ReturnReasonCode)  AS ReturnReasonCode       -- 반송코드
								 , a.Note                   -- 비고
								FROM F010_3 a
								 WHERE a.AcceptanceDate = @AccDate
								   AND EXISTS (SELECT 'x'
												 FROM F010_2 x
												WHERE x.AcceptanceDate = a.AcceptanceDate
												  AND x.DemandNum = a.DemandNum
												  AND x.Div = '7ET'
												);  ";

            // The second query keeps only F010_3 lines whose demand number has an F010_2 row of
            // Div '7ET' on the same date, and RTRIM drops trailing spaces from the code.
            return Util.Sql.ExecuteDataSet(sqlStr, param);
        }
    }
}
