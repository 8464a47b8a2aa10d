namespace iProCloud.XRay
{
    partial class ImageSearch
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
            this.fbDlgExportImages = new System.Windows.Forms.FolderBrowserDialog();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.rbLast30 = new DevExpress.XtraEditors.CheckEdit();
            this.rbSetDate = new DevExpress.XtraEditors.CheckEdit();
            this.rbShootList = new DevExpress.XtraEditors.CheckEdit();
            this.rbToday = new DevExpress.XtraEditors.CheckEdit();
            this.btnPatAlbumSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.chkCT = new DevExpress.XtraEditors.CheckEdit();
            this.chkCA = new DevExpress.XtraEditors.CheckEdit();
            this.chkVI = new DevExpress.XtraEditors.CheckEdit();
            this.chkIO = new DevExpress.XtraEditors.CheckEdit();
            this.chkCE = new DevExpress.XtraEditors.CheckEdit();
            this.chkPA = new DevExpress.XtraEditors.CheckEdit();
            this.btnImgDateReset = new DevExpress.XtraEditors.SimpleButton();
            this.dteImgTo = new DevExpress.XtraEditors.DateEdit();
            this.dteImgFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dgImage = new DevExpress.XtraGrid.GridControl();
            this.gvImageList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Image_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Image_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Image_Type_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Image_Tooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.dgCollection = new DevExpress.XtraGrid.GridControl();
            this.gvCollList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.miNameChange = new System.Windows.Forms.MenuItem();
            this.miAlbumDelete = new System.Windows.Forms.MenuItem();
            this.cmnPatientAlbum = new System.Windows.Forms.ContextMenu();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbLast30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbSetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbShootList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbToday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCollList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelectAll);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.btnPatAlbumSave);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.btnImgDateReset);
            this.panelControl2.Controls.Add(this.dteImgTo);
            this.panelControl2.Controls.Add(this.dteImgFrom);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(280, 223);
            this.panelControl2.TabIndex = 2;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSelectAll.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSelectAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSelectAll.Appearance.Options.UseBackColor = true;
            this.btnSelectAll.Appearance.Options.UseBorderColor = true;
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.Appearance.Options.UseForeColor = true;
            this.btnSelectAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelectAll.Location = new System.Drawing.Point(141, 188);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(113, 26);
            this.btnSelectAll.TabIndex = 64;
            this.btnSelectAll.Text = "전체보기";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.rbLast30);
            this.panelControl7.Controls.Add(this.rbSetDate);
            this.panelControl7.Controls.Add(this.rbShootList);
            this.panelControl7.Controls.Add(this.rbToday);
            this.panelControl7.Location = new System.Drawing.Point(141, 30);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(112, 102);
            this.panelControl7.TabIndex = 63;
            // 
            // rbLast30
            // 
            this.rbLast30.Location = new System.Drawing.Point(3, 43);
            this.rbLast30.Name = "rbLast30";
            this.rbLast30.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLast30.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rbLast30.Properties.Appearance.Options.UseFont = true;
            this.rbLast30.Properties.Appearance.Options.UseForeColor = true;
            this.rbLast30.Properties.Caption = "지난 30일";
            this.rbLast30.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbLast30.Properties.RadioGroupIndex = 0;
            this.rbLast30.Size = new System.Drawing.Size(104, 24);
            this.rbLast30.TabIndex = 69;
            this.rbLast30.TabStop = false;
            this.rbLast30.Tag = "30";
            this.rbLast30.CheckedChanged += new System.EventHandler(this.rbShootDate_CheckedChanged);
            // 
            // rbSetDate
            // 
            this.rbSetDate.Location = new System.Drawing.Point(3, 63);
            this.rbSetDate.Name = "rbSetDate";
            this.rbSetDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSetDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rbSetDate.Properties.Appearance.Options.UseFont = true;
            this.rbSetDate.Properties.Appearance.Options.UseForeColor = true;
            this.rbSetDate.Properties.Caption = "기간설정";
            this.rbSetDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbSetDate.Properties.RadioGroupIndex = 0;
            this.rbSetDate.Size = new System.Drawing.Size(82, 24);
            this.rbSetDate.TabIndex = 68;
            this.rbSetDate.TabStop = false;
            this.rbSetDate.Tag = "0";
            this.rbSetDate.CheckedChanged += new System.EventHandler(this.rbShootDate_CheckedChanged);
            // 
            // rbShootList
            // 
            this.rbShootList.Location = new System.Drawing.Point(3, 3);
            this.rbShootList.Name = "rbShootList";
            this.rbShootList.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbShootList.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rbShootList.Properties.Appearance.Options.UseFont = true;
            this.rbShootList.Properties.Appearance.Options.UseForeColor = true;
            this.rbShootList.Properties.Caption = "촬영목록";
            this.rbShootList.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbShootList.Properties.RadioGroupIndex = 0;
            this.rbShootList.Size = new System.Drawing.Size(82, 24);
            this.rbShootList.TabIndex = 67;
            this.rbShootList.TabStop = false;
            this.rbShootList.Tag = "all";
            this.rbShootList.CheckedChanged += new System.EventHandler(this.rbShootDate_CheckedChanged);
            // 
            // rbToday
            // 
            this.rbToday.Location = new System.Drawing.Point(3, 23);
            this.rbToday.Name = "rbToday";
            this.rbToday.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbToday.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rbToday.Properties.Appearance.Options.UseFont = true;
            this.rbToday.Properties.Appearance.Options.UseForeColor = true;
            this.rbToday.Properties.Caption = "오늘";
            this.rbToday.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbToday.Properties.RadioGroupIndex = 0;
            this.rbToday.Size = new System.Drawing.Size(82, 24);
            this.rbToday.TabIndex = 32;
            this.rbToday.TabStop = false;
            this.rbToday.Tag = "1";
            this.rbToday.CheckedChanged += new System.EventHandler(this.rbShootDate_CheckedChanged);
            // 
            // btnPatAlbumSave
            // 
            this.btnPatAlbumSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPatAlbumSave.Appearance.Options.UseBorderColor = true;
            this.btnPatAlbumSave.Appearance.Options.UseFont = true;
            this.btnPatAlbumSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPatAlbumSave.Enabled = false;
            this.btnPatAlbumSave.Location = new System.Drawing.Point(229, 2);
            this.btnPatAlbumSave.Name = "btnPatAlbumSave";
            this.btnPatAlbumSave.Size = new System.Drawing.Size(46, 26);
            this.btnPatAlbumSave.TabIndex = 63;
            this.btnPatAlbumSave.Text = "개인앨범저장";
            this.btnPatAlbumSave.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chkCT);
            this.panelControl3.Controls.Add(this.chkCA);
            this.panelControl3.Controls.Add(this.chkVI);
            this.panelControl3.Controls.Add(this.chkIO);
            this.panelControl3.Controls.Add(this.chkCE);
            this.panelControl3.Controls.Add(this.chkPA);
            this.panelControl3.Location = new System.Drawing.Point(27, 30);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(113, 154);
            this.panelControl3.TabIndex = 62;
            this.panelControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl3_Paint);
            // 
            // chkCT
            // 
            this.chkCT.Location = new System.Drawing.Point(5, 98);
            this.chkCT.Name = "chkCT";
            this.chkCT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCT.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkCT.Properties.Appearance.Options.UseFont = true;
            this.chkCT.Properties.Appearance.Options.UseForeColor = true;
            this.chkCT.Properties.Caption = "CT";
            this.chkCT.Size = new System.Drawing.Size(77, 24);
            this.chkCT.TabIndex = 6;
            // 
            // chkCA
            // 
            this.chkCA.Location = new System.Drawing.Point(5, 121);
            this.chkCA.Name = "chkCA";
            this.chkCA.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCA.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkCA.Properties.Appearance.Options.UseFont = true;
            this.chkCA.Properties.Appearance.Options.UseForeColor = true;
            this.chkCA.Properties.Caption = "디카";
            this.chkCA.Size = new System.Drawing.Size(77, 24);
            this.chkCA.TabIndex = 5;
            // 
            // chkVI
            // 
            this.chkVI.Location = new System.Drawing.Point(5, 75);
            this.chkVI.Name = "chkVI";
            this.chkVI.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVI.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkVI.Properties.Appearance.Options.UseFont = true;
            this.chkVI.Properties.Appearance.Options.UseForeColor = true;
            this.chkVI.Properties.Caption = "구강카메라";
            this.chkVI.Size = new System.Drawing.Size(101, 24);
            this.chkVI.TabIndex = 3;
            // 
            // chkIO
            // 
            this.chkIO.Location = new System.Drawing.Point(5, 51);
            this.chkIO.Name = "chkIO";
            this.chkIO.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkIO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkIO.Properties.Appearance.Options.UseFont = true;
            this.chkIO.Properties.Appearance.Options.UseForeColor = true;
            this.chkIO.Properties.Caption = "페리아피컬";
            this.chkIO.Size = new System.Drawing.Size(101, 24);
            this.chkIO.TabIndex = 2;
            // 
            // chkCE
            // 
            this.chkCE.Location = new System.Drawing.Point(5, 28);
            this.chkCE.Name = "chkCE";
            this.chkCE.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkCE.Properties.Appearance.Options.UseFont = true;
            this.chkCE.Properties.Appearance.Options.UseForeColor = true;
            this.chkCE.Properties.Caption = "세팔로";
            this.chkCE.Size = new System.Drawing.Size(77, 24);
            this.chkCE.TabIndex = 1;
            // 
            // chkPA
            // 
            this.chkPA.Location = new System.Drawing.Point(5, 5);
            this.chkPA.Name = "chkPA";
            this.chkPA.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPA.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPA.Properties.Appearance.Options.UseFont = true;
            this.chkPA.Properties.Appearance.Options.UseForeColor = true;
            this.chkPA.Properties.Caption = "파노라마";
            this.chkPA.Size = new System.Drawing.Size(88, 24);
            this.chkPA.TabIndex = 0;
            // 
            // btnImgDateReset
            // 
            this.btnImgDateReset.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnImgDateReset.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImgDateReset.Appearance.Options.UseBorderColor = true;
            this.btnImgDateReset.Appearance.Options.UseFont = true;
            this.btnImgDateReset.Appearance.Options.UseForeColor = true;
            this.btnImgDateReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnImgDateReset.Location = new System.Drawing.Point(27, 188);
            this.btnImgDateReset.Name = "btnImgDateReset";
            this.btnImgDateReset.Size = new System.Drawing.Size(113, 26);
            this.btnImgDateReset.TabIndex = 60;
            this.btnImgDateReset.Text = "조건 초기화";
            this.btnImgDateReset.Click += new System.EventHandler(this.btnImgDateReset_Click);
            // 
            // dteImgTo
            // 
            this.dteImgTo.EditValue = null;
            this.dteImgTo.Enabled = false;
            this.dteImgTo.EnterMoveNextControl = true;
            this.dteImgTo.Location = new System.Drawing.Point(141, 158);
            this.dteImgTo.Name = "dteImgTo";
            this.dteImgTo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteImgTo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteImgTo.Properties.Appearance.Options.UseFont = true;
            this.dteImgTo.Properties.Appearance.Options.UseForeColor = true;
            this.dteImgTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteImgTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteImgTo.Size = new System.Drawing.Size(112, 26);
            this.dteImgTo.TabIndex = 34;
            // 
            // dteImgFrom
            // 
            this.dteImgFrom.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dteImgFrom.Enabled = false;
            this.dteImgFrom.EnterMoveNextControl = true;
            this.dteImgFrom.Location = new System.Drawing.Point(141, 132);
            this.dteImgFrom.Name = "dteImgFrom";
            this.dteImgFrom.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteImgFrom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteImgFrom.Properties.Appearance.Options.UseFont = true;
            this.dteImgFrom.Properties.Appearance.Options.UseForeColor = true;
            this.dteImgFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteImgFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteImgFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteImgFrom.Size = new System.Drawing.Size(112, 26);
            this.dteImgFrom.TabIndex = 33;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(145, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 20);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "촬영날짜";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(29, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "장비종류";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 223);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgImage);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl8);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(280, 577);
            this.splitContainerControl1.SplitterPosition = 331;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dgImage
            // 
            this.dgImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgImage.Location = new System.Drawing.Point(0, 0);
            this.dgImage.MainView = this.gvImageList;
            this.dgImage.Name = "dgImage";
            this.dgImage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgImage.Size = new System.Drawing.Size(280, 331);
            this.dgImage.TabIndex = 0;
            this.dgImage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImageList});
            // 
            // gvImageList
            // 
            this.gvImageList.ColumnPanelRowHeight = 25;
            this.gvImageList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Image_Type,
            this.Image_Date,
            this.Image_Type_ID,
            this.Image_Tooth});
            this.gvImageList.GridControl = this.dgImage;
            this.gvImageList.Name = "gvImageList";
            this.gvImageList.OptionsSelection.MultiSelect = true;
            this.gvImageList.OptionsView.ColumnAutoWidth = false;
            this.gvImageList.OptionsView.ShowGroupPanel = false;
            this.gvImageList.RowHeight = 22;
            this.gvImageList.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // Image_Type
            // 
            this.Image_Type.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image_Type.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Image_Type.AppearanceCell.Options.UseFont = true;
            this.Image_Type.AppearanceCell.Options.UseForeColor = true;
            this.Image_Type.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Image_Type.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Image_Type.AppearanceHeader.Options.UseFont = true;
            this.Image_Type.AppearanceHeader.Options.UseForeColor = true;
            this.Image_Type.AppearanceHeader.Options.UseTextOptions = true;
            this.Image_Type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Type.Caption = "종류";
            this.Image_Type.FieldName = "Image_Type";
            this.Image_Type.Name = "Image_Type";
            this.Image_Type.OptionsColumn.AllowEdit = false;
            this.Image_Type.Width = 47;
            // 
            // Image_Date
            // 
            this.Image_Date.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image_Date.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Image_Date.AppearanceCell.Options.UseFont = true;
            this.Image_Date.AppearanceCell.Options.UseForeColor = true;
            this.Image_Date.AppearanceCell.Options.UseTextOptions = true;
            this.Image_Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Date.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Image_Date.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Image_Date.AppearanceHeader.Options.UseFont = true;
            this.Image_Date.AppearanceHeader.Options.UseForeColor = true;
            this.Image_Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Image_Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Date.Caption = "촬영날짜";
            this.Image_Date.FieldName = "Image_Date";
            this.Image_Date.Name = "Image_Date";
            this.Image_Date.OptionsColumn.AllowEdit = false;
            this.Image_Date.OptionsColumn.AllowMove = false;
            this.Image_Date.OptionsColumn.ReadOnly = true;
            this.Image_Date.Visible = true;
            this.Image_Date.VisibleIndex = 0;
            this.Image_Date.Width = 110;
            // 
            // Image_Type_ID
            // 
            this.Image_Type_ID.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image_Type_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Image_Type_ID.AppearanceCell.Options.UseFont = true;
            this.Image_Type_ID.AppearanceCell.Options.UseForeColor = true;
            this.Image_Type_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Image_Type_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Type_ID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Image_Type_ID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Image_Type_ID.AppearanceHeader.Options.UseFont = true;
            this.Image_Type_ID.AppearanceHeader.Options.UseForeColor = true;
            this.Image_Type_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.Image_Type_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Type_ID.Caption = "종류";
            this.Image_Type_ID.FieldName = "Image_No";
            this.Image_Type_ID.Name = "Image_Type_ID";
            this.Image_Type_ID.OptionsColumn.AllowEdit = false;
            this.Image_Type_ID.OptionsColumn.AllowMove = false;
            this.Image_Type_ID.OptionsColumn.ReadOnly = true;
            this.Image_Type_ID.Visible = true;
            this.Image_Type_ID.VisibleIndex = 1;
            this.Image_Type_ID.Width = 45;
            // 
            // Image_Tooth
            // 
            this.Image_Tooth.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image_Tooth.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Image_Tooth.AppearanceCell.Options.UseFont = true;
            this.Image_Tooth.AppearanceCell.Options.UseForeColor = true;
            this.Image_Tooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Image_Tooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Image_Tooth.AppearanceHeader.Options.UseFont = true;
            this.Image_Tooth.AppearanceHeader.Options.UseForeColor = true;
            this.Image_Tooth.AppearanceHeader.Options.UseTextOptions = true;
            this.Image_Tooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Image_Tooth.Caption = "치아번호";
            this.Image_Tooth.FieldName = "Image_Tooth";
            this.Image_Tooth.Name = "Image_Tooth";
            this.Image_Tooth.OptionsColumn.AllowEdit = false;
            this.Image_Tooth.Visible = true;
            this.Image_Tooth.VisibleIndex = 2;
            this.Image_Tooth.Width = 85;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.FullFocusRect = true;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.RadioGroupIndex = 0;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.dgCollection);
            this.panelControl8.Controls.Add(this.panelControl9);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(280, 236);
            this.panelControl8.TabIndex = 3;
            // 
            // dgCollection
            // 
            this.dgCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCollection.Location = new System.Drawing.Point(2, 29);
            this.dgCollection.MainView = this.gvCollList;
            this.dgCollection.Name = "dgCollection";
            this.dgCollection.Size = new System.Drawing.Size(276, 205);
            this.dgCollection.TabIndex = 2;
            this.dgCollection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCollList});
            // 
            // gvCollList
            // 
            this.gvCollList.ColumnPanelRowHeight = 25;
            this.gvCollList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Date,
            this.Title,
            this.gridColumn1});
            this.gvCollList.GridControl = this.dgCollection;
            this.gvCollList.Name = "gvCollList";
            this.gvCollList.OptionsView.ShowGroupPanel = false;
            this.gvCollList.RowHeight = 22;
            this.gvCollList.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // ID
            // 
            this.ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ID.AppearanceCell.Options.UseFont = true;
            this.ID.AppearanceCell.Options.UseForeColor = true;
            this.ID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ID.AppearanceHeader.Options.UseFont = true;
            this.ID.AppearanceHeader.Options.UseForeColor = true;
            this.ID.AppearanceHeader.Options.UseTextOptions = true;
            this.ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            this.ID.OptionsColumn.AllowMove = false;
            this.ID.OptionsColumn.AllowSize = false;
            this.ID.OptionsColumn.ReadOnly = true;
            this.ID.Width = 56;
            // 
            // Date
            // 
            this.Date.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Date.AppearanceCell.Options.UseFont = true;
            this.Date.AppearanceCell.Options.UseForeColor = true;
            this.Date.AppearanceCell.Options.UseTextOptions = true;
            this.Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Date.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Date.AppearanceHeader.Options.UseFont = true;
            this.Date.AppearanceHeader.Options.UseForeColor = true;
            this.Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.Caption = "날짜";
            this.Date.FieldName = "AddDate";
            this.Date.Name = "Date";
            this.Date.OptionsColumn.AllowEdit = false;
            this.Date.OptionsColumn.AllowMove = false;
            this.Date.OptionsColumn.ReadOnly = true;
            this.Date.Visible = true;
            this.Date.VisibleIndex = 1;
            this.Date.Width = 89;
            // 
            // Title
            // 
            this.Title.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Title.AppearanceCell.Options.UseFont = true;
            this.Title.AppearanceCell.Options.UseForeColor = true;
            this.Title.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Title.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Title.AppearanceHeader.Options.UseFont = true;
            this.Title.AppearanceHeader.Options.UseForeColor = true;
            this.Title.AppearanceHeader.Options.UseTextOptions = true;
            this.Title.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Title.Caption = "제목";
            this.Title.FieldName = "Name";
            this.Title.Name = "Title";
            this.Title.OptionsColumn.AllowEdit = false;
            this.Title.OptionsColumn.AllowMove = false;
            this.Title.OptionsColumn.ReadOnly = true;
            this.Title.Visible = true;
            this.Title.VisibleIndex = 0;
            this.Title.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "ViewType";
            this.gridColumn1.FieldName = "ViewType";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl11);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(2, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(276, 27);
            this.panelControl9.TabIndex = 31;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(5, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 20);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "개인앨범 목록";
            // 
            // miNameChange
            // 
            this.miNameChange.Index = 0;
            this.miNameChange.Text = "앨범이름변경";
            this.miNameChange.Click += new System.EventHandler(this.miNameChange_Click);
            // 
            // miAlbumDelete
            // 
            this.miAlbumDelete.Index = 1;
            this.miAlbumDelete.Text = "앨범삭제";
            this.miAlbumDelete.Click += new System.EventHandler(this.miAlbumDelete_Click);
            // 
            // cmnPatientAlbum
            // 
            this.cmnPatientAlbum.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miNameChange,
            this.miAlbumDelete});
            // 
            // ImageSearch
            // 
            this.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "ImageSearch";
            this.Size = new System.Drawing.Size(280, 800);
            this.Load += new System.EventHandler(this.ImageSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbLast30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbSetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbShootList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbToday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteImgFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCollList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbDlgExportImages;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.CheckEdit rbLast30;
        private DevExpress.XtraEditors.CheckEdit rbSetDate;
        private DevExpress.XtraEditors.CheckEdit rbShootList;
        private DevExpress.XtraEditors.CheckEdit rbToday;
        private DevExpress.XtraEditors.SimpleButton btnPatAlbumSave;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chkCT;
        private DevExpress.XtraEditors.CheckEdit chkCA;
        private DevExpress.XtraEditors.CheckEdit chkVI;
        private DevExpress.XtraEditors.CheckEdit chkIO;
        private DevExpress.XtraEditors.CheckEdit chkCE;
        private DevExpress.XtraEditors.CheckEdit chkPA;
        private DevExpress.XtraEditors.SimpleButton btnImgDateReset;
        private DevExpress.XtraEditors.DateEdit dteImgTo;
        private DevExpress.XtraEditors.DateEdit dteImgFrom;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl dgImage;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImageList;
        private DevExpress.XtraGrid.Columns.GridColumn Image_Type;
        private DevExpress.XtraGrid.Columns.GridColumn Image_Date;
        private DevExpress.XtraGrid.Columns.GridColumn Image_Type_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Image_Tooth;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl dgCollection;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCollList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn Title;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.MenuItem miNameChange;
        private System.Windows.Forms.MenuItem miAlbumDelete;
        private System.Windows.Forms.ContextMenu cmnPatientAlbum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
    }
}
