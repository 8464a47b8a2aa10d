using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>Moving a doctor's appointments to another doctor, as the move dialog (CreateMoveAppTime) sends it.</summary>
    public class AppointmentTests
    {
        static readonly string Day = DateTime.Today.AddDays(1).ToString("yyyyMMdd");

        static DataTable Move(string before, string after, string chairYN, string chairAfter) =>
            new DBService_RX().ExecuteData("str_CreateMoveAppTime_Save", "D", new List<MySqlParameter> {
                new MySqlParameter("@iUserId", "tests"), new MySqlParameter("@iDateF", Day), new MySqlParameter("@iDateT", "99991231"),
                new MySqlParameter("@iDoctorBefore", before), new MySqlParameter("@iDoctorAfter", after),
                new MySqlParameter("@iChairBefore", ""), new MySqlParameter("@iChairAfter", chairAfter), new MySqlParameter("@iChairYN", chairYN),
                new MySqlParameter("@iRecallYN", "N"), new MySqlParameter("@iEtcAppYN", "N") });

        // Sets up doctors a (chairs a1, a2) and b (workFlag; chairs b1, b2 when given), and one appointment on a's second chair.
        static string[] Setup(string workFlag, bool bChairs)
        {
            string a = "ta" + Guid.NewGuid().ToString("N").Substring(0, 8), b = "tb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Run("INSERT INTO Doctor (DoctorId, Name, Gubun, Valid, WorkFlag) VALUES (@p0, @p0, '0', 'Y', '1'), (@p1, @p1, '0', 'Y', @p2);", a, b, workFlag);
            Run("INSERT INTO SetDoctorChair (DoctorID, DisSeq, ChairName) VALUES (@p0, 1, 'x1'), (@p0, 2, 'x2');", a);
            if (bChairs) Run("INSERT INTO SetDoctorChair (DoctorID, DisSeq, ChairName) VALUES (@p0, 1, 'y1'), (@p0, 2, 'y2');", b);
            Run("INSERT INTO AppTime (ID, AppDate, AppTime, DoctorID, Slot, Valid, ChangeType) VALUES ('x', @p1, '10:00', @p0, (SELECT Seq FROM SetDoctorChair WHERE DoctorID = @p0 AND DisSeq = 2), 'Y', '1');", a, Day);
            return new[] { a, b };
        }

        static void Drop(string[] d)
        {
            foreach (var t in new[] { "Doctor", "SetDoctorChair", "AppTime" })
                Run("DELETE FROM " + t + " WHERE DoctorID IN (@p0, @p1);", d[0], d[1]);
        }

        // Without the one-chair choice, the old doctor's nth chair goes to the new doctor's nth chair.
        [Fact]
        public void MoveToAnotherDoctorByChairRank()
        {
            var d = Setup("1", true);
            try
            {
                DataTable r = Move(d[0], d[1], "N", "");
                Assert.True(r.Rows[0][0].ToString() == "OK", r.Rows[0][1].ToString());
                Assert.Equal(One("SELECT Seq FROM SetDoctorChair WHERE DoctorID = @p0 AND DisSeq = 2", d[1]),
                    One("SELECT Slot FROM AppTime WHERE DoctorID = @p0", d[1]));
            }
            finally { Drop(d); }
        }

        // A retired doctor, or one with fewer chairs than the slots to move, takes nothing.
        [Theory]
        [InlineData("2", true)]
        [InlineData("1", false)]
        public void MoveRefused(string workFlag, bool bChairs)
        {
            var d = Setup(workFlag, bChairs);
            try
            {
                Assert.Equal("ERR", Move(d[0], d[1], "N", "").Rows[0][0].ToString());
                Assert.Equal("1", One("SELECT COUNT(*) FROM AppTime WHERE DoctorID = @p0", d[0]));
            }
            finally { Drop(d); }
        }
    }
}
