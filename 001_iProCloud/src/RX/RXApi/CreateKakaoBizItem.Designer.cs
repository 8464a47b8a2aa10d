namespace iProCloud.RX.RXApi
{
    partial class CreateKakaoBizItem
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grdItemView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit relupDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit relupSlot;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdItem = new DevExpress.XtraGrid.GridControl();
            this.grdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.relupDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.relupSlot = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // grdItem
            // 
            this.relupDoctor.DisplayMember = "Name";
            this.relupDoctor.ValueMember = "DoctorID";
            this.relupSlot.DisplayMember = "ChairName";
            this.relupSlot.ValueMember = "Seq";
            this.grdItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItem.MainView = this.grdItemView;
            this.grdItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.relupDoctor, this.relupSlot });
            this.grdItem.ViewCollection.Add(this.grdItemView);
            this.grdItemView.GridControl = this.grdItem;
            this.grdItemView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "BizItemId", "상품ID" }, { "BizItemName", "상품명" }, { "doctor", "의사" }, { "slot", "체어" },
                { "AppType", "예약구분" }, { "Duration", "소요시간(분)" }, { "StartTime", "시작시간" }, { "EndTime", "종료시간" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i };
                col.OptionsColumn.AllowEdit = i > 1;
                if (i == 2) col.ColumnEdit = this.relupDoctor;
                if (i == 3) col.ColumnEdit = this.relupSlot;
                this.grdItemView.Columns.Add(col);
            }
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 44;
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.btnSave.Location = new System.Drawing.Point(560, 10);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(650, 10);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateKakaoBizItem
            // 
            this.ClientSize = new System.Drawing.Size(750, 420);
            this.Controls.Add(this.grdItem);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CreateKakaoBizItem";
            this.Text = "예약상품 설정";
            this.Load += new System.EventHandler(this.CreateKakaoBizItem_Load);
            this.ResumeLayout(false);
        }
    }
}
