namespace iProCloud.Receipt
{
    partial class ReadReceiptPlan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFunctionExcel = new DevExpress.XtraEditors.SimpleButton();
            this.GrdPlan = new DevExpress.XtraGrid.GridControl();
            this.GrdPlanView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucSearchDate1);
            this.panelControl1.Controls.Add(this.btnRead);
            this.panelControl1.Controls.Add(this.BtnFunctionExcel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(1000, 40);
            this.ucSearchDate1.BtnAllVisible = true;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.Location = new System.Drawing.Point(5, 6);
            this.ucSearchDate1.Size = new System.Drawing.Size(520, 28);
            this.btnRead.Location = new System.Drawing.Point(535, 7);
            this.btnRead.Size = new System.Drawing.Size(70, 26);
            this.btnRead.Text = "조회";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.BtnFunctionExcel.Location = new System.Drawing.Point(610, 7);
            this.BtnFunctionExcel.Size = new System.Drawing.Size(70, 26);
            this.BtnFunctionExcel.Text = "엑셀";
            this.BtnFunctionExcel.Click += new System.EventHandler(this.BtnFunctionExcel_Click);
            // 
            // GrdPlan
            // 
            this.GrdPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdPlan.MainView = this.GrdPlanView;
            this.GrdPlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GrdPlanView });
            this.GrdPlanView.GridControl = this.GrdPlan;
            this.GrdPlanView.OptionsBehavior.Editable = false;
            this.GrdPlanView.OptionsView.ShowGroupPanel = false;
            this.GrdPlanView.DoubleClick += new System.EventHandler(this.GrdPlanView_DoubleClick);
            string[,] cols = {
                { "ChartID", "차트번호" }, { "Name", "환자명" }, { "PlanName", "계획명" }, { "StartDate", "시작일" },
                { "Doctor", "담당의" }, { "TotalPrice", "총금액" }, { "DiscountPrice", "할인액" }, { "RealPrice", "계획금액" },
                { "ReceiptPrice", "수납액" }, { "PlanStatus", "진행상태" }, { "LastDate", "최종내원일" }, { "Remark", "비고" } };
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
                this.GrdPlanView.Columns.Add(col);
            }
            // 
            // ReadReceiptPlan
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.GrdPlan);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadReceiptPlan";
            this.Text = "수납계획";
            this.Load += new System.EventHandler(this.ReadReceiptPlan_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton BtnFunctionExcel;
        private DevExpress.XtraGrid.GridControl GrdPlan;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdPlanView;
    }
}
