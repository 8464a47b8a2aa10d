/*
 * Runs parameterised MySQL statements against VariableMgr.ConnectionString, read at each call.
 * ExecuteData returns the filled table and ExecuteNonQuery returns the affected row count. Each
 * call disposes its connection and command before returning.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace LinkerProject.Class
{
    /// <summary>Queries on the linker's database (VariableMgr.ConnectionString), one connection per call.</summary>
    public static class Sql
    {
        public static DataTable ExecuteData(string pQuery, List<MySqlParameter> pParams)
        {
            DataTable table = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VariableMgr.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(pQuery, con))
            {
                // pParams may be null for a statement with no parameters.
                if (pParams != null) cmd.Parameters.AddRange(pParams.ToArray());
                // Fill opens and closes the connection itself, which is why only ExecuteNonQuery
                // calls Open.
                new MySqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        public static int ExecuteNonQuery(string pQuery, List<MySqlParameter> pParams)
        {
            using (MySqlConnection con = new MySqlConnection(VariableMgr.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(pQuery, con))
            {
                if (pParams != null) cmd.Parameters.AddRange(pParams.ToArray());
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
