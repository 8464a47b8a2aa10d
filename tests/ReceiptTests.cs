using System;
using System.Collections.Generic;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>A receipt plan saved and then changed, as CreateNewReceiptPlan sends it (page CreateNewReceiptPlan, tag Save).</summary>
    public class ReceiptTests
    {
        static int Save(string id, string tag, string planID) =>
            new dbReceipt().ExecuteInsertReturnID("CreateNewReceiptPlan", "Save", new List<MySqlParameter> {
                new MySqlParameter("@iWorkingTag", tag), new MySqlParameter("@iID", id), new MySqlParameter("@iPlanID", planID),
                new MySqlParameter("@iPlanName", "교정"), new MySqlParameter("@iReceiptCode", "01"), new MySqlParameter("@iTotalPrice", 3000000),
                new MySqlParameter("@iDiscountPrice", 0), new MySqlParameter("@iDiscountRate", 0), new MySqlParameter("@iDiscountCode", ""),
                new MySqlParameter("@iRealPrice", 3000000), new MySqlParameter("@iRemark", ""), new MySqlParameter("@iStartDate", Today),
                new MySqlParameter("@iDoctorID", "D1"), new MySqlParameter("@iUserID", "tests"), new MySqlParameter("@iOriPlanID", planID) });

        // A changed plan keeps the old one as history, and its receipts (and the treatment plan's link) follow the new PlanID.
        [Fact]
        public void ChangedPlanKeepsHistory()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                int first = Save(id, "A", "");
                Assert.True(first > 0);
                Run("INSERT INTO Receipt (ID, ReceiptDate, PlanID, ReceiptPrice, Valid) VALUES (@p0, @p1, @p2, 500000, 'Y');", id, Today, first);
                int second = Save(id, "U", first.ToString());
                Assert.True(second > first);
                Assert.Equal("N", One("SELECT Valid FROM ReceiptPlan WHERE PlanID = @p0", first));
                Assert.Equal(first + "/Y", One("SELECT CONCAT(OriPlanID, '/', Valid) FROM ReceiptPlan WHERE PlanID = @p0", second));
                Assert.Equal(second.ToString(), One("SELECT PlanID FROM Receipt WHERE ID = @p0", id));
                // the plan with receipts is not to be deleted
                Assert.Equal(1, new dbReceipt().ExecuteScalar("CreateNewReceiptPlan", "Delete", new List<MySqlParameter> { new MySqlParameter("@iPlanID", second) }));
            }
            finally
            {
                Run("DELETE FROM ReceiptPlan WHERE ID = @p0;", id);
                Run("DELETE FROM Receipt WHERE ID = @p0;", id);
            }
        }
    }
}
