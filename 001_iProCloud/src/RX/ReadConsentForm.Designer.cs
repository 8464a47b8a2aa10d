namespace iProCloud.RX
{
    partial class ReadConsentForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdConsent;
        private DevExpress.XtraGrid.Views.Grid.GridView grdConsentView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdConsent = new DevExpress.XtraGrid.GridControl();
            this.grdConsentView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.dteFrom, this.dteTo, this.btnSearch, this.btnClose });
            this.dteFrom.Location = new System.Drawing.Point(8, 10);
            this.dteFrom.Size = new System.Drawing.Size(110, 20);
            this.dteTo.Location = new System.Drawing.Point(124, 10);
            this.dteTo.Size = new System.Drawing.Size(110, 20);
            this.btnSearch.Location = new System.Drawing.Point(240, 8);
            this.btnSearch.Size = new System.Drawing.Size(60, 24);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClose.Location = new System.Drawing.Point(306, 8);
            this.btnClose.Size = new System.Drawing.Size(60, 24);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdConsent
            // 
            this.grdConsent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConsent.MainView = this.grdConsentView;
            this.grdConsent.ViewCollection.Add(this.grdConsentView);
            this.grdConsentView.GridControl = this.grdConsent;
            this.grdConsentView.OptionsBehavior.Editable = false;
            this.grdConsentView.OptionsView.ShowGroupPanel = false;
            this.grdConsentView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ConsentDate", Caption = "동의일", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ChartID", Caption = "차트번호", Visible = true, VisibleIndex = 1 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Caption = "환자명", Visible = true, VisibleIndex = 2 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KindCode", Caption = "구분", Visible = true, VisibleIndex = 3 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "FileName", Caption = "파일", Visible = true, VisibleIndex = 4 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "AddName", Caption = "등록자", Visible = true, VisibleIndex = 5 } });
            // 
            // ReadConsentForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.grdConsent);
            this.Controls.Add(this.pnlTop);
            this.Name = "ReadConsentForm";
            this.Text = "동의서 현황";
            this.ResumeLayout(false);
        }
    }
}
