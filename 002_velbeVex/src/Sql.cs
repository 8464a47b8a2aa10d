using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace velbeVex
{
    /// <summary>
    /// The fee engine's queries go through the shared MySQL helper (welroRen.VariableMgr's connection).
    /// </summary>
    internal class Sql : iProCloudAPI.Util.Sql
    {
        public static new DataTable ExecuteData(string Query, List<MySqlParameter> param = null) => iProCloudAPI.Util.Sql.ExecuteData(Query, param);
    }
}
