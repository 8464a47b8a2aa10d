namespace iProCloud.iProControl.RxControl
{
    partial class ucVisitList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVisitList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.SearchControl();
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.ucVisitDoc = new iProCloud.iProControl.ComControl.ucBtnSelectDoctor();
            this.cboStatus = new iProCloud.iProControl.ComControl.ucCheckCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDate = new DevExpress.XtraEditors.PanelControl();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.dteVisit = new System.Windows.Forms.DateTimePicker();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.grdVisit = new DevExpress.XtraGrid.GridControl();
            this.grdVisitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCboNurse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCboDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripVisit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit3 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit4 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit5 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit6 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisit7 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripVisitMemo = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDate)).BeginInit();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboNurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.pnlRight);
            this.panelControl1.Controls.Add(this.pnlFilter);
            this.panelControl1.Controls.Add(this.pnlDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 1);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(901, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(875, 6);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnRefresh.Size = new System.Drawing.Size(20, 18);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRight.Controls.Add(this.btnClose);
            this.pnlRight.Controls.Add(this.txtSearch);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(698, 2);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(201, 29);
            this.pnlRight.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(157, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(41, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.EditValue = "";
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearch.Location = new System.Drawing.Point(1, 1);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.txtSearch.Properties.NullValuePrompt = "환자이름, 차트번호";
            this.txtSearch.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchControl1_Properties_ButtonClick);
            this.txtSearch.Properties.Click += new System.EventHandler(this.searchControl1_Properties_Click);
            this.txtSearch.Size = new System.Drawing.Size(154, 26);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // pnlFilter
            // 
            this.pnlFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFilter.Controls.Add(this.ucVisitDoc);
            this.pnlFilter.Controls.Add(this.cboStatus);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFilter.Location = new System.Drawing.Point(257, 2);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(291, 29);
            this.pnlFilter.TabIndex = 5;
            // 
            // ucVisitDoc
            // 
            this.ucVisitDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucVisitDoc.BackColor = System.Drawing.Color.White;
            this.ucVisitDoc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.ucVisitDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucVisitDoc.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.ucVisitDoc.ForeColor = System.Drawing.Color.Black;
            this.ucVisitDoc.Location = new System.Drawing.Point(248, 1);
            this.ucVisitDoc.Name = "ucVisitDoc";
            this.ucVisitDoc.SelectDoctors = null;
            this.ucVisitDoc.Size = new System.Drawing.Size(43, 26);
            this.ucVisitDoc.TabIndex = 3;
            this.ucVisitDoc.Text = "의사";
            this.ucVisitDoc.UseVisualStyleBackColor = false;
            // 
            // cboStatus
            // 
            this.cboStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboStatus.Appearance.Options.UseForeColor = true;
            this.cboStatus.AutoSize = true;
            this.cboStatus.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboStatus.Location = new System.Drawing.Point(42, 1);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(203, 26);
            this.cboStatus.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "상태";
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDate.Controls.Add(this.btnRight);
            this.pnlDate.Controls.Add(this.btnLeft);
            this.pnlDate.Controls.Add(this.dteVisit);
            this.pnlDate.Controls.Add(this.labelControl6);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDate.Location = new System.Drawing.Point(2, 2);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(255, 29);
            this.pnlDate.TabIndex = 0;
            // 
            // btnRight
            // 
            this.btnRight.Appearance.Options.UseFont = true;
            this.btnRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.ImageOptions.Image")));
            this.btnRight.Location = new System.Drawing.Point(232, 1);
            this.btnRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(22, 27);
            this.btnRight.TabIndex = 3;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Appearance.Options.UseFont = true;
            this.btnLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.ImageOptions.Image")));
            this.btnLeft.Location = new System.Drawing.Point(72, 1);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(22, 27);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // dteVisit
            // 
            this.dteVisit.CustomFormat = "yyyy-MM-dd(ddd)";
            this.dteVisit.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteVisit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteVisit.Location = new System.Drawing.Point(94, 1);
            this.dteVisit.Name = "dteVisit";
            this.dteVisit.Size = new System.Drawing.Size(138, 27);
            this.dteVisit.TabIndex = 2;
            this.dteVisit.ValueChanged += new System.EventHandler(this.DteVisit_ValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(5, 4);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 20);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "접수일자";
            // 
            // grdVisit
            // 
            this.grdVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVisit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grdVisit.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdVisit.Location = new System.Drawing.Point(2, 34);
            this.grdVisit.MainView = this.grdVisitView;
            this.grdVisit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grdVisit.Name = "grdVisit";
            this.grdVisit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.gridCboDoctor,
            this.gridCboNurse});
            this.grdVisit.Size = new System.Drawing.Size(901, 306);
            this.grdVisit.TabIndex = 0;
            this.grdVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVisitView});
            // 
            // grdVisitView
            // 
            this.grdVisitView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdVisitView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdVisitView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVisitView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVisitView.Appearance.GroupRow.Font = new System.Drawing.Font("GulimChe", 9F);
            this.grdVisitView.Appearance.GroupRow.Options.UseFont = true;
            this.grdVisitView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.grdVisitView.ColumnPanelRowHeight = 30;
            this.grdVisitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Col1,
            this.Col2,
            this.Col21,
            this.Col3,
            this.gridColumn2,
            this.Col4,
            this.Col5,
            this.Col6,
            this.Col19,
            this.ColMemo,
            this.Col8,
            this.Col9,
            this.Col10,
            this.Col11,
            this.Col12,
            this.Col13,
            this.Col14,
            this.Col15,
            this.Col16,
            this.Col17,
            this.Col18,
            this.Col20,
            this.Col22,
            this.Col23,
            this.Col24,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.grdVisitView.DetailHeight = 327;
            this.grdVisitView.FixedLineWidth = 1;
            this.grdVisitView.GridControl = this.grdVisit;
            this.grdVisitView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "(환자 수 : {0})")});
            this.grdVisitView.IndicatorWidth = 35;
            this.grdVisitView.Name = "grdVisitView";
            this.grdVisitView.OptionsEditForm.EditFormColumnCount = 2;
            this.grdVisitView.OptionsEditForm.FormCaptionFormat = "메모 변경";
            this.grdVisitView.OptionsEditForm.PopupEditFormWidth = 300;
            this.grdVisitView.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.grdVisitView.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.grdVisitView.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.grdVisitView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVisitView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdVisitView.OptionsView.ColumnAutoWidth = false;
            this.grdVisitView.OptionsView.ShowGroupPanel = false;
            this.grdVisitView.RowHeight = 20;
            this.grdVisitView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GrdVisitView_CustomDrawRowIndicator);
            this.grdVisitView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GrdVisitView_CustomDrawCell);
            this.grdVisitView.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.grdVisitView_EditFormPrepared);
            this.grdVisitView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdVisitView_ShowingPopupEditForm);
            this.grdVisitView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdVisitView_ValidateRow);
            this.grdVisitView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVisitView_KeyDown);
            this.grdVisitView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdVisitView_MouseDown);
            // 
            // Col1
            // 
            this.Col1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.Col1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.Col1.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col1.AppearanceCell.Options.UseBackColor = true;
            this.Col1.AppearanceCell.Options.UseFont = true;
            this.Col1.AppearanceCell.Options.UseForeColor = true;
            this.Col1.AppearanceCell.Options.UseTextOptions = true;
            this.Col1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col1.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col1.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col1.AppearanceHeader.Options.UseBackColor = true;
            this.Col1.AppearanceHeader.Options.UseFont = true;
            this.Col1.AppearanceHeader.Options.UseForeColor = true;
            this.Col1.AppearanceHeader.Options.UseTextOptions = true;
            this.Col1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col1.Caption = "차트번호";
            this.Col1.FieldName = "ChartID";
            this.Col1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.Col1.MinWidth = 17;
            this.Col1.Name = "Col1";
            this.Col1.OptionsColumn.AllowEdit = false;
            this.Col1.OptionsColumn.AllowMove = false;
            this.Col1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col1.OptionsColumn.FixedWidth = true;
            this.Col1.Visible = true;
            this.Col1.VisibleIndex = 1;
            this.Col1.Width = 105;
            // 
            // Col2
            // 
            this.Col2.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col2.AppearanceCell.Options.UseFont = true;
            this.Col2.AppearanceCell.Options.UseForeColor = true;
            this.Col2.AppearanceCell.Options.UseTextOptions = true;
            this.Col2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col2.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col2.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col2.AppearanceHeader.Options.UseBackColor = true;
            this.Col2.AppearanceHeader.Options.UseFont = true;
            this.Col2.AppearanceHeader.Options.UseForeColor = true;
            this.Col2.AppearanceHeader.Options.UseTextOptions = true;
            this.Col2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col2.Caption = "환자이름";
            this.Col2.FieldName = "Name";
            this.Col2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.Col2.MinWidth = 17;
            this.Col2.Name = "Col2";
            this.Col2.OptionsColumn.AllowEdit = false;
            this.Col2.OptionsColumn.AllowMove = false;
            this.Col2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col2.OptionsColumn.FixedWidth = true;
            this.Col2.Visible = true;
            this.Col2.VisibleIndex = 0;
            this.Col2.Width = 110;
            // 
            // Col21
            // 
            this.Col21.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col21.AppearanceCell.Options.UseFont = true;
            this.Col21.AppearanceCell.Options.UseForeColor = true;
            this.Col21.AppearanceCell.Options.UseTextOptions = true;
            this.Col21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col21.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col21.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col21.AppearanceHeader.Options.UseBackColor = true;
            this.Col21.AppearanceHeader.Options.UseFont = true;
            this.Col21.AppearanceHeader.Options.UseForeColor = true;
            this.Col21.AppearanceHeader.Options.UseTextOptions = true;
            this.Col21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col21.Caption = "치과위생사";
            this.Col21.ColumnEdit = this.gridCboNurse;
            this.Col21.FieldName = "Nurse";
            this.Col21.MinWidth = 17;
            this.Col21.Name = "Col21";
            this.Col21.OptionsColumn.AllowEdit = false;
            this.Col21.OptionsColumn.AllowMove = false;
            this.Col21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col21.OptionsColumn.FixedWidth = true;
            this.Col21.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col21.Visible = true;
            this.Col21.VisibleIndex = 15;
            this.Col21.Width = 90;
            // 
            // gridCboNurse
            // 
            this.gridCboNurse.AutoHeight = false;
            this.gridCboNurse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboNurse.Name = "gridCboNurse";
            this.gridCboNurse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // Col3
            // 
            this.Col3.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col3.AppearanceCell.Options.UseFont = true;
            this.Col3.AppearanceCell.Options.UseForeColor = true;
            this.Col3.AppearanceCell.Options.UseTextOptions = true;
            this.Col3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col3.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col3.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col3.AppearanceHeader.Options.UseBackColor = true;
            this.Col3.AppearanceHeader.Options.UseFont = true;
            this.Col3.AppearanceHeader.Options.UseForeColor = true;
            this.Col3.AppearanceHeader.Options.UseTextOptions = true;
            this.Col3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col3.Caption = "접수의사";
            this.Col3.ColumnEdit = this.gridCboDoctor;
            this.Col3.FieldName = "Doctor";
            this.Col3.MinWidth = 17;
            this.Col3.Name = "Col3";
            this.Col3.OptionsColumn.AllowEdit = false;
            this.Col3.OptionsColumn.AllowMove = false;
            this.Col3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col3.OptionsColumn.FixedWidth = true;
            this.Col3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col3.Visible = true;
            this.Col3.VisibleIndex = 2;
            this.Col3.Width = 79;
            // 
            // gridCboDoctor
            // 
            this.gridCboDoctor.AutoHeight = false;
            this.gridCboDoctor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboDoctor.DropDownRows = 15;
            this.gridCboDoctor.Name = "gridCboDoctor";
            this.gridCboDoctor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "상태";
            this.gridColumn2.FieldName = "State";
            this.gridColumn2.MinWidth = 16;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 70;
            // 
            // Col4
            // 
            this.Col4.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col4.AppearanceCell.Options.UseFont = true;
            this.Col4.AppearanceCell.Options.UseForeColor = true;
            this.Col4.AppearanceCell.Options.UseTextOptions = true;
            this.Col4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col4.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col4.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col4.AppearanceHeader.Options.UseBackColor = true;
            this.Col4.AppearanceHeader.Options.UseFont = true;
            this.Col4.AppearanceHeader.Options.UseForeColor = true;
            this.Col4.AppearanceHeader.Options.UseTextOptions = true;
            this.Col4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col4.Caption = "예약시간";
            this.Col4.DisplayFormat.FormatString = "d";
            this.Col4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Col4.FieldName = "AppDateTime";
            this.Col4.MinWidth = 17;
            this.Col4.Name = "Col4";
            this.Col4.OptionsColumn.AllowEdit = false;
            this.Col4.OptionsColumn.AllowMove = false;
            this.Col4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col4.OptionsColumn.FixedWidth = true;
            this.Col4.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col4.Visible = true;
            this.Col4.VisibleIndex = 4;
            this.Col4.Width = 79;
            // 
            // Col5
            // 
            this.Col5.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col5.AppearanceCell.Options.UseFont = true;
            this.Col5.AppearanceCell.Options.UseForeColor = true;
            this.Col5.AppearanceCell.Options.UseTextOptions = true;
            this.Col5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col5.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col5.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col5.AppearanceHeader.Options.UseBackColor = true;
            this.Col5.AppearanceHeader.Options.UseFont = true;
            this.Col5.AppearanceHeader.Options.UseForeColor = true;
            this.Col5.AppearanceHeader.Options.UseTextOptions = true;
            this.Col5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col5.Caption = "접수시간";
            this.Col5.DisplayFormat.FormatString = "t";
            this.Col5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Col5.FieldName = "VisitTime";
            this.Col5.MinWidth = 17;
            this.Col5.Name = "Col5";
            this.Col5.OptionsColumn.AllowEdit = false;
            this.Col5.OptionsColumn.AllowMove = false;
            this.Col5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col5.OptionsColumn.FixedWidth = true;
            this.Col5.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col5.Visible = true;
            this.Col5.VisibleIndex = 5;
            this.Col5.Width = 80;
            // 
            // Col6
            // 
            this.Col6.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col6.AppearanceCell.Options.UseFont = true;
            this.Col6.AppearanceCell.Options.UseForeColor = true;
            this.Col6.AppearanceCell.Options.UseTextOptions = true;
            this.Col6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col6.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col6.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col6.AppearanceHeader.Options.UseBackColor = true;
            this.Col6.AppearanceHeader.Options.UseFont = true;
            this.Col6.AppearanceHeader.Options.UseForeColor = true;
            this.Col6.AppearanceHeader.Options.UseTextOptions = true;
            this.Col6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col6.Caption = "대기시간";
            this.Col6.DisplayFormat.FormatString = "{0:N0}분";
            this.Col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Col6.FieldName = "WaitTime";
            this.Col6.MinWidth = 17;
            this.Col6.Name = "Col6";
            this.Col6.OptionsColumn.AllowEdit = false;
            this.Col6.OptionsColumn.AllowMove = false;
            this.Col6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col6.OptionsColumn.FixedWidth = true;
            this.Col6.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col6.Visible = true;
            this.Col6.VisibleIndex = 6;
            this.Col6.Width = 80;
            // 
            // Col19
            // 
            this.Col19.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col19.AppearanceCell.Options.UseFont = true;
            this.Col19.AppearanceCell.Options.UseForeColor = true;
            this.Col19.AppearanceCell.Options.UseTextOptions = true;
            this.Col19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col19.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col19.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col19.AppearanceHeader.Options.UseBackColor = true;
            this.Col19.AppearanceHeader.Options.UseFont = true;
            this.Col19.AppearanceHeader.Options.UseForeColor = true;
            this.Col19.AppearanceHeader.Options.UseTextOptions = true;
            this.Col19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col19.Caption = "PC이름";
            this.Col19.FieldName = "PcName";
            this.Col19.MinWidth = 17;
            this.Col19.Name = "Col19";
            this.Col19.OptionsColumn.AllowEdit = false;
            this.Col19.OptionsColumn.AllowMove = false;
            this.Col19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col19.OptionsColumn.FixedWidth = true;
            this.Col19.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col19.Visible = true;
            this.Col19.VisibleIndex = 7;
            this.Col19.Width = 87;
            // 
            // ColMemo
            // 
            this.ColMemo.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.ColMemo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColMemo.AppearanceCell.Options.UseFont = true;
            this.ColMemo.AppearanceCell.Options.UseForeColor = true;
            this.ColMemo.AppearanceCell.Options.UseTextOptions = true;
            this.ColMemo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColMemo.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.ColMemo.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColMemo.AppearanceHeader.Options.UseBackColor = true;
            this.ColMemo.AppearanceHeader.Options.UseFont = true;
            this.ColMemo.AppearanceHeader.Options.UseForeColor = true;
            this.ColMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.ColMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColMemo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColMemo.Caption = "접수메모";
            this.ColMemo.FieldName = "ToDo";
            this.ColMemo.MinWidth = 17;
            this.ColMemo.Name = "ColMemo";
            this.ColMemo.OptionsColumn.AllowEdit = false;
            this.ColMemo.OptionsColumn.AllowMove = false;
            this.ColMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ColMemo.OptionsColumn.FixedWidth = true;
            this.ColMemo.OptionsEditForm.ColumnSpan = 2;
            this.ColMemo.OptionsEditForm.UseEditorColRowSpan = false;
            this.ColMemo.Visible = true;
            this.ColMemo.VisibleIndex = 8;
            this.ColMemo.Width = 149;
            // 
            // Col8
            // 
            this.Col8.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col8.AppearanceCell.Options.UseFont = true;
            this.Col8.AppearanceCell.Options.UseForeColor = true;
            this.Col8.AppearanceCell.Options.UseTextOptions = true;
            this.Col8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col8.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col8.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col8.AppearanceHeader.Options.UseBackColor = true;
            this.Col8.AppearanceHeader.Options.UseFont = true;
            this.Col8.AppearanceHeader.Options.UseForeColor = true;
            this.Col8.AppearanceHeader.Options.UseTextOptions = true;
            this.Col8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col8.Caption = "VisitID";
            this.Col8.FieldName = "VisitID";
            this.Col8.MinWidth = 17;
            this.Col8.Name = "Col8";
            this.Col8.OptionsColumn.AllowEdit = false;
            this.Col8.OptionsColumn.AllowFocus = false;
            this.Col8.OptionsColumn.AllowMove = false;
            this.Col8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col8.OptionsColumn.FixedWidth = true;
            this.Col8.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col8.Width = 65;
            // 
            // Col9
            // 
            this.Col9.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col9.AppearanceCell.Options.UseFont = true;
            this.Col9.AppearanceCell.Options.UseForeColor = true;
            this.Col9.AppearanceCell.Options.UseTextOptions = true;
            this.Col9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col9.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col9.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col9.AppearanceHeader.Options.UseBackColor = true;
            this.Col9.AppearanceHeader.Options.UseFont = true;
            this.Col9.AppearanceHeader.Options.UseForeColor = true;
            this.Col9.AppearanceHeader.Options.UseTextOptions = true;
            this.Col9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col9.Caption = "ID";
            this.Col9.FieldName = "ID";
            this.Col9.MinWidth = 17;
            this.Col9.Name = "Col9";
            this.Col9.OptionsColumn.AllowEdit = false;
            this.Col9.OptionsColumn.AllowFocus = false;
            this.Col9.OptionsColumn.AllowMove = false;
            this.Col9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col9.OptionsColumn.FixedWidth = true;
            this.Col9.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col9.Width = 65;
            // 
            // Col10
            // 
            this.Col10.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col10.AppearanceCell.Options.UseFont = true;
            this.Col10.AppearanceCell.Options.UseForeColor = true;
            this.Col10.AppearanceCell.Options.UseTextOptions = true;
            this.Col10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col10.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col10.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col10.AppearanceHeader.Options.UseBackColor = true;
            this.Col10.AppearanceHeader.Options.UseFont = true;
            this.Col10.AppearanceHeader.Options.UseForeColor = true;
            this.Col10.AppearanceHeader.Options.UseTextOptions = true;
            this.Col10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col10.Caption = "신/구";
            this.Col10.FieldName = "SinGuYN";
            this.Col10.MinWidth = 17;
            this.Col10.Name = "Col10";
            this.Col10.OptionsColumn.AllowEdit = false;
            this.Col10.OptionsColumn.AllowMove = false;
            this.Col10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col10.OptionsColumn.FixedWidth = true;
            this.Col10.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col10.Visible = true;
            this.Col10.VisibleIndex = 9;
            this.Col10.Width = 65;
            // 
            // Col11
            // 
            this.Col11.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col11.AppearanceCell.Options.UseFont = true;
            this.Col11.AppearanceCell.Options.UseForeColor = true;
            this.Col11.AppearanceCell.Options.UseTextOptions = true;
            this.Col11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col11.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col11.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col11.AppearanceHeader.Options.UseBackColor = true;
            this.Col11.AppearanceHeader.Options.UseFont = true;
            this.Col11.AppearanceHeader.Options.UseForeColor = true;
            this.Col11.AppearanceHeader.Options.UseTextOptions = true;
            this.Col11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col11.Caption = "나이";
            this.Col11.FieldName = "Age";
            this.Col11.MinWidth = 17;
            this.Col11.Name = "Col11";
            this.Col11.OptionsColumn.AllowEdit = false;
            this.Col11.OptionsColumn.AllowMove = false;
            this.Col11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col11.OptionsColumn.FixedWidth = true;
            this.Col11.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col11.Visible = true;
            this.Col11.VisibleIndex = 10;
            this.Col11.Width = 44;
            // 
            // Col12
            // 
            this.Col12.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col12.AppearanceCell.Options.UseFont = true;
            this.Col12.AppearanceCell.Options.UseForeColor = true;
            this.Col12.AppearanceCell.Options.UseTextOptions = true;
            this.Col12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col12.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col12.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col12.AppearanceHeader.Options.UseBackColor = true;
            this.Col12.AppearanceHeader.Options.UseFont = true;
            this.Col12.AppearanceHeader.Options.UseForeColor = true;
            this.Col12.AppearanceHeader.Options.UseTextOptions = true;
            this.Col12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col12.Caption = "성별";
            this.Col12.FieldName = "Gender";
            this.Col12.MinWidth = 17;
            this.Col12.Name = "Col12";
            this.Col12.OptionsColumn.AllowEdit = false;
            this.Col12.OptionsColumn.AllowMove = false;
            this.Col12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col12.OptionsColumn.FixedWidth = true;
            this.Col12.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col12.Visible = true;
            this.Col12.VisibleIndex = 11;
            this.Col12.Width = 44;
            // 
            // Col13
            // 
            this.Col13.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col13.AppearanceCell.Options.UseFont = true;
            this.Col13.AppearanceCell.Options.UseForeColor = true;
            this.Col13.AppearanceCell.Options.UseTextOptions = true;
            this.Col13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col13.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col13.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col13.AppearanceHeader.Options.UseBackColor = true;
            this.Col13.AppearanceHeader.Options.UseFont = true;
            this.Col13.AppearanceHeader.Options.UseForeColor = true;
            this.Col13.AppearanceHeader.Options.UseTextOptions = true;
            this.Col13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col13.Caption = "접수구분";
            this.Col13.FieldName = "AppGubun";
            this.Col13.MinWidth = 17;
            this.Col13.Name = "Col13";
            this.Col13.OptionsColumn.AllowEdit = false;
            this.Col13.OptionsColumn.AllowMove = false;
            this.Col13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col13.OptionsColumn.FixedWidth = true;
            this.Col13.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col13.Visible = true;
            this.Col13.VisibleIndex = 12;
            this.Col13.Width = 80;
            // 
            // Col14
            // 
            this.Col14.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col14.AppearanceCell.Options.UseFont = true;
            this.Col14.AppearanceCell.Options.UseForeColor = true;
            this.Col14.AppearanceCell.Options.UseTextOptions = true;
            this.Col14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col14.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col14.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col14.AppearanceHeader.Options.UseBackColor = true;
            this.Col14.AppearanceHeader.Options.UseFont = true;
            this.Col14.AppearanceHeader.Options.UseForeColor = true;
            this.Col14.Caption = "순서";
            this.Col14.FieldName = "DateSeq";
            this.Col14.MinWidth = 17;
            this.Col14.Name = "Col14";
            this.Col14.OptionsColumn.AllowEdit = false;
            this.Col14.OptionsColumn.AllowFocus = false;
            this.Col14.OptionsColumn.AllowMove = false;
            this.Col14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col14.OptionsColumn.FixedWidth = true;
            this.Col14.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col14.Width = 65;
            // 
            // Col15
            // 
            this.Col15.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col15.AppearanceCell.Options.UseFont = true;
            this.Col15.AppearanceCell.Options.UseForeColor = true;
            this.Col15.AppearanceCell.Options.UseTextOptions = true;
            this.Col15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col15.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col15.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col15.AppearanceHeader.Options.UseBackColor = true;
            this.Col15.AppearanceHeader.Options.UseFont = true;
            this.Col15.AppearanceHeader.Options.UseForeColor = true;
            this.Col15.Caption = "DoctorID(H)";
            this.Col15.FieldName = "DoctorID";
            this.Col15.MinWidth = 17;
            this.Col15.Name = "Col15";
            this.Col15.OptionsColumn.AllowEdit = false;
            this.Col15.OptionsColumn.AllowFocus = false;
            this.Col15.OptionsColumn.AllowMove = false;
            this.Col15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col15.OptionsColumn.FixedWidth = true;
            this.Col15.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col15.Width = 65;
            // 
            // Col16
            // 
            this.Col16.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col16.AppearanceCell.Options.UseFont = true;
            this.Col16.AppearanceCell.Options.UseForeColor = true;
            this.Col16.AppearanceCell.Options.UseTextOptions = true;
            this.Col16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col16.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col16.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col16.AppearanceHeader.Options.UseBackColor = true;
            this.Col16.AppearanceHeader.Options.UseFont = true;
            this.Col16.AppearanceHeader.Options.UseForeColor = true;
            this.Col16.AppearanceHeader.Options.UseTextOptions = true;
            this.Col16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col16.Caption = "체어명";
            this.Col16.FieldName = "Slot";
            this.Col16.MinWidth = 17;
            this.Col16.Name = "Col16";
            this.Col16.OptionsColumn.AllowEdit = false;
            this.Col16.OptionsColumn.AllowMove = false;
            this.Col16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col16.OptionsColumn.FixedWidth = true;
            this.Col16.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col16.Visible = true;
            this.Col16.VisibleIndex = 13;
            this.Col16.Width = 79;
            // 
            // Col17
            // 
            this.Col17.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col17.AppearanceCell.Options.UseFont = true;
            this.Col17.AppearanceCell.Options.UseForeColor = true;
            this.Col17.AppearanceCell.Options.UseTextOptions = true;
            this.Col17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col17.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col17.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col17.AppearanceHeader.Options.UseBackColor = true;
            this.Col17.AppearanceHeader.Options.UseFont = true;
            this.Col17.AppearanceHeader.Options.UseForeColor = true;
            this.Col17.AppearanceHeader.Options.UseTextOptions = true;
            this.Col17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col17.Caption = "예약종류";
            this.Col17.FieldName = "Gubun2";
            this.Col17.MinWidth = 17;
            this.Col17.Name = "Col17";
            this.Col17.OptionsColumn.AllowEdit = false;
            this.Col17.OptionsColumn.AllowMove = false;
            this.Col17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col17.OptionsColumn.FixedWidth = true;
            this.Col17.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col17.Visible = true;
            this.Col17.VisibleIndex = 14;
            this.Col17.Width = 90;
            // 
            // Col18
            // 
            this.Col18.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col18.AppearanceCell.Options.UseFont = true;
            this.Col18.AppearanceCell.Options.UseForeColor = true;
            this.Col18.AppearanceCell.Options.UseTextOptions = true;
            this.Col18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col18.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col18.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col18.AppearanceHeader.Options.UseBackColor = true;
            this.Col18.AppearanceHeader.Options.UseFont = true;
            this.Col18.AppearanceHeader.Options.UseForeColor = true;
            this.Col18.Caption = "색상표시";
            this.Col18.FieldName = "VisitColor";
            this.Col18.MinWidth = 17;
            this.Col18.Name = "Col18";
            this.Col18.OptionsColumn.AllowEdit = false;
            this.Col18.OptionsColumn.AllowMove = false;
            this.Col18.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col18.Width = 65;
            // 
            // Col20
            // 
            this.Col20.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col20.AppearanceCell.Options.UseFont = true;
            this.Col20.AppearanceCell.Options.UseForeColor = true;
            this.Col20.AppearanceCell.Options.UseTextOptions = true;
            this.Col20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col20.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col20.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col20.AppearanceHeader.Options.UseBackColor = true;
            this.Col20.AppearanceHeader.Options.UseFont = true;
            this.Col20.AppearanceHeader.Options.UseForeColor = true;
            this.Col20.Caption = "늦게온시간";
            this.Col20.FieldName = "DelayTime";
            this.Col20.MinWidth = 17;
            this.Col20.Name = "Col20";
            this.Col20.OptionsColumn.AllowEdit = false;
            this.Col20.OptionsColumn.AllowMove = false;
            this.Col20.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col20.Width = 86;
            // 
            // Col22
            // 
            this.Col22.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col22.AppearanceCell.Options.UseFont = true;
            this.Col22.AppearanceCell.Options.UseForeColor = true;
            this.Col22.AppearanceCell.Options.UseTextOptions = true;
            this.Col22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col22.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col22.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col22.AppearanceHeader.Options.UseBackColor = true;
            this.Col22.AppearanceHeader.Options.UseFont = true;
            this.Col22.AppearanceHeader.Options.UseForeColor = true;
            this.Col22.Caption = "접수의사";
            this.Col22.FieldName = "Doctor_H";
            this.Col22.MinWidth = 17;
            this.Col22.Name = "Col22";
            this.Col22.OptionsColumn.AllowEdit = false;
            this.Col22.OptionsColumn.AllowMove = false;
            this.Col22.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col22.Width = 65;
            // 
            // Col23
            // 
            this.Col23.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col23.AppearanceCell.Options.UseFont = true;
            this.Col23.AppearanceCell.Options.UseForeColor = true;
            this.Col23.AppearanceCell.Options.UseTextOptions = true;
            this.Col23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col23.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col23.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col23.AppearanceHeader.Options.UseBackColor = true;
            this.Col23.AppearanceHeader.Options.UseFont = true;
            this.Col23.AppearanceHeader.Options.UseForeColor = true;
            this.Col23.Caption = "진료과";
            this.Col23.FieldName = "Kwa_H";
            this.Col23.MinWidth = 17;
            this.Col23.Name = "Col23";
            this.Col23.OptionsColumn.AllowEdit = false;
            this.Col23.OptionsColumn.AllowMove = false;
            this.Col23.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col23.Width = 78;
            // 
            // Col24
            // 
            this.Col24.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.Col24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col24.AppearanceCell.Options.UseFont = true;
            this.Col24.AppearanceCell.Options.UseForeColor = true;
            this.Col24.AppearanceCell.Options.UseTextOptions = true;
            this.Col24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col24.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col24.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col24.AppearanceHeader.Options.UseBackColor = true;
            this.Col24.AppearanceHeader.Options.UseFont = true;
            this.Col24.AppearanceHeader.Options.UseForeColor = true;
            this.Col24.AppearanceHeader.Options.UseTextOptions = true;
            this.Col24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col24.Caption = "감염병정보";
            this.Col24.FieldName = "DUR";
            this.Col24.MinWidth = 17;
            this.Col24.Name = "Col24";
            this.Col24.OptionsColumn.AllowEdit = false;
            this.Col24.OptionsColumn.AllowMove = false;
            this.Col24.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col24.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Col24.Visible = true;
            this.Col24.VisibleIndex = 16;
            this.Col24.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.Caption = "VisitDate";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "예약접수";
            this.gridColumn3.FieldName = "AppTimeID";
            this.gridColumn3.MinWidth = 16;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Width = 58;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "접수구분";
            this.gridColumn4.FieldName = "Gubun";
            this.gridColumn4.MinWidth = 16;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Width = 58;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemTimeEdit1.Mask.EditMask = "t";
            this.repositoryItemTimeEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripVisit1,
            this.StripVisit2,
            this.StripVisit3,
            this.StripVisit4,
            this.StripVisit5,
            this.StripVisit6,
            this.StripVisit7,
            this.StripVisitMemo});
            this.cmsMenu.Name = "contextMenuStrip1";
            this.cmsMenu.Size = new System.Drawing.Size(222, 196);
            this.cmsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenu_Opening);
            // 
            // StripVisit1
            // 
            this.StripVisit1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit1.Name = "StripVisit1";
            this.StripVisit1.Size = new System.Drawing.Size(221, 24);
            this.StripVisit1.Text = "접수 취소";
            this.StripVisit1.Click += new System.EventHandler(this.StripVisit1_Click);
            // 
            // StripVisit2
            // 
            this.StripVisit2.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit2.Name = "StripVisit2";
            this.StripVisit2.Size = new System.Drawing.Size(221, 24);
            this.StripVisit2.Text = "진료실로 보내기";
            this.StripVisit2.Click += new System.EventHandler(this.StripVisit2_Click);
            // 
            // StripVisit3
            // 
            this.StripVisit3.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit3.Name = "StripVisit3";
            this.StripVisit3.Size = new System.Drawing.Size(221, 24);
            this.StripVisit3.Text = "진료실로 보내기 취소";
            this.StripVisit3.Click += new System.EventHandler(this.StripVisit3_Click);
            // 
            // StripVisit4
            // 
            this.StripVisit4.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit4.Name = "StripVisit4";
            this.StripVisit4.Size = new System.Drawing.Size(221, 24);
            this.StripVisit4.Text = "진료완료";
            this.StripVisit4.Click += new System.EventHandler(this.StripVisit4_Click);
            // 
            // StripVisit5
            // 
            this.StripVisit5.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit5.Name = "StripVisit5";
            this.StripVisit5.Size = new System.Drawing.Size(221, 24);
            this.StripVisit5.Text = "진료완료 취소";
            this.StripVisit5.Click += new System.EventHandler(this.StripVisit5_Click);
            // 
            // StripVisit6
            // 
            this.StripVisit6.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit6.Name = "StripVisit6";
            this.StripVisit6.Size = new System.Drawing.Size(221, 24);
            this.StripVisit6.Text = "완료";
            this.StripVisit6.Click += new System.EventHandler(this.StripVisit6_Click);
            // 
            // StripVisit7
            // 
            this.StripVisit7.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit7.Name = "StripVisit7";
            this.StripVisit7.Size = new System.Drawing.Size(221, 24);
            this.StripVisit7.Text = "완료 취소";
            this.StripVisit7.Click += new System.EventHandler(this.StripVisit7_Click);
            // 
            // StripVisitMemo
            // 
            this.StripVisitMemo.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.StripVisitMemo.Name = "StripVisitMemo";
            this.StripVisitMemo.Size = new System.Drawing.Size(221, 24);
            this.StripVisitMemo.Text = "접수메모 변경(F2)";
            this.StripVisitMemo.Click += new System.EventHandler(this.StripVisitMemo_Click);
            // 
            // ucVisitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grdVisit);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ucVisitList";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Size = new System.Drawing.Size(905, 341);
            this.Tag = "653, 341";
            this.Load += new System.EventHandler(this.ucVisit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDate)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisitView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboNurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboDoctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVisitView;
        private DevExpress.XtraGrid.Columns.GridColumn Col1;
        private DevExpress.XtraGrid.Columns.GridColumn Col2;
        private DevExpress.XtraGrid.Columns.GridColumn Col21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboNurse;
        private DevExpress.XtraGrid.Columns.GridColumn Col3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn Col4;
        private DevExpress.XtraGrid.Columns.GridColumn Col5;
        private DevExpress.XtraGrid.Columns.GridColumn Col6;
        private DevExpress.XtraGrid.Columns.GridColumn Col19;
        private DevExpress.XtraGrid.Columns.GridColumn ColMemo;
        private DevExpress.XtraGrid.Columns.GridColumn Col8;
        private DevExpress.XtraGrid.Columns.GridColumn Col9;
        private DevExpress.XtraGrid.Columns.GridColumn Col10;
        private DevExpress.XtraGrid.Columns.GridColumn Col11;
        private DevExpress.XtraGrid.Columns.GridColumn Col12;
        private DevExpress.XtraGrid.Columns.GridColumn Col13;
        private DevExpress.XtraGrid.Columns.GridColumn Col14;
        private DevExpress.XtraGrid.Columns.GridColumn Col15;
        private DevExpress.XtraGrid.Columns.GridColumn Col16;
        private DevExpress.XtraGrid.Columns.GridColumn Col17;
        private DevExpress.XtraGrid.Columns.GridColumn Col18;
        private DevExpress.XtraGrid.Columns.GridColumn Col20;
        private DevExpress.XtraGrid.Columns.GridColumn Col22;
        private DevExpress.XtraGrid.Columns.GridColumn Col23;
        private DevExpress.XtraGrid.Columns.GridColumn Col24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private iProCloud.iProControl.ComControl.ucCheckCombo cboStatus;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem StripVisit1;
        private System.Windows.Forms.ToolStripMenuItem StripVisit2;
        private System.Windows.Forms.ToolStripMenuItem StripVisit3;
        private System.Windows.Forms.ToolStripMenuItem StripVisit4;
        private System.Windows.Forms.ToolStripMenuItem StripVisit5;
        private System.Windows.Forms.ToolStripMenuItem StripVisit6;
        private System.Windows.Forms.ToolStripMenuItem StripVisit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private System.Windows.Forms.DateTimePicker dteVisit;
        private System.Windows.Forms.ToolStripMenuItem StripVisitMemo;
        private DevExpress.XtraEditors.PanelControl pnlDate;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucVisitDoc;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.PanelControl pnlRight;
        private DevExpress.XtraEditors.SearchControl txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
