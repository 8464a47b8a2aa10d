namespace iProCloud.iProControl {
	partial class ucCalendar {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCalendar));
			this.GrdCalendar = new DevExpress.XtraGrid.GridControl();
			this.GrdviewCalendar = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.일 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.월 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.화 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.수 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.목 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.금 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.토 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TtcCalendar = new DevExpress.Utils.ToolTipController(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.BtnToday = new DevExpress.XtraEditors.SimpleButton();
			this.CboMonth = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CboYear = new DevExpress.XtraEditors.ComboBoxEdit();
			this.BtnYYYY = new DevExpress.XtraEditors.SimpleButton();
			this.BtnMM = new DevExpress.XtraEditors.SimpleButton();
			this.BtnLeft = new DevExpress.XtraEditors.SimpleButton();
			this.BtnRight = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.GrdCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrdviewCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CboMonth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CboYear.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GrdCalendar
			// 
			this.GrdCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.RelationName = "Level1";
			this.GrdCalendar.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.GrdCalendar.Location = new System.Drawing.Point(0, 31);
			this.GrdCalendar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrdCalendar.MainView = this.GrdviewCalendar;
			this.GrdCalendar.Name = "GrdCalendar";
			this.GrdCalendar.Size = new System.Drawing.Size(218, 174);
			this.GrdCalendar.TabIndex = 1058;
			this.GrdCalendar.ToolTipController = this.TtcCalendar;
			this.GrdCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdviewCalendar});
			this.GrdCalendar.Load += new System.EventHandler(this.GrdCalendar_Load);
			this.GrdCalendar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdCalendar_MouseClick);
			this.GrdCalendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrdCalendar_MouseDown);
			// 
			// GrdviewCalendar
			// 
			this.GrdviewCalendar.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.FocusedCell.Options.UseBackColor = true;
			this.GrdviewCalendar.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.FocusedRow.Options.UseBackColor = true;
			this.GrdviewCalendar.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.GrdviewCalendar.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.GrdviewCalendar.Appearance.HorzLine.BackColor = System.Drawing.Color.White;
			this.GrdviewCalendar.Appearance.HorzLine.Options.UseBackColor = true;
			this.GrdviewCalendar.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightCoral;
			this.GrdviewCalendar.Appearance.SelectedRow.Options.UseBackColor = true;
			this.GrdviewCalendar.Appearance.VertLine.BackColor = System.Drawing.Color.White;
			this.GrdviewCalendar.Appearance.VertLine.Options.UseBackColor = true;
			this.GrdviewCalendar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.일,
            this.월,
            this.화,
            this.수,
            this.목,
            this.금,
            this.토});
			this.GrdviewCalendar.GridControl = this.GrdCalendar;
			this.GrdviewCalendar.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			this.GrdviewCalendar.Name = "GrdviewCalendar";
			this.GrdviewCalendar.OptionsBehavior.Editable = false;
			this.GrdviewCalendar.OptionsCustomization.AllowColumnMoving = false;
			this.GrdviewCalendar.OptionsCustomization.AllowColumnResizing = false;
			this.GrdviewCalendar.OptionsCustomization.AllowFilter = false;
			this.GrdviewCalendar.OptionsCustomization.AllowGroup = false;
			this.GrdviewCalendar.OptionsCustomization.AllowSort = false;
			this.GrdviewCalendar.OptionsFilter.AllowColumnMRUFilterList = false;
			this.GrdviewCalendar.OptionsFilter.AllowFilterEditor = false;
			this.GrdviewCalendar.OptionsFilter.AllowMRUFilterList = false;
			this.GrdviewCalendar.OptionsMenu.EnableColumnMenu = false;
			this.GrdviewCalendar.OptionsMenu.EnableFooterMenu = false;
			this.GrdviewCalendar.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.GrdviewCalendar.OptionsSelection.EnableAppearanceHideSelection = false;
			this.GrdviewCalendar.OptionsView.ShowDetailButtons = false;
			this.GrdviewCalendar.OptionsView.ShowGroupPanel = false;
			this.GrdviewCalendar.OptionsView.ShowIndicator = false;
			this.GrdviewCalendar.RowHeight = 6;
			this.GrdviewCalendar.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
			this.GrdviewCalendar.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			this.GrdviewCalendar.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvCalendar_CustomDrawCell);
			// 
			// 일
			// 
			this.일.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.일.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			this.일.AppearanceCell.Options.UseFont = true;
			this.일.AppearanceCell.Options.UseForeColor = true;
			this.일.AppearanceCell.Options.UseTextOptions = true;
			this.일.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.일.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.일.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.일.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.일.AppearanceHeader.Options.UseFont = true;
			this.일.AppearanceHeader.Options.UseForeColor = true;
			this.일.AppearanceHeader.Options.UseTextOptions = true;
			this.일.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.일.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.일.Caption = "일";
			this.일.FieldName = "Sunday";
			this.일.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.일.Name = "일";
			this.일.OptionsColumn.AllowEdit = false;
			this.일.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.일.OptionsColumn.AllowIncrementalSearch = false;
			this.일.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.일.OptionsColumn.AllowMove = false;
			this.일.OptionsColumn.AllowSize = false;
			this.일.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.일.Visible = true;
			this.일.VisibleIndex = 0;
			this.일.Width = 31;
			// 
			// 월
			// 
			this.월.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.월.AppearanceCell.Options.UseFont = true;
			this.월.AppearanceCell.Options.UseTextOptions = true;
			this.월.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.월.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.월.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.월.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.월.AppearanceHeader.Options.UseFont = true;
			this.월.AppearanceHeader.Options.UseForeColor = true;
			this.월.AppearanceHeader.Options.UseTextOptions = true;
			this.월.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.월.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.월.Caption = "월";
			this.월.FieldName = "Monday";
			this.월.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.월.Name = "월";
			this.월.OptionsColumn.AllowEdit = false;
			this.월.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.월.OptionsColumn.AllowIncrementalSearch = false;
			this.월.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.월.OptionsColumn.AllowMove = false;
			this.월.OptionsColumn.AllowSize = false;
			this.월.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.월.Visible = true;
			this.월.VisibleIndex = 1;
			this.월.Width = 31;
			// 
			// 화
			// 
			this.화.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.화.AppearanceCell.Options.UseFont = true;
			this.화.AppearanceCell.Options.UseTextOptions = true;
			this.화.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.화.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.화.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.화.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.화.AppearanceHeader.Options.UseFont = true;
			this.화.AppearanceHeader.Options.UseForeColor = true;
			this.화.AppearanceHeader.Options.UseTextOptions = true;
			this.화.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.화.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.화.Caption = "화";
			this.화.FieldName = "Tuesday";
			this.화.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.화.Name = "화";
			this.화.OptionsColumn.AllowEdit = false;
			this.화.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.화.OptionsColumn.AllowIncrementalSearch = false;
			this.화.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.화.OptionsColumn.AllowMove = false;
			this.화.OptionsColumn.AllowSize = false;
			this.화.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.화.Visible = true;
			this.화.VisibleIndex = 2;
			this.화.Width = 31;
			// 
			// 수
			// 
			this.수.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.수.AppearanceCell.Options.UseFont = true;
			this.수.AppearanceCell.Options.UseTextOptions = true;
			this.수.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.수.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.수.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.수.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.수.AppearanceHeader.Options.UseFont = true;
			this.수.AppearanceHeader.Options.UseForeColor = true;
			this.수.AppearanceHeader.Options.UseTextOptions = true;
			this.수.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.수.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.수.Caption = "수";
			this.수.FieldName = "Wednesday";
			this.수.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.수.Name = "수";
			this.수.OptionsColumn.AllowEdit = false;
			this.수.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.수.OptionsColumn.AllowIncrementalSearch = false;
			this.수.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.수.OptionsColumn.AllowMove = false;
			this.수.OptionsColumn.AllowSize = false;
			this.수.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.수.Visible = true;
			this.수.VisibleIndex = 3;
			this.수.Width = 31;
			// 
			// 목
			// 
			this.목.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.목.AppearanceCell.Options.UseFont = true;
			this.목.AppearanceCell.Options.UseTextOptions = true;
			this.목.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.목.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.목.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.목.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.목.AppearanceHeader.Options.UseFont = true;
			this.목.AppearanceHeader.Options.UseForeColor = true;
			this.목.AppearanceHeader.Options.UseTextOptions = true;
			this.목.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.목.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.목.Caption = "목";
			this.목.FieldName = "Thursday";
			this.목.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.목.Name = "목";
			this.목.OptionsColumn.AllowEdit = false;
			this.목.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.목.OptionsColumn.AllowIncrementalSearch = false;
			this.목.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.목.OptionsColumn.AllowMove = false;
			this.목.OptionsColumn.AllowSize = false;
			this.목.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.목.Visible = true;
			this.목.VisibleIndex = 4;
			this.목.Width = 31;
			// 
			// 금
			// 
			this.금.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.금.AppearanceCell.Options.UseFont = true;
			this.금.AppearanceCell.Options.UseTextOptions = true;
			this.금.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.금.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.금.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.금.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.금.AppearanceHeader.Options.UseFont = true;
			this.금.AppearanceHeader.Options.UseForeColor = true;
			this.금.AppearanceHeader.Options.UseTextOptions = true;
			this.금.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.금.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.금.Caption = "금";
			this.금.FieldName = "Friday";
			this.금.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.금.Name = "금";
			this.금.OptionsColumn.AllowEdit = false;
			this.금.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.금.OptionsColumn.AllowIncrementalSearch = false;
			this.금.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.금.OptionsColumn.AllowMove = false;
			this.금.OptionsColumn.AllowSize = false;
			this.금.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.금.Visible = true;
			this.금.VisibleIndex = 5;
			this.금.Width = 31;
			// 
			// 토
			// 
			this.토.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.토.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			this.토.AppearanceCell.Options.UseFont = true;
			this.토.AppearanceCell.Options.UseForeColor = true;
			this.토.AppearanceCell.Options.UseTextOptions = true;
			this.토.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.토.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.토.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
			this.토.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.토.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			this.토.AppearanceHeader.Options.UseBackColor = true;
			this.토.AppearanceHeader.Options.UseFont = true;
			this.토.AppearanceHeader.Options.UseForeColor = true;
			this.토.AppearanceHeader.Options.UseTextOptions = true;
			this.토.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.토.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.토.Caption = "토";
			this.토.FieldName = "Saturday";
			this.토.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
			this.토.Name = "토";
			this.토.OptionsColumn.AllowEdit = false;
			this.토.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.토.OptionsColumn.AllowIncrementalSearch = false;
			this.토.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.토.OptionsColumn.AllowMove = false;
			this.토.OptionsColumn.AllowSize = false;
			this.토.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.토.Visible = true;
			this.토.VisibleIndex = 6;
			this.토.Width = 31;
			// 
			// TtcCalendar
			// 
			this.TtcCalendar.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TtcCalendar_GetActiveObjectInfo);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.Location = new System.Drawing.Point(81, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(8, 15);
			this.label3.TabIndex = 1061;
			this.label3.Text = ".";
			// 
			// BtnToday
			// 
			this.BtnToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnToday.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
			this.BtnToday.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
			this.BtnToday.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtnToday.Appearance.Options.UseBackColor = true;
			this.BtnToday.Appearance.Options.UseFont = true;
			this.BtnToday.Appearance.Options.UseForeColor = true;
			this.BtnToday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnToday.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.BtnToday.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnToday.Location = new System.Drawing.Point(160, 6);
			this.BtnToday.Name = "BtnToday";
			this.BtnToday.Size = new System.Drawing.Size(58, 20);
			this.BtnToday.TabIndex = 152;
			this.BtnToday.Text = "오늘";
			this.BtnToday.Click += new System.EventHandler(this.BtnToday_Click);
			// 
			// CboMonth
			// 
			this.CboMonth.Location = new System.Drawing.Point(95, 7);
			this.CboMonth.Name = "CboMonth";
			this.CboMonth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.CboMonth.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
			this.CboMonth.Properties.Appearance.Options.UseBackColor = true;
			this.CboMonth.Properties.Appearance.Options.UseFont = true;
			this.CboMonth.Properties.AutoHeight = false;
			this.CboMonth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions1.EnableTransparency = false;
			serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject1.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject1.Options.UseBackColor = true;
			serializableAppearanceObject1.Options.UseFont = true;
			serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject2.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject2.Options.UseBackColor = true;
			serializableAppearanceObject2.Options.UseFont = true;
			serializableAppearanceObject3.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject3.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject3.Options.UseBackColor = true;
			serializableAppearanceObject3.Options.UseFont = true;
			serializableAppearanceObject4.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject4.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject4.Options.UseBackColor = true;
			serializableAppearanceObject4.Options.UseFont = true;
			this.CboMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "12", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.CboMonth.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.CboMonth.Properties.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
			this.CboMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.CboMonth.Size = new System.Drawing.Size(29, 19);
			this.CboMonth.TabIndex = 1063;
			this.CboMonth.SelectedIndexChanged += new System.EventHandler(this.CboMonth_SelectedIndexChanged);
			this.CboMonth.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CboMonth_QueryPopUp);
			// 
			// CboYear
			// 
			this.CboYear.EditValue = "";
			this.CboYear.Location = new System.Drawing.Point(34, 7);
			this.CboYear.Name = "CboYear";
			this.CboYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.CboYear.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
			this.CboYear.Properties.Appearance.Options.UseBackColor = true;
			this.CboYear.Properties.Appearance.Options.UseFont = true;
			this.CboYear.Properties.AutoHeight = false;
			this.CboYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions2.EnableTransparency = false;
			serializableAppearanceObject5.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject5.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject5.Options.UseBackColor = true;
			serializableAppearanceObject5.Options.UseFont = true;
			serializableAppearanceObject6.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject6.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject6.Options.UseBackColor = true;
			serializableAppearanceObject6.Options.UseFont = true;
			serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject7.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject7.Options.UseBackColor = true;
			serializableAppearanceObject7.Options.UseFont = true;
			serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject8.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject8.Options.UseBackColor = true;
			serializableAppearanceObject8.Options.UseFont = true;
			this.CboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "2012", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.CboYear.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.CboYear.Properties.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
			this.CboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.CboYear.Size = new System.Drawing.Size(51, 19);
			this.CboYear.TabIndex = 1063;
			this.CboYear.SelectedIndexChanged += new System.EventHandler(this.CboYear_SelectedIndexChanged);
			this.CboYear.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CboYear_QueryPopUp);
			// 
			// BtnYYYY
			// 
			this.BtnYYYY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnYYYY.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
			this.BtnYYYY.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.BtnYYYY.Appearance.ForeColor = System.Drawing.Color.Black;
			this.BtnYYYY.Appearance.Options.UseBackColor = true;
			this.BtnYYYY.Appearance.Options.UseFont = true;
			this.BtnYYYY.Appearance.Options.UseForeColor = true;
			this.BtnYYYY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnYYYY.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.BtnYYYY.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnYYYY.Location = new System.Drawing.Point(25, 6);
			this.BtnYYYY.Name = "BtnYYYY";
			this.BtnYYYY.Size = new System.Drawing.Size(63, 20);
			this.BtnYYYY.TabIndex = 1064;
			this.BtnYYYY.Text = "YYYY";
			this.BtnYYYY.Click += new System.EventHandler(this.BtnYYYY_Click);
			// 
			// BtnMM
			// 
			this.BtnMM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnMM.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
			this.BtnMM.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
			this.BtnMM.Appearance.ForeColor = System.Drawing.Color.Black;
			this.BtnMM.Appearance.Options.UseBackColor = true;
			this.BtnMM.Appearance.Options.UseFont = true;
			this.BtnMM.Appearance.Options.UseForeColor = true;
			this.BtnMM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnMM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.BtnMM.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnMM.Location = new System.Drawing.Point(92, 6);
			this.BtnMM.Name = "BtnMM";
			this.BtnMM.Size = new System.Drawing.Size(38, 20);
			this.BtnMM.TabIndex = 1065;
			this.BtnMM.Text = "MM";
			this.BtnMM.Click += new System.EventHandler(this.BtnMM_Click);
			// 
			// BtnLeft
			// 
			this.BtnLeft.Appearance.BackColor = System.Drawing.Color.White;
			this.BtnLeft.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.BtnLeft.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.BtnLeft.Appearance.ForeColor = System.Drawing.Color.Turquoise;
			this.BtnLeft.Appearance.Options.UseBackColor = true;
			this.BtnLeft.Appearance.Options.UseBorderColor = true;
			this.BtnLeft.Appearance.Options.UseFont = true;
			this.BtnLeft.Appearance.Options.UseForeColor = true;
			this.BtnLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.BtnLeft.ImageOptions.ImageIndex = 11;
			this.BtnLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnLeft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnLeft.ImageOptions.SvgImage")));
			this.BtnLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.BtnLeft.Location = new System.Drawing.Point(1, 6);
			this.BtnLeft.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.BtnLeft.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnLeft.Margin = new System.Windows.Forms.Padding(0);
			this.BtnLeft.Name = "BtnLeft";
			this.BtnLeft.Size = new System.Drawing.Size(20, 20);
			this.BtnLeft.TabIndex = 1066;
			this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
			// 
			// BtnRight
			// 
			this.BtnRight.Appearance.BackColor = System.Drawing.Color.White;
			this.BtnRight.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.BtnRight.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.BtnRight.Appearance.Options.UseBackColor = true;
			this.BtnRight.Appearance.Options.UseBorderColor = true;
			this.BtnRight.Appearance.Options.UseFont = true;
			this.BtnRight.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.BtnRight.ImageOptions.ImageIndex = 23;
			this.BtnRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnRight.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnRight.ImageOptions.SvgImage")));
			this.BtnRight.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.BtnRight.Location = new System.Drawing.Point(135, 6);
			this.BtnRight.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.BtnRight.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnRight.Margin = new System.Windows.Forms.Padding(0);
			this.BtnRight.Name = "BtnRight";
			this.BtnRight.Size = new System.Drawing.Size(20, 20);
			this.BtnRight.TabIndex = 1067;
			this.BtnRight.Text = "▶";
			this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.BtnYYYY);
			this.panel1.Controls.Add(this.BtnRight);
			this.panel1.Controls.Add(this.BtnLeft);
			this.panel1.Controls.Add(this.BtnToday);
			this.panel1.Controls.Add(this.BtnMM);
			this.panel1.Controls.Add(this.CboMonth);
			this.panel1.Controls.Add(this.CboYear);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(218, 31);
			this.panel1.TabIndex = 1068;
			// 
			// ucCalendar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.GrdCalendar);
			this.Controls.Add(this.panel1);
			this.Name = "ucCalendar";
			this.Size = new System.Drawing.Size(218, 205);
			this.Load += new System.EventHandler(this.ucCalendar_Load);
			((System.ComponentModel.ISupportInitialize)(this.GrdCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrdviewCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CboMonth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CboYear.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraGrid.GridControl GrdCalendar;
		private DevExpress.XtraGrid.Views.Grid.GridView GrdviewCalendar;
		private DevExpress.XtraGrid.Columns.GridColumn 일;
		private DevExpress.XtraGrid.Columns.GridColumn 월;
		private DevExpress.XtraGrid.Columns.GridColumn 화;
		private DevExpress.XtraGrid.Columns.GridColumn 수;
		private DevExpress.XtraGrid.Columns.GridColumn 목;
		private DevExpress.XtraGrid.Columns.GridColumn 금;
		private DevExpress.XtraGrid.Columns.GridColumn 토;
		private DevExpress.XtraEditors.SimpleButton BtnToday;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.ComboBoxEdit CboMonth;
		private DevExpress.XtraEditors.ComboBoxEdit CboYear;
		private DevExpress.Utils.ToolTipController TtcCalendar;
		private DevExpress.XtraEditors.SimpleButton BtnYYYY;
		private DevExpress.XtraEditors.SimpleButton BtnMM;
		private DevExpress.XtraEditors.SimpleButton BtnLeft;
		private DevExpress.XtraEditors.SimpleButton BtnRight;
		private System.Windows.Forms.Panel panel1;
	}
}
