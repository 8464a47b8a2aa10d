using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        // The screen of these routes (지원내역서, CreateF060) is not in the source.
        private DataSet GetF060Data(List<MySqlParameter> param) { throw new NotImplementedException(); }
        private DataSet GetF060PrintPA(List<MySqlParameter> param) { throw new NotImplementedException(); }
    }
}
