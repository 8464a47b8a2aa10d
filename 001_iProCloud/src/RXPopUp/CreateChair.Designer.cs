namespace iProCloud.RXPopUp
{
    partial class CreateChair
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
            this.grpDoctor = new DevExpress.XtraEditors.GroupControl();
            this.grdDoctor = new DevExpress.XtraGrid.GridControl();
            this.grdDoctorView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpChair = new DevExpress.XtraEditors.GroupControl();
            this.grdChair = new DevExpress.XtraGrid.GridControl();
            this.grdChairView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChairName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlChair = new System.Windows.Forms.Panel();
            this.txtChair = new DevExpress.XtraEditors.TextEdit();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctorView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChairView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDoctor
            // 
            this.grpDoctor.Controls.Add(this.grdDoctor);
            this.grpDoctor.Location = new System.Drawing.Point(10, 10);
            this.grpDoctor.Size = new System.Drawing.Size(220, 480);
            this.grpDoctor.Text = "의사";
            this.grpDoctor.Name = "grpDoctor";
            // 
            // grdDoctor
            // 
            this.grdDoctor.MainView = this.grdDoctorView;
            this.grdDoctor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdDoctorView });
            this.grdDoctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDoctor.Name = "grdDoctor";
            // 
            // grdDoctorView
            // 
            this.grdDoctorView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocName });
            this.grdDoctorView.GridControl = this.grdDoctor;
            this.grdDoctorView.OptionsView.ShowGroupPanel = false;
            this.grdDoctorView.OptionsBehavior.Editable = false;
            this.grdDoctorView.Name = "grdDoctorView";
            this.grdDoctorView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdDoctorView_FocusedRowChanged);
            // 
            // colDocName
            // 
            this.colDocName.Caption = "의사";
            this.colDocName.FieldName = "DocName";
            this.colDocName.OptionsColumn.AllowEdit = false;
            this.colDocName.Visible = true;
            this.colDocName.VisibleIndex = 0;
            this.colDocName.Width = 180;
            this.colDocName.Name = "colDocName";
            // 
            // grpChair
            // 
            this.grpChair.Controls.Add(this.grdChair);
            this.grpChair.Controls.Add(this.pnlChair);
            this.grpChair.Location = new System.Drawing.Point(240, 10);
            this.grpChair.Size = new System.Drawing.Size(330, 480);
            this.grpChair.Text = "예약 체어";
            this.grpChair.Name = "grpChair";
            // 
            // grdChair
            // 
            this.grdChair.MainView = this.grdChairView;
            this.grdChair.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdChairView });
            this.grdChair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChair.Name = "grdChair";
            // 
            // grdChairView
            // 
            this.grdChairView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChairName });
            this.grdChairView.GridControl = this.grdChair;
            this.grdChairView.OptionsView.ShowGroupPanel = false;
            this.grdChairView.OptionsBehavior.Editable = false;
            this.grdChairView.Name = "grdChairView";
            this.grdChairView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdChairView_FocusedRowChanged);
            // 
            // colChairName
            // 
            this.colChairName.Caption = "체어";
            this.colChairName.FieldName = "ChairName";
            this.colChairName.OptionsColumn.AllowEdit = false;
            this.colChairName.Visible = true;
            this.colChairName.VisibleIndex = 0;
            this.colChairName.Width = 280;
            this.colChairName.Name = "colChairName";
            // 
            // pnlChair
            // 
            this.pnlChair.Controls.Add(this.txtChair);
            this.pnlChair.Controls.Add(this.btnUp);
            this.pnlChair.Controls.Add(this.btnDown);
            this.pnlChair.Controls.Add(this.btnAdd);
            this.pnlChair.Controls.Add(this.btnUpdate);
            this.pnlChair.Controls.Add(this.btnDelete);
            this.pnlChair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlChair.Size = new System.Drawing.Size(330, 80);
            this.pnlChair.Name = "pnlChair";
            // 
            // txtChair
            // 
            this.txtChair.Location = new System.Drawing.Point(8, 8);
            this.txtChair.Size = new System.Drawing.Size(240, 26);
            this.txtChair.Name = "txtChair";
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(254, 8);
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.Text = "▲";
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(288, 8);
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
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(72, 42);
            this.btnUpdate.Size = new System.Drawing.Size(60, 30);
            this.btnUpdate.Text = "수정";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(136, 42);
            this.btnDelete.Size = new System.Drawing.Size(60, 30);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(494, 500);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateChair
            // 
            this.ClientSize = new System.Drawing.Size(580, 540);
            this.Text = "예약 체어";
            this.Controls.Add(this.grpDoctor);
            this.Controls.Add(this.grpChair);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateChair";
            this.Load += new System.EventHandler(this.CreateChair_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateChair_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctorView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChairView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpDoctor;
        private DevExpress.XtraGrid.GridControl grdDoctor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDoctorView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocName;
        private DevExpress.XtraEditors.GroupControl grpChair;
        private DevExpress.XtraGrid.GridControl grdChair;
        private DevExpress.XtraGrid.Views.Grid.GridView grdChairView;
        private DevExpress.XtraGrid.Columns.GridColumn colChairName;
        private System.Windows.Forms.Panel pnlChair;
        private DevExpress.XtraEditors.TextEdit txtChair;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
