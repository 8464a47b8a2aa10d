/*
 * Sets up the shared result form for the 심사결과 통보서 file, with its rows in table 1 and a printout
 * made of two reports.
 */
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
            // Table 1 goes to the lower grid, and because the index is not 0 the base keeps the
            // upper header group visible with table 0.
            RowsTable = 1;
        }

        /// <summary>
        /// Makes the base show btnPrint, whose click runs PrintResult.
        /// </summary>
        protected override bool HasPrint => true;

        // 심사결과 통보서(전체결과) and its 보완청구 환자 list
        protected override void PrintResult()
        {
            // Both print queries reuse the base acceptance and judge parameters, and Preview opens
            // each report only when its first cell is non-empty.
            DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("EDIResult", "F020PrintPA", LoadParams());
            Preview(new Report.PrintJudgeDecisionAll(ds, "F020"), ds);
            ds = _dbGALRERIAEdi.ExecuteDataSet("EDIResult", "F020PrintPS", LoadParams());
            Preview(new Report.PrintjudgeDecisionSupplyment(ds, "F020"), ds);
        }
    }
}
