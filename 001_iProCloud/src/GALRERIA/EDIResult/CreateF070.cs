/*
 * Sets up the result form for the 심사지원통보서 file, which has a co-pay rate button and sends the judge
 * number under another parameter name.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>심사지원통보서 (CreateF070, EDIResult/F070Load)</summary>
    public class CreateF070 : CreateResultBase
    {
        public CreateF070()
        {
            Text = "심사지원통보서";
            LoadTag = "F070Load";
            RateTag = "F070SelfRateChange";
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
