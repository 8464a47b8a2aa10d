namespace iProCloud.iProControl.TxControl {
    partial class ucPIC {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pnlPic = new DevExpress.XtraEditors.PanelControl();
            this.grdTreatList = new DevExpress.XtraGrid.GridControl();
            this.grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMedicalMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cboTreatCode = new iProCloud.iProControl.ucCombo();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPic)).BeginInit();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPic
            // 
            this.pnlPic.Controls.Add(this.grdTreatList);
            this.pnlPic.Controls.Add(this.cboTreatCode);
            this.pnlPic.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPic.Location = new System.Drawing.Point(0, 2);
            this.pnlPic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Padding = new System.Windows.Forms.Padding(2);
            this.pnlPic.Size = new System.Drawing.Size(296, 821);
            this.pnlPic.TabIndex = 14;
            // 
            // grdTreatList
            // 
            this.grdTreatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatList.Location = new System.Drawing.Point(4, 37);
            this.grdTreatList.MainView = this.grdTreatListView;
            this.grdTreatList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatList.Name = "grdTreatList";
            this.grdTreatList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridMedicalMemo});
            this.grdTreatList.Size = new System.Drawing.Size(288, 780);
            this.grdTreatList.TabIndex = 10;
            this.grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatListView});
            // 
            // grdTreatListView
            // 
            this.grdTreatListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.grdTreatListView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.grdTreatListView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.grdTreatListView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.grdTreatListView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdTreatListView.ColumnPanelRowHeight = 28;
            this.grdTreatListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdTreatListView.DetailHeight = 500;
            this.grdTreatListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdTreatListView.GridControl = this.grdTreatList;
            this.grdTreatListView.Name = "grdTreatListView";
            this.grdTreatListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdTreatListView.OptionsView.ColumnAutoWidth = false;
            this.grdTreatListView.OptionsView.RowAutoHeight = true;
            this.grdTreatListView.OptionsView.ShowColumnHeaders = false;
            this.grdTreatListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdTreatListView.OptionsView.ShowGroupPanel = false;
            this.grdTreatListView.OptionsView.ShowIndicator = false;
            this.grdTreatListView.RowHeight = 26;
            this.grdTreatListView.SynchronizeClones = false;
            this.grdTreatListView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdTreatListView_FocusedRowChanged);
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "진료명";
            this.colDate.FieldName = "ImageName";
            this.colDate.MinWidth = 26;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 372;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Code";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 97;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Gubun";
            this.gridColumn2.FieldName = "Gubun";
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 97;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "PreView";
            this.gridColumn3.FieldName = "PreView";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridMedicalMemo
            // 
            this.gridMedicalMemo.Name = "gridMedicalMemo";
            // 
            // cboTreatCode
            // 
            this.cboTreatCode.AllowMouseWheel = true;
            this.cboTreatCode.BackColor = System.Drawing.SystemColors.Control;
            this.cboTreatCode.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboTreatCode.ComboTextEdit = false;
            this.cboTreatCode.ComboWith = 150;
            this.cboTreatCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboTreatCode.DorpDownRows = 7;
            this.cboTreatCode.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboTreatCode.Location = new System.Drawing.Point(4, 4);
            this.cboTreatCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboTreatCode.Name = "cboTreatCode";
            this.cboTreatCode.PopupWidth = -1;
            this.cboTreatCode.SearchBgColor = System.Drawing.Color.Empty;
            this.cboTreatCode.SearchCode = "";
            this.cboTreatCode.SearchForeColor = System.Drawing.Color.Black;
            this.cboTreatCode.SearchIndex = 0;
            this.cboTreatCode.SearchName = "";
            this.cboTreatCode.Size = new System.Drawing.Size(288, 33);
            this.cboTreatCode.TabIndex = 1168;
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(296, 2);
            this.picImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picImage.Name = "picImage";
            this.picImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picImage.Size = new System.Drawing.Size(469, 821);
            this.picImage.TabIndex = 15;
            this.picImage.DoubleClick += new System.EventHandler(this.picImage_DoubleClick);
            // 
            // ucPIC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.pnlPic);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucPIC";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.Size = new System.Drawing.Size(767, 825);
            this.Load += new System.EventHandler(this.ucPIC_Load);
            this.Resize += new System.EventHandler(this.ucPIC_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPic)).EndInit();
            this.pnlPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlPic;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit gridMedicalMemo;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private iProCloud.iProControl.ucCombo cboTreatCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
