/*
 * Sets up the result form for the 정산 지원내역 통보서 file, which loads a single table rather than the
 * base's multi-table data set.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>정산 지원내역 통보서 (CreateF130, EDIResult/F130Load)</summary>
    public class CreateF130 : CreateResultBase
    {
        public CreateF130()
        {
            Text = "정산 지원내역 통보서";
            LoadTag = "F130Load";
        }

        protected override DataSet LoadData()
        {
            // With one table, the default RowsTable of -1 resolves to 0, so the base hides the
            // header group and shows table 0 in the lower grid.
            DataSet ds = new DataSet();
            // Copy yields a table with no owning DataSet, which Tables.Add requires.
            ds.Tables.Add(_dbGALRERIAEdi.ExecuteData("EDIResult", LoadTag, new List<MySqlParameter>
            {
                new MySqlParameter("@AcceptanceNum", AcceptanceNum),
                new MySqlParameter("@ExactCalcJudgeNum", JudgeNum)
            }).Copy());
            return ds;
        }
    }
}
