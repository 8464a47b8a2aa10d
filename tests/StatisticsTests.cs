using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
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

        static void Run(string sql, params object[] more) => DeskTests.Run(sql, new object[] { Day }.Concat(more).ToArray());
        static string One(string sql) => DeskTests.One(sql, Day);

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

        // The income rows say what a double-click opens (ReadStatisticsDay: Gubun 1 the patient's receipt by its ID, 3 the other
        // income by its key in ReceiptID); the receipt kinds' shares are fractions (their column shows them with P1).
        [Fact]
        public void LedgerRowsOpenTheirEntries()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            try
            {
                Run("INSERT INTO Patient (ID, Name, ChartID, Valid) VALUES (@p1, @p1, @p1, 'Y');" +
                    "INSERT INTO Receipt (ID, ReceiptDate, Valid, CashPrice, CardPrice, OnlinePrice, ReceiptCode, AddDate) VALUES (@p1, @p0, 'Y', 1000, 3000, 0, '001', NOW());" +
                    "INSERT INTO EtcReceipt (EtcDate, Valid, InOutGubun, CashPrice, CardPrice, OnlinePrice, AddDate) VALUES (@p0, 'Y', 'I', 500, 0, 0, NOW());", id);
                DataSet ds = new DBStatistics().ExecuteDataSet("ReadStatisticsDay", "QD", new List<MySqlParameter> { new MySqlParameter("@iDate", Day) });
                var rows = ds.Tables[2].Rows.Cast<DataRow>().Select(r => r["Gubun"] + ":" + (r["Gubun"].ToString() == "1" ? r["ID"] : r["ReceiptID"]));
                Assert.Equal(new[] { "1:" + id, "3:" + One("SELECT EtcID FROM EtcReceipt WHERE EtcDate = @p0") }, rows.OrderBy(x => x));
                Assert.Equal(1.0, Convert.ToDouble(ds.Tables[1].Rows[0]["Sheet7ReceiptGubunPer"]));
            }
            finally { Drop(); Run("DELETE FROM Patient WHERE ID = @p1;", id); }
        }

        // The other income and expense rows show what was entered under the names the screen's and the printout's columns read
        // (항목, 거래처, 내용, 지출종류, 메모, 작성자).
        [Fact]
        public void LedgerRowsShowTheirEntries()
        {
            try
            {
                Run("INSERT INTO EtcReceipt (EtcDate, Valid, InOutGubun, EtcCust, EtcDesc, EtcMemo, CashPrice, CardPrice, OnlinePrice, DoctorId) VALUES " +
                    "(@p0, 'Y', 'I', '약국', '임대료', '', 20000, 0, 0, '0001'), (@p0, 'Y', 'O', '기공소', '석고', '월말', 5000, 1000, 0, '0001');");
                DataSet ds = new DBStatistics().ExecuteDataSet("ReadStatisticsDay", "QD", new List<MySqlParameter> { new MySqlParameter("@iDate", Day) });
                Assert.Equal("약국 임대료", string.Join(" ", ds.Tables[2].Rows[0]["InCustNo"], ds.Tables[2].Rows[0]["InReceiptGubun"]));
                DataRow o = ds.Tables[3].Rows[0];
                Assert.Equal("기공소|석고|현금,카드|월말|관리자|6000", string.Join("|", new[] { "OutCustNo", "OutReceiptGubun", "PayKind", "EtcDesc", "OutUserID", "OutTOTReceiptPrice" }.Select(c => o[c])));
                Assert.True(ds.Tables[3].Columns.Contains("ReceiptOutSubject"));
            }
            finally { Drop(); }
        }

        // 출력 (PrintStatisticsDay): the cash row reads label, amount, share; the other-income cash has its own row, not the total's.
        // 월별 (PrintStatisticsMonYear): 건생비 on its row, the day rows in the ledger screen's columns with the date on one line,
        // and the summary line under the title within its label. Both: the 수입/상세수입/지출 tables without empty rows, each
        // row's cells on the fullest row's columns, the rows printed beside their group's label as on the ledger screen (수입,
        // 지출, 상세수입 with 진료비 and 기타수입).
        [Fact]
        public void DailyPrintRows()
        {
            try
            {
                Run("INSERT INTO Receipt (ReceiptDate, Valid, CashPrice, CardPrice, OnlinePrice, HealthAppPrice) VALUES (@p0, 'Y', 1000, 2000, 0, 700);");
                Run("INSERT INTO EtcReceipt (EtcDate, Valid, InOutGubun, CashPrice, CardPrice, OnlinePrice) VALUES (@p0, 'Y', 'I', 500, 0, 0);");
                LabTests.Sta(() =>
                {
                    var report = new REX.PrintStatisticsDay(Day, true, true, true, true, true, true, false, true, "");
                    Func<string, string> row = name => string.Join("|", LabTests.Field<DevExpress.XtraReports.UI.XRTableRow>(report, name).Cells.Cast<DevExpress.XtraReports.UI.XRTableCell>().Select(c => c.Text));
                    Assert.Equal("|현금|1,500|43%", row("xrTableRow1"));
                    Assert.Equal("||현금|500|14%", row("xrTableRow12"));
                    Assert.Equal("|합계|3,500", row("xrTableRow16"));
                    // 수납내역상세: a row per kind, 보험 then 비보험; the totals stand over their rows beside their 계
                    Assert.Equal("카드|보험|2,000|67%|비보험|0|0%", row("xrTableRow42"));
                    Assert.Equal(new[] { "현영발행", "현영미발행" }, new[] { row("xrTableRow43"), row("xrTableRow46") }.Select(r => r.Split('|')[0]));
                    Assert.All(new[] { "Sheet6TotPrice", "Sheet4TotPatient", "Sheet4TotVisit", "Sheet4TotApp" }, n => Assert.True(LabTests.Field<DevExpress.XtraReports.UI.XRLabel>(report, n).LeftF > 100));

                    var month = new REX.PrintStatisticsMonYear("M", Day.Substring(0, 6), true, true, "");
                    Assert.Equal("|건생비|700", string.Join("|", LabTests.Field<XRTableRow>(month, "xrTableRow6").Cells.Cast<XRTableCell>().Select(c => c.Text)));
                    Assert.Equal("|건생비|700", row("xrTableRow6"));
                    Func<List<XRTableCell>, IEnumerable<double>> edges = cs => cs.Select((c, i) => Math.Round(cs.Take(i + 1).Sum(x => x.Weight) / cs.Sum(x => x.Weight), 3));
                    foreach (var table in new XtraReport[] { report, month }.SelectMany(r => new[] { "xrTable1", "xrTable2", "xrTable3" }.Select(t => LabTests.Field<XRTable>(r, t))))
                    {
                        var rows = table.Rows.Cast<XRTableRow>().Select(x => x.Cells.Cast<XRTableCell>().ToList()).ToList();
                        var cols = edges(rows.OrderByDescending(cs => cs.Count).First());
                        Assert.All(rows, cs => Assert.True(cs.Any(c => c.Text != "") && !edges(cs).Except(cols).Any(), string.Join("|", cs.Select(c => c.Text))));
                    }
                    var cells = LabTests.Field<XRTableRow>(month, "xrTableRow29").Cells.Cast<XRTableCell>().ToList();
                    var screen = new DBStatistics().ExecuteDataSet("ReadStatisticsMonth", "QM", new List<MySqlParameter> { new MySqlParameter("@iYYYYMM", Day.Substring(0, 6)) }).Tables[1];
                    Assert.Equal(screen.Columns.Cast<DataColumn>().Select(c => "Detail1." + c.ColumnName), cells.Select(c => c.DataBindings.Count > 0 ? c.DataBindings[0].DataMember : ""));
                    var info = LabTests.Field<XRLabel>(month, "labTotalInfo");
                    var page = new System.Drawing.Bitmap(1, 1);
                    page.SetResolution(100, 100);
                    using (var g = System.Drawing.Graphics.FromImage(page))
                    {
                        g.ScaleTransform(0.96f, 0.96f);   // as the preview draws: a unit is a hundredth of an inch, at 96 dots per inch
                        Assert.True(g.MeasureString(Day, cells[0].Font).Width <= 750 * cells[0].Weight / cells.Sum(c => c.Weight));
                        Assert.True(g.MeasureString(info.Text, info.Font, (int)info.WidthF).Height <= info.HeightF);
                    }
                    foreach (var printed in new XtraReport[] { report, month })
                    {
                        printed.CreateDocument();
                        var items = LabTests.Field<System.Collections.IEnumerable>(printed.Pages[0], "Items").Cast<object>()
                            .Select(i => (text: i.GetType().GetField("Text").GetValue(i) as string, at: (System.Drawing.RectangleF)i.GetType().GetField("Bounds").GetValue(i))).ToList();
                        Func<string, string, bool> beside = (label, text) => items.Any(l => l.text == label && items.Any(r => r.text == text &&
                            l.at.Right <= r.at.Left + 1 && l.at.Top <= r.at.Top + 1 && r.at.Bottom <= l.at.Bottom + 1));
                        Assert.True(beside("수입", "공단부담금") && beside("지출", "부가세") && beside("상세수입", "기타수입") && beside("진료비", "온라인") && beside("기타수입", "온라인"));
                    }
                });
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
