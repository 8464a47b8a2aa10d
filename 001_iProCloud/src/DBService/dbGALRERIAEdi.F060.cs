/*
 * Reads one F060 notice identified by @JudgeNum and @AcceptanceNum as a two-table DataSet, running
 * both SELECTs as one batch through Util.Sql.ExecuteDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        // The print route of 지원내역서 has no screen in the source.
        /// <summary>
        /// 지원내역서(F060) 조회: table 0 the notice header with its totals, table 1 the patients with
        /// their adjustment lines. Needs @JudgeNum and @AcceptanceNum.
        /// </summary>
        private DataSet GetF060Data(List<MySqlParameter> param)
        {
            // Both LEFT JOINs keep their left rows. The header repeats once per F060_4 total row,
            // or appears once with NULL totals. A patient with no F060_3 lines appears once with
            // NULL line columns. The ORDER BY keeps each patient's lines together.
            string sql = @"SELECT a.DemandNum, a.JudgeNum, a.AcceptanceNum, a.InformDate, a.ApplyCode, RTRIM(a.Reference) AS Reference,
                                  b.ItemsDiv, b.CountSum, b.TotalTreatFeeSum, b.AdjustAmountSum
                             FROM F060_1 a
                             LEFT JOIN F060_4 b ON a.JudgeNum = b.JudgeNum AND a.AcceptanceNum = b.AcceptanceNum
                            WHERE a.JudgeNum = @JudgeNum AND a.AcceptanceNum = @AcceptanceNum;

                           SELECT b.DetailsSerialNum, b.PatientName, b.FirstTreatDate, b.ReqPublicCorpFee, b.hiraDeclarDecidedFee,
                                  c.RowNum, c.Code, c.AdjustReason, c.AdjustDetailReason, c.AdjustAmount
                             FROM F060_2 b
                             LEFT JOIN F060_3 c ON b.JudgeNum = c.JudgeNum AND b.AcceptanceNum = c.AcceptanceNum AND b.BundleNum = c.BundleNum AND b.DetailsSerialNum = c.DetailsSerialNum
                            WHERE b.JudgeNum = @JudgeNum AND b.AcceptanceNum = @AcceptanceNum
                            ORDER BY b.DetailsSerialNum, c.RowNum;";
            // The table order follows the statement order, so table 0 is the header and table 1
            // the patients.
            return Util.Sql.ExecuteDataSet(sql, param);
        }
        private DataSet GetF060PrintPA(List<MySqlParameter> param) { throw new NotImplementedException(); }
    }
}
