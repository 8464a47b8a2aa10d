/*
 * Shows a barcode-material stock report in a DataGridView laid out by CraftUi. A side panel holds
 * the date range, the material-group lookup, the detail check box and a 조회 button. On Load, the
 * lookup is filled from the CreateMaterialSetting page with kind A15, and bind runs once; after
 * that it runs only from the button. bind picks the query by the check box, then hides every
 * returned column except a fixed list, which it relabels and orders.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.LX;

namespace iProCloud.RX
{
    /// <summary>
    /// 바코드재료현황 tab of ReadMaterialContainer: for the barcode materials of a group (all when none is chosen), the
    /// stock before the period, the period's in and out and the stock at its end (DBMaterial page ReadBarCodeReport Q);
    /// 상세 lists each movement with the patient it was used for, with material and group subtotals (Q2).
    /// </summary>
    public class ReadBarCodeReport : XtraForm
    {
        private readonly DBMaterial _db = new DBMaterial();
        private readonly DataGridView grid;
        private readonly DateEdit dteFrom, dteTo;
        private readonly LookUpEdit cboGroup;
        private readonly CheckEdit chkDetail;

        public ReadBarCodeReport()
        {
            FlowLayoutPanel side = CraftUi.Side();
            grid = CraftUi.Grid(this, side);
            // Defaults to the first day of the current month: on the 17th, AddDays(1 - 17) moves
            // back 16 days to the 1st.
            dteFrom = CraftUi.Field(side, "시작일", new DateEdit { DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day) });
            dteTo = CraftUi.Field(side, "종료일", new DateEdit { DateTime = DateTime.Today });
            cboGroup = CraftUi.Field(side, "재료분류", new LookUpEdit());
            // The selected Code is what gets sent, while CodeName is what the user sees.
            cboGroup.Properties.ValueMember = "Code";
            cboGroup.Properties.DisplayMember = "CodeName";
            chkDetail = CraftUi.Field(side, "", new CheckEdit { Text = "상세" });
            CraftUi.Button(side, "조회", (s, e) => bind());
            Name = "ReadBarCodeReport";
            Text = "바코드재료현황";
            ClientSize = new System.Drawing.Size(1100, 680);
            Load += (s, e) =>
            {
                cboGroup.Properties.DataSource = _db.ExecuteData("CreateMaterialSetting", "Q", new List<MySqlParameter> { new MySqlParameter("@iKindCode", "A15") });
                bind();
            };
        }

        private void bind()
        {
            // Dates go as yyyyMMdd strings. Convert.ToString turns a null EditValue into an empty
            // string, so no group chosen sends "".
            grid.DataSource = _db.ExecuteData(this.Name, chkDetail.Checked ? "Q2" : "Q", new List<MySqlParameter> {
                new MySqlParameter("@iFromDate", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iToDate", dteTo.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iGroupCode", Convert.ToString(cboGroup.EditValue)) });
            // Field and header pairs. A pair's row in this table becomes that column's
            // DisplayIndex.
            string[,] shown = { { "GroupName", "재료분류" }, { "MaterialName", "재료명" }, { "Standards", "규격" }, { "Unit", "단위" }, { "BarCode", "바코드" },
                { "PreStoct", "이전재고" }, { "StoctO", "입고" }, { "StoctI", "사용" }, { "Stoct", "재고" }, { "Bigo", "비고" } };
            foreach (DataGridViewColumn c in grid.Columns) c.Visible = false;
            for (int i = 0; i < shown.GetLength(0); i++)
            {
                // Columns the chosen query does not return are skipped, so one list serves both Q
                // and Q2.
                if (!grid.Columns.Contains(shown[i, 0])) continue;
                grid.Columns[shown[i, 0]].Visible = true;
                grid.Columns[shown[i, 0]].HeaderText = shown[i, 1];
                grid.Columns[shown[i, 0]].DisplayIndex = i;
            }
        }
    }
}
