/*
 * Declares a data-access contract in which every call names a page id and a tag together with
 * MySQL parameters, and gets back a DataTable, a DataSet or an int.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace velbeVex.ItemProperty
{
    internal interface ISqlDataAccess
    {
        DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param);
        DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param);
        int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param);
    }
}
