// Stand-in for KwFramework.Data (outside data-access helper): runs a command on an MS-SQL server through System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;

namespace KwFramework.Data
{
    public static class SqlDbAgent
    {
        public static DataSet ExecuteDataset(string pConnectionString, CommandType pCommandType, string pCommandText, params SqlParameter[] pParams)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(pConnectionString))
            using (SqlCommand cmd = new SqlCommand(pCommandText, con))
            {
                cmd.CommandType = pCommandType;
                if (pParams != null) cmd.Parameters.AddRange(pParams);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }
    }
}
