namespace iProCloud.GALRERIAPopUp
{
    partial class SearchDisease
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdRecommDCode = new DevExpress.XtraGrid.GridControl();
            this.grdRecommDCodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdPreDisease = new DevExpress.XtraGrid.GridControl();
            this.grdPreDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdTreatDisease = new DevExpress.XtraGrid.GridControl();
            this.grdTreatDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDKind = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdBundleDisease = new DevExpress.XtraGrid.GridControl();
            this.grdBundleDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDiseaseAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreDiseaseAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.contTreat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.상병삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contDisease = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.상병추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecommDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecommDCodeView)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreDiseaseView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatDiseaseView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCombo)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBundleDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBundleDiseaseView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.contTreat.SuspendLayout();
            this.contDisease.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 365);
            this.panelControl1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdRecommDCode);
            this.groupBox2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(508, 11);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(480, 349);
            this.groupBox2.TabIndex = 1210;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "현재 진료와 연관된 상병";
            // 
            // grdRecommDCode
            // 
            this.grdRecommDCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecommDCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecommDCode.Location = new System.Drawing.Point(3, 26);
            this.grdRecommDCode.MainView = this.grdRecommDCodeView;
            this.grdRecommDCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecommDCode.Name = "grdRecommDCode";
            this.grdRecommDCode.Size = new System.Drawing.Size(474, 319);
            this.grdRecommDCode.TabIndex = 0;
            this.grdRecommDCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdRecommDCodeView});
            // 
            // grdRecommDCodeView
            // 
            this.grdRecommDCodeView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdRecommDCodeView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdRecommDCodeView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdRecommDCodeView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdRecommDCodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn9});
            this.grdRecommDCodeView.DetailHeight = 412;
            this.grdRecommDCodeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdRecommDCodeView.GridControl = this.grdRecommDCode;
            this.grdRecommDCodeView.Name = "grdRecommDCodeView";
            this.grdRecommDCodeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdRecommDCodeView.OptionsView.ShowGroupPanel = false;
            this.grdRecommDCodeView.OptionsView.ShowIndicator = false;
            this.grdRecommDCodeView.RowHeight = 29;
            this.grdRecommDCodeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDiseaseView_MouseClick);
            this.grdRecommDCodeView.DoubleClick += new System.EventHandler(this.grdDiseaseView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "상병코드";
            this.gridColumn1.FieldName = "DCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "상병명";
            this.gridColumn9.FieldName = "DiseaseName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 360;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdPreDisease);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(491, 349);
            this.groupBox1.TabIndex = 1209;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이전 상병 목록";
            // 
            // grdPreDisease
            // 
            this.grdPreDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPreDisease.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPreDisease.Location = new System.Drawing.Point(3, 26);
            this.grdPreDisease.MainView = this.grdPreDiseaseView;
            this.grdPreDisease.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPreDisease.Name = "grdPreDisease";
            this.grdPreDisease.Size = new System.Drawing.Size(485, 319);
            this.grdPreDisease.TabIndex = 0;
            this.grdPreDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPreDiseaseView});
            // 
            // grdPreDiseaseView
            // 
            this.grdPreDiseaseView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdPreDiseaseView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdPreDiseaseView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdPreDiseaseView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdPreDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatDate,
            this.colSelectTooth,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.grdPreDiseaseView.DetailHeight = 412;
            this.grdPreDiseaseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdPreDiseaseView.GridControl = this.grdPreDisease;
            this.grdPreDiseaseView.Name = "grdPreDiseaseView";
            this.grdPreDiseaseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdPreDiseaseView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdPreDiseaseView.OptionsView.EnableAppearanceOddRow = true;
            this.grdPreDiseaseView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdPreDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdPreDiseaseView.OptionsView.ShowIndicator = false;
            this.grdPreDiseaseView.RowHeight = 41;
            this.grdPreDiseaseView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdPreDiseaseView_CustomDrawCell);
            this.grdPreDiseaseView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDiseaseView_MouseClick);
            this.grdPreDiseaseView.DoubleClick += new System.EventHandler(this.grdDiseaseView_DoubleClick);
            // 
            // colTreatDate
            // 
            this.colTreatDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.colTreatDate.AppearanceHeader.Options.UseFont = true;
            this.colTreatDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.Caption = "진료일자";
            this.colTreatDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colTreatDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTreatDate.FieldName = "TreatDate";
            this.colTreatDate.Name = "colTreatDate";
            this.colTreatDate.OptionsColumn.AllowEdit = false;
            this.colTreatDate.OptionsColumn.FixedWidth = true;
            this.colTreatDate.OptionsColumn.ReadOnly = true;
            this.colTreatDate.OptionsFilter.AllowAutoFilter = false;
            this.colTreatDate.OptionsFilter.AllowFilter = false;
            this.colTreatDate.Visible = true;
            this.colTreatDate.VisibleIndex = 0;
            this.colTreatDate.Width = 112;
            // 
            // colSelectTooth
            // 
            this.colSelectTooth.AppearanceCell.Options.UseTextOptions = true;
            this.colSelectTooth.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSelectTooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.colSelectTooth.AppearanceHeader.Options.UseFont = true;
            this.colSelectTooth.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelectTooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelectTooth.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSelectTooth.Caption = "치식";
            this.colSelectTooth.FieldName = "SelectTooth";
            this.colSelectTooth.Name = "colSelectTooth";
            this.colSelectTooth.OptionsColumn.AllowEdit = false;
            this.colSelectTooth.OptionsColumn.AllowFocus = false;
            this.colSelectTooth.OptionsColumn.FixedWidth = true;
            this.colSelectTooth.OptionsColumn.ReadOnly = true;
            this.colSelectTooth.OptionsFilter.AllowAutoFilter = false;
            this.colSelectTooth.OptionsFilter.AllowFilter = false;
            this.colSelectTooth.Visible = true;
            this.colSelectTooth.VisibleIndex = 1;
            this.colSelectTooth.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "상병코드";
            this.gridColumn2.FieldName = "DCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 85;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "상병명";
            this.gridColumn3.FieldName = "DiseaseName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 159;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "치식";
            this.gridColumn4.FieldName = "Tooth";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "치식1";
            this.gridColumn5.FieldName = "Tooth1";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "치식2";
            this.gridColumn6.FieldName = "Tooth2";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "치식3";
            this.gridColumn7.FieldName = "Tooth3";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "치식4";
            this.gridColumn8.FieldName = "Tooth4";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.groupBox4);
            this.panelControl2.Controls.Add(this.groupBox3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 365);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 364);
            this.panelControl2.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdTreatDisease);
            this.groupBox4.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox4.Location = new System.Drawing.Point(508, 12);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(480, 349);
            this.groupBox4.TabIndex = 1212;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "선택 처치 입력 상병";
            // 
            // grdTreatDisease
            // 
            this.grdTreatDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatDisease.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatDisease.Location = new System.Drawing.Point(3, 26);
            this.grdTreatDisease.MainView = this.grdTreatDiseaseView;
            this.grdTreatDisease.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTreatDisease.Name = "grdTreatDisease";
            this.grdTreatDisease.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCombo,
            this.repDKind});
            this.grdTreatDisease.Size = new System.Drawing.Size(474, 319);
            this.grdTreatDisease.TabIndex = 2;
            this.grdTreatDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatDiseaseView});
            // 
            // grdTreatDiseaseView
            // 
            this.grdTreatDiseaseView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdTreatDiseaseView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatDiseaseView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatDiseaseView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.grdTreatDiseaseView.DetailHeight = 412;
            this.grdTreatDiseaseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdTreatDiseaseView.GridControl = this.grdTreatDisease;
            this.grdTreatDiseaseView.Name = "grdTreatDiseaseView";
            this.grdTreatDiseaseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdTreatDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdTreatDiseaseView.OptionsView.ShowIndicator = false;
            this.grdTreatDiseaseView.RowHeight = 29;
            this.grdTreatDiseaseView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdTreatDiseaseView_PopupMenuShowing);
            this.grdTreatDiseaseView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdTreatDiseaseView_CellValueChanged);
            this.grdTreatDiseaseView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDiseaseView_MouseClick);
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.Caption = "상병코드";
            this.gridColumn12.FieldName = "DCode";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 110;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.Caption = "상병명";
            this.gridColumn13.FieldName = "DiseaseName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 280;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn14.Caption = "상병구분";
            this.gridColumn14.ColumnEdit = this.repDKind;
            this.gridColumn14.FieldName = "DiseaseKind";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 79;
            // 
            // repDKind
            // 
            this.repDKind.AutoHeight = false;
            this.repDKind.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDKind.DropDownRows = 2;
            this.repDKind.Name = "repDKind";
            this.repDKind.ShowFooter = false;
            this.repDKind.ShowHeader = false;
            this.repDKind.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repDKind_EditValueChanging);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "AUD";
            this.gridColumn15.FieldName = "AUD";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Seq";
            this.gridColumn16.FieldName = "Seq";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // repCombo
            // 
            this.repCombo.AutoHeight = false;
            this.repCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCombo.DropDownRows = 3;
            this.repCombo.Name = "repCombo";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdBundleDisease);
            this.groupBox3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(9, 12);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(490, 349);
            this.groupBox3.TabIndex = 1211;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "선택 묶음버튼 설정 상병";
            // 
            // grdBundleDisease
            // 
            this.grdBundleDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBundleDisease.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdBundleDisease.Location = new System.Drawing.Point(3, 26);
            this.grdBundleDisease.MainView = this.grdBundleDiseaseView;
            this.grdBundleDisease.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdBundleDisease.Name = "grdBundleDisease";
            this.grdBundleDisease.Size = new System.Drawing.Size(484, 319);
            this.grdBundleDisease.TabIndex = 1;
            this.grdBundleDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdBundleDiseaseView});
            // 
            // grdBundleDiseaseView
            // 
            this.grdBundleDiseaseView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdBundleDiseaseView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdBundleDiseaseView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdBundleDiseaseView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdBundleDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11});
            this.grdBundleDiseaseView.DetailHeight = 412;
            this.grdBundleDiseaseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdBundleDiseaseView.GridControl = this.grdBundleDisease;
            this.grdBundleDiseaseView.Name = "grdBundleDiseaseView";
            this.grdBundleDiseaseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdBundleDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdBundleDiseaseView.OptionsView.ShowIndicator = false;
            this.grdBundleDiseaseView.RowHeight = 29;
            this.grdBundleDiseaseView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDiseaseView_MouseClick);
            this.grdBundleDiseaseView.DoubleClick += new System.EventHandler(this.grdDiseaseView_DoubleClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "상병코드";
            this.gridColumn10.FieldName = "DCode";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 110;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.Caption = "상병명";
            this.gridColumn11.FieldName = "DiseaseName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 369;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnDiseaseAll);
            this.panelControl3.Controls.Add(this.btnPreDiseaseAll);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnConfirm);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 729);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1000, 59);
            this.panelControl3.TabIndex = 2;
            // 
            // btnDiseaseAll
            // 
            this.btnDiseaseAll.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnDiseaseAll.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnDiseaseAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDiseaseAll.Appearance.Options.UseBackColor = true;
            this.btnDiseaseAll.Appearance.Options.UseFont = true;
            this.btnDiseaseAll.Appearance.Options.UseForeColor = true;
            this.btnDiseaseAll.Location = new System.Drawing.Point(12, 6);
            this.btnDiseaseAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDiseaseAll.Name = "btnDiseaseAll";
            this.btnDiseaseAll.Size = new System.Drawing.Size(100, 45);
            this.btnDiseaseAll.TabIndex = 1305;
            this.btnDiseaseAll.Text = "전체상병";
            this.btnDiseaseAll.Click += new System.EventHandler(this.btnDiseaseAll_Click);
            // 
            // btnPreDiseaseAll
            // 
            this.btnPreDiseaseAll.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnPreDiseaseAll.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnPreDiseaseAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPreDiseaseAll.Appearance.Options.UseBackColor = true;
            this.btnPreDiseaseAll.Appearance.Options.UseFont = true;
            this.btnPreDiseaseAll.Appearance.Options.UseForeColor = true;
            this.btnPreDiseaseAll.Location = new System.Drawing.Point(119, 7);
            this.btnPreDiseaseAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPreDiseaseAll.Name = "btnPreDiseaseAll";
            this.btnPreDiseaseAll.Size = new System.Drawing.Size(182, 45);
            this.btnPreDiseaseAll.TabIndex = 1304;
            this.btnPreDiseaseAll.Text = "이전상병 전체기간 조회";
            this.btnPreDiseaseAll.Click += new System.EventHandler(this.btnPreDiseaseAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(905, 7);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 45);
            this.btnCancel.TabIndex = 1303;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Location = new System.Drawing.Point(797, 7);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 45);
            this.btnConfirm.TabIndex = 1302;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // contTreat
            // 
            this.contTreat.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.contTreat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.상병삭제ToolStripMenuItem});
            this.contTreat.Name = "contTreat";
            this.contTreat.Size = new System.Drawing.Size(139, 28);
            // 
            // 상병삭제ToolStripMenuItem
            // 
            this.상병삭제ToolStripMenuItem.Name = "상병삭제ToolStripMenuItem";
            this.상병삭제ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.상병삭제ToolStripMenuItem.Text = "상병삭제";
            this.상병삭제ToolStripMenuItem.Click += new System.EventHandler(this.상병삭제ToolStripMenuItem_Click);
            // 
            // contDisease
            // 
            this.contDisease.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.contDisease.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.상병추가ToolStripMenuItem});
            this.contDisease.Name = "contDisease";
            this.contDisease.Size = new System.Drawing.Size(139, 28);
            // 
            // 상병추가ToolStripMenuItem
            // 
            this.상병추가ToolStripMenuItem.Name = "상병추가ToolStripMenuItem";
            this.상병추가ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.상병추가ToolStripMenuItem.Text = "상병추가";
            this.상병추가ToolStripMenuItem.Click += new System.EventHandler(this.상병추가ToolStripMenuItem_Click);
            // 
            // SearchDisease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 788);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDisease";
            this.Text = "상병 선택";
            this.Load += new System.EventHandler(this.SearchDisease_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecommDCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecommDCodeView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPreDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreDiseaseView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatDiseaseView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCombo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBundleDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBundleDiseaseView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.contTreat.ResumeLayout(false);
            this.contDisease.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl grdPreDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPreDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectTooth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.GridControl grdRecommDCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecommDCodeView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.GridControl grdBundleDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBundleDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grdTreatDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private System.Windows.Forms.ContextMenuStrip contTreat;
        private System.Windows.Forms.ToolStripMenuItem 상병삭제ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contDisease;
        private System.Windows.Forms.ToolStripMenuItem 상병추가ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDKind;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.SimpleButton btnPreDiseaseAll;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnDiseaseAll;
    }
}
