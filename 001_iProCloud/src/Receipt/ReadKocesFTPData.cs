/*
 * Queries stored procedure "Q" under this form's Name for a date range, this machine's MAC address
 * and three include flags, then shows the first result table in the list grid and an optional
 * second table in the sums grid. Double-clicking a list row that has a trade date but an empty ID
 * copies twenty of its fields into a CreateCreditConnection dialog and then runs the same query
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 카드 승인/매입내역: 코세스 승인·매입·현금영수증 내역(KocesFtp*Local)을 수납의 카드 승인(CreditReceipt2)과 맞춰 보여 주고
    /// (page ReadKocesFTPData:Q), 수납에 연결되지 않은 단말 승인은 두 번 눌러 수납에 연결한다(CreateCreditConnection).
    /// </summary>
    public partial class ReadKocesFTPData : XtraForm
    {
        private dbReceipt _dbReceipt = new dbReceipt();

        public ReadKocesFTPData()
        {
            InitializeComponent();
            // Both pickers start on today, but nothing is queried until the read button is
            // pressed.
            dteFrom.DateTime = dteTo.DateTime = DateTime.Today;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Dates go as yyyyMMdd strings, and each check box becomes "Y" or "N".
            DataSet ds = _dbReceipt.ExecuteDataSet(Name, "Q", new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iMacAddr", Util.Common.getMacAddress()), new MySqlParameter("@iDateType", "일"),
                new MySqlParameter("@iIncludeCancelYN", chkCancel.Checked ? "Y" : "N"),
                new MySqlParameter("@iIncludeCreditReceiptYN", chkCard.Checked ? "Y" : "N"),
                new MySqlParameter("@iIncludeCashReceiptYN", chkCash.Checked ? "Y" : "N"),
            });
            GrdList.DataSource = ds.Tables[0];
            // If the procedure returns a single table, the sums grid is unbound rather than left
            // showing an earlier result.
            GrdSum.DataSource = ds.Tables.Count > 1 ? ds.Tables[1] : null;
        }

        private void GrdListView_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = GrdListView.GetFocusedDataRow();
            // Only rows with an empty ID and a non-empty HTradeDate go on to the dialog.
            if (dr == null || dr["ID"].ToString() != "" || dr["HTradeDate"].ToString() == "") return;
            // The dialog gets these values only as a positional array, so this order must match
            // what CreateCreditConnection reads at each index.
            string[] fields = { "ConfirmNum", "TotalAmount", "HCardNumber", "CardGubun", "HCardCode", "HTradeDate", "HTradeTime", "HConfirmDate", "HConfirmTime", "HOriConfirmNum",
                "HServiceGubun", "HWorkGubun", "HCardInputType", "HHalbu", "HCashBillType", "HAmount", "HVAT", "HTID", "HIssuerName", "HCompanyNo" };
            string[] data = new string[fields.Length];
            // The DataRow indexer throws if the result set lacks any of these columns.
            for (int i = 0; i < fields.Length; i++) data[i] = dr[fields[i]].ToString();
            using (var frm = new CreateCreditConnection(data))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
            // Reloads whatever the dialog's outcome, so a newly connected row drops out of the
            // empty-ID state on screen.
            btnRead_Click(sender, e);
        }

        private PanelControl panelControl1;
        private DateEdit dteFrom, dteTo;
        private CheckEdit chkCancel, chkCard, chkCash;
        private DevExpress.XtraGrid.GridControl GrdList, GrdSum;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdListView, GrdSumView;

        /// <summary>
        /// The cancel box starts unchecked and the card and cash boxes checked (i &gt; 0). Each
        /// grid column's FieldName must match a column name from the procedure's result.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.dteFrom = new DateEdit();
            this.dteTo = new DateEdit();
            this.chkCancel = new CheckEdit();
            this.chkCard = new CheckEdit();
            this.chkCash = new CheckEdit();
            this.GrdList = new DevExpress.XtraGrid.GridControl();
            this.GrdSum = new DevExpress.XtraGrid.GridControl();
            this.GrdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdSumView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.dteFrom.Location = new System.Drawing.Point(8, 9);
            this.dteFrom.Size = new System.Drawing.Size(110, 22);
            this.dteTo.Location = new System.Drawing.Point(124, 9);
            this.dteTo.Size = new System.Drawing.Size(110, 22);
            CheckEdit[] checks = { this.chkCancel, this.chkCard, this.chkCash };
            string[] texts = { "취소 포함", "카드", "현금영수증" };
            for (int i = 0; i < 3; i++)
            {
                checks[i].Location = new System.Drawing.Point(244 + i * 96, 9);
                checks[i].Size = new System.Drawing.Size(90, 22);
                checks[i].Text = texts[i];
                checks[i].Checked = i > 0;
                this.panelControl1.Controls.Add(checks[i]);
            }
            var btnRead = new SimpleButton();
            btnRead.Location = new System.Drawing.Point(540, 7);
            btnRead.Size = new System.Drawing.Size(60, 26);
            btnRead.Text = "조회";
            btnRead.Click += new EventHandler(this.btnRead_Click);
            this.panelControl1.Controls.AddRange(new Control[] { this.dteFrom, this.dteTo, btnRead });
            this.GrdList.Dock = DockStyle.Fill;
            this.GrdList.MainView = this.GrdListView;
            this.GrdListView.GridControl = this.GrdList;
            this.GrdListView.DoubleClick += new EventHandler(this.GrdListView_DoubleClick);
            this.GrdSum.Dock = DockStyle.Bottom;
            this.GrdSum.Size = new System.Drawing.Size(900, 120);
            this.GrdSum.MainView = this.GrdSumView;
            this.GrdSumView.GridControl = this.GrdSum;
            string[,] cols = { { "TradeDate", "거래일시" }, { "WorkGubun", "구분" }, { "ConfirmGubun", "승인구분" }, { "Name", "환자" }, { "TotalAmount", "금액" }, { "Halbu", "할부" },
                { "CardGubun", "카드" }, { "CardNumber", "카드번호" }, { "ConfirmNum", "승인번호" }, { "BuyResult", "매입" }, { "PaymentDate", "입금일" }, { "Fee", "수수료" }, { "PaymentAmount", "입금액" } };
            string[,] sums = { { "TradeDate", "일자" }, { "TotalCnt", "승인건수" }, { "TotalAmount", "승인금액" }, { "CancelCnt", "취소건수" }, { "CancelTotalAmount", "취소금액" },
                { "BuyCnt", "매입건수" }, { "BuyTotalAmount", "매입금액" }, { "PreBuyAmount", "미매입금액" }, { "Fee", "수수료" }, { "PaymentAmount", "입금예정액" } };
            var views = new[] { this.GrdListView, this.GrdSumView };
            var defs = new[] { cols, sums };
            for (int v = 0; v < 2; v++)
            {
                views[v].OptionsBehavior.Editable = false;
                views[v].OptionsView.ShowGroupPanel = false;
                for (int i = 0; i < defs[v].GetLength(0); i++)
                {
                    var col = new DevExpress.XtraGrid.Columns.GridColumn();
                    col.FieldName = defs[v][i, 0];
                    col.Caption = defs[v][i, 1];
                    col.Visible = true;
                    col.VisibleIndex = i;
                    views[v].Columns.Add(col);
                }
            }
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.GrdList);
            this.Controls.Add(this.GrdSum);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadKocesFTPData";
            this.Text = "카드 승인/매입내역";
            this.ResumeLayout(false);
        }
    }
}
