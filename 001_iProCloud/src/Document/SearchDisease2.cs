/*
 * A dialog that lists diagnoses to pick from. With an empty search box it shows the distinct codes
 * already used on this patient's valid documents; otherwise it shows matches from the disease
 * master. The search runs on Load, on the button and on Enter. A double-click stores the current
 * row's code and name in Tag and sets OK, which closes the form when it was opened with
 * ShowDialog.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Document
{
    /// <summary>
    /// Picks a diagnosis for a document: the disease master (MDiseaseName, latest revision) searched by code or name,
    /// or with no search the diagnoses of the patient's earlier documents. OK returns Tag = { code, name }.
    /// </summary>
    public class SearchDisease2 : XtraForm
    {
        /// <summary>
        /// A null value is sent as an empty ID.
        /// </summary>
        public string PatientID { get; set; }

        readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Fill };
        readonly DataGridView grdDisease = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public SearchDisease2()
        {
            Text = "상병 검색";
            ClientSize = new System.Drawing.Size(520, 480);
            MinimizeBox = false;
            MaximizeBox = false;
            var pnl = new Panel { Dock = DockStyle.Top, Height = 26 };
            var btnSearch = new SimpleButton { Text = "조회", Dock = DockStyle.Right, Width = 70 };
            pnl.Controls.Add(txtSearch);
            pnl.Controls.Add(btnSearch);
            Controls.Add(grdDisease);
            Controls.Add(pnl);
            btnSearch.Click += (s, e) => Search();
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            grdDisease.CellDoubleClick += (s, e) => Choose();
            Load += (s, e) => Search();
        }

        /// <summary>
        /// The master search uses only the highest Deference, matches a code by prefix or a name by
        /// substring, and returns at most 500 rows. For example, 'K0' matches codes starting with
        /// K0, while a Korean word matches anywhere in the name.
        /// </summary>
        private void Search()
        {
            // The text is trimmed, so a box holding only spaces counts as empty.
            string text = txtSearch.Text.Trim();
            // The empty-box branch lists each code and name pair from the patient's documents once
            // and skips documents with no code.
            if (text == "")
                grdDisease.DataSource = Sql.ExecuteData(@"SELECT DISTINCT DxCode AS 코드, DxName AS 상병명 FROM Document
 WHERE ID = @iID AND Valid = 'Y' AND IFNULL(DxCode, '') <> '' ORDER BY DxCode;", new List<MySqlParameter> { new MySqlParameter("@iID", PatientID ?? "") });
            else
                grdDisease.DataSource = Sql.ExecuteData(@"SELECT DiseaseCode AS 코드, KoreanName AS 상병명 FROM MDiseaseName
 WHERE Valid = 'Y' AND Deference = (SELECT MAX(Deference) FROM MDiseaseName)
   AND (DiseaseCode LIKE CONCAT(@iSearch, '%') OR KoreanName LIKE CONCAT('%', @iSearch, '%')) ORDER BY DiseaseCode LIMIT 500;",
                    new List<MySqlParameter> { new MySqlParameter("@iSearch", text) });
        }

        private void Choose()
        {
            if (grdDisease.CurrentRow == null) return;
            // Columns 0 and 1 are the code and the name in both queries, under the aliases 코드 and
            // 상병명.
            Tag = new string[] { grdDisease.CurrentRow.Cells[0].Value.ToString(), grdDisease.CurrentRow.Cells[1].Value.ToString() };
            // Setting DialogResult closes a modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
