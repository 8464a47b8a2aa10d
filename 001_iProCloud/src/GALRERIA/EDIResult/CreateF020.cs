using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>심사결과 통보서 (CreateF020, EDIResult/F020Load)</summary>
    public class CreateF020 : CreateResultBase
    {
        public CreateF020()
        {
            Text = "심사결과 통보서";
            LoadTag = "F020Load";
            RowsTable = 1;
        }
    }
}
