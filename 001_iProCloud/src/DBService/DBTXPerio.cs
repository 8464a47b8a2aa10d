/*
 * Backs the CreatePerioChart and CreatePulpTest pages, which share one set of tags. QM lists a
 * patient's exam masters from TX0124, RD reads one master's TxExam rows, M reads memo choices, and
 * the non-query tags insert, update or soft-delete. The two pages differ only by code: the list
 * filters C85 on '0091' or '0094', and the insert writes that code as ExamType. Keys link the
 * steps: a master's C34 (MasterKey) is what TxExam stores in TXKey, so it feeds @iMaster for RD
 * and MD and @iTXKey for IP. The Seq returned by RD feeds @iSeq for UP.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBTXPerio : ISqlDataAccess
    {
        /// <summary>
        /// For both pages, RD runs queries with identical SQL and M runs the same memo query. Only
        /// QM differs between the two pages.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePerioChart":
                    switch (tag)
                    {
                        case "QM": return getPerioList(param);
                        case "RD": return getPerioDetail(param);
                        case "M": return getMemo(param);
                        default:
                            break;
                    }
                    break;
                case "CreatePulpTest":
                    switch (tag)
                    {
                        case "QM": return getPulpList(param);
                        case "RD": return getPulpDetail(param);
                        case "M": return getMemo(param);
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
            throw new System.NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// MD and UP share one implementation across both pages. Only IP differs, in the ExamType
        /// it writes.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePerioChart":
                    switch (tag)
                    {
                        case "MD": return DeletePerio(param);
                        case "IP": return InsertPerio(param);
                        case "UP": return UpdatePerio(param);
                        default:
                            break;
                    }
                    break;
                case "CreatePulpTest":
                    switch (tag)
                    {
                        case "MD": return DeletePerio(param);
                        case "IP": return InsertPulp(param);
                        case "UP": return UpdatePerio(param);
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

           throw new System.NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        #region 실제 함수
        private DataTable getPerioList(List<MySqlParameter> param)
        {
            string cSql = @"
	                    SELECT C34  MasterKey
		                     , date_format(C45, '%Y-%m-%d')  AS Date
		                     , C23  AS Doctor
		                     , C66  AS Memo
	                      FROM TX0124
	                     WHERE C21 = @iPatient AND C85 = '0091'
                           AND C76 = 'Y'
                      ORDER BY C45  ; ";
            return Util.Sql.ExecuteData(cSql, param);
        }
        private DataTable getPulpList(List<MySqlParameter> param)
        {
            string cSql = @"
	                    SELECT C34  MasterKey
		                     , date_format(C45, '%Y-%m-%d')  AS Date
		                     , C23  AS Doctor
		                     , C66  AS Memo
	                      FROM TX0124
	                     WHERE C21 = @iPatient AND C85 = '0094'
                           AND C76 = 'Y'
                      ORDER BY C45  ; ";
            return Util.Sql.ExecuteData(cSql, param);
        }
        private DataTable getPerioDetail(List<MySqlParameter> param)
        {
            string cSql = @"
	                    SELECT Tooth, Data, SelectOption, Seq
	                      FROM TXexam
	                     WHERE TXKey = @iMaster
                           AND Valid = 'Y' ; ";
            return Util.Sql.ExecuteData(cSql, param);
        }
        private DataTable getPulpDetail(List<MySqlParameter> param)
        {
            string cSql = @"
	                    SELECT Tooth, Data, SelectOption, Seq
	                      FROM TXexam
	                     WHERE TXKey = @iMaster
                           AND Valid = 'Y' ; ";
            return Util.Sql.ExecuteData(cSql, param);
        }
        /// <summary>
        /// Passes null instead of param, so it takes no input. It returns the 'Default' doctor's
        /// valid TreatKind '0091' notes, ordered by Sort, for either page.
        /// </summary>
        private DataTable getMemo(List<MySqlParameter> param)
        {
            string cSql = @"
				SELECT a.Seq Code, a.Note CodeName FROM TxNote a 
									WHERE a.DoctorID = 'Default' AND a.TreatKind = '0091' AND A.Valid = 'Y' ORDER BY Sort; ";

            return Util.Sql.ExecuteData(cSql, null);
        }

        private int InsertPerio(List<MySqlParameter> param)
        {
            string cSql = @"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid
                , AddID, AddDate )
                VALUES ( '0091', @iTXKey, @iTooth, 0, @iData, @iSelectOption, 'Y', @iUserID, Now() ); ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }
        private int InsertPulp(List<MySqlParameter> param)
        {
            string cSql = @"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid
                , AddID, AddDate )
                VALUES ( '0094', @iTXKey, @iTooth, 0, @iData, @iSelectOption, 'Y', @iUserID, Now() ); ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }

        private int UpdatePerio(List<MySqlParameter> param)
        {
            string cSql = @"
UPDATE TxExam 
        SET TxKey = @iTXKey, Data = @iData , SelectOption = @iSelectOption, UpdID = @iUserID, UpdDate = Now()
 WHERE Seq = @iSeq ;  ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }

        private int DeletePerio(List<MySqlParameter> param)
        {
            string cSql = @"
UPDATE TX0124
    SET C76 = 'N',
        C98 = @iDoctor,
	    C99 = Now()
    WHERE C34 = @iMaster;

UPDATE txexam
   SET Valid = 'N',
       UpdID = @iDoctor,
	   UpdDate = Now()
 WHERE TXKey = @iMaster ; ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }
        #endregion
    }
}
