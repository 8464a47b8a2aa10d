/*
 * Fills a DataTable from a parameterised query on the host's connection string. The string is read
 * from welroRen.VariableMgr at each call, so a change there applies to the next query.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace ixriZo.Util
{
    /// <summary>Queries of the statistics plug-ins on the host program's database (welroRen.VariableMgr).</summary>
    public static class Sql
    {
        public static DataTable ExecuteData(string pQuery, List<MySqlParameter> pParams)
        {
            DataTable table = new DataTable();
            using (MySqlConnection con = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(pQuery, con))
            {
                if (pParams != null) cmd.Parameters.AddRange(pParams.ToArray());
                // Fill opens and closes the connection; null pParams means no parameters.
                new MySqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }
    }
}
