/*
 * Declares a MySQL data-access contract whose calls each take a page id, a tag and a parameter
 * list, and return a table, a data set or an integer.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    interface ISqlDataAccess
    {
        DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param);
        DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param);
    }
}
