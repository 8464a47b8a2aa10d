/*
 * Implements the ISqlDataAccess contract, in which a caller names a page id and a tag and passes a
 * list of MySQL parameters. Each of its five members throws NotImplementedException whatever
 * arguments it gets.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    /// <summary>
    /// No page id or tag is matched here, so param is never read and no SQL reaches Util.Sql.
    /// </summary>
    public class DBAppTime : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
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
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
    }
}
