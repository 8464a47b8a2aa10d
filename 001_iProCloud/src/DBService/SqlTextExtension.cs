using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// The SMS pages call the query text itself ("SELECT ...".ExecuteData(param)) and format dates
    /// as value.mfnDateFormat(...); these pass on to Sql and Util.Common.
    /// </summary>
    public static class SqlTextExtension
    {
        public static DataTable ExecuteData(this string query, List<MySqlParameter> param) { return Sql.ExecuteData(query, param); }
        public static int ExecuteScalar(this string query, List<MySqlParameter> param) { return Sql.ExecuteScalar(query, param); }
        public static int ExecuteNonQuery(this string query, List<MySqlParameter> param) { return Sql.ExecuteNonQuery(query, param); }
        public static string mfnDateFormat(this string date, string type, bool alimtalk) { return Util.Common.mfnDateFormat(date, type, alimtalk); }
        public static string getDayName(this string date, string type) { return Util.Common.getDayName(date, type); }
        public static string getDateFormat(this string date, bool hyphen) { return Util.Common.getDateFormat(date, hyphen); }
    }
}
