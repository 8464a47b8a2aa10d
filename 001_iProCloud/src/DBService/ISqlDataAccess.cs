using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Empty marker interface; dbGALRERIAEdi implements it, but it declares no members.
    /// </summary>
    public interface ISqlDataAccess
    {
    }
}
