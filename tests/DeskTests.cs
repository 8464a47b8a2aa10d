using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>Reception: a patient registered as the patient screen saves one, and a visit as the reception screen opens one.</summary>
    public class DeskTests
    {
        internal static string Today => DateTime.Today.ToString("yyyyMMdd");

        static PatientInfoMgr NewPatient(string ssn, string birth = "")
        {
            var p = new PatientInfoMgr { Name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10), Ssn = ssn, BirthDate = birth };
            string[] r = p.PatientSave();
            Assert.True(r[0] == "OK", r[1]);
            return p;
        }

        // SQL of the tests' own, with values @p0, @p1...
        static List<MySqlParameter> Ps(object[] v)
        {
            var ps = new List<MySqlParameter>();
            for (int i = 0; i < v.Length; i++) ps.Add(new MySqlParameter("@p" + i, v[i]));
            return ps;
        }
        internal static int Run(string sql, params object[] v) => Util.Sql.ExecuteNonQuery(sql, Ps(v));
        internal static string One(string sql, params object[] v) => Util.Sql.ExecuteData(sql, Ps(v)).Rows[0][0].ToString();

        static void Drop(string id)
        {
            foreach (var t in new[] { "Visit", "AppTime", "Recall", "sdb_PatientSafe", "Patient" })
                Run("DELETE FROM " + t + " WHERE ID = @p0;", id);
        }

        static DataTable Visit(string id, string doctor, string appTimeId = "0") =>
            new DBService_RX().ExecuteData("str_CreateVisit", "A", new List<MySqlParameter> {
                new MySqlParameter("@iUserID", "tests"), new MySqlParameter("@iID", id),
                new MySqlParameter("@iVisitDate", Today), new MySqlParameter("@iAppTimeID", appTimeId),
                new MySqlParameter("@iDoctorID", doctor), new MySqlParameter("@iVisitFlag", "Y"), new MySqlParameter("@iTreatFlag", "N"),
                new MySqlParameter("@iCloseFlag", "N"), new MySqlParameter("@iAppFlag", "1"), new MySqlParameter("@iParentYN", "N"),
                new MySqlParameter("@iERYN", "N"), new MySqlParameter("@iMemo", ""), new MySqlParameter("@iPCName", Environment.MachineName),
                new MySqlParameter("@iNurseID", ""), new MySqlParameter("@iTreatmentKind", ""), new MySqlParameter("@iIdentificationchk", ""),
                new MySqlParameter("@iReferFlag", 'N') });

        [Fact]
        public void RegisterPatientThenVisit()
        {
            var p = NewPatient("900101-1234567", "19900101");
            try
            {
                var back = new PatientInfoMgr(p.ID);
                Assert.Equal(p.Name, back.Name);
                Assert.Equal(p.ChartID, back.ChartID);
                Assert.Equal("9001011234567", back.Ssn.Replace("-", "")); // the full number, kept encrypted

                DataTable v = Visit(p.ID, "D1");
                Assert.True(v.Rows[0][0].ToString() == "OK", v.Rows[0][1].ToString());
                Assert.Equal(v.Rows[0][1].ToString(), One("SELECT VisitID FROM Visit WHERE ID = @p0 AND Valid = 'Y'", p.ID));
                Assert.Equal(Today, One("SELECT LastDate FROM Patient WHERE ID = @p0", p.ID));

                // the same patient with the same doctor on the same day is refused; another doctor is not
                Assert.Equal("ERR", Visit(p.ID, "D1").Rows[0][0].ToString());
                Assert.Equal("OK", Visit(p.ID, "D2").Rows[0][0].ToString());
            }
            finally { Drop(p.ID); }
        }

        // With no birth date given, it comes from the number: a first digit 0 or 1 is the 2000s.
        [Theory]
        [InlineData("850312-1234567", "1985-03-12")]
        [InlineData("010203-3234567", "2001-02-03")]
        public void BirthDateFromNumber(string ssn, string birth)
        {
            var p = NewPatient(ssn);
            try { Assert.Equal(birth, new PatientInfoMgr(p.ID).BirthDate); }
            finally { Drop(p.ID); }
        }

        // A visit with no booking given takes today's open appointment (Gubun A), else today's recall (Gubun R), and closes it.
        [Theory]
        [InlineData("AppTime", "Seq", "A")]
        [InlineData("Recall", "RecallID", "R")]
        public void VisitTakesTodaysBooking(string table, string key, string gubun)
        {
            var p = NewPatient("700101-1234567", "19700101");
            try
            {
                string date = table == "AppTime" ? "AppDate" : "RecallDate";
                Run("INSERT INTO " + table + " (ID, " + date + ", DoctorID, Valid, ChangeType) VALUES (@p0, @p1, 'D1', 'Y', '1');", p.ID, Today);
                string seq = One("SELECT " + key + " FROM " + table + " WHERE ID = @p0", p.ID);

                Assert.Equal("OK", Visit(p.ID, "D1").Rows[0][0].ToString());
                Assert.Equal(seq + "/" + gubun, One("SELECT CONCAT(AppTimeID, '/', Gubun) FROM Visit WHERE ID = @p0", p.ID));
                Assert.Equal("9", One("SELECT ChangeType FROM " + table + " WHERE ID = @p0", p.ID));
            }
            finally { Drop(p.ID); }
        }
    }
}
