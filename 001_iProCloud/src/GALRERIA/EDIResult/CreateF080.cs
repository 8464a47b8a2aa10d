/*
 * Sets up the result form for the 이의신청, 재심사결정서 file.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>이의신청, 재심사결정서 (CreateF080, EDIResult/F080Load)</summary>
    public class CreateF080 : CreateResultBase
    {
        public CreateF080()
        {
            Text = "이의신청, 재심사결정서";
            LoadTag = "F080Load";
        }

        protected override List<MySqlParameter> LoadParams()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@AcceptanceNum", AcceptanceNum),
                new MySqlParameter("@ExactCalcJudgeNum", JudgeNum)
            };
        }
    }
}
