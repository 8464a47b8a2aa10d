namespace iProCloud.GALRERIAPopUp
{
    partial class SearchDiseaseAll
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdAllDisease = new DevExpress.XtraGrid.GridControl();
            this.grdAllDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAddDCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCode = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdSelectDisease = new DevExpress.XtraGrid.GridControl();
            this.grdSelectDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnS0203 = new DevExpress.XtraEditors.SimpleButton();
            this.btnS01 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK09 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK08 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK07 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK06 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK05 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK04 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK03 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK02 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK01 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK00 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllDiseaseView)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectDiseaseView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdAllDisease);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 597);
            this.groupBox3.TabIndex = 1212;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "전체 상병 검색";
            // 
            // grdAllDisease
            // 
            this.grdAllDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAllDisease.Location = new System.Drawing.Point(3, 80);
            this.grdAllDisease.MainView = this.grdAllDiseaseView;
            this.grdAllDisease.Name = "grdAllDisease";
            this.grdAllDisease.Size = new System.Drawing.Size(474, 514);
            this.grdAllDisease.TabIndex = 1;
            this.grdAllDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAllDiseaseView});
            this.grdAllDisease.Click += new System.EventHandler(this.grdAllDisease_Click);
            // 
            // grdAllDiseaseView
            // 
            this.grdAllDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.grdAllDiseaseView.GridControl = this.grdAllDisease;
            this.grdAllDiseaseView.Name = "grdAllDiseaseView";
            this.grdAllDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdAllDiseaseView.OptionsView.ShowIndicator = false;
            this.grdAllDiseaseView.RowHeight = 25;
            this.grdAllDiseaseView.Click += new System.EventHandler(this.GridView_Click);
            this.grdAllDiseaseView.DoubleClick += new System.EventHandler(this.grdDiseaseView_DoubleClick);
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
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 120;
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
            this.gridColumn11.Width = 240;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Deference";
            this.gridColumn3.FieldName = "Deference";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "GenderDiv";
            this.gridColumn4.FieldName = "GenderDiv";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Note";
            this.gridColumn5.FieldName = "Note";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "IncompleteCode";
            this.gridColumn6.FieldName = "IncompleteCode";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAddDCode);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.TxtCode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 55);
            this.panel2.TabIndex = 2;
            // 
            // btnAddDCode
            // 
            this.btnAddDCode.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnAddDCode.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnAddDCode.Appearance.Options.UseBackColor = true;
            this.btnAddDCode.Appearance.Options.UseFont = true;
            this.btnAddDCode.Location = new System.Drawing.Point(340, 16);
            this.btnAddDCode.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddDCode.Name = "btnAddDCode";
            this.btnAddDCode.Size = new System.Drawing.Size(83, 24);
            this.btnAddDCode.TabIndex = 1306;
            this.btnAddDCode.Text = "상병 추가";
            this.btnAddDCode.Click += new System.EventHandler(this.btnAddDCode_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(276, 16);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(59, 24);
            this.btnSearch.TabIndex = 1305;
            this.btnSearch.Text = "찾기";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // TxtCode
            // 
            this.TxtCode.Location = new System.Drawing.Point(12, 16);
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.Size = new System.Drawing.Size(257, 24);
            this.TxtCode.TabIndex = 1275;
            this.TxtCode.EditValueChanged += new System.EventHandler(this.TxtCode_EditValueChanged);
            this.TxtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCode_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdSelectDisease);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(506, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 597);
            this.groupBox1.TabIndex = 1213;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "선택한 상병의 연관 상병";
            // 
            // grdSelectDisease
            // 
            this.grdSelectDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelectDisease.Location = new System.Drawing.Point(3, 25);
            this.grdSelectDisease.MainView = this.grdSelectDiseaseView;
            this.grdSelectDisease.Name = "grdSelectDisease";
            this.grdSelectDisease.Size = new System.Drawing.Size(474, 569);
            this.grdSelectDisease.TabIndex = 1;
            this.grdSelectDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectDiseaseView});
            // 
            // grdSelectDiseaseView
            // 
            this.grdSelectDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn12});
            this.grdSelectDiseaseView.GridControl = this.grdSelectDisease;
            this.grdSelectDiseaseView.Name = "grdSelectDiseaseView";
            this.grdSelectDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdSelectDiseaseView.OptionsView.ShowIndicator = false;
            this.grdSelectDiseaseView.RowHeight = 25;
            this.grdSelectDiseaseView.Click += new System.EventHandler(this.GridView_Click);
            this.grdSelectDiseaseView.DoubleClick += new System.EventHandler(this.grdDiseaseView_DoubleClick);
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
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "상병명";
            this.gridColumn2.FieldName = "DiseaseName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 490;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnZ);
            this.panel1.Controls.Add(this.btnS0203);
            this.panel1.Controls.Add(this.btnS01);
            this.panel1.Controls.Add(this.btnK11);
            this.panel1.Controls.Add(this.btnK09);
            this.panel1.Controls.Add(this.btnK08);
            this.panel1.Controls.Add(this.btnK07);
            this.panel1.Controls.Add(this.btnK06);
            this.panel1.Controls.Add(this.btnK05);
            this.panel1.Controls.Add(this.btnK04);
            this.panel1.Controls.Add(this.btnK03);
            this.panel1.Controls.Add(this.btnK02);
            this.panel1.Controls.Add(this.btnK01);
            this.panel1.Controls.Add(this.btnK00);
            this.panel1.Location = new System.Drawing.Point(9, 612);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(672, 55);
            this.panel1.TabIndex = 2;
            // 
            // btnZ
            // 
            this.btnZ.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnZ.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZ.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnZ.Appearance.Options.UseBackColor = true;
            this.btnZ.Appearance.Options.UseFont = true;
            this.btnZ.Appearance.Options.UseForeColor = true;
            this.btnZ.Appearance.Options.UseTextOptions = true;
            this.btnZ.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnZ.Location = new System.Drawing.Point(604, 7);
            this.btnZ.Margin = new System.Windows.Forms.Padding(4);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(45, 42);
            this.btnZ.TabIndex = 1319;
            this.btnZ.Text = "Z";
            this.btnZ.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnS0203
            // 
            this.btnS0203.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnS0203.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.btnS0203.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnS0203.Appearance.Options.UseBackColor = true;
            this.btnS0203.Appearance.Options.UseFont = true;
            this.btnS0203.Appearance.Options.UseForeColor = true;
            this.btnS0203.Appearance.Options.UseTextOptions = true;
            this.btnS0203.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnS0203.Location = new System.Drawing.Point(558, 7);
            this.btnS0203.Margin = new System.Windows.Forms.Padding(4);
            this.btnS0203.Name = "btnS0203";
            this.btnS0203.Size = new System.Drawing.Size(45, 42);
            this.btnS0203.TabIndex = 1318;
            this.btnS0203.Text = "S02\r\nS03";
            this.btnS0203.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnS01
            // 
            this.btnS01.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnS01.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnS01.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnS01.Appearance.Options.UseBackColor = true;
            this.btnS01.Appearance.Options.UseFont = true;
            this.btnS01.Appearance.Options.UseForeColor = true;
            this.btnS01.Appearance.Options.UseTextOptions = true;
            this.btnS01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnS01.Location = new System.Drawing.Point(512, 7);
            this.btnS01.Margin = new System.Windows.Forms.Padding(4);
            this.btnS01.Name = "btnS01";
            this.btnS01.Size = new System.Drawing.Size(45, 42);
            this.btnS01.TabIndex = 1317;
            this.btnS01.Text = "S01";
            this.btnS01.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK11
            // 
            this.btnK11.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnK11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK11.Appearance.Options.UseBackColor = true;
            this.btnK11.Appearance.Options.UseFont = true;
            this.btnK11.Appearance.Options.UseForeColor = true;
            this.btnK11.Appearance.Options.UseTextOptions = true;
            this.btnK11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnK11.Location = new System.Drawing.Point(466, 7);
            this.btnK11.Margin = new System.Windows.Forms.Padding(4);
            this.btnK11.Name = "btnK11";
            this.btnK11.Size = new System.Drawing.Size(45, 42);
            this.btnK11.TabIndex = 1316;
            this.btnK11.Text = "K11\r\n이후";
            this.btnK11.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK09
            // 
            this.btnK09.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK09.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.btnK09.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK09.Appearance.Options.UseBackColor = true;
            this.btnK09.Appearance.Options.UseFont = true;
            this.btnK09.Appearance.Options.UseForeColor = true;
            this.btnK09.Location = new System.Drawing.Point(420, 7);
            this.btnK09.Margin = new System.Windows.Forms.Padding(4);
            this.btnK09.Name = "btnK09";
            this.btnK09.Size = new System.Drawing.Size(45, 42);
            this.btnK09.TabIndex = 1315;
            this.btnK09.Text = "K09\r\nK10";
            this.btnK09.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK08
            // 
            this.btnK08.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK08.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK08.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK08.Appearance.Options.UseBackColor = true;
            this.btnK08.Appearance.Options.UseFont = true;
            this.btnK08.Appearance.Options.UseForeColor = true;
            this.btnK08.Location = new System.Drawing.Point(374, 7);
            this.btnK08.Margin = new System.Windows.Forms.Padding(4);
            this.btnK08.Name = "btnK08";
            this.btnK08.Size = new System.Drawing.Size(45, 42);
            this.btnK08.TabIndex = 1314;
            this.btnK08.Text = "K08";
            this.btnK08.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK07
            // 
            this.btnK07.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK07.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK07.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK07.Appearance.Options.UseBackColor = true;
            this.btnK07.Appearance.Options.UseFont = true;
            this.btnK07.Appearance.Options.UseForeColor = true;
            this.btnK07.Location = new System.Drawing.Point(328, 7);
            this.btnK07.Margin = new System.Windows.Forms.Padding(4);
            this.btnK07.Name = "btnK07";
            this.btnK07.Size = new System.Drawing.Size(45, 42);
            this.btnK07.TabIndex = 1313;
            this.btnK07.Text = "K07";
            this.btnK07.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK06
            // 
            this.btnK06.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK06.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK06.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK06.Appearance.Options.UseBackColor = true;
            this.btnK06.Appearance.Options.UseFont = true;
            this.btnK06.Appearance.Options.UseForeColor = true;
            this.btnK06.Location = new System.Drawing.Point(282, 7);
            this.btnK06.Margin = new System.Windows.Forms.Padding(4);
            this.btnK06.Name = "btnK06";
            this.btnK06.Size = new System.Drawing.Size(45, 42);
            this.btnK06.TabIndex = 1312;
            this.btnK06.Text = "K06";
            this.btnK06.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK05
            // 
            this.btnK05.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK05.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK05.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK05.Appearance.Options.UseBackColor = true;
            this.btnK05.Appearance.Options.UseFont = true;
            this.btnK05.Appearance.Options.UseForeColor = true;
            this.btnK05.Location = new System.Drawing.Point(236, 7);
            this.btnK05.Margin = new System.Windows.Forms.Padding(4);
            this.btnK05.Name = "btnK05";
            this.btnK05.Size = new System.Drawing.Size(45, 42);
            this.btnK05.TabIndex = 1311;
            this.btnK05.Text = "K05";
            this.btnK05.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK04
            // 
            this.btnK04.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK04.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK04.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK04.Appearance.Options.UseBackColor = true;
            this.btnK04.Appearance.Options.UseFont = true;
            this.btnK04.Appearance.Options.UseForeColor = true;
            this.btnK04.Location = new System.Drawing.Point(190, 7);
            this.btnK04.Margin = new System.Windows.Forms.Padding(4);
            this.btnK04.Name = "btnK04";
            this.btnK04.Size = new System.Drawing.Size(45, 42);
            this.btnK04.TabIndex = 1310;
            this.btnK04.Text = "K04";
            this.btnK04.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK03
            // 
            this.btnK03.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK03.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK03.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK03.Appearance.Options.UseBackColor = true;
            this.btnK03.Appearance.Options.UseFont = true;
            this.btnK03.Appearance.Options.UseForeColor = true;
            this.btnK03.Location = new System.Drawing.Point(144, 7);
            this.btnK03.Margin = new System.Windows.Forms.Padding(4);
            this.btnK03.Name = "btnK03";
            this.btnK03.Size = new System.Drawing.Size(45, 42);
            this.btnK03.TabIndex = 1309;
            this.btnK03.Text = "K03";
            this.btnK03.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK02
            // 
            this.btnK02.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK02.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK02.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK02.Appearance.Options.UseBackColor = true;
            this.btnK02.Appearance.Options.UseFont = true;
            this.btnK02.Appearance.Options.UseForeColor = true;
            this.btnK02.Location = new System.Drawing.Point(98, 7);
            this.btnK02.Margin = new System.Windows.Forms.Padding(4);
            this.btnK02.Name = "btnK02";
            this.btnK02.Size = new System.Drawing.Size(45, 42);
            this.btnK02.TabIndex = 1308;
            this.btnK02.Text = "K02";
            this.btnK02.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK01
            // 
            this.btnK01.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK01.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK01.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK01.Appearance.Options.UseBackColor = true;
            this.btnK01.Appearance.Options.UseFont = true;
            this.btnK01.Appearance.Options.UseForeColor = true;
            this.btnK01.Location = new System.Drawing.Point(52, 7);
            this.btnK01.Margin = new System.Windows.Forms.Padding(4);
            this.btnK01.Name = "btnK01";
            this.btnK01.Size = new System.Drawing.Size(45, 42);
            this.btnK01.TabIndex = 1307;
            this.btnK01.Text = "K01";
            this.btnK01.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnK00
            // 
            this.btnK00.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnK00.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnK00.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnK00.Appearance.Options.UseBackColor = true;
            this.btnK00.Appearance.Options.UseFont = true;
            this.btnK00.Appearance.Options.UseForeColor = true;
            this.btnK00.Location = new System.Drawing.Point(6, 7);
            this.btnK00.Margin = new System.Windows.Forms.Padding(4);
            this.btnK00.Name = "btnK00";
            this.btnK00.Size = new System.Drawing.Size(45, 42);
            this.btnK00.TabIndex = 1306;
            this.btnK00.Text = "K00";
            this.btnK00.Click += new System.EventHandler(this.btnFrontSearch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(903, 618);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 42);
            this.btnCancel.TabIndex = 1305;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Location = new System.Drawing.Point(795, 618);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 42);
            this.btnConfirm.TabIndex = 1304;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Deference";
            this.gridColumn7.FieldName = "Deference";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "GenderDiv";
            this.gridColumn8.FieldName = "GenderDiv";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Note";
            this.gridColumn9.FieldName = "Note";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "IncompleteCode";
            this.gridColumn12.FieldName = "IncompleteCode";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // SearchDiseaseAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 670);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDiseaseAll";
            this.Text = "전체상병검색";
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAllDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllDiseaseView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectDiseaseView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl grdAllDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAllDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl grdSelectDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit TxtCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnK11;
        private DevExpress.XtraEditors.SimpleButton btnK09;
        private DevExpress.XtraEditors.SimpleButton btnK08;
        private DevExpress.XtraEditors.SimpleButton btnK07;
        private DevExpress.XtraEditors.SimpleButton btnK06;
        private DevExpress.XtraEditors.SimpleButton btnK05;
        private DevExpress.XtraEditors.SimpleButton btnK04;
        private DevExpress.XtraEditors.SimpleButton btnK03;
        private DevExpress.XtraEditors.SimpleButton btnK02;
        private DevExpress.XtraEditors.SimpleButton btnK01;
        private DevExpress.XtraEditors.SimpleButton btnK00;
        private DevExpress.XtraEditors.SimpleButton btnZ;
        private DevExpress.XtraEditors.SimpleButton btnS0203;
        private DevExpress.XtraEditors.SimpleButton btnS01;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddDCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    }
}
