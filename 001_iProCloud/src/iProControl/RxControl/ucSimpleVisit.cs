/*
 * Shows today's valid visits of valid patients in a read-only grid. Double-clicking a row sends
 * that row's patient ID to the main form through ICommon.SendSearchedPatientInfo. The constructor
 * only builds the grid; getVisitList must be called to fill or refresh it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Util;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// Side list of today's visits with their state; a double click opens the patient in the main
    /// window.
    /// </summary>
    public class ucSimpleVisit : UserControl
    {
        private readonly DataGridView grdVisit = new DataGridView();

        public ucSimpleVisit()
        {
            Width = 320;
            grdVisit.Dock = DockStyle.Fill;
            grdVisit.ReadOnly = true;
            grdVisit.AllowUserToAddRows = false;
            grdVisit.RowHeadersVisible = false;
            grdVisit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdVisit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdVisit.BackgroundColor = Color.White;
            Controls.Add(grdVisit);
            grdVisit.CellDoubleClick += (s, e) =>
            {
                // Header clicks give RowIndex -1, and rows not bound to a DataRowView are ignored.
                if (e.RowIndex < 0 || !(grdVisit.Rows[e.RowIndex].DataBoundItem is DataRowView row)) return;
                ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(row["ID"].ToString());
            };
        }

        public void getVisitList()
        {
            // The state takes the first match in order: HomeFlag gives 완료, then CloseFlag or
            // GalreriaCloseFlag gives 진료완료, then TreatFlag gives 진료, else 대기. A visit with both
            // HomeFlag and TreatFlag therefore shows 완료. "Today" is the database server's NOW() as
            // yyyyMMdd.
            grdVisit.DataSource = Sql.ExecuteData(@"SELECT v.ID, v.VisitTime 접수, p.Name 이름, p.ChartID 차트번호
, CASE WHEN v.HomeFlag = 'Y' THEN '완료' WHEN v.CloseFlag = 'Y' OR v.GalreriaCloseFlag = 'Y' THEN '진료완료' WHEN v.TreatFlag = 'Y' THEN '진료' ELSE '대기' END 상태
FROM Visit v JOIN Patient p ON p.ID = v.ID AND p.Valid = 'Y'
WHERE v.Visitdate = DATE_FORMAT(NOW(), '%Y%m%d') AND v.Valid = 'Y' ORDER BY v.VisitTime;", new List<MySql.Data.MySqlClient.MySqlParameter>());
            // The first column is ID. It is hidden but still bound, which the double-click handler
            // relies on.
            if (grdVisit.Columns.Count > 0) grdVisit.Columns[0].Visible = false;
        }
    }
}
