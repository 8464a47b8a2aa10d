/*
 * Lists the patients who visited on one date so that one can be picked and returned to the caller.
 * On load, the confirmation text and the date come from the caller's properties, and then the list
 * is loaded. Selecting a row puts its values in Tag and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 접수정보: 단말기 승인일(VisitDate)에 접수한 환자 목록. 고르면 Tag에 {ID, 차트번호, 이름}을 담고 OK로 닫는다.
    /// ConfirmInfo는 연결할 승인의 {거래일자, 거래시각, 승인금액}.
    /// </summary>
    public partial class CreateReceiptVisitNew : XtraForm
    {
        private dbReceipt _dbReceipt = new dbReceipt();

        public string[] ConfirmInfo { get; set; }
        public string VisitDate { get; set; }

        public CreateReceiptVisitNew()
        {
            InitializeComponent();
        }

        private void CreateReceiptVisitNew_Load(object sender, EventArgs e)
        {
            if (ConfirmInfo != null && ConfirmInfo.Length >= 3)
                lblConfirm.Text = string.Format("승인 {0} {1}  금액 {2}", ConfirmInfo[0], ConfirmInfo[1], ConfirmInfo[2]);
            DateTime dt;
            // Dashes are removed first, so both "yyyy-MM-dd" and "yyyyMMdd" text parse. A null,
            // empty or unparsable value falls back to today.
            dteVisitDate.DateTime = DateTime.TryParseExact((VisitDate ?? "").Replace("-", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt) ? dt : DateTime.Today;
            mfnOpen();
        }

        private void mfnOpen()
        {
            var args = new List<MySqlParameter>
            {
                new MySqlParameter("@iVisitDate", dteVisitDate.DateTime.ToString("yyyyMMdd")),
            };
            // The query is chosen by the form's Name together with the "Q" command. The date is
            // sent as a yyyyMMdd string.
            GrdVisit.DataSource = _dbReceipt.ExecuteData(Name, "Q", args);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing happens and the dialog
            // stays open.
            if (GrdVisitView.FocusedRowHandle < 0) return;
            // Callers read this array by position: ID, then ChartID, then Name.
            this.Tag = new string[]
            {
                GrdVisitView.GetFocusedRowCellValue("ID").ToString(),
                GrdVisitView.GetFocusedRowCellValue("ChartID").ToString(),
                GrdVisitView.GetFocusedRowCellValue("Name").ToString(),
            };
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void GrdVisitView_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblConfirm;
        private DevExpress.XtraEditors.DateEdit dteVisitDate;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl GrdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdVisitView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblConfirm = new DevExpress.XtraEditors.LabelControl();
            this.dteVisitDate = new DevExpress.XtraEditors.DateEdit();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.GrdVisit = new DevExpress.XtraGrid.GridControl();
            this.GrdVisitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblConfirm);
            this.panelControl1.Controls.Add(this.dteVisitDate);
            this.panelControl1.Controls.Add(this.btnRead);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(640, 64);
            this.lblConfirm.Location = new System.Drawing.Point(10, 8);
            this.dteVisitDate.Location = new System.Drawing.Point(10, 32);
            this.dteVisitDate.Size = new System.Drawing.Size(120, 22);
            this.btnRead.Location = new System.Drawing.Point(136, 31);
            this.btnRead.Size = new System.Drawing.Size(70, 26);
            this.btnRead.Text = "조회";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnOK.Location = new System.Drawing.Point(480, 31);
            this.btnOK.Size = new System.Drawing.Size(70, 26);
            this.btnOK.Text = "선택";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(556, 31);
            this.btnCancel.Size = new System.Drawing.Size(70, 26);
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.GrdVisit.Dock = DockStyle.Fill;
            this.GrdVisit.MainView = this.GrdVisitView;
            this.GrdVisitView.GridControl = this.GrdVisit;
            this.GrdVisitView.OptionsBehavior.Editable = false;
            this.GrdVisitView.OptionsView.ShowGroupPanel = false;
            this.GrdVisitView.DoubleClick += new EventHandler(this.GrdVisitView_DoubleClick);
            string[,] cols = {
                { "VisitTime", "접수시간" }, { "ChartID", "차트번호" }, { "Name", "환자명" }, { "Doctor", "담당의" },
                { "CardPrice", "카드" }, { "CashPrice", "현금" }, { "OnlinePrice", "온라인" } };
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
                this.GrdVisitView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.GrdVisit);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateReceiptVisitNew";
            this.Text = "접수정보";
            this.Load += new EventHandler(this.CreateReceiptVisitNew_Load);
            this.ResumeLayout(false);
        }
    }
}
