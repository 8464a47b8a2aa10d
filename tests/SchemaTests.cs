/*
 * Checks that the database the tests connect to matches what the program asks of it, then drives a
 * few of the program's own database calls against it. Two tests read source files found by Src and
 * pull table and procedure names out of their SQL strings with regular expressions; Read fetches
 * the names the schema actually has. The other tests save rows through the DB classes, directly or
 * through Page when a class is internal, read the result back with One and clean up in a finally
 * block. They use unique generated keys, so their rows never collide with seeded data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    public class SchemaTests
    {
        // Every table that the DBService SQL names in FROM/JOIN/INTO/UPDATE stands in the loaded schema.
        [Fact]
        public void DBServiceTablesExist()
        {
            // The schema names are lowered in SQL and the source names in C#, so the set lookups
            // compare case-insensitively.
            var have = Read("SELECT LOWER(table_name) FROM information_schema.tables WHERE table_schema = DATABASE()");
            string src = Src();
            var named = new HashSet<string>();
            // Words the table regex can catch that are not tables, plus temporary tables and CTE
            // names added below.
            var skip = new HashSet<string> { "dual", "information_schema", "insert", "x", "char_length", "fn_split" }; // fn_Split: a table function MariaDB has no form of
            foreach (var f in Directory.GetFiles(Path.Combine(src, "DBService"), "*.cs").Concat(Directory.GetFiles(Path.Combine(src, "tortaTia/DBService"), "*.cs")))
            {
                // Only lines that are whole // comments are removed; a comment after code on the
                // same line stays in.
                string code = Regex.Replace(File.ReadAllText(f), @"(?m)^\s*//.*$", "");
                // Group 1 is the body of a verbatim string, with "" as its escaped quote; group 2
                // is the body of a regular string. Only one group matches, so joining them gives
                // the literal's body. Escapes are left as written.
                foreach (Match lit in Regex.Matches(code, @"@""((?:[^""]|"""")*)""|""((?:[^""\\\n]|\\.)*)"""))
                {
                    // Drops -- and # SQL comments up to the end of each line, so names in
                    // commented-out SQL are not counted.
                    string sql = Regex.Replace(lit.Groups[1].Value + lit.Groups[2].Value, @"(?m)(--|#).*$", "");
                    // Tables made by CREATE TEMPORARY TABLE and names defined by WITH name AS ( or
                    // by a later ", name AS (" exist only at run time, so they are skipped rather
                    // than looked up.
                    foreach (Match m in Regex.Matches(sql, @"(?i)TEMPORARY\s+TABLE(?:\s+IF\s+NOT\s+EXISTS)?\s+(\w+)|(?:\bWITH(?:\s+RECURSIVE)?|,)\s+(\w+)\s+AS\s*\("))
                        skip.Add((m.Groups[1].Value + m.Groups[2].Value).ToLower());
                    // an SQL statement names a table after these words; ON DUPLICATE KEY UPDATE names a column
                    foreach (Match m in Regex.Matches(sql, @"(?i)(?<!KEY\s+)\b(?:FROM|JOIN|INTO|UPDATE)\s+`?([A-Za-z_]\w*)`?(?=\s*(?:$|[\s;(,)]))"))
                        named.Add(m.Groups[1].Value.ToLower());
                }
            }
            var missing = named.Where(t => !have.Contains(t) && !skip.Contains(t)).OrderBy(t => t).ToList();
            // A lower bound on what was found, so a scan that stopped matching fails instead of
            // passing with nothing missing.
            Assert.True(named.Count > 250, "found only " + named.Count + " table names in " + src);
            Assert.True(missing.Count == 0, "missing: " + string.Join(", ", missing));
        }

        // Every stored procedure the sources CALL (outside SQL comments) stands in the loaded schema.
        [Fact]
        public void CalledProceduresExist()
        {
            var have = Read("SELECT LOWER(routine_name) FROM information_schema.routines WHERE routine_schema = DATABASE()");
            // A line is skipped when a # comes before CALL on it. Because each match starts at a
            // line's beginning, only the first CALL on a line is taken.
            var called = Directory.GetFiles(Src(), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"(?m)^[^#\n]*?\bCALL\s+(\w+)").Cast<Match>()).Select(m => m.Groups[1].Value.ToLower()).ToList();
            Assert.NotEmpty(called);
            // Distinct lists each absent procedure once in the failure message.
            Assert.Empty(called.Where(c => !have.Contains(c)).Distinct());
        }

        /// <summary>
        /// Takes alternating name and value arguments, so an odd count throws when the last name
        /// has no value.
        /// </summary>
        static List<MySqlParameter> Ps(params object[] nv)
        {
            var ps = new List<MySqlParameter>();
            for (int i = 0; i < nv.Length; i += 2) ps.Add(new MySqlParameter((string)nv[i], nv[i + 1]));
            return ps;
        }

        // A page of a DB class the program keeps internal, by reflection.
        static object Page(Type t, string method, params object[] args) =>
            t.GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length
                && m.GetParameters().Select((q, i) => args[i] == null || q.ParameterType.IsInstanceOfType(args[i])).All(b => b))
             .Invoke(Activator.CreateInstance(t), args);

        // A receipt the detail-receipt screen saves (as 미수금정산 does) gets its key, and that key deletes it.
        [Fact]
        public void SavedReceiptCanBeDeleted()
        {
            // A fresh ID of "t" plus 10 hex digits, so the cleanup removes only this test's
            // receipt.
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var ps = Ps("@ID", id, "@ReceiptDate", Today, "@TreatDate", Today, "@DoctorId", "0001", "@ReceiptCode", "", "@ReceiptPrice", "1000",
                "@DiscountGubun", "", "@DiscountPrice", "1000", "@DiscountRate", "0", "@CardPrice", "0", "@CardFeePrice", "0", "@CardCode", "",
                "@CashPrice", "0", "@OnlinePrice", "0", "@Done", "N", "@HealthApp", "N", "@Singo", "N", "@BeautiVat", "0", "@BeautiPrice", "0",
                "@PlanId", "", "@Note", "[미수금일괄정산]", "@Receiptor", "", "@TreatGubun", "", "@ReceiptGroup", "", "@InsPrice", "0",
                "@NonInsPrice", "1000", "@InsSelfPrice", "0", "@NonTreatPrice", "1000", "@NonEtcPrice", "0", "@NonEtcName", "", "@ChargeChk", "N",
                "@SubstractKey", "0", "@GalreriaTreatId", "", "@ItemsCode", "", "@SubstractSelfPrice", "0", "@ReceiptKey", "", "@CreditReceiptID", "",
                "@UserID", "tests", "@AUD", "A", "@C34", "-1", "@SignSeq", "-1", "@HealthAppPrice", "0");
            try
            {
                // Exactly one row must be written by the save mode.
                Assert.Equal(1, new dbReceipt().ExecuteNonQuery("CreateDetailReceipt", "S", ps));
                // IFNULL maps a NULL key to "", so the next assert rejects both a missing and an
                // empty key.
                string key = One("SELECT IFNULL(ReceiptKey, '') FROM Receipt WHERE ID = @p0", id);
                Assert.NotEqual("", key);
                Assert.True(new dbReceipt().ExecuteNonQuery("CreateDetailReceipt", "D", Ps("@ReceiptKey", key, "@ID", id, "@ReceiptDate", Today, "@UserID", "tests")) > 0);
                // The delete mode is expected to keep the row and set Valid to 'N', not remove it.
                Assert.Equal("N", One("SELECT Valid FROM Receipt WHERE ReceiptKey = @p0", key));
            }
            finally { Run("DELETE FROM Receipt WHERE ID = @p0;", id); }
        }

        // A day's diagnosis line saved by the insurance screen (NumSave) and then given a 부상병 keeps both codes.
        [Fact]
        public void SubDiagnosisStays()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The day row is created directly; its generated GalreriaDayId is then read back by
            // the test's own ID.
            Run("INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid) VALUES (@p0, @p1, 'Y');", id, Today);
            string day = One("SELECT GalreriaDayId FROM GalreriaTreatDay WHERE ID = @p0", id);
            var t = new DataTable();
            // Columns added by name alone hold strings.
            foreach (string c in new[] { "Num", "AUD", "GalreriaTreatId", "ToothNumber", "Tooth1", "Tooth2", "Tooth3", "Tooth4", "DoctorID", "DCode", "DName",
                "DiseaseKind", "DCode2", "DName2", "DiseaseKind2", "DCode3", "DName3", "DiseaseKind3", "TreatDept", "ClassDiv", "Note", "TreatNote",
                "InjectPrescript", "NonImpFlag", "ImpTooth", "Surface" }) t.Columns.Add(c);
            // The twelve values fill the columns from Num through DiseaseKind. The rest start as
            // DBNull and are set to "" next, so every column holds a string.
            DataRow r = t.Rows.Add("1", "A", "", "11", "11N|", "", "", "", "0001", "K0510", "만성 치은염", "1");
            foreach (DataColumn c in t.Columns) if (r[c] == DBNull.Value) r[c] = "";
            Type db = typeof(velbeVex.CalcTreat).Assembly.GetType("velbeVex.DBGalreria");
            try
            {
                // The first NumSave runs with AUD "A". Its returned set's first row carries the
                // new TreatId, which is written into the row so that the second save, with AUD
                // "U", targets the same line.
                var ds = (DataSet)Page(db, "ExecuteDataSet", "MakeGalreriaTreatment", "NumSave", day, t);
                r["GalreriaTreatId"] = ds.Tables[0].Rows[0]["TreatId"].ToString();
                r["AUD"] = "U"; r["DCode2"] = "K021"; r["DName2"] = "상아질 우식"; r["DiseaseKind2"] = "2";
                Page(db, "ExecuteDataSet", "MakeGalreriaTreatment", "NumSave", day, t);
                // One row must carry the first code, the added second code and the unchanged tooth
                // text, joined as "K0510/K021/11N|".
                Assert.Equal("K0510/K021/11N|", One("SELECT CONCAT(DCode, '/', DCode2, '/', Tooth1) FROM GalreriaTreatNum WHERE GalreriaDayID = @p0", day));
            }
            finally { Run("DELETE FROM GalreriaTreatNum WHERE GalreriaDayID = @p0; DELETE FROM GalreriaTreatDay WHERE ID = @p1;", day, id); }
        }

        // The first entry of an empty code list (here a CRM recall kind) gets code 1, the next 2.
        [Fact]
        public void FirstCodeOfEmptyList()
        {
            string kind = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Type crm = typeof(DBService_RX).Assembly.GetType("iProCloud.DBService.DBCRMSetting");
            // Returns the affected-row count of one insert of a code named name into the fresh
            // kind.
            Func<string, int> add = name => (int)Page(crm, "ExecuteNonQuery", "CreateRecallSetting", "I", Ps("@iCodeKind", kind, "@iCodeName", name,
                "@iDesc1", "", "@iDesc2", "", "@iDesc3", "", "@iDesc4", "", "@iUserID", "tests"));
            try
            {
                Assert.Equal(1, add("정기검진"));
                Assert.Equal(1, add("스케일링"));
                // With the kind empty beforehand, the ordered GROUP_CONCAT of the two codes must
                // read "1,2".
                Assert.Equal("1,2", One("SELECT GROUP_CONCAT(Code ORDER BY Code) FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = @p0", kind));
            }
            finally { Run("DELETE FROM EtcCode WHERE CodeKind = @p0;", kind); }
        }

        // The fee engine finds a first visit's consultation code from the seeded 진찰구분 and prices it from the seeded fee rows.
        [Fact]
        public void FirstVisitIsPriced()
        {
            string code = velbeVex.CalcTreat.FindTreatDivCode("001", Today, "0", 30, "10:00");
            Assert.Equal("AA100", code);
            // CalcTreatItem is set through static members, so this load comes first, then
            // TreatDate and Code are set, and only then is the act priced.
            new velbeVex.MakeGalreriaTreatment().mfnLoadDataSet();
            velbeVex.CalcTreatItem.TreatDate = Today;
            velbeVex.CalcTreatItem.Code = code;
            Assert.True(velbeVex.CalcTreatItem.mfnReturnAct() > 0);
        }

        // MariaDB refuses a window that partitions by its own alias (ERROR 4016): the receipt book (수납대장) lists a patient's receipt,
        // paid in cash and not ahead (PrePrice 'N', as 상세수납 saves it).
        [Fact]
        public void ReceiptBookLists()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                // The patient's ChartID reuses the ID. The receipt is stored with PrePrice 'N',
                // which the book must report as 0.
                Run("INSERT INTO Patient (ID, ChartID, Name, Valid) VALUES (@p0, @p0, 'T', 'Y'); INSERT INTO Receipt (ID, ReceiptDate, TreatDate, ReceiptCode, ReceiptPrice, CashPrice, NonEtcPrice, PrePrice, Valid, AddDate) VALUES (@p0, @p1, @p1, '001', 5000, 5000, 0, 'N', 'Y', NOW());", id, Today);
                DataTable dt = new dbReceipt().ExecuteData("ReadReceiptBook", "Q", Ps("@iID", id, "@iReceiptDateF", Today, "@iReceiptDateT", Today, "@iValidFlag", "Y"));
                // The ID is only "t" and hex digits, so quoting it into the Select filter cannot
                // break the expression.
                Assert.Contains(dt.Select("ID = '" + id + "'"), r => Convert.ToInt32(r["CashPrice"]) == 5000 && Convert.ToInt32(r["PrePrice"]) == 0);
            }
            finally { Run("DELETE FROM Receipt WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // The terminal-data screen (수납 › Koces 자료 조회) gets its list and its summary from the Koces FTP tables.
        [Fact]
        public void KocesDataReads()
        {
            DataSet ds = new dbReceipt().ExecuteDataSet("ReadKocesFTPData", "Q", Ps("@iDateF", Today, "@iDateT", Today, "@iMacAddr", "00", "@iDateType", "일",
                "@iIncludeCancelYN", "Y", "@iIncludeCreditReceiptYN", "Y", "@iIncludeCashReceiptYN", "Y"));
            // Two tables are expected back, one for the list and one for the summary.
            Assert.Equal(2, ds.Tables.Count);
        }

        /// <summary>
        /// Collects the first column of every result row as strings. Duplicates collapse into one
        /// entry.
        /// </summary>
        static HashSet<string> Read(string sql)
        {
            var have = new HashSet<string>();
            using (var cn = new MySqlConnection("Server=127.0.0.1;Port=3306;Database=zenrorel01;Uid=zenrorel;Pwd=;SslMode=None"))
            {
                cn.Open();
                var rd = new MySqlCommand(sql, cn).ExecuteReader();
                while (rd.Read()) have.Add(rd.GetString(0));
            }
            return have;
        }

        static string Src()
        {
            // Looks in the base directory first, then the current directory. From each it walks up
            // through the parents to the root, and the first ancestor holding
            // 001_iProCloud/src/DBService wins.
            foreach (var start in new[] { System.AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "001_iProCloud/src/DBService"))) return Path.Combine(d.FullName, "001_iProCloud/src");
            throw new DirectoryNotFoundException("001_iProCloud/src");
        }
    }
}
