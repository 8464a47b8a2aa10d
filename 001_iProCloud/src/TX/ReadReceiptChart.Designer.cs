namespace iProCloud.TX
{
    partial class ReadReceiptChart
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblPatient = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.splitLeft = new System.Windows.Forms.SplitContainer();
            this.grdPlan = new DevExpress.XtraGrid.GridControl();
            this.grdPlanView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPic = new DevExpress.XtraGrid.GridControl();
            this.grdPicView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlPlan = new System.Windows.Forms.Panel();
            this.cboPlan = new DevExpress.XtraEditors.LookUpEdit();
            this.grdSum = new DevExpress.XtraGrid.GridControl();
            this.grdSumView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdReceipt = new DevExpress.XtraGrid.GridControl();
            this.grdReceiptView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSign = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).BeginInit();
            this.splitLeft.Panel1.SuspendLayout();
            this.splitLeft.Panel2.SuspendLayout();
            this.splitLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlanView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPicView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSumView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSign)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblPatient);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 40);
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(10, 12);
            this.lblPatient.Name = "lblPatient";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(820, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(908, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitLeft
            // 
            this.splitLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitLeft.Name = "splitLeft";
            this.splitLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitLeft.Panel1.Controls.Add(this.grdPlan);
            this.splitLeft.Panel2.Controls.Add(this.grdPic);
            this.splitLeft.Size = new System.Drawing.Size(360, 660);
            this.splitLeft.SplitterDistance = 400;
            // 
            // grdPlan
            // 
            this.grdPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPlan.MainView = this.grdPlanView;
            this.grdPlan.Name = "grdPlan";
            this.grdPlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPlanView});
            // 
            // grdPlanView
            // 
            this.grdPlanView.GridControl = this.grdPlan;
            this.grdPlanView.Name = "grdPlanView";
            this.grdPlanView.OptionsBehavior.Editable = false;
            this.grdPlanView.OptionsView.ShowGroupPanel = false;
            this.grdPlanView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdPlanView_FocusedRowChanged);
            // 
            // grdPic
            // 
            this.grdPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPic.MainView = this.grdPicView;
            this.grdPic.Name = "grdPic";
            this.grdPic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPicView});
            // 
            // grdPicView
            // 
            this.grdPicView.GridControl = this.grdPic;
            this.grdPicView.Name = "grdPicView";
            this.grdPicView.OptionsBehavior.Editable = false;
            this.grdPicView.OptionsView.ShowGroupPanel = false;
            // 
            // pnlPlan
            // 
            this.pnlPlan.Controls.Add(this.grdSum);
            this.pnlPlan.Controls.Add(this.cboPlan);
            this.pnlPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlan.Name = "pnlPlan";
            this.pnlPlan.Size = new System.Drawing.Size(640, 110);
            // 
            // cboPlan
            // 
            this.cboPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboPlan.Name = "cboPlan";
            this.cboPlan.Properties.DisplayMember = "PlanName";
            this.cboPlan.Properties.ValueMember = "PlanID";
            this.cboPlan.Properties.NullText = "";
            this.cboPlan.EditValueChanged += new System.EventHandler(this.cboPlan_EditValueChanged);
            // 
            // grdSum
            // 
            this.grdSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSum.MainView = this.grdSumView;
            this.grdSum.Name = "grdSum";
            this.grdSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSumView});
            // 
            // grdSumView
            // 
            this.grdSumView.GridControl = this.grdSum;
            this.grdSumView.Name = "grdSumView";
            this.grdSumView.OptionsBehavior.Editable = false;
            this.grdSumView.OptionsView.ShowGroupPanel = false;
            // 
            // grdReceipt
            // 
            this.grdReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceipt.MainView = this.grdReceiptView;
            this.grdReceipt.Name = "grdReceipt";
            this.grdReceipt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSign});
            this.grdReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdReceiptView});
            // 
            // grdReceiptView
            // 
            this.grdReceiptView.GridControl = this.grdReceipt;
            this.grdReceiptView.Name = "grdReceiptView";
            this.grdReceiptView.OptionsBehavior.Editable = false;
            this.grdReceiptView.OptionsView.ShowGroupPanel = false;
            this.grdReceiptView.RowHeight = 60;
            // 
            // repSign
            // 
            this.repSign.Name = "repSign";
            this.repSign.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // ReadReceiptChart
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.grdReceipt);
            this.Controls.Add(this.pnlPlan);
            this.Controls.Add(this.splitLeft);
            this.Controls.Add(this.pnlTop);
            this.Name = "ReadReceiptChart";
            this.Text = "수납차트";
            this.Load += new System.EventHandler(this.ReadReceiptChart_Load);
            this.splitLeft.Panel1.ResumeLayout(false);
            this.splitLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).EndInit();
            this.splitLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlanView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPicView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSumView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSign)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.SplitContainer splitLeft;
        private DevExpress.XtraGrid.GridControl grdPlan;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPlanView;
        private DevExpress.XtraGrid.GridControl grdPic;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPicView;
        private System.Windows.Forms.Panel pnlPlan;
        private DevExpress.XtraEditors.LookUpEdit cboPlan;
        private DevExpress.XtraGrid.GridControl grdSum;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSumView;
        private DevExpress.XtraGrid.GridControl grdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdReceiptView;
        private DevExpress.XtraGrid.Columns.GridColumn colSign;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repSign;
    }
}
