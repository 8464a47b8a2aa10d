namespace iProCloud.RX.RXSetting
{
    partial class CreateCrmGubun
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
            this.grpCode = new DevExpress.XtraEditors.GroupControl();
            this.grdCode = new DevExpress.XtraGrid.GridControl();
            this.grdCodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblCodeName = new DevExpress.XtraEditors.LabelControl();
            this.txtCodeName = new DevExpress.XtraEditors.TextEdit();
            this.lblShortName = new DevExpress.XtraEditors.LabelControl();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCode
            // 
            this.grpCode.Controls.Add(this.grdCode);
            this.grpCode.Controls.Add(this.pnlEdit);
            this.grpCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCode.Text = "고객구분";
            this.grpCode.Name = "grpCode";
            // 
            // grdCode
            // 
            this.grdCode.MainView = this.grdCodeView;
            this.grdCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdCodeView });
            this.grdCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCode.Name = "grdCode";
            // 
            // grdCodeView
            // 
            this.grdCodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodeName, this.colShortName });
            this.grdCodeView.GridControl = this.grdCode;
            this.grdCodeView.OptionsView.ShowGroupPanel = false;
            this.grdCodeView.OptionsBehavior.Editable = false;
            this.grdCodeView.Name = "grdCodeView";
            this.grdCodeView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdCodeView_FocusedRowChanged);
            // 
            // colCodeName
            // 
            this.colCodeName.Caption = "이름";
            this.colCodeName.FieldName = "CodeName";
            this.colCodeName.OptionsColumn.AllowEdit = false;
            this.colCodeName.Visible = true;
            this.colCodeName.VisibleIndex = 0;
            this.colCodeName.Width = 220;
            this.colCodeName.Name = "colCodeName";
            // 
            // colShortName
            // 
            this.colShortName.Caption = "약칭";
            this.colShortName.FieldName = "ShortName";
            this.colShortName.OptionsColumn.AllowEdit = false;
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 1;
            this.colShortName.Width = 150;
            this.colShortName.Name = "colShortName";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblCodeName);
            this.pnlEdit.Controls.Add(this.txtCodeName);
            this.pnlEdit.Controls.Add(this.lblShortName);
            this.pnlEdit.Controls.Add(this.txtShortName);
            this.pnlEdit.Controls.Add(this.btnUp);
            this.pnlEdit.Controls.Add(this.btnDown);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnUpdate);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Size = new System.Drawing.Size(440, 80);
            this.pnlEdit.Name = "pnlEdit";
            // 
            // lblCodeName
            // 
            this.lblCodeName.Location = new System.Drawing.Point(8, 12);
            this.lblCodeName.Text = "이름";
            this.lblCodeName.Name = "lblCodeName";
            // 
            // txtCodeName
            // 
            this.txtCodeName.Location = new System.Drawing.Point(50, 8);
            this.txtCodeName.Size = new System.Drawing.Size(150, 26);
            this.txtCodeName.Name = "txtCodeName";
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(210, 12);
            this.lblShortName.Text = "약칭";
            this.lblShortName.Name = "lblShortName";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(250, 8);
            this.txtShortName.Size = new System.Drawing.Size(100, 26);
            this.txtShortName.Name = "txtShortName";
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(360, 8);
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.Text = "▲";
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(396, 8);
            this.btnDown.Size = new System.Drawing.Size(30, 30);
            this.btnDown.Text = "▼";
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 42);
            this.btnAdd.Size = new System.Drawing.Size(60, 30);
            this.btnAdd.Text = "추가";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(72, 42);
            this.btnUpdate.Size = new System.Drawing.Size(60, 30);
            this.btnUpdate.Text = "수정";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(136, 42);
            this.btnDelete.Size = new System.Drawing.Size(60, 30);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(440, 46);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(354, 8);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateCrmGubun
            // 
            this.ClientSize = new System.Drawing.Size(440, 560);
            this.Text = "고객구분";
            this.Controls.Add(this.grpCode);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateCrmGubun";
            this.Load += new System.EventHandler(this.CreateCrmGubun_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpCode;
        private DevExpress.XtraGrid.GridControl grdCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCodeView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colShortName;
        private System.Windows.Forms.Panel pnlEdit;
        private DevExpress.XtraEditors.LabelControl lblCodeName;
        private DevExpress.XtraEditors.TextEdit txtCodeName;
        private DevExpress.XtraEditors.LabelControl lblShortName;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
