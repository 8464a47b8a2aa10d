/*
 * Shows the claim files made earlier. The upper grid lists every claim master, newest first, and
 * moving the selection loads the people in that file into the lower grid. Both grids are
 * read-only, and the master's Seq, kept in a hidden column, links the two queries.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.OralExam
{
    /// <summary>
    /// The claim files made earlier for the oral exams (sexamchargemaster, newest first) and, for the chosen one,
    /// the exams it holds (sexamchargePerson by MasterSeq).
    /// </summary>
    public class SearchExamChargeFile : XtraForm
    {
        readonly DataGridView grdMaster = new DataGridView { Dock = DockStyle.Top, Height = 220, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly DataGridView grdPerson = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public SearchExamChargeFile()
        {
            Text = "이전 청구파일 생성내역";
            ClientSize = new System.Drawing.Size(720, 560);
            MinimizeBox = false;
            MaximizeBox = false;
            // The person grid is added first so that it fills what remains below the top-docked
            // master grid.
            Controls.Add(grdPerson);
            Controls.Add(grdMaster);
            // Fires whenever the selection moves, including when the master list is bound, so the
            // lower grid always follows the highlighted file.
            grdMaster.SelectionChanged += (s, e) => OpenPerson();
            Load += (s, e) =>
            {
                grdMaster.DataSource = Sql.ExecuteData(@"SELECT Seq, DATE_FORMAT(MakeFileDate, '%Y-%m-%d %H:%i') AS 생성일시, ExamDateF AS 검진시작일, ExamDateT AS 검진종료일,
 Cnt AS 건수, ExamPrice AS 금액 FROM sexamchargemaster ORDER BY MakeFileDate DESC;");
                // Seq stays as a hidden column because OpenPerson reads it from the current row.
                grdMaster.Columns["Seq"].Visible = false;
            };
        }

        private void OpenPerson()
        {
            // Without a current master row the person grid keeps its last contents.
            if (grdMaster.CurrentRow == null) return;
            // The column aliases become the grid headers. The examining doctor comes from the
            // first Doctor row with that ID and is empty when none matches.
            grdPerson.DataSource = Sql.ExecuteData(@"SELECT a.ExamDate AS 검진일, a.Name AS 이름, a.UnionType AS 자격, a.Gubun AS 구분,
 (SELECT Name FROM Doctor x WHERE x.DoctorID = a.DoctorID LIMIT 1) AS 검진의
 FROM sexamchargePerson a WHERE a.MasterSeq = @iMasterSeq ORDER BY a.ExamDate, a.Name;",
                new List<MySqlParameter> { new MySqlParameter("@iMasterSeq", grdMaster.CurrentRow.Cells["Seq"].Value) });
        }
    }
}
