/*
 * Sets up the result form for the 정산심사 내역서 file, which runs its load query twice. The first pass
 * reads the notice date from the header table, and the second pass adds that date as a parameter.
 * Setting RateTag makes the base show the co-pay rate button.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>정산심사 내역서 (CreateF040, EDIResult/F040Load)</summary>
    public class CreateF040 : CreateResultBase
    {
        public CreateF040()
        {
            Text = "정산심사 내역서";
            LoadTag = "F040Load";
            RateTag = "F040SelfRateChange";
        }

        /// <summary>
        /// Holds an empty string on the first LoadData pass and is filled from the header row
        /// before the second pass.
        /// </summary>
        string _strInformDate = string.Empty;

        protected override List<MySqlParameter> LoadParams()
        {
            List<MySqlParameter> param = base.LoadParams();
            param.Add(new MySqlParameter("@ExactCalcInformDate", _strInformDate));
            return param;
        }

        // The per-patient table needs the notice date, which the header table gives.
        protected override DataSet LoadData()
        {
            DataSet ds = base.LoadData();
            // With no header row there is no date to pass, so the first, date-less result is
            // shown.
            if (ds.Tables[0].Rows.Count == 0) return ds;
            _strInformDate = ds.Tables[0].Rows[0]["ExactCalcInformDate"].ToString();
            // The second call goes through LoadParams again, which now carries the notice date
            // read just above.
            return base.LoadData();
        }
    }
}
