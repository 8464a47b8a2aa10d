/*
 * The caller sets PatientId and OriPlanId before showing the form. On load it reads that plan's
 * history through procedure "Q", and after every read Tag holds the number of rows returned.
 * Delete sends the focused row's PlanID and the current user to procedure "D" and then reads
 * again, so Tag always holds the count left at closing.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 수납계획 변경이력: 한 계획(OriPlanId)의 바뀌기 전 판들. 이력을 지울 수 있고, 닫을 때 Tag에 이력 건수를 돌려준다.
    /// </summary>
    public partial class ReadReceiptPlanHistory : XtraForm
    {
        private dbReceipt _dbReceipt = new dbReceipt();

        /// <summary>
        /// Read by mfnOpen during Load, so this must be set before the form is shown.
        /// </summary>
        public string PatientId { get; set; }
        public int OriPlanId { get; set; }

        public ReadReceiptPlanHistory()
        {
            InitializeComponent();
        }

        private void ReadReceiptPlanHistory_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void mfnOpen()
        {
            var args = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", PatientId),
                new MySqlParameter("@iOriPlanID", OriPlanId),
            };
            DataTable dt = _dbReceipt.ExecuteData(Name, "Q", args);
            GrdHistory.DataSource = dt;
            // Tag is set on every read, so after deletions the caller sees the remaining count,
            // not the count at opening.
            this.Tag = dt.Rows.Count;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (GrdHistoryView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show("선택한 변경이력을 삭제하시겠습니까?", "수납계획 이력", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            var args = new List<MySqlParameter>
            {
                new MySqlParameter("@iPlanID", GrdHistoryView.GetFocusedRowCellValue("PlanID")),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            _dbReceipt.ExecuteNonQuery(Name, "D", args);
            // Reloads so that both the grid and Tag reflect the deletion.
            mfnOpen();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdHistoryView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdHistory = new DevExpress.XtraGrid.GridControl();
            this.GrdHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.btnDelete.Location = new System.Drawing.Point(740, 7);
            this.btnDelete.Size = new System.Drawing.Size(70, 26);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new System.Drawing.Point(815, 7);
            this.btnClose.Size = new System.Drawing.Size(70, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdHistory.Dock = DockStyle.Fill;
            this.GrdHistory.MainView = this.GrdHistoryView;
            this.GrdHistoryView.GridControl = this.GrdHistory;
            this.GrdHistoryView.OptionsBehavior.Editable = false;
            this.GrdHistoryView.OptionsView.ShowGroupPanel = false;
            string[,] cols = {
                { "UpdDate", "변경일시" }, { "PlanName", "계획명" }, { "StartDate", "시작일" }, { "Doctor", "담당의" },
                { "TotalPrice", "총금액" }, { "DiscountCode", "할인구분" }, { "DiscountPrice", "할인액" }, { "RealPrice", "계획금액" }, { "Remark", "비고" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                if (cols[i, 0].EndsWith("Price"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n0";
                }
                this.GrdHistoryView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(900, 360);
            this.Controls.Add(this.GrdHistory);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadReceiptPlanHistory";
            this.Text = "수납계획 변경이력";
            this.Load += new EventHandler(this.ReadReceiptPlanHistory_Load);
            this.ResumeLayout(false);
        }
    }
}
