/*
 * Window that, on Load, runs one query counting today's valid appointments, visits, visits with
 * HomeFlag 'Y' and recalls, and writes the counts into a single label. Dates are compared as
 * yyyyMMdd strings built from the database server's clock (NOW()).
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Util;

namespace iProCloud
{
    /// <summary>
    /// Today at a glance: the day's appointments, visits, finished visits and recalls. With
    /// showAtStart the window closes itself when there is nothing for today.
    /// </summary>
    public class iPROToday : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblToday = new Label { Dock = DockStyle.Fill, Padding = new Padding(16), Font = new Font("맑은 고딕", 11F) };

        public iPROToday(bool showAtStart)
        {
            Name = "iPROToday";
            Text = "오늘의 i-PRO";
            Size = new Size(360, 240);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Controls.Add(lblToday);
            Load += (s, e) =>
            {
                DataTable dt = Sql.ExecuteData(@"SELECT (SELECT COUNT(*) FROM AppTime WHERE AppDate = DATE_FORMAT(NOW(), '%Y%m%d') AND Valid = 'Y') App
, (SELECT COUNT(*) FROM Visit WHERE Visitdate = DATE_FORMAT(NOW(), '%Y%m%d') AND Valid = 'Y') Visit
, (SELECT COUNT(*) FROM Visit WHERE Visitdate = DATE_FORMAT(NOW(), '%Y%m%d') AND Valid = 'Y' AND HomeFlag = 'Y') Home
, (SELECT COUNT(*) FROM Recall WHERE RecallDate = DATE_FORMAT(NOW(), '%Y%m%d') AND Valid = 'Y') Recall;", new List<MySql.Data.MySqlClient.MySqlParameter>());
                // Four scalar subqueries with no FROM return exactly one row, so Rows[0] exists.
                DataRow dr = dt.Rows[0];
                lblToday.Text = $"{System.DateTime.Today:yyyy-MM-dd}\r\n\r\n예약: {dr["App"]}건\r\n접수: {dr["Visit"]}건 (완료 {dr["Home"]}건)\r\n리콜: {dr["Recall"]}건";
                // Home is left out of the sum because those visits are already counted in Visit;
                // closing inside Load means a start-up call shows nothing when the three counts
                // are all 0.
                if (showAtStart && System.Convert.ToInt32(dr["App"]) + System.Convert.ToInt32(dr["Visit"]) + System.Convert.ToInt32(dr["Recall"]) == 0) Close();
            };
        }
    }
}
