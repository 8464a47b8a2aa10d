using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>A CRM auto-query rule saved, read back, and deleted as CreateCrmSetting does it.</summary>
    public class CrmTests
    {
        [Fact]
        public void AppRuleRoundTrip()
        {
            string title = "t" + Guid.NewGuid().ToString("N");
            // the rule's filter, as the screen serialises it (treatment kind and a to-do text)
            string filter = JsonConvert.SerializeObject(new[] { new { Name = "TreatmentKind", Value = "01" },
                new { Name = "Todo", Value = "임플란트 2차 수술 후 실밥 제거 및 소독 예정, 오전 내원 희망" } });
            // DBCRMSetting is internal to the program: called by reflection
            var crm = Activator.CreateInstance(typeof(DBService_RX).Assembly.GetType("iProCloud.DBService.DBCRMSetting"));
            var args = new[] { typeof(string), typeof(string), typeof(List<MySqlParameter>) };
            Func<string, List<MySqlParameter>, int> save = (tag, ps) => (int)crm.GetType().GetMethod("ExecuteNonQuery", args).Invoke(crm, new object[] { "CreateCrmSetting", tag, ps });
            Func<DataTable> load = () => (DataTable)crm.GetType().GetMethod("ExecuteData", args).Invoke(crm, new object[] { "CreateCrmSetting", "Q",
                new List<MySqlParameter> { new MySqlParameter("@iGubun", "App"), new MySqlParameter("@iType", "U") } });
            try
            {
                Assert.Equal(1, save("S", new List<MySqlParameter> {
                    new MySqlParameter("@iGubun", "App"), new MySqlParameter("@iType", "U"), new MySqlParameter("@iFlag", "N"),
                    new MySqlParameter("@iTitle", title), new MySqlParameter("@iToday", "N"), new MySqlParameter("@iDays", -3),
                    new MySqlParameter("@iDoctor", "D1"), new MySqlParameter("@iFilter", filter), new MySqlParameter("@iUserID", "tests") }));
                DataRow r = load().Select("Title = '" + title + "'")[0];
                Assert.Equal(filter, r["Filter"].ToString());
                Assert.Equal(-3, Convert.ToInt32(r["Days"]));

                save("D", new List<MySqlParameter> { new MySqlParameter("@iSeq", r["Seq"].ToString()), new MySqlParameter("@iUserID", "tests") });
                Assert.Empty(load().Select("Title = '" + title + "'"));
            }
            finally { DeskTests.Run("DELETE FROM CrmSetting WHERE Title = @p0;", title); }
        }
    }
}
