/*
 * Keeps a list of warnings in the Warning table, each with a title, a file ID and an author, and
 * lets the page named CreateWarning list, add and soft-delete them. The public methods check
 * pageid first and then the tag, and any other combination throws NotImplementedException. Each
 * private method sends one statement to Sql.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using iProCloud.Util;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public class DBWarning : ISqlDataAccess
    {
        /// <summary>
        /// Only pageid CreateWarning with tag S is answered, and the list query does not use param.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateWarning")
            {
                if (tag == "S") return getWarningList();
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
            if (pageid == "CreateWarning")
            {
                if (tag == "I") return saveWarning(param);
                if (tag == "D") return deleteWarning(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The inner join drops warnings whose AddID has no Doctor row. Only rows whose Valid is
        /// exactly 'Y' are listed, so rows with a NULL Valid are left out too.
        /// </summary>
        private DataTable getWarningList()
        {
            string sql = @"
							SELECT a.Seq
								 , a.Title
							     , a.FileID
								 , b.Name
							  FROM Warning a
						      join Doctor b on a.AddID = b.DoctorID
							 WHERE a.Valid = 'Y'; ";
            return Sql.ExecuteData(sql);
        }

        private int saveWarning(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO Warning ( Title
												 , FileID
												 , Valid
												 , AddId
												 , AddDate
												 , UpdID
												 , UpdDate )
								          Values ( @iFileName
												 , @iFileID
											     , 'Y'
												 , @iUserID
												 , Now()
											     , ''
												 , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int deleteWarning(List<MySqlParameter> param)
        {
            string sql = @"UPDATE Warning
							    SET Valid  = 'N'
								  , UpdID = @iUserID
								  , UpdDate = Now()
							  WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(sql, param);
        }
    }
}
