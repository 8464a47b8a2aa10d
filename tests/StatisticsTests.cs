using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The daily ledger (일간장부) as ReadStatisticsDay asks for it: page ReadStatisticsDay, tag QD, @iDate.</summary>
    public class StatisticsTests
    {
        // a day of its own, far from real data
        static readonly string Day = "2" + new Random().Next(100, 999) + "0615";

        static void Run(string sql) => DeskTests.Run(sql, Day);

        static DataRow Ledger() =>
            new DBStatistics().ExecuteDataSet("ReadStatisticsDay", "QD", new List<MySqlParameter> { new MySqlParameter("@iDate", Day) }).Tables[0].Rows[0];

        static void Drop()
        {
            Run("DELETE FROM Receipt WHERE ReceiptDate = @p0;");
            Run("DELETE FROM EtcReceipt WHERE EtcDate = @p0;");
            Run("DELETE FROM DeskCashClose WHERE CloseDate LIKE CONCAT(LEFT(@p0, 6), '%');");
        }

        [Fact]
        public void DailyLedgerSums()
        {
            try
            {
                Run("INSERT INTO Receipt (ReceiptDate, Valid, CashPrice, CardPrice, OnlinePrice) VALUES (@p0, 'Y', 1000, 2000, 0), (@p0, 'N', 9000, 0, 0);");
                Run("INSERT INTO EtcReceipt (EtcDate, Valid, InOutGubun, CashPrice, CardPrice, OnlinePrice, DeskCashFlag) VALUES (@p0, 'Y', 'I', 500, 0, 0, 'Y'), (@p0, 'Y', 'O', 300, 0, 0, 'Y');");
                DataRow r = Ledger();
                Assert.Equal(1500.0, Convert.ToDouble(r["Sheet1CashPrice"]));
                Assert.Equal(3500.0, Convert.ToDouble(r["Sheet1TotPrice"]));
                Assert.Equal(300.0, Convert.ToDouble(r["Sheet2OutCashPrice"]));
                Assert.Equal(3200.0, Convert.ToDouble(r["Sheet2TodayInOutTot"]));
                // desk cash: receipts' cash plus desk income minus desk expense
                Assert.Equal(1200.0, Convert.ToDouble(r["Sheet3IOPrice"]));
            }
            finally { Drop(); }
        }

        // The day opens with its own saved start cash, else with the last closed day's closing cash.
        [Theory]
        [InlineData("INSERT INTO DeskCashClose (CloseDate, CloseFlag, InitPrice, ClosePrice) VALUES (@p0, 'N', 7000, 0), (CONCAT(LEFT(@p0, 6), '10'), 'Y', 0, 4000);", 7000)]
        [InlineData("INSERT INTO DeskCashClose (CloseDate, CloseFlag, InitPrice, ClosePrice) VALUES (CONCAT(LEFT(@p0, 6), '10'), 'Y', 0, 4000), (CONCAT(LEFT(@p0, 6), '12'), 'N', 0, 8000);", 4000)]
        public void StartCash(string rows, int start)
        {
            try
            {
                Run(rows);
                Assert.Equal(start, Convert.ToDouble(Ledger()["Sheet3InitPrice"]));
            }
            finally { Drop(); }
        }
    }
}
