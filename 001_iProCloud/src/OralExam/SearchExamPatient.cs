/*
 * Lets the user look up an exam subject by name and pick one row. Pressing Enter, clicking the
 * button and the form's Load event all run the same Search query. The query merges valid SEPatient
 * rows with valid Patient rows that have no valid SEPatient row, so a registered clinic patient is
 * listed only once. Double-clicking a row copies its two hidden ID cells into Tag and closes the
 * form, so the caller reads Tag after the dialog returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.OralExam
{
    /// <summary>
    /// Finds an exam subject by name: registered exam subjects (SEPatient) and clinic patients not registered yet
    /// (ID "99999999"). A double-click returns Tag = { exam subject ID, clinic patient ID }.
    /// </summary>
    public class SearchExamPatient : XtraForm
    {
        readonly TextBox txtName = new TextBox { Dock = DockStyle.Fill };
        readonly DataGridView grdPatient = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public SearchExamPatient(string name)
        {
            Text = "검진 대상자 찾기";
            ClientSize = new System.Drawing.Size(560, 420);
            MinimizeBox = false;
            MaximizeBox = false;
            txtName.Text = name;
            var pnl = new Panel { Dock = DockStyle.Top, Height = 26 };
            var btnSearch = new SimpleButton { Text = "조회", Dock = DockStyle.Right, Width = 70 };
            pnl.Controls.Add(txtName);
            pnl.Controls.Add(btnSearch);
            Controls.Add(grdPatient);
            Controls.Add(pnl);
            btnSearch.Click += (s, e) => Search();
            txtName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            grdPatient.CellDoubleClick += (s, e) =>
            {
                // CurrentRow is null when the grid has no rows, so this guard avoids a null
                // dereference.
                if (grdPatient.CurrentRow == null) return;
                // Cells are read by column name, so the SQL aliases ID and PatientID must stay as
                // written; IFNULL in the query keeps PatientID from being DBNull.
                Tag = new string[] { grdPatient.CurrentRow.Cells["ID"].Value.ToString(), grdPatient.CurrentRow.Cells["PatientID"].Value.ToString() };
                Close();
            };
            // Running the search on Load means the name passed to the constructor is already
            // filtered when the form appears.
            Load += (s, e) => Search();
        }

        private void Search()
        {
            // The trimmed text is wrapped in LIKE '%…%', so an empty box matches every valid name,
            // capped at 300 rows; ORDER BY on the union uses the first SELECT's alias 이름.
            grdPatient.DataSource = Sql.ExecuteData(@"SELECT Id AS ID, IFNULL(PatientID, '') AS PatientID, Name AS 이름, BirthDate AS 생년월일, IFNULL(ChartID, '') AS 차트번호, '검진등록' AS 구분
  FROM SEPatient WHERE Valid = 'Y' AND Name LIKE CONCAT('%', @iName, '%')
UNION ALL
SELECT '99999999', a.ID, a.Name, a.BirthDate, a.ChartID, '환자'
  FROM Patient a WHERE a.Valid = 'Y' AND a.Name LIKE CONCAT('%', @iName, '%')
   AND NOT EXISTS (SELECT 1 FROM SEPatient b WHERE b.PatientID = a.ID AND b.Valid = 'Y')
 ORDER BY 이름 LIMIT 300;", new List<MySqlParameter> { new MySqlParameter("@iName", txtName.Text.Trim()) });
            // Columns exist only after DataSource is bound, so this must follow the assignment;
            // hiding them rather than removing them keeps the IDs readable by the double-click
            // handler.
            grdPatient.Columns["ID"].Visible = grdPatient.Columns["PatientID"].Visible = false;
        }
    }
}
