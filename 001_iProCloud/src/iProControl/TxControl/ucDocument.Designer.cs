namespace iProCloud.iProControl.TxControl
{
    partial class ucDocument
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdTreatList = new DevExpress.XtraGrid.GridControl();
            this.grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnReadDocument = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDocType1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocType17 = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdTreatList);
            this.panel2.Controls.Add(this.pnlTitle);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(794, 714);
            this.panel2.TabIndex = 1189;
            // 
            // grdTreatList
            // 
            this.grdTreatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatList.Location = new System.Drawing.Point(0, 151);
            this.grdTreatList.MainView = this.grdTreatListView;
            this.grdTreatList.Name = "grdTreatList";
            this.grdTreatList.Size = new System.Drawing.Size(794, 563);
            this.grdTreatList.TabIndex = 1188;
            this.grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatListView});
            // 
            // grdTreatListView
            // 
            this.grdTreatListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdTreatListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatListView.AutoFillColumn = this.gridColumn5;
            this.grdTreatListView.ColumnPanelRowHeight = 21;
            this.grdTreatListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.colNote,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn1});
            this.grdTreatListView.DetailHeight = 375;
            this.grdTreatListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdTreatListView.GridControl = this.grdTreatList;
            this.grdTreatListView.IndicatorWidth = 40;
            this.grdTreatListView.Name = "grdTreatListView";
            this.grdTreatListView.OptionsBehavior.Editable = false;
            this.grdTreatListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdTreatListView.OptionsView.ColumnAutoWidth = false;
            this.grdTreatListView.OptionsView.RowAutoHeight = true;
            this.grdTreatListView.OptionsView.ShowGroupPanel = false;
            this.grdTreatListView.OptionsView.ShowIndicator = false;
            this.grdTreatListView.RowHeight = 25;
            this.grdTreatListView.SynchronizeClones = false;
            this.grdTreatListView.DoubleClick += new System.EventHandler(this.grdTreatListView_DoubleClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "내용";
            this.gridColumn5.FieldName = "Note";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "발급번호";
            this.gridColumn3.FieldName = "DocSeq";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 150;
            // 
            // colNote
            // 
            this.colNote.AppearanceCell.Options.UseFont = true;
            this.colNote.AppearanceCell.Options.UseTextOptions = true;
            this.colNote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNote.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colNote.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colNote.AppearanceHeader.Options.UseFont = true;
            this.colNote.AppearanceHeader.Options.UseForeColor = true;
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNote.Caption = "서류종류";
            this.colNote.FieldName = "DocTypeNm";
            this.colNote.MinWidth = 23;
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 1;
            this.colNote.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "용도";
            this.gridColumn4.FieldName = "UseMethod";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Seq";
            this.gridColumn2.FieldName = "Seq";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 86;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "DocType";
            this.gridColumn1.FieldName = "DocType";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Controls.Add(this.btnReadDocument);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 106);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(794, 45);
            this.pnlTitle.TabIndex = 1191;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Location = new System.Drawing.Point(10, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(351, 31);
            this.lblTitle.TabIndex = 1187;
            this.lblTitle.Text = " 님의 서류발급 현황";
            // 
            // btnReadDocument
            // 
            this.btnReadDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadDocument.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadDocument.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReadDocument.Appearance.Options.UseFont = true;
            this.btnReadDocument.Appearance.Options.UseForeColor = true;
            this.btnReadDocument.Location = new System.Drawing.Point(670, 6);
            this.btnReadDocument.Margin = new System.Windows.Forms.Padding(1);
            this.btnReadDocument.Name = "btnReadDocument";
            this.btnReadDocument.Size = new System.Drawing.Size(116, 33);
            this.btnReadDocument.TabIndex = 1190;
            this.btnReadDocument.Text = "서류발급 현황";
            this.btnReadDocument.Click += new System.EventHandler(this.btnReadDocument_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnDocType1);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType2);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType18);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType3);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType6);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType4);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType5);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType15);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType20);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType8);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType10);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType12);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType14);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType16);
            this.flowLayoutPanel1.Controls.Add(this.btnDocType17);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(794, 106);
            this.flowLayoutPanel1.TabIndex = 1189;
            // 
            // btnDocType1
            // 
            this.btnDocType1.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType1.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType1.Appearance.Options.UseBackColor = true;
            this.btnDocType1.Appearance.Options.UseFont = true;
            this.btnDocType1.Appearance.Options.UseForeColor = true;
            this.btnDocType1.Location = new System.Drawing.Point(5, 5);
            this.btnDocType1.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType1.Name = "btnDocType1";
            this.btnDocType1.Size = new System.Drawing.Size(96, 47);
            this.btnDocType1.TabIndex = 46;
            this.btnDocType1.Tag = "1";
            this.btnDocType1.Text = "진단서";
            this.btnDocType1.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType2
            // 
            this.btnDocType2.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType2.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType2.Appearance.Options.UseBackColor = true;
            this.btnDocType2.Appearance.Options.UseFont = true;
            this.btnDocType2.Appearance.Options.UseForeColor = true;
            this.btnDocType2.Location = new System.Drawing.Point(103, 5);
            this.btnDocType2.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType2.Name = "btnDocType2";
            this.btnDocType2.Size = new System.Drawing.Size(96, 47);
            this.btnDocType2.TabIndex = 47;
            this.btnDocType2.Tag = "2";
            this.btnDocType2.Text = "진료\r\n의뢰서";
            this.btnDocType2.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType18
            // 
            this.btnDocType18.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType18.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType18.Appearance.Options.UseBackColor = true;
            this.btnDocType18.Appearance.Options.UseFont = true;
            this.btnDocType18.Appearance.Options.UseForeColor = true;
            this.btnDocType18.Location = new System.Drawing.Point(201, 5);
            this.btnDocType18.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType18.Name = "btnDocType18";
            this.btnDocType18.Size = new System.Drawing.Size(96, 47);
            this.btnDocType18.TabIndex = 58;
            this.btnDocType18.Tag = "18";
            this.btnDocType18.Text = "의료급여\r\n의뢰서";
            this.btnDocType18.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType3
            // 
            this.btnDocType3.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType3.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType3.Appearance.Options.UseBackColor = true;
            this.btnDocType3.Appearance.Options.UseFont = true;
            this.btnDocType3.Appearance.Options.UseForeColor = true;
            this.btnDocType3.Location = new System.Drawing.Point(299, 5);
            this.btnDocType3.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType3.Name = "btnDocType3";
            this.btnDocType3.Size = new System.Drawing.Size(96, 47);
            this.btnDocType3.TabIndex = 50;
            this.btnDocType3.Tag = "3";
            this.btnDocType3.Text = "진료 확인서";
            this.btnDocType3.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType6
            // 
            this.btnDocType6.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType6.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType6.Appearance.Options.UseBackColor = true;
            this.btnDocType6.Appearance.Options.UseFont = true;
            this.btnDocType6.Appearance.Options.UseForeColor = true;
            this.btnDocType6.Location = new System.Drawing.Point(397, 5);
            this.btnDocType6.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType6.Name = "btnDocType6";
            this.btnDocType6.Size = new System.Drawing.Size(96, 47);
            this.btnDocType6.TabIndex = 61;
            this.btnDocType6.Tag = "6";
            this.btnDocType6.Text = "진료 확인서\r\n(영문)";
            this.btnDocType6.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType4
            // 
            this.btnDocType4.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType4.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType4.Appearance.Options.UseBackColor = true;
            this.btnDocType4.Appearance.Options.UseFont = true;
            this.btnDocType4.Appearance.Options.UseForeColor = true;
            this.btnDocType4.Location = new System.Drawing.Point(495, 5);
            this.btnDocType4.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType4.Name = "btnDocType4";
            this.btnDocType4.Size = new System.Drawing.Size(96, 47);
            this.btnDocType4.TabIndex = 60;
            this.btnDocType4.Tag = "4";
            this.btnDocType4.Text = "내용증명서";
            this.btnDocType4.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType5
            // 
            this.btnDocType5.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType5.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType5.Appearance.Options.UseBackColor = true;
            this.btnDocType5.Appearance.Options.UseFont = true;
            this.btnDocType5.Appearance.Options.UseForeColor = true;
            this.btnDocType5.Location = new System.Drawing.Point(593, 5);
            this.btnDocType5.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType5.Name = "btnDocType5";
            this.btnDocType5.Size = new System.Drawing.Size(96, 47);
            this.btnDocType5.TabIndex = 49;
            this.btnDocType5.Tag = "5";
            this.btnDocType5.Text = "소견서";
            this.btnDocType5.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType15
            // 
            this.btnDocType15.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType15.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType15.Appearance.Options.UseBackColor = true;
            this.btnDocType15.Appearance.Options.UseFont = true;
            this.btnDocType15.Appearance.Options.UseForeColor = true;
            this.btnDocType15.Location = new System.Drawing.Point(691, 5);
            this.btnDocType15.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType15.Name = "btnDocType15";
            this.btnDocType15.Size = new System.Drawing.Size(96, 47);
            this.btnDocType15.TabIndex = 62;
            this.btnDocType15.Tag = "15";
            this.btnDocType15.Text = "판독소견서";
            this.btnDocType15.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType20
            // 
            this.btnDocType20.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType20.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType20.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType20.Appearance.Options.UseBackColor = true;
            this.btnDocType20.Appearance.Options.UseFont = true;
            this.btnDocType20.Appearance.Options.UseForeColor = true;
            this.btnDocType20.Location = new System.Drawing.Point(5, 54);
            this.btnDocType20.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType20.Name = "btnDocType20";
            this.btnDocType20.Size = new System.Drawing.Size(96, 47);
            this.btnDocType20.TabIndex = 59;
            this.btnDocType20.Tag = "20";
            this.btnDocType20.Text = "수술 확인서";
            this.btnDocType20.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType8
            // 
            this.btnDocType8.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType8.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType8.Appearance.Options.UseBackColor = true;
            this.btnDocType8.Appearance.Options.UseFont = true;
            this.btnDocType8.Appearance.Options.UseForeColor = true;
            this.btnDocType8.Location = new System.Drawing.Point(103, 54);
            this.btnDocType8.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType8.Name = "btnDocType8";
            this.btnDocType8.Size = new System.Drawing.Size(96, 47);
            this.btnDocType8.TabIndex = 52;
            this.btnDocType8.Tag = "8";
            this.btnDocType8.Text = "상해진단서";
            this.btnDocType8.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType10
            // 
            this.btnDocType10.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType10.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType10.Appearance.Options.UseBackColor = true;
            this.btnDocType10.Appearance.Options.UseFont = true;
            this.btnDocType10.Appearance.Options.UseForeColor = true;
            this.btnDocType10.Location = new System.Drawing.Point(201, 54);
            this.btnDocType10.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType10.Name = "btnDocType10";
            this.btnDocType10.Size = new System.Drawing.Size(96, 47);
            this.btnDocType10.TabIndex = 53;
            this.btnDocType10.Tag = "10";
            this.btnDocType10.Text = "병무용\r\n진단서";
            this.btnDocType10.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType12
            // 
            this.btnDocType12.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType12.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType12.Appearance.Options.UseBackColor = true;
            this.btnDocType12.Appearance.Options.UseFont = true;
            this.btnDocType12.Appearance.Options.UseForeColor = true;
            this.btnDocType12.Location = new System.Drawing.Point(299, 54);
            this.btnDocType12.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType12.Name = "btnDocType12";
            this.btnDocType12.Size = new System.Drawing.Size(96, 47);
            this.btnDocType12.TabIndex = 56;
            this.btnDocType12.Tag = "12";
            this.btnDocType12.Text = "진료 의뢰\r\n회신서";
            this.btnDocType12.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType14
            // 
            this.btnDocType14.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType14.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType14.Appearance.Options.UseBackColor = true;
            this.btnDocType14.Appearance.Options.UseFont = true;
            this.btnDocType14.Appearance.Options.UseForeColor = true;
            this.btnDocType14.Location = new System.Drawing.Point(397, 54);
            this.btnDocType14.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType14.Name = "btnDocType14";
            this.btnDocType14.Size = new System.Drawing.Size(96, 47);
            this.btnDocType14.TabIndex = 51;
            this.btnDocType14.Tag = "14";
            this.btnDocType14.Text = "향후치료비 \r\n추정서";
            this.btnDocType14.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType16
            // 
            this.btnDocType16.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType16.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType16.Appearance.Options.UseBackColor = true;
            this.btnDocType16.Appearance.Options.UseFont = true;
            this.btnDocType16.Appearance.Options.UseForeColor = true;
            this.btnDocType16.Location = new System.Drawing.Point(495, 54);
            this.btnDocType16.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType16.Name = "btnDocType16";
            this.btnDocType16.Size = new System.Drawing.Size(96, 47);
            this.btnDocType16.TabIndex = 54;
            this.btnDocType16.Tag = "16";
            this.btnDocType16.Text = "통원진료\r\n확인서";
            this.btnDocType16.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // btnDocType17
            // 
            this.btnDocType17.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnDocType17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDocType17.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDocType17.Appearance.Options.UseBackColor = true;
            this.btnDocType17.Appearance.Options.UseFont = true;
            this.btnDocType17.Appearance.Options.UseForeColor = true;
            this.btnDocType17.Location = new System.Drawing.Point(593, 54);
            this.btnDocType17.Margin = new System.Windows.Forms.Padding(1);
            this.btnDocType17.Name = "btnDocType17";
            this.btnDocType17.Size = new System.Drawing.Size(96, 47);
            this.btnDocType17.TabIndex = 48;
            this.btnDocType17.Tag = "17";
            this.btnDocType17.Text = "입퇴원\r\n확인서";
            this.btnDocType17.Click += new System.EventHandler(this.btnDocType_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.삭제ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(107, 28);
            // 
            // 삭제ToolStripMenuItem
            // 
            this.삭제ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.삭제ToolStripMenuItem.Name = "삭제ToolStripMenuItem";
            this.삭제ToolStripMenuItem.Size = new System.Drawing.Size(106, 24);
            this.삭제ToolStripMenuItem.Text = "삭제";
            this.삭제ToolStripMenuItem.Click += new System.EventHandler(this.삭제ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // ucDocument
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 720);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ucDocument";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Load += new System.EventHandler(this.ucDocument_Load);
            this.ClientSizeChanged += new System.EventHandler(this.ucDocument_ClientSizeChanged);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDocType12;
        private DevExpress.XtraEditors.SimpleButton btnDocType16;
        private DevExpress.XtraEditors.SimpleButton btnDocType10;
        private DevExpress.XtraEditors.SimpleButton btnDocType8;
        private DevExpress.XtraEditors.SimpleButton btnDocType14;
        private DevExpress.XtraEditors.SimpleButton btnDocType3;
        private DevExpress.XtraEditors.SimpleButton btnDocType5;
        private DevExpress.XtraEditors.SimpleButton btnDocType17;
        private DevExpress.XtraEditors.SimpleButton btnDocType2;
        private DevExpress.XtraEditors.SimpleButton btnDocType1;
        private DevExpress.XtraEditors.SimpleButton btnDocType18;
        private DevExpress.XtraEditors.SimpleButton btnDocType6;
        private DevExpress.XtraEditors.SimpleButton btnDocType4;
        private DevExpress.XtraEditors.SimpleButton btnDocType15;
        private DevExpress.XtraEditors.SimpleButton btnDocType20;
        private DevExpress.XtraEditors.SimpleButton btnReadDocument;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 삭제ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    }
}
