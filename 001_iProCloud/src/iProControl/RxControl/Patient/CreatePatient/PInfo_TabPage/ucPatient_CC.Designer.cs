namespace iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage
{
    partial class ucPatient_CC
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPatient_CC));
            this.grdTreat = new DevExpress.XtraGrid.GridControl();
            this.grdTreatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.TtcCalendar = new DevExpress.Utils.ToolTipController(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNEXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCC = new DevExpress.XtraEditors.SimpleButton();
            this.contMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.contMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdTreat
            // 
            this.grdTreat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTreat.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.grdTreat.Location = new System.Drawing.Point(3, 29);
            this.grdTreat.MainView = this.grdTreatView;
            this.grdTreat.Name = "grdTreat";
            this.grdTreat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemHypertextLabel1});
            this.grdTreat.Size = new System.Drawing.Size(361, 307);
            this.grdTreat.TabIndex = 1;
            this.grdTreat.ToolTipController = this.TtcCalendar;
            this.grdTreat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatView});
            this.grdTreat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdTreat_MouseClick);
            // 
            // grdTreatView
            // 
            this.grdTreatView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdTreatView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatView.AutoFillColumn = this.colMemo;
            this.grdTreatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colDoctor,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.colSelectTooth,
            this.colMemo,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn4,
            this.colC85,
            this.gridColumn1});
            this.grdTreatView.DetailHeight = 56;
            this.grdTreatView.GridControl = this.grdTreat;
            this.grdTreatView.Name = "grdTreatView";
            this.grdTreatView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatView.OptionsCustomization.AllowColumnMoving = false;
            this.grdTreatView.OptionsCustomization.AllowColumnResizing = false;
            this.grdTreatView.OptionsCustomization.AllowSort = false;
            this.grdTreatView.OptionsDetail.EnableMasterViewMode = false;
            this.grdTreatView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdTreatView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdTreatView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdTreatView.OptionsView.EnableAppearanceOddRow = true;
            this.grdTreatView.OptionsView.ShowColumnHeaders = false;
            this.grdTreatView.OptionsView.ShowGroupPanel = false;
            this.grdTreatView.OptionsView.ShowIndicator = false;
            this.grdTreatView.RowHeight = 61;
            this.grdTreatView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdTreatView_CustomDrawCell);
            this.grdTreatView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdTreatView_CustomRowCellEdit);
            this.grdTreatView.DoubleClick += new System.EventHandler(this.grdTreatView_DoubleClick);
            // 
            // colMemo
            // 
            this.colMemo.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.colMemo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colMemo.AppearanceCell.Options.UseFont = true;
            this.colMemo.AppearanceCell.Options.UseForeColor = true;
            this.colMemo.AppearanceCell.Options.UseTextOptions = true;
            this.colMemo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMemo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.colMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMemo.AppearanceHeader.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Options.UseForeColor = true;
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemo.Caption = "내용";
            this.colMemo.ColumnEdit = this.repositoryItemHypertextLabel1;
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 100;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.AllowMove = false;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 1;
            this.colMemo.Width = 132;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.repositoryItemHypertextLabel1.Appearance.Options.UseFont = true;
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseForeColor = true;
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.Caption = "진료일";
            this.colDate.DisplayFormat.FormatString = "YYYY-MM-DD";
            this.colDate.FieldName = "MDate";
            this.colDate.GroupFormat.FormatString = "\"YYYY-MM-DD\"";
            this.colDate.MinWidth = 21;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.OptionsColumn.FixedWidth = true;
            this.colDate.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.colDate.OptionsFilter.AllowAutoFilter = false;
            this.colDate.OptionsFilter.AllowFilter = false;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 90;
            // 
            // colDoctor
            // 
            this.colDoctor.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colDoctor.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDoctor.AppearanceCell.Options.UseFont = true;
            this.colDoctor.AppearanceCell.Options.UseForeColor = true;
            this.colDoctor.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.colDoctor.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDoctor.AppearanceHeader.Options.UseFont = true;
            this.colDoctor.AppearanceHeader.Options.UseForeColor = true;
            this.colDoctor.Caption = "doctorName[일단안보이게함]";
            this.colDoctor.FieldName = "Doctor";
            this.colDoctor.MinWidth = 21;
            this.colDoctor.Name = "colDoctor";
            this.colDoctor.OptionsColumn.AllowEdit = false;
            this.colDoctor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDoctor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDoctor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDoctor.OptionsFilter.AllowAutoFilter = false;
            this.colDoctor.OptionsFilter.AllowFilter = false;
            this.colDoctor.Width = 33;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.Caption = "Tooth";
            this.gridColumn5.FieldName = "Tooth";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Width = 33;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.Caption = "치(1)";
            this.gridColumn6.FieldName = "Tooth1";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Width = 33;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.Caption = "식(2)";
            this.gridColumn7.FieldName = "Tooth2";
            this.gridColumn7.MinWidth = 21;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Width = 33;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.Caption = "식(3)";
            this.gridColumn8.FieldName = "Tooth3";
            this.gridColumn8.MinWidth = 21;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Width = 33;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.Caption = "치(4)";
            this.gridColumn9.FieldName = "Tooth4";
            this.gridColumn9.MinWidth = 21;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Width = 33;
            // 
            // colSelectTooth
            // 
            this.colSelectTooth.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colSelectTooth.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSelectTooth.AppearanceCell.Options.UseFont = true;
            this.colSelectTooth.AppearanceCell.Options.UseForeColor = true;
            this.colSelectTooth.AppearanceCell.Options.UseTextOptions = true;
            this.colSelectTooth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSelectTooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.colSelectTooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colSelectTooth.AppearanceHeader.Options.UseFont = true;
            this.colSelectTooth.AppearanceHeader.Options.UseForeColor = true;
            this.colSelectTooth.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelectTooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelectTooth.Caption = "선택치아";
            this.colSelectTooth.FieldName = "PreView";
            this.colSelectTooth.MinWidth = 21;
            this.colSelectTooth.Name = "colSelectTooth";
            this.colSelectTooth.OptionsColumn.AllowEdit = false;
            this.colSelectTooth.OptionsColumn.AllowFocus = false;
            this.colSelectTooth.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSelectTooth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSelectTooth.OptionsColumn.AllowMove = false;
            this.colSelectTooth.OptionsColumn.AllowSize = false;
            this.colSelectTooth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelectTooth.OptionsColumn.FixedWidth = true;
            this.colSelectTooth.OptionsColumn.ReadOnly = true;
            this.colSelectTooth.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.colSelectTooth.OptionsFilter.AllowAutoFilter = false;
            this.colSelectTooth.OptionsFilter.AllowFilter = false;
            this.colSelectTooth.Width = 122;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "doctorID";
            this.gridColumn12.FieldName = "DoctorID";
            this.gridColumn12.MinWidth = 21;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Width = 33;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn13.Caption = "nurseID";
            this.gridColumn13.FieldName = "NurseID";
            this.gridColumn13.MinWidth = 21;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Width = 44;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.Caption = "MasterKey";
            this.gridColumn4.FieldName = "MasterKey";
            this.gridColumn4.MinWidth = 21;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Width = 33;
            // 
            // colC85
            // 
            this.colC85.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colC85.AppearanceCell.Options.UseFont = true;
            this.colC85.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            this.colC85.AppearanceHeader.Options.UseFont = true;
            this.colC85.Caption = "구분";
            this.colC85.FieldName = "C85";
            this.colC85.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colC85.MinWidth = 21;
            this.colC85.Name = "colC85";
            this.colC85.OptionsColumn.AllowEdit = false;
            this.colC85.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colC85.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colC85.OptionsColumn.AllowMove = false;
            this.colC85.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colC85.Width = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "MemoRtf";
            this.gridColumn1.FieldName = "MemoRtf";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.LinesCount = 2;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemRichTextEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.repositoryItemRichTextEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit1.MaxHeight = 500;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // TtcCalendar
            // 
            this.TtcCalendar.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TtcCalendar_GetActiveObjectInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnRefresh);
            this.groupControl1.Controls.Add(this.grdTreat);
            this.groupControl1.Controls.Add(this.btnAddNEXT);
            this.groupControl1.Controls.Add(this.btnAddCC);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(1, 1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(366, 339);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "CC / Next";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnRefresh.Size = new System.Drawing.Size(24, 22);
            this.btnRefresh.TabIndex = 1180;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddNEXT
            // 
            this.btnAddNEXT.AllowFocus = false;
            this.btnAddNEXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNEXT.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnAddNEXT.Appearance.Options.UseFont = true;
            this.btnAddNEXT.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddNEXT.Location = new System.Drawing.Point(315, 1);
            this.btnAddNEXT.Name = "btnAddNEXT";
            this.btnAddNEXT.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddNEXT.Size = new System.Drawing.Size(48, 26);
            this.btnAddNEXT.TabIndex = 6;
            this.btnAddNEXT.Text = "NEXT";
            this.btnAddNEXT.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddCC
            // 
            this.btnAddCC.AllowFocus = false;
            this.btnAddCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCC.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 254, 230);
            this.btnAddCC.Appearance.BorderColor = System.Drawing.Color.Red;
            this.btnAddCC.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnAddCC.Appearance.Options.UseBackColor = true;
            this.btnAddCC.Appearance.Options.UseBorderColor = true;
            this.btnAddCC.Appearance.Options.UseFont = true;
            this.btnAddCC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddCC.Location = new System.Drawing.Point(267, 1);
            this.btnAddCC.Name = "btnAddCC";
            this.btnAddCC.Size = new System.Drawing.Size(45, 26);
            this.btnAddCC.TabIndex = 6;
            this.btnAddCC.Text = "CC";
            this.btnAddCC.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // contMenu
            // 
            this.contMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.contMenu.Name = "contConst";
            this.contMenu.Size = new System.Drawing.Size(107, 28);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(106, 24);
            this.tsmDelete.Text = "삭제";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // ucPatient_CC
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ucPatient_CC";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(368, 341);
            ((System.ComponentModel.ISupportInitialize)(this.grdTreat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.contMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraGrid.GridControl grdTreat;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAddCC;
        private DevExpress.XtraGrid.Columns.GridColumn colC85;
        private DevExpress.XtraEditors.SimpleButton btnAddNEXT;
        private DevExpress.Utils.ToolTipController TtcCalendar;
        private System.Windows.Forms.ContextMenuStrip contMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
    }
}
