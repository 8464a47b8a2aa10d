namespace iProCloud.iProControl.TxControl
{
	partial class ucSimpleChart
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
			this.GrdTreat = new DevExpress.XtraGrid.GridControl();
			this.GrdTreatView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMain = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelectTooth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKindName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
			((System.ComponentModel.ISupportInitialize)(this.GrdTreat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrdTreatView)).BeginInit();
			this.SuspendLayout();
			// 
			// GrdTreat
			// 
			this.GrdTreat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrdTreat.Location = new System.Drawing.Point(0, 0);
			this.GrdTreat.MainView = this.GrdTreatView;
			this.GrdTreat.Name = "GrdTreat";
			this.GrdTreat.Size = new System.Drawing.Size(470, 150);
			this.GrdTreat.TabIndex = 8;
			this.GrdTreat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdTreatView});
			// 
			// GrdTreatView
			// 
			this.GrdTreatView.AutoFillColumn = this.colMain;
			this.GrdTreatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colSelectTooth,
            this.colKindName,
            this.colMain,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn5});
			this.GrdTreatView.GridControl = this.GrdTreat;
			this.GrdTreatView.Name = "GrdTreatView";
			this.GrdTreatView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.GrdTreatView.OptionsBehavior.Editable = false;
			this.GrdTreatView.OptionsBehavior.HyperlinkClickMode = DevExpress.Utils.Drawing.HyperlinkClickMode.CtrlClick;
			this.GrdTreatView.OptionsDetail.EnableMasterViewMode = false;
			this.GrdTreatView.OptionsView.AllowCellMerge = true;
			this.GrdTreatView.OptionsView.ColumnAutoWidth = false;
			this.GrdTreatView.OptionsView.RowAutoHeight = true;
			this.GrdTreatView.OptionsView.ShowGroupPanel = false;
			this.GrdTreatView.OptionsView.ShowIndicator = false;
			this.GrdTreatView.RowHeight = 28;
			this.GrdTreatView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GrdTreatView_CustomDrawCell);
			// 
			// colMain
			// 
			this.colMain.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.colMain.AppearanceCell.Options.UseForeColor = true;
			this.colMain.AppearanceCell.Options.UseTextOptions = true;
			this.colMain.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colMain.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colMain.AppearanceHeader.BackColor = System.Drawing.Color.White;
			this.colMain.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.colMain.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.colMain.AppearanceHeader.Options.UseBackColor = true;
			this.colMain.AppearanceHeader.Options.UseFont = true;
			this.colMain.AppearanceHeader.Options.UseForeColor = true;
			this.colMain.AppearanceHeader.Options.UseTextOptions = true;
			this.colMain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMain.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colMain.Caption = "내역";
			this.colMain.FieldName = "MedicalName";
			this.colMain.Name = "colMain";
			this.colMain.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colMain.OptionsColumn.ReadOnly = true;
			this.colMain.Visible = true;
			this.colMain.VisibleIndex = 2;
			this.colMain.Width = 365;
			// 
			// colDate
			// 
			this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.colDate.AppearanceCell.Options.UseForeColor = true;
			this.colDate.AppearanceCell.Options.UseTextOptions = true;
			this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDate.AppearanceHeader.BackColor = System.Drawing.Color.White;
			this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.colDate.AppearanceHeader.Options.UseBackColor = true;
			this.colDate.AppearanceHeader.Options.UseFont = true;
			this.colDate.AppearanceHeader.Options.UseForeColor = true;
			this.colDate.AppearanceHeader.Options.UseTextOptions = true;
			this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDate.Caption = "진료일자";
			this.colDate.FieldName = "MDate";
			this.colDate.Name = "colDate";
			this.colDate.OptionsColumn.AllowEdit = false;
			this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 0;
			this.colDate.Width = 110;
			// 
			// colSelectTooth
			// 
			this.colSelectTooth.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.colSelectTooth.AppearanceCell.Options.UseForeColor = true;
			this.colSelectTooth.AppearanceHeader.BackColor = System.Drawing.Color.White;
			this.colSelectTooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.colSelectTooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.colSelectTooth.AppearanceHeader.Options.UseBackColor = true;
			this.colSelectTooth.AppearanceHeader.Options.UseFont = true;
			this.colSelectTooth.AppearanceHeader.Options.UseForeColor = true;
			this.colSelectTooth.AppearanceHeader.Options.UseTextOptions = true;
			this.colSelectTooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelectTooth.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSelectTooth.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSelectTooth.Caption = "선택치아";
			this.colSelectTooth.FieldName = "PreView";
			this.colSelectTooth.Name = "colSelectTooth";
			this.colSelectTooth.OptionsColumn.AllowEdit = false;
			this.colSelectTooth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colSelectTooth.OptionsColumn.AllowSize = false;
			this.colSelectTooth.OptionsColumn.FixedWidth = true;
			this.colSelectTooth.Visible = true;
			this.colSelectTooth.VisibleIndex = 1;
			this.colSelectTooth.Width = 120;
			// 
			// colKindName
			// 
			this.colKindName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.colKindName.AppearanceCell.Options.UseForeColor = true;
			this.colKindName.AppearanceCell.Options.UseTextOptions = true;
			this.colKindName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKindName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colKindName.AppearanceHeader.BackColor = System.Drawing.Color.White;
			this.colKindName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.colKindName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.colKindName.AppearanceHeader.Options.UseBackColor = true;
			this.colKindName.AppearanceHeader.Options.UseFont = true;
			this.colKindName.AppearanceHeader.Options.UseForeColor = true;
			this.colKindName.AppearanceHeader.Options.UseTextOptions = true;
			this.colKindName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKindName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKindName.Caption = "구분";
			this.colKindName.FieldName = "KindName";
			this.colKindName.Name = "colKindName";
			this.colKindName.OptionsColumn.AllowEdit = false;
			this.colKindName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colKindName.Width = 80;
			// 
			// gridColumn7
			// 
			this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn7.AppearanceHeader.Options.UseFont = true;
			this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn7.Caption = "MasterKey";
			this.gridColumn7.FieldName = "MasterKey";
			this.gridColumn7.Name = "gridColumn7";
			// 
			// gridColumn8
			// 
			this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn8.AppearanceHeader.Options.UseFont = true;
			this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn8.Caption = "DetailKey";
			this.gridColumn8.FieldName = "DetailKey";
			this.gridColumn8.Name = "gridColumn8";
			// 
			// gridColumn11
			// 
			this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn11.AppearanceHeader.Options.UseFont = true;
			this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn11.Caption = "Tooth1";
			this.gridColumn11.FieldName = "Tooth1";
			this.gridColumn11.Name = "gridColumn11";
			// 
			// gridColumn12
			// 
			this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn12.AppearanceHeader.Options.UseFont = true;
			this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn12.Caption = "Tooth2";
			this.gridColumn12.FieldName = "Tooth2";
			this.gridColumn12.Name = "gridColumn12";
			// 
			// gridColumn13
			// 
			this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn13.AppearanceHeader.Options.UseFont = true;
			this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn13.Caption = "Tooth3";
			this.gridColumn13.FieldName = "Tooth3";
			this.gridColumn13.Name = "gridColumn13";
			// 
			// gridColumn14
			// 
			this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn14.AppearanceHeader.Options.UseFont = true;
			this.gridColumn14.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn14.Caption = "Tooth4";
			this.gridColumn14.FieldName = "Tooth4";
			this.gridColumn14.Name = "gridColumn14";
			// 
			// gridColumn5
			// 
			this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.gridColumn5.AppearanceHeader.Options.UseFont = true;
			this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn5.Caption = "PatientID";
			this.gridColumn5.FieldName = "PatientID";
			this.gridColumn5.Name = "gridColumn5";
			// 
			// progressPanel1
			// 
			this.progressPanel1.Appearance.BackColor = System.Drawing.Color.White;
			this.progressPanel1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.progressPanel1.Appearance.Options.UseBackColor = true;
			this.progressPanel1.Appearance.Options.UseFont = true;
			this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.progressPanel1.AppearanceCaption.Options.UseFont = true;
			this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
			this.progressPanel1.AppearanceDescription.Options.UseFont = true;
			this.progressPanel1.Caption = "차트를 블러오는 중입니다.";
			this.progressPanel1.ImageHorzOffset = 20;
			this.progressPanel1.Location = new System.Drawing.Point(236, 48);
			this.progressPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.progressPanel1.Name = "progressPanel1";
			this.progressPanel1.ShowDescription = false;
			this.progressPanel1.Size = new System.Drawing.Size(250, 54);
			this.progressPanel1.TabIndex = 9;
			this.progressPanel1.Text = "progressPanel1";
			this.progressPanel1.Visible = false;
			// 
			// ucSimpleChart
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.progressPanel1);
			this.Controls.Add(this.GrdTreat);
			this.Name = "ucSimpleChart";
			this.Size = new System.Drawing.Size(470, 150);
			((System.ComponentModel.ISupportInitialize)(this.GrdTreat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrdTreatView)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraGrid.GridControl GrdTreat;
		private DevExpress.XtraGrid.Views.Grid.GridView GrdTreatView;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSelectTooth;
		private DevExpress.XtraGrid.Columns.GridColumn colKindName;
		private DevExpress.XtraGrid.Columns.GridColumn colMain;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
	}
}
