/*
 * Sets up the result form for the 지원결과 통보서 file, keyed by inform number.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>지원결과 통보서 (CreateF110, EDIResult/F110Load)</summary>
    public class CreateF110 : CreateResultBase
    {
        public CreateF110()
        {
            Text = "지원결과 통보서";
            LoadTag = "F110Load";
        }

        protected override List<MySqlParameter> LoadParams()
        {
            // Only InformNum is sent, so any acceptance or judge number the caller sets is ignored
            // for this file.
            return new List<MySqlParameter> { new MySqlParameter("@InformNum", InformNum) };
        }
    }
}
