using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Interface;

namespace iProCloud
{
    /// <summary>
    /// 예약 알람: today's appointments that are not kept (no visit, not C/A or B/A) although their time passed ElapsedTime
    /// minutes ago, as 예약 설정's "예약 미이행시 N분 경과하면 알림" sets it for this PC (AppPopUpSetting). Main checks every
    /// minute and shows the window when an appointment is newly overdue; a double-click selects the patient.
    /// </summary>
    public class SearchAppointmentAlarm : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly HashSet<string> alerted = new HashSet<string>();

        public SearchAppointmentAlarm()
        {
            Name = "SearchAppointmentAlarm";
            Text = "예약 미이행 알림";
            ClientSize = new System.Drawing.Size(420, 260);
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            ShowInTaskbar = false;
            Controls.Add(grid);
            grid.DataBindingComplete += (s, e) => { foreach (string c in new[] { "Seq", "ID" }) if (grid.Columns.Contains(c)) grid.Columns[c].Visible = false; };
            grid.CellDoubleClick += (s, e) =>
            {
                string id = e.RowIndex < 0 ? "" : grid.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                if (id != "") ((ICommon)Program.MainForm).SendSearchedPatientInfo(id);
            };
            FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); } };
        }

        /// <summary>Lists the appointments overdue by elapsedMinutes now; shows the window when one of them was not alerted yet.</summary>
        public DataTable Check(int elapsedMinutes)
        {
            DateTime now = DateTime.Now;
            DataTable dt = Util.Sql.ExecuteData(@"
SELECT a.Seq, a.AppTime 예약시간
     , CASE WHEN a.AppType = '9' THEN a.Name ELSE p.Name END 환자, IFNULL(p.ChartID, '') 차트번호
     , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '') 의사, IFNULL(p.ID, '') ID
  FROM AppTime a LEFT JOIN Patient p ON p.ID = a.ID AND a.AppType <> '9'
 WHERE a.AppDate = @iDate AND a.Valid = 'Y' AND IFNULL(a.ChangeType, '') <> '9' AND IFNULL(a.ExecuteFlag, '') NOT IN ('C', 'B')
   AND a.AppTime <= @iTime
 ORDER BY a.AppTime;", new List<MySqlParameter> { new MySqlParameter("@iDate", now.ToString("yyyyMMdd")),
                new MySqlParameter("@iTime", now.AddMinutes(-elapsedMinutes).ToString("HH:mm")) });

            bool fresh = false;
            foreach (DataRow r in dt.Rows) fresh |= alerted.Add(r["Seq"].ToString());
            grid.DataSource = dt;
            if (fresh && dt.Rows.Count > 0 && !Visible)
            {
                Location = new System.Drawing.Point(5, Screen.PrimaryScreen.WorkingArea.Bottom - Height - 10);
                Show();
            }
            return dt;
        }
    }
}
