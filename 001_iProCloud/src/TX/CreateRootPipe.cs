using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    /// <summary>
    /// The root canal record (근관, kind 0090) of a patient, per tooth: a new one for the teeth chosen on the chart,
    /// or the one of the given date and teeth.
    /// </summary>
    public class CreateRootPipe : TxExamChart
    {
        public CreateRootPipe() : base("0090", "근관 치료", "근관 길이", "근관 / 기준점") { }

        public bool New { get; set; }
        public string Tooth { get; set; }
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }

        protected override bool IsNew { get { return New; } }

        /// <summary>Tooth holds the chart's tooth numbers two digits each (e.g. "1121" gives 11 and 21).</summary>
        protected override IEnumerable<string> NewTeeth
        {
            get { string t = Tooth ?? ""; return Enumerable.Range(0, t.Length / 2).Select(i => t.Substring(i * 2, 2)); }
        }

        protected override int FindRecord()
        {
            DataTable dt = Sql.ExecuteData(@"SELECT C34 FROM TX0124 WHERE C21 = @iPatient AND C85 = '0090' AND C45 = @iDate AND C76 = 'Y' ORDER BY C34 DESC",
                new List<MySqlParameter> { new MySqlParameter("@iPatient", PatientInfo.ID), new MySqlParameter("@iDate", TreatDate) });
            return dt.Rows.Count > 0 ? System.Convert.ToInt32(dt.Rows[0][0]) : -1;
        }
    }
}
