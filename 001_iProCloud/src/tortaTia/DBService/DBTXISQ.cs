/*
 * Serves the "CreateISQ" page. ExecuteData routes tags QM, RD and M to reads, and ExecuteNonQuery
 * routes MD, IP and UP to writes; any other page id or tag throws NotImplementedException. Each
 * method passes one SQL text and the caller's parameters to the Sql helper. A TX0124 master keyed
 * by C34 owns TxExam detail rows whose TXKey holds that key, and deletes only flip valid flags
 * instead of removing rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBTXISQ : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateISQ":
                    switch (tag)
                    {
                        case "QM": return getISQList(param);
                        case "RD": return getISQDetail(param);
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
                case "CreateISQ":
                    switch (tag)
                    {
                        case "MD": return DeleteISQ(param);
                        case "IP": return InsertISQ(param);
                        case "UP": return UpdateISQ(param);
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

        private DataTable getISQList(List<MySqlParameter> param)
        {
			string sql = @"
	                    SELECT C34  MasterKey
		                     , date_format(C45, '%Y-%m-%d')  AS Date, d.Tooth
	                      FROM TX0124 M , TXexam d
	                     WHERE m.C34 = d.TXKey AND m.C21 = @iPatient AND m.C85 = '9060'
                           AND m.C76 = 'Y'
                      ORDER BY m.C45  DESC ; ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getISQDetail(List<MySqlParameter> param)
        {
			string sql = @"
	                    SELECT Tooth, Data,  Seq 
	                      FROM TXexam d
	                     WHERE d.TXKey = @iMaster
                           AND d.Valid = 'Y' ; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// The query takes no parameters, so null is passed and the caller's list is ignored. The
        /// default notes come back ordered by Sort under the Code/CodeName aliases.
        /// </summary>
        private DataTable getMemo(List<MySqlParameter> param)
        {
			string sql = @"
				SELECT a.Seq Code, a.Note CodeName FROM TxNote a 
															WHERE a.DoctorID = 'Default' AND a.TreatKind = '0091' AND A.Valid = 'Y' ORDER BY Sort; ";

            return Sql.ExecuteData(sql, null);
        }

        private int InsertISQ(List<MySqlParameter> param)
        {
			string sql = @"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid
                , AddID, AddDate )
                VALUES ( '9060', @iTXKey, @iTooth, 0, @iData, @iSelectOption, 'Y', @iUserID, Now() ); ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateISQ(List<MySqlParameter> param)
        {
			string sql = @"
UPDATE TxExam 
        SET TxKey = @iTXKey, Data = @iData , SelectOption = @iSelectOption, UpdID = @iUserID, UpdDate = Now()
 WHERE Seq = @iSeq ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Runs two statements in one call. First the master gets C76 = 'N', with the user and time
        /// in C98/C99. Then every detail row under that TXKey is flagged invalid.
        /// </summary>
        private int DeleteISQ(List<MySqlParameter> param)
        {
			string sql = @"
UPDATE TX0124
    SET C76 = 'N',
        C98 = @iUserID,
	    C99 = Now()
    WHERE C34 = @iMaster;

UPDATE txexam
   SET Valid = 'N',
       UpdID =  @iUserID,
	   UpdDate = Now()
 WHERE TXKey = @iMaster ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #endregion
    }
}
