using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>Main-window jobs that run on their own: the appointment alarm, and the LG Centrex caller-ID agent's login (009).</summary>
    public class MainTests
    {
        // The alarm lists today's appointments still not kept N minutes past their time (booked as HH:mm, listed so): not one
        // that came (ChangeType 9), was cancelled (C/A), or is not yet N minutes late.
        [Fact]
        public void AlarmListsAppointmentsNotKept()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            DateTime now = DateTime.Now;
            try
            {
                if (now.Hour == 0 || now.Hour == 23) return;   // the appointments below stay within today
                Run("INSERT INTO Patient (ID, Name, ChartID, Valid) VALUES (@p0, @p0, @p0, 'Y');" +
                    "INSERT INTO AppTime (ID, AppDate, AppTime, AppType, Valid, ChangeType, ExecuteFlag, AddID) VALUES " +
                    "(@p0, @p1, @p2, '0', 'Y', '1', '', 'late'), (@p0, @p1, @p2, '0', 'Y', '9', '', 'came'), (@p0, @p1, @p2, '0', 'Y', '1', 'C', 'ca')," +
                    "(@p0, @p1, @p3, '0', 'Y', '1', '', 'soon');", id, now.ToString("yyyyMMdd"), now.AddMinutes(-40).ToString("HH:mm"), now.AddMinutes(-10).ToString("HH:mm"));
                LabTests.Sta(() =>
                {
                    using (var alarm = new SearchAppointmentAlarm())
                    {
                        DataTable dt = alarm.Check(30);
                        var mine = dt.Rows.Cast<DataRow>().Where(r => r["ID"].ToString() == id).Select(r => r["Seq"] + " " + r["예약시간"]).ToList();
                        Assert.Equal(new[] { One("SELECT Seq FROM AppTime WHERE ID = @p0 AND AddID = 'late'", id) + " " + now.AddMinutes(-40).ToString("HH:mm") }, mine);
                        Assert.True(alarm.Visible);
                    }
                });
            }
            finally { Run("DELETE FROM AppTime WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // A login the server refuses leaves the agent logged out, with the ID and password to type again.
        [Fact]
        public void CentrexRefusedLoginStaysLoggedOut()
        {
            LabTests.Screen(() => new LGIMSCentrex.LGCentrexMgr(), f =>
            {
                LabTests.Field<System.Windows.Forms.Control>(f, "txtID").Text = "070" + new Random().Next(1000000, 9999999);
                LabTests.Field<System.Windows.Forms.Control>(f, "txtPW").Text = "";
                LabTests.Call(f, "btnLogInOROut_Click", null, EventArgs.Empty);
                var label = LabTests.Field<System.Windows.Forms.Label>(f, "lblErr");
                LabTests.Pump(() => label.Visible);
                Assert.Equal("비밀번호를 잘못입력하셨습니다./로그인/True/로그아웃", label.Text + "/" + LabTests.Field<System.Windows.Forms.Button>(f, "btnLogInOROut").Text + "/" +
                    LabTests.Field<System.Windows.Forms.Control>(f, "txtID").Visible + "/" + LGIMSCID.CIDVariables.CIDState);
            });
        }
    }
}
