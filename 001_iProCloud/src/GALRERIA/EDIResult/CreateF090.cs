/*
 * Sets up the result form for the 심사공단 처리내역보고서 file; everything else, including parameters and
 * row-table choice, comes from the base.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>심사공단 처리내역보고서 (CreateF090, EDIResult/F090Load)</summary>
    public class CreateF090 : CreateResultBase
    {
        public CreateF090()
        {
            Text = "심사공단 처리내역보고서";
            LoadTag = "F090Load";
        }
    }
}
