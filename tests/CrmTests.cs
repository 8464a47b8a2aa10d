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

        // A recall as CreateRecallPopUp saves it (tag S, one parameter array a date) and lists it (tag Q):
        // the text-message choice of the popup holds for one patient; for several, each patient's own setting.
        [Theory]
        [InlineData(1, "Y")]
        [InlineData(2, "N")]
        public void RecallSavedAndListed(int count, string sms)
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var crm = Activator.CreateInstance(typeof(DBService_RX).Assembly.GetType("iProCloud.DBService.DBCRMSetting"));
            var rows = new System.Collections.ArrayList { new[] {
                new MySqlParameter("@iID", id), new MySqlParameter("@iDocID", "D1"), new MySqlParameter("@iChair", "1"),
                new MySqlParameter("@iNurse", ""), new MySqlParameter("@iInsert", "tests"), new MySqlParameter("@iType", "01"),
                new MySqlParameter("@iRecallDate", "20991231"), new MySqlParameter("@iRecallTime", "10:00"), new MySqlParameter("@iDuration", "30"),
                new MySqlParameter("@iColor", "-1"), new MySqlParameter("@iTodo", "스케일링"), new MySqlParameter("@iUserID", "tests"),
                new MySqlParameter("@iCrmInput", "0"), new MySqlParameter("@iSmsAuto", "Y"), new MySqlParameter("@iCount", count) } };
            try
            {
                DeskTests.Run("INSERT INTO Patient (ID, AutoSmsSend) VALUES (@p0, 'N');", id);
                Assert.Equal(1, (int)crm.GetType().GetMethod("ExecuteNonQuery", new[] { typeof(string), typeof(string), typeof(System.Collections.ArrayList) })
                    .Invoke(crm, new object[] { "CreateRecallPopUp", "S", rows }));
                DataTable r = (DataTable)crm.GetType().GetMethod("ExecuteData").Invoke(crm, new object[] { "CreateRecallPopUp", "Q",
                    new List<MySqlParameter> { new MySqlParameter("@iID", id) } });
                Assert.Equal("2099-12-31/스케일링/" + sms, r.Rows[0]["RecallDate"] + "/" + r.Rows[0]["Todo"] + "/" + r.Rows[0]["SmsSendYN"]);
            }
            finally { DeskTests.Run("DELETE FROM Recall WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
    }
}
