namespace iProCloud.CRM.CRMSetting
{
    partial class CreateCrmManagerChoice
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.grdManager = new DevExpress.XtraGrid.GridControl();
            this.grdManagerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManagerView)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.cboGubun);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 74);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "CRM 담당자 설정";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "직종";
            // 
            // cboGubun
            // 
            this.cboGubun.Location = new System.Drawing.Point(60, 40);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.Size = new System.Drawing.Size(160, 26);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(300, 38);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(70, 30);
            this.btnUp.Text = "위로";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(376, 38);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(70, 30);
            this.btnDown.Text = "아래로";
            this.btnDown.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // grdManager
            // 
            this.grdManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManager.MainView = this.grdManagerView;
            this.grdManager.Name = "grdManager";
            this.grdManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.grdManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdManagerView });
            // 
            // grdManagerView
            // 
            this.grdManagerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.grdColUse, this.grdColName });
            this.grdManagerView.GridControl = this.grdManager;
            this.grdManagerView.Name = "grdManagerView";
            this.grdManagerView.OptionsView.ShowGroupPanel = false;
            // 
            // grdColUse
            // 
            this.grdColUse.Caption = "담당";
            this.grdColUse.ColumnEdit = this.repositoryItemCheckEdit1;
            this.grdColUse.FieldName = "UseYN";
            this.grdColUse.Name = "grdColUse";
            this.grdColUse.Visible = true;
            this.grdColUse.VisibleIndex = 0;
            this.grdColUse.Width = 80;
            // 
            // grdColName
            // 
            this.grdColName.Caption = "이름";
            this.grdColName.FieldName = "Name";
            this.grdColName.Name = "grdColName";
            this.grdColName.OptionsColumn.AllowEdit = false;
            this.grdColName.Visible = true;
            this.grdColName.VisibleIndex = 1;
            this.grdColName.Width = 300;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 50);
            this.panel2.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(290, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 30);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(372, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateCrmManagerChoice
            // 
            this.ClientSize = new System.Drawing.Size(460, 640);
            this.Controls.Add(this.grdManager);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateCrmManagerChoice";
            this.Text = "CRM 담당자";
            this.Load += new System.EventHandler(this.CreateCrmManagerChoice_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManagerView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private iProCloud.iProControl.ucCombo cboGubun;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraGrid.GridControl grdManager;
        private DevExpress.XtraGrid.Views.Grid.GridView grdManagerView;
        private DevExpress.XtraGrid.Columns.GridColumn grdColUse;
        private DevExpress.XtraGrid.Columns.GridColumn grdColName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
