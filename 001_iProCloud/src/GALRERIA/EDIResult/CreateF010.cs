/*
 * Sets up the shared result form for the 접수/반송증 file, loaded through F010Load and keyed by
 * acceptance date.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>접수/반송증 (CreateF010, EDIResult/F010Load)</summary>
    public class CreateF010 : CreateResultBase
    {
        public CreateF010()
        {
            Text = "접수/반송증";
            LoadTag = "F010Load";
        }

        protected override List<MySqlParameter> LoadParams()
        {
            // Replaces the base list, so AcceptanceNum and JudgeNum are not sent and only
            // AcceptanceDate keys the query.
            return new List<MySqlParameter> { new MySqlParameter("@AccDate", AcceptanceDate) };
        }
    }
}
