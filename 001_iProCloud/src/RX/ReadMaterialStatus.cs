/*
 * Shows each material's stock on a chosen date in a CraftUi DataGridView. 조회 reloads the list, and
 * 재고조정 saves counted stock. bind runs DBMaterial query Q, blanks the StockBalance column, and
 * shows a fixed set of columns in which only StockBalance can be edited. btnSave_Click collects
 * every row with a typed StockBalance into one batch for S, then reloads, which clears the typed
 * values again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.LX;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.RX
{
    /// <summary>
    /// 재료현황보기 tab of ReadMaterialContainer: each material's stock on a date against its safe amount (DBMaterial
    /// page ReadMaterialStatus Q; a row under it is red). A counted stock typed in 실사재고 is kept by 재고조정 (S), which
    /// books the difference as an adjusting movement.
    /// </summary>
    public class ReadMaterialStatus : XtraForm
    {
        private readonly DBMaterial _db = new DBMaterial();
        private readonly DataGridView grid;
        private readonly DateEdit dteDate;
        private readonly CheckEdit chkManaged;

        public ReadMaterialStatus()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            // Makes the grid editable as a whole; bind then makes every column read-only except
            // one.
            grid.ReadOnly = false;
            dteDate = CraftUi.Field(side, "기준일", new DateEdit { DateTime = DateTime.Today });
            chkManaged = CraftUi.Field(side, "", new CheckEdit { Text = "재고관리 재료만" });
            CraftUi.Button(side, "조회", (s, e) => bind());
            CraftUi.Button(side, "재고조정", btnSave_Click);
            grid.CellFormatting += (s, e) =>
            {
                // Header cells arrive with RowIndex -1 and are skipped. Rows the query flags
                // UnderStockYN = 'Y' are drawn in red.
                DataRow row = e.RowIndex < 0 ? null : ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
                if (row != null && row["UnderStockYN"].ToString() == "Y") e.CellStyle.ForeColor = Color.Red;
            };
            Name = "ReadMaterialStatus";
            Text = "재료현황보기";
            ClientSize = new System.Drawing.Size(1100, 680);
            Load += (s, e) => bind();
        }

        private void bind()
        {
            // The material, company and group filters are sent empty. The managed-only check box
            // sends "Y" or "".
            DataTable dt = _db.ExecuteData(this.Name, "Q", new List<MySqlParameter> {
                new MySqlParameter("@iDate", dteDate.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iMaterialCode", ""),
                new MySqlParameter("@iCompanyCode", ""), new MySqlParameter("@iMaterialGroup", ""),
                new MySqlParameter("@iManagementFlag", chkManaged.Checked ? "Y" : "") });
            // The counted stock starts empty; only what is typed there is adjusted.
            dt.Columns["StockBalance"].ReadOnly = false;
            foreach (DataRow row in dt.Rows) row["StockBalance"] = DBNull.Value;
            // Marks the blanked rows as unchanged, so the table starts with no pending edits.
            dt.AcceptChanges();
            grid.DataSource = dt;
            string[,] shown = { { "MaterialGroupName", "재료분류" }, { "MaterialCodeName", "재료명" }, { "Standards", "규격" }, { "Unit", "단위" },
                { "CurTotStock", "현재고" }, { "SafeAmount", "안전재고" }, { "StockBalance", "실사재고" }, { "CompanyCodeName", "거래처" },
                { "SubName", "담당자" }, { "SubTelNo", "담당자 전화" } };
            // Every column is hidden and locked first, so only the listed ones appear, and only
            // StockBalance is reopened below.
            foreach (DataGridViewColumn c in grid.Columns) { c.Visible = false; c.ReadOnly = true; }
            for (int i = 0; i < shown.GetLength(0); i++)
            {
                grid.Columns[shown[i, 0]].Visible = true;
                grid.Columns[shown[i, 0]].HeaderText = shown[i, 1];
                grid.Columns[shown[i, 0]].DisplayIndex = i;
            }
            grid.Columns["StockBalance"].ReadOnly = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being typed in, so its value is in the DataRow before the
            // loop reads it.
            grid.EndEdit();
            ArrayList list = new ArrayList();
            foreach (DataRow row in ((DataTable)grid.DataSource).Rows)
            {
                // Rows left blank are skipped. A typed 0 is not blank, so it is sent as a counted
                // stock of zero.
                if (row["StockBalance"] == DBNull.Value || Convert.ToString(row["StockBalance"]) == "") continue;
                list.Add(new[] {
                    new MySqlParameter("@iDate", dteDate.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iMaterialCode", row["MaterialCode"].ToString()),
                    new MySqlParameter("@iAmount", CraftUi.Number(row["StockBalance"])), new MySqlParameter("@iNote", "재고조정"),
                    new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            // When nothing was typed, the user is asked to enter stock and no database call is
            // made.
            if (list.Count == 0)
            {
                iProMessageBox.Show("실사재고를 입력하세요.", "재고조정");
                return;
            }
            // All adjustments go in one batch, and the reload then blanks the counted-stock column
            // again.
            _db.ExecuteNonQuery(this.Name, "S", list);
            bind();
        }
    }
}
