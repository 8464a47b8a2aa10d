/*
 * Records material purchase confirmations and pricing in MySQL, and issues sequence numbers.
 * MakeNotiInsert runs two lookups first. It then builds one statement batch: it confirms the
 * TreatMaterialIO row, sets the price in MTreatmaterialTime in one of three ways, spreads that
 * price forward, and for some code prefixes flags the material. The whole batch runs with the
 * caller's parameter list, which must supply every @-name the SQL uses. MakeSeq and GetGubun are
 * simple one-batch reads.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
		/// <summary>
		/// 부속발주 등록 및 체크
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private int MakeNotiInsert(List<MySqlParameter> param)
		{
			string sqlBuilder       = "";
            string CheckUpDateSql   = "";

            // Statements pile up in this string and are sent together at the end, so the confirm
            // update travels with the price changes.
            sqlBuilder = @"Update TreatMaterialIO Set Confirm = 'Y', SugaFlag = 'Y' Where  Seq = @wSeq;	";

            // The two SELECTs come back as two tables in statement order. Table 0 shows whether a
            // row exists exactly at the buy date. Table 1 shows whether any valid row exists on or
            // before it.
            CheckUpDateSql = @"SELECT 1 FROM MTreatmaterialTime WHERE Code = @wMcode AND Applydate = @wBuyDate;
                        SELECT 'x' FROM MTreatMaterialTime WHERE Valid = 'Y' AND Code = @wMcode AND ApplyDate <= @wBuyDate; ";

            DataSet checkSet = Sql.ExecuteDataSet(CheckUpDateSql, param);

            // A row exists at the exact buy date, so its price is overwritten and it is marked
            // valid again.
            if (checkSet.Tables[0].Rows.Count > 0)
            {
                sqlBuilder += @"UPDATE MTreatmaterialTime
		                         SET Price   = @wPrice
			                       , Valid   = 'Y'
			                       , UpdId   = @iUserID
			                       , UpdDate = NOW()
		                       WHERE Code      = @wMcode
		                         AND Applydate = @wBuyDate; ";
            }
            else if (checkSet.Tables[1].Rows.Count == 0)
            {
                // No valid row exists on or before the buy date, so this branch targets the
                // earliest valid row for the code.
                sqlBuilder += @"UPDATE MTreatmaterialTime
		                         SET Price   = @wPrice
			                       , Valid   = 'Y'
			                       , UpdId   = @iUserID
			                       , UpdDate = NOW()
			                FROM MTreatMaterialTime a 
		                           JOIN (SELECT @wMcode Code, MIN(Applydate) Applydate 
			                           FROM MTreatmaterialTime 
			                          WHERE Code = @wMcode AND valid = 'Y'  )b
		                          ON a.Code = b.Code AND a.ApplyDate = b.Applydate
                               WHERE valid = 'Y'; ";
            }
            else
            {
                // Earlier valid rows exist but none at the buy date. The latest of them is copied
                // as a new row dated at the buy date with the new price, keeping MediPayDiv,
                // MaxPrice and the other columns.
                sqlBuilder += @"INSERT INTO MTreatmaterialTime(ApplyDate,Code,MediPayDiv,Price,MaxPrice,Valid,AddId,AddDate,AllUnderA,AllUnderB,DuplicationYN )
                              SELECT @wBuyDate
			                        ,@wMcode
			                        ,MediPayDiv
			                        ,@wPrice
			                        ,MaxPrice
			                        ,'Y'
			                        ,@iUserID
			                        ,NOW()
			                        ,AllUnderA
			                        ,AllUnderB
			                        ,DuplicationYN
		                        FROM MTreatmaterialTime a
                                JOIN (SELECT @wMcode Code, MAX(Applydate) Applydate 
										FROM MTreatmaterialTime 
									   WHERE Code = @wMcode 
										 AND Applydate <= @wBuyDate 
										 AND valid = 'Y'  )b ON a.Code = b.Code AND a.Applydate = b.Applydate
		                       WHERE Valid = 'Y'; ";
            }

                // This update is appended in every case. It sets the price on valid rows from the
                // buy date up to the day before the next later confirmed purchase (SugaFlag 'Y')
                // of the same code. With no later purchase, the upper bound comes from '99991231'
                // minus one day. REPLACE strips the dashes that DATE_SUB produces.
                sqlBuilder += @"						
							UPDATE MTreatMaterialTime
	                             SET Price = @wPrice,
	                                 UpdID = @iAddId, 
	                                 UpdDate = NOW()
                               WHERE Code = @wMcode 
	                             AND ApplyDate BETWEEN @wBuyDate
	                                               AND REPLACE(DATE_SUB(IFNULL((SELECT MIN(BuyDate) 
						                                                          FROM TreatMaterialIO 
						                                                         WHERE Valid = 'Y' 
						                                                           AND MaterialCode = @wMcode
						                                                           AND BuyDate > @wBuyDate
                                                                                   AND SugaFlag = 'Y' ), '99991231'), INTERVAL 1 DAY),'-','')
	                             AND Valid = 'Y'  ;  ";

			// The prefix test reads the first parameter's value as text, so the caller's parameter
			// order matters here.
			if (((MySqlParameter)param[0]).Value.ToString().Substring(0, 3).Equals("L75") || ((MySqlParameter)param[0]).Value.ToString().Substring(0, 4).Equals("BL71") || ((MySqlParameter)param[0]).Value.ToString().Substring(0, 4).Equals("BL75")
				|| ((MySqlParameter)param[0]).Value.ToString().Substring(0, 3).Equals("BL8"))
			{
				sqlBuilder += @"UPDATE MTreatMaterial 
		                         SET MyFlag = 'Y',
			                         UpdId = @iUserID,
			                         UpdDate = NOW()
		                       WHERE Code = @wMcode
		                         AND Valid = 'Y' ; ";
			}

			// Returns whatever Sql.ExecuteNonQuery reports for the whole batch.
			return Sql.ExecuteNonQuery(sqlBuilder, param);
		}
		/// <summary>
		/// 부속발주 등록 - Seq 채번
		/// </summary>
		/// <returns></returns>
		private DataTable MakeSeq()
		{
			// The session variable @wSeq links the three statements, so they must run in one
			// batch. The key columns are substrings of today's date formatted as %Y%m%d.
			string sqlBuilder = @"Select IFNull(MAX(Seq), 0) + 1 Into @wSeq  
                                  From ChargeSeq 
                                 Where Yyyy = substring(DATE_FORMAT(NOW(), '%Y%m%d'),1,4) And Mm = substring(DATE_FORMAT(NOW(), '%Y%m%d'),6,2);

	                            Insert Into ChargeSeq
	                            Values (substring(DATE_FORMAT(NOW(), '%Y%m%d'),1,4)
		                              , substring(DATE_FORMAT(NOW(), '%Y%m%d'),6,2)
		                              , @wSeq);

                               SELECT CONCAT(CONVERT(REPLACE(DATE_FORMAT(NOW(), '%Y%m%d'),'-',''),CHAR),CONVERT(LPAD(@wSeq, '4', '0'),CHAR));";
            

			// The final SELECT yields today's date digits plus @wSeq left-padded to four
			// characters, e.g. 7 gives "0007". LPAD also cuts a longer value to four characters.
			return Sql.ExecuteData(sqlBuilder);
		}
		private DataTable GetGubun(List<MySqlParameter> param)
		{
			string sqlBuilder = @"select gubun from MTreatMaterial where Code = @iMaterialCode;";

			return Sql.ExecuteData(sqlBuilder, param);
		}
	}
}
