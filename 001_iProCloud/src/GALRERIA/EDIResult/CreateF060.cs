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

        protected override bool HasPrint => true;

        // 의료급여 보완청구 환자 list (the 전체결과 page, F060PrintPA, has no query in the source)
        protected override void PrintResult()
        {
            DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("EDIResult", "F060PrintPS", LoadParams());
            Preview(new Report.PrintjudgeDecisionSupplyment(ds, "F060"), ds);
        }
    }
}
