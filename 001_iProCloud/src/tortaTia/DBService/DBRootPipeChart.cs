/*
 * Implements ISqlDataAccess with every entry point throwing NotImplementedException, whatever the
 * page id, tag or parameters, so no query reaches the database through this type.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// A request routed here gets an exception back instead of a table, count or ID.
    /// </summary>
    public class DBRootPipeChart : ISqlDataAccess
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
