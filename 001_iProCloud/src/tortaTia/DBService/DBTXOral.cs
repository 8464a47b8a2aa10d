/*
 * Serves the "CreateOral" page with the same tag routing as the ISQ service. QM, RD and M read;
 * MD, IP and UP write; anything else throws NotImplementedException. A TX0124 master with C85
 * '0093' owns TxExam rows of ExamType '0093' through TXKey, and deletes only flip valid flags.
 * Each method passes one SQL text and the caller's parameters to the Sql helper.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBTXOral : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateOral":
                    switch (tag)
                    {
                        case "QM": return getOralList(param);
                        case "RD": return getOralDetail(param);
                        case "M":  return getMemo(param);
                    }
                    break;
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateOral":
                    switch (tag)
                    {
                        case "MD": return DeleteOral(param);
                        case "IP": return InsertOral(param);
                        case "UP": return UpdateOral(param);
                    }
                    break;
            }

            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        #region private

        private DataTable getOralList(List<MySqlParameter> param)
        {
			string sql = @"
	                    SELECT C34  MasterKey
		                     , date_format(C45, '%Y-%m-%d')  AS Date
	                      FROM TX0124
	                     WHERE C21 = @iPatient AND C85 = '0093'
                           AND C76 = 'Y'
                      ORDER BY C45  ; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Unlike the ISQ detail read, this also returns SelectOption.
        /// </summary>
        private DataTable getOralDetail(List<MySqlParameter> param)
        {
			string sql = @"
	                    SELECT Tooth, Data, SelectOption, Seq
	                      FROM TXexam
	                     WHERE TXKey = @iMaster
                           AND Valid = 'Y' ; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Takes no parameters, so null is passed and the caller's list is ignored. It returns the
        /// same default note list as the ISQ page, keyed by TreatKind '0091'.
        /// </summary>
        private DataTable getMemo(List<MySqlParameter> param)
        {
			string sql = @"
				SELECT a.Seq Code, a.Note CodeName FROM TxNote a 
															WHERE a.DoctorID = 'Default' AND a.TreatKind = '0091' AND A.Valid = 'Y' ORDER BY Sort; ";

            return Sql.ExecuteData(sql, null);
        }

        private int InsertOral(List<MySqlParameter> param)
        {
			string sql = @"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid
                , AddID, AddDate )
                VALUES ( '0093', @iTXKey, '', 0, @iData, @iSelectOption, 'Y', @iUserID, Now() ); ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateOral(List<MySqlParameter> param)
        {
			string sql = @"
UPDATE TxExam 
        SET TxKey = @iTXKey, Data = @iData , SelectOption = @iSelectOption, UpdID = @iUserID, UpdDate = Now()
 WHERE Seq = @iSeq ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int DeleteOral(List<MySqlParameter> param)
        {
			string sql = @"
UPDATE TX0124
    SET C76 = 'N',
        C98 = @iUserID,
	    C99 = Now()
    WHERE C34 = @iMaster;

UPDATE txexam
   SET Valid = 'N',
       UpdID = @iUserID,
	   UpdDate = Now()
 WHERE Seq = @iSeq; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #endregion
    }
}
