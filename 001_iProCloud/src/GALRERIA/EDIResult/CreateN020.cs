/*
 * Sets up the result form for the 진료비 소멸시효 해지 조회목록, shown without a header grid.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>진료비 소멸시효 해지 조회목록 (CreateN020, EDIResult/N020Load)</summary>
    public class CreateN020 : CreateResultBase
    {
        public CreateN020()
        {
            Text = "진료비 소멸시효 해지 조회목록";
            LoadTag = "N020Load";
            // Index 0 makes the base hide the upper group, so table 0 fills only the lower grid.
            RowsTable = 0;
        }

        protected override List<MySqlParameter> LoadParams()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iAcceptanceNum", AcceptanceNum),
                new MySqlParameter("@iJudgeNum", JudgeNum)
            };
        }
    }
}
