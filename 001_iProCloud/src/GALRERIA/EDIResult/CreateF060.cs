using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>지원내역서 (CreateF060, EDIResult/F060Load)</summary>
    public class CreateF060 : CreateResultBase
    {
        public CreateF060()
        {
            Text = "지원내역서";
            LoadTag = "F060Load";
            RowsTable = 1;
        }
    }
}
