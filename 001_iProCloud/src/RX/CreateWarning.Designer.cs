namespace iProCloud.RX
{
    partial class CreateWarning
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdWarning;
        private DevExpress.XtraGrid.Views.Grid.GridView grdWarningView;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.TextEdit txtFileID;
        private DevExpress.XtraEditors.SimpleButton btnFile;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdWarning = new DevExpress.XtraGrid.GridControl();
            this.grdWarningView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtFileID = new DevExpress.XtraEditors.TextEdit();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // grdWarning
            // 
            this.grdWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWarning.MainView = this.grdWarningView;
            this.grdWarning.ViewCollection.Add(this.grdWarningView);
            this.grdWarningView.GridControl = this.grdWarning;
            this.grdWarningView.OptionsBehavior.Editable = false;
            this.grdWarningView.OptionsView.ShowGroupPanel = false;
            this.grdWarningView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Title", Caption = "제목", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "FileID", Caption = "파일", Visible = true, VisibleIndex = 1 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Caption = "등록자", Visible = true, VisibleIndex = 2 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Seq", Caption = "Seq" } });
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 44;
            this.pnlBottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtTitle, this.txtFileID, this.btnFile, this.btnSave, this.btnDelete, this.btnClose });
            this.txtTitle.Location = new System.Drawing.Point(8, 12);
            this.txtTitle.Size = new System.Drawing.Size(160, 20);
            this.txtFileID.Location = new System.Drawing.Point(174, 12);
            this.txtFileID.Size = new System.Drawing.Size(160, 20);
            this.txtFileID.Properties.ReadOnly = true;
            this.btnFile.Location = new System.Drawing.Point(340, 10);
            this.btnFile.Size = new System.Drawing.Size(50, 24);
            this.btnFile.Text = "파일";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            this.btnSave.Location = new System.Drawing.Point(396, 10);
            this.btnSave.Size = new System.Drawing.Size(60, 24);
            this.btnSave.Text = "등록";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(462, 10);
            this.btnDelete.Size = new System.Drawing.Size(60, 24);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new System.Drawing.Point(528, 10);
            this.btnClose.Size = new System.Drawing.Size(60, 24);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateWarning
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.grdWarning);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CreateWarning";
            this.Text = "주의사항";
            this.Load += new System.EventHandler(this.CreateWarning_Load);
            this.ResumeLayout(false);
        }
    }
}
