using iProCloud.Util;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public partial class DBStatistics : ISqlDataAccess
    {

    }
}
