/*
 * Builds its grid and name box in code and searches at once with the name it was given. Enter in
 * the box searches again, and a double-click on a row chooses it. Each search opens its own
 * connection, runs one parameterised query and replaces the grid's data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    // Medicine search: looks up MMedicine by name; on OK, Tag holds the chosen row as the
    // object array addMedicineDataSet reads (0 notice date … 14 unit).
    public class SearchMedicineAPI : XtraForm
    {
        private TextEdit txtName = new TextEdit();
        private DevExpress.XtraGrid.GridControl grdList = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView grdView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public SearchMedicineAPI(string name)
        {
            grdList.MainView = grdView;
            grdList.ViewCollection.Add(grdView);
            grdView.OptionsBehavior.Editable = false;
            grdList.Dock = DockStyle.Fill;
            txtName.Dock = DockStyle.Top;
            Controls.Add(grdList);
            Controls.Add(txtName);
            ClientSize = new System.Drawing.Size(800, 500);
            Text = "약제검색";
            txtName.Text = name;
            txtName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Search(); };
            grdView.DoubleClick += (s, e) => Choose();
            Search();
        }

        private void Search()
        {
            // Each medicine is joined only to the price rows with its latest ApplyDate, found by
            // the subquery. A medicine with no price row still appears, with empty price columns.
            // Clause 05 gives 마취 even when Item is 02, because the first WHEN wins. The column
            // order here is the order of the ItemArray handed back in Tag.
            string sql = @"SELECT t.ApplyDate, m.MajorComponent,
                                  CASE WHEN m.Clause = '05' THEN '마취' WHEN m.Item = '02' THEN '외용' ELSE '내복' END AS Usage,
                                  m.Name, t.Bounty, m.OppositionCode, m.Code, m.ClassNum, m.Company, t.Price, m.Standard,
                                  CASE t.MediPayDiv WHEN 3 THEN '급여' WHEN 2 THEN '정지' ELSE '비급여' END AS PayDiv,
                                  m.DrugEquality, m.ProNormal, m.Unit
                             FROM MMedicine m
                             LEFT JOIN MMedicineTime t ON t.Code = m.Code
                                  AND t.ApplyDate = (SELECT MAX(x.ApplyDate) FROM MMedicineTime x WHERE x.Code = m.Code)
                            WHERE m.Name LIKE CONCAT('%', @iName, '%')
                            ORDER BY m.Name";
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                // The trimmed text is wrapped in % on both sides, so an empty box matches every
                // name.
                cmd.Parameters.AddWithValue("@iName", txtName.Text.Trim());
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            grdList.DataSource = dt;
        }

        private void Choose()
        {
            // With no focused row, as on an empty result, the dialog stays open.
            DataRow row = grdView.GetFocusedDataRow();
            if (row == null) return;
            Tag = row.ItemArray;
            DialogResult = DialogResult.OK;
        }
    }
}
