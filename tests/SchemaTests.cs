using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Xunit;

namespace iProCloud.Tests
{
    public class SchemaTests
    {
        // Every table that the DBService SQL names in FROM/JOIN/INTO/UPDATE stands in the loaded schema.
        [Fact]
        public void DBServiceTablesExist()
        {
            var have = Read("SELECT LOWER(table_name) FROM information_schema.tables WHERE table_schema = DATABASE()");
            string src = Src();
            var named = new HashSet<string>();
            var skip = new HashSet<string> { "dual", "information_schema", "insert", "x", "char_length", "fn_split" }; // fn_Split: a table function MariaDB has no form of
            foreach (var f in Directory.GetFiles(Path.Combine(src, "DBService"), "*.cs").Concat(Directory.GetFiles(Path.Combine(src, "tortaTia/DBService"), "*.cs")))
            {
                string code = Regex.Replace(File.ReadAllText(f), @"(?m)^\s*//.*$", "");
                foreach (Match lit in Regex.Matches(code, @"@""((?:[^""]|"""")*)""|""((?:[^""\\\n]|\\.)*)"""))
                {
                    string sql = Regex.Replace(lit.Groups[1].Value + lit.Groups[2].Value, @"(?m)(--|#).*$", "");
                    foreach (Match m in Regex.Matches(sql, @"(?i)TEMPORARY\s+TABLE(?:\s+IF\s+NOT\s+EXISTS)?\s+(\w+)|(?:\bWITH(?:\s+RECURSIVE)?|,)\s+(\w+)\s+AS\s*\("))
                        skip.Add((m.Groups[1].Value + m.Groups[2].Value).ToLower());
                    // an SQL statement names a table after these words; ON DUPLICATE KEY UPDATE names a column
                    foreach (Match m in Regex.Matches(sql, @"(?i)(?<!KEY\s+)\b(?:FROM|JOIN|INTO|UPDATE)\s+`?([A-Za-z_]\w*)`?(?=\s*(?:$|[\s;(,)]))"))
                        named.Add(m.Groups[1].Value.ToLower());
                }
            }
            var missing = named.Where(t => !have.Contains(t) && !skip.Contains(t)).OrderBy(t => t).ToList();
            Assert.True(named.Count > 250, "found only " + named.Count + " table names in " + src);
            Assert.True(missing.Count == 0, "missing: " + string.Join(", ", missing));
        }

        // Every stored procedure the sources CALL (outside SQL comments) stands in the loaded schema.
        [Fact]
        public void CalledProceduresExist()
        {
            var have = Read("SELECT LOWER(routine_name) FROM information_schema.routines WHERE routine_schema = DATABASE()");
            var called = Directory.GetFiles(Src(), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"(?m)^[^#\n]*?\bCALL\s+(\w+)").Cast<Match>()).Select(m => m.Groups[1].Value.ToLower()).ToList();
            Assert.NotEmpty(called);
            Assert.Empty(called.Where(c => !have.Contains(c)).Distinct());
        }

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
            foreach (var start in new[] { System.AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "001_iProCloud/src/DBService"))) return Path.Combine(d.FullName, "001_iProCloud/src");
            throw new DirectoryNotFoundException("001_iProCloud/src");
        }
    }
}
