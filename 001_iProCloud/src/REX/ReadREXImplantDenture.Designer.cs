namespace iProCloud.REX
{
    partial class ReadREXImplantDenture
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.SidePanel pnlFilter;
        private System.Windows.Forms.RadioButton rdoDentrue;
        private System.Windows.Forms.RadioButton rdoImplant;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.LabelControl lblUnionType;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnionType;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cboRemark;
        private DevExpress.XtraEditors.CheckEdit chkProgress;
        private System.Windows.Forms.Panel pnlDenture;
        private DevExpress.XtraEditors.LabelControl lblDenture;
        private DevExpress.XtraEditors.ComboBoxEdit cboDenture;
        private DevExpress.XtraEditors.CheckEdit chkDenture;
        private System.Windows.Forms.Panel pnlImplant;
        private DevExpress.XtraEditors.LabelControl lblImplant;
        private System.Windows.Forms.ContextMenuStrip conPatientSelect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmInsinfo;
        private System.Windows.Forms.ToolStripMenuItem tmsOpenGalreria;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdDenture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colD0;
        private DevExpress.XtraGrid.Columns.GridColumn colD1;
        private DevExpress.XtraGrid.Columns.GridColumn colD2;
        private DevExpress.XtraGrid.Columns.GridColumn colD3;
        private DevExpress.XtraGrid.Columns.GridColumn colD4;
        private DevExpress.XtraGrid.Columns.GridColumn colD5;
        private DevExpress.XtraGrid.Columns.GridColumn colD6;
        private DevExpress.XtraGrid.Columns.GridColumn colD7;
        private DevExpress.XtraGrid.Columns.GridColumn colD8;
        private DevExpress.XtraGrid.Columns.GridColumn colD9;
        private DevExpress.XtraGrid.Columns.GridColumn colD10;
        private DevExpress.XtraGrid.Columns.GridColumn colD11;
        private DevExpress.XtraGrid.Columns.GridColumn colD12;
        private DevExpress.XtraGrid.Columns.GridColumn colD13;
        private DevExpress.XtraGrid.Columns.GridColumn colD14;
        private DevExpress.XtraGrid.GridControl grdImplant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colI0;
        private DevExpress.XtraGrid.Columns.GridColumn colI1;
        private DevExpress.XtraGrid.Columns.GridColumn colI2;
        private DevExpress.XtraGrid.Columns.GridColumn colI3;
        private DevExpress.XtraGrid.Columns.GridColumn colI4;
        private DevExpress.XtraGrid.Columns.GridColumn colI5;
        private DevExpress.XtraGrid.Columns.GridColumn colI6;
        private DevExpress.XtraGrid.Columns.GridColumn colI7;
        private DevExpress.XtraGrid.Columns.GridColumn colI8;
        private DevExpress.XtraGrid.Columns.GridColumn colI9;
        private DevExpress.XtraGrid.Columns.GridColumn colI10;
        private DevExpress.XtraGrid.Columns.GridColumn colI11;

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.SidePanel();
            this.pnlFilter = new DevExpress.XtraEditors.SidePanel();
            this.rdoDentrue = new System.Windows.Forms.RadioButton();
            this.rdoImplant = new System.Windows.Forms.RadioButton();
            this.rdoYear = new System.Windows.Forms.RadioButton();
            this.rdoYearMon = new System.Windows.Forms.RadioButton();
            this.rdoPeriod = new System.Windows.Forms.RadioButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.dteDateF = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteDateT = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.lblUnionType = new DevExpress.XtraEditors.LabelControl();
            this.cboUnionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.cboRemark = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkProgress = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDenture = new System.Windows.Forms.Panel();
            this.lblDenture = new DevExpress.XtraEditors.LabelControl();
            this.cboDenture = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkDenture = new DevExpress.XtraEditors.CheckEdit();
            this.pnlImplant = new System.Windows.Forms.Panel();
            this.lblImplant = new DevExpress.XtraEditors.LabelControl();
            this.conPatientSelect = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsOpenGalreria = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdDenture = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdImplant = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colI0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnExcel);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.dteDateT);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.dteDateF);
            this.pnlTop.Controls.Add(this.btnRight);
            this.pnlTop.Controls.Add(this.cboYear);
            this.pnlTop.Controls.Add(this.btnLeft);
            this.pnlTop.Controls.Add(this.rdoPeriod);
            this.pnlTop.Controls.Add(this.rdoYearMon);
            this.pnlTop.Controls.Add(this.rdoYear);
            this.pnlTop.Controls.Add(this.rdoImplant);
            this.pnlTop.Controls.Add(this.rdoDentrue);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1400, 44);
            this.pnlTop.Name = "pnlTop";
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlImplant);
            this.pnlFilter.Controls.Add(this.pnlDenture);
            this.pnlFilter.Controls.Add(this.chkProgress);
            this.pnlFilter.Controls.Add(this.cboRemark);
            this.pnlFilter.Controls.Add(this.lblRemark);
            this.pnlFilter.Controls.Add(this.cboUnionType);
            this.pnlFilter.Controls.Add(this.lblUnionType);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Size = new System.Drawing.Size(1400, 34);
            this.pnlFilter.Name = "pnlFilter";
            // 
            // rdoDentrue
            // 
            this.rdoDentrue.Location = new System.Drawing.Point(6, 10);
            this.rdoDentrue.Size = new System.Drawing.Size(50, 22);
            this.rdoDentrue.Text = "틀니";
            this.rdoDentrue.CheckedChanged += new System.EventHandler(this.rdoflag_CheckedChanged);
            this.rdoDentrue.Name = "rdoDentrue";
            // 
            // rdoImplant
            // 
            this.rdoImplant.Location = new System.Drawing.Point(58, 10);
            this.rdoImplant.Size = new System.Drawing.Size(76, 22);
            this.rdoImplant.Text = "임플란트";
            this.rdoImplant.CheckedChanged += new System.EventHandler(this.rdoflag_CheckedChanged);
            this.rdoImplant.Name = "rdoImplant";
            // 
            // rdoYear
            // 
            this.rdoYear.Location = new System.Drawing.Point(150, 10);
            this.rdoYear.Size = new System.Drawing.Size(46, 22);
            this.rdoYear.Text = "연";
            this.rdoYear.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoYear.Name = "rdoYear";
            // 
            // rdoYearMon
            // 
            this.rdoYearMon.Location = new System.Drawing.Point(198, 10);
            this.rdoYearMon.Size = new System.Drawing.Size(46, 22);
            this.rdoYearMon.Text = "월";
            this.rdoYearMon.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoYearMon.Name = "rdoYearMon";
            // 
            // rdoPeriod
            // 
            this.rdoPeriod.Location = new System.Drawing.Point(246, 10);
            this.rdoPeriod.Size = new System.Drawing.Size(46, 22);
            this.rdoPeriod.Text = "기간";
            this.rdoPeriod.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoPeriod.Name = "rdoPeriod";
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(300, 8);
            this.btnLeft.Size = new System.Drawing.Size(24, 26);
            this.btnLeft.Text = "◀";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.Name = "btnLeft";
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(326, 10);
            this.cboYear.Size = new System.Drawing.Size(110, 22);
            this.cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYear.Name = "cboYear";
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(438, 8);
            this.btnRight.Size = new System.Drawing.Size(24, 26);
            this.btnRight.Text = "▶";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.Name = "btnRight";
            // 
            // dteDateF
            // 
            this.dteDateF.Location = new System.Drawing.Point(470, 10);
            this.dteDateF.Size = new System.Drawing.Size(100, 22);
            this.dteDateF.Name = "dteDateF";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(572, 13);
            this.label1.Size = new System.Drawing.Size(14, 16);
            this.label1.Text = "~";
            this.label1.Name = "label1";
            // 
            // dteDateT
            // 
            this.dteDateT.Location = new System.Drawing.Point(588, 10);
            this.dteDateT.Size = new System.Drawing.Size(100, 22);
            this.dteDateT.Name = "dteDateT";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(696, 8);
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(777, 8);
            this.btnExcel.Size = new System.Drawing.Size(75, 28);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnExcel.Name = "btnExcel";
            // 
            // lblUnionType
            // 
            this.lblUnionType.Location = new System.Drawing.Point(8, 10);
            this.lblUnionType.Text = "보험구분";
            this.lblUnionType.Name = "lblUnionType";
            // 
            // cboUnionType
            // 
            this.cboUnionType.Location = new System.Drawing.Point(60, 6);
            this.cboUnionType.Size = new System.Drawing.Size(90, 22);
            this.cboUnionType.Properties.Items.AddRange(new object[] { "전체", "건강보험", "의료급여" });
            this.cboUnionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUnionType.SelectedIndexChanged += new System.EventHandler(this.cboUnionType_SelectedIndexChanged);
            this.cboUnionType.Name = "cboUnionType";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(160, 10);
            this.lblRemark.Text = "비고";
            this.lblRemark.Name = "lblRemark";
            // 
            // cboRemark
            // 
            this.cboRemark.Location = new System.Drawing.Point(190, 6);
            this.cboRemark.Size = new System.Drawing.Size(230, 22);
            this.cboRemark.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRemark.SelectedIndexChanged += new System.EventHandler(this.cboRemark_SelectedIndexChanged);
            this.cboRemark.Name = "cboRemark";
            // 
            // chkProgress
            // 
            this.chkProgress.Location = new System.Drawing.Point(430, 7);
            this.chkProgress.Size = new System.Drawing.Size(100, 20);
            this.chkProgress.Properties.Caption = "등록 미완료";
            this.chkProgress.CheckedChanged += new System.EventHandler(this.chkProgress_CheckedChanged);
            this.chkProgress.Name = "chkProgress";
            // 
            // pnlDenture
            // 
            this.pnlDenture.Controls.Add(this.chkDenture);
            this.pnlDenture.Controls.Add(this.cboDenture);
            this.pnlDenture.Controls.Add(this.lblDenture);
            this.pnlDenture.Location = new System.Drawing.Point(540, 0);
            this.pnlDenture.Size = new System.Drawing.Size(330, 34);
            this.pnlDenture.Name = "pnlDenture";
            // 
            // lblDenture
            // 
            this.lblDenture.Location = new System.Drawing.Point(4, 10);
            this.lblDenture.Text = "틀니구분";
            this.lblDenture.Name = "lblDenture";
            // 
            // cboDenture
            // 
            this.cboDenture.Location = new System.Drawing.Point(56, 6);
            this.cboDenture.Size = new System.Drawing.Size(130, 22);
            this.cboDenture.Properties.Items.AddRange(new object[] { "전체", "레진상완전틀니", "금속상완전틀니", "완전틀니", "부분틀니" });
            this.cboDenture.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDenture.SelectedIndexChanged += new System.EventHandler(this.cboDenture_SelectedIndexChanged);
            this.cboDenture.Name = "cboDenture";
            // 
            // chkDenture
            // 
            this.chkDenture.Location = new System.Drawing.Point(194, 7);
            this.chkDenture.Size = new System.Drawing.Size(120, 20);
            this.chkDenture.Properties.Caption = "유지관리 있음";
            this.chkDenture.CheckedChanged += new System.EventHandler(this.chkDenture_CheckedChanged);
            this.chkDenture.Name = "chkDenture";
            // 
            // pnlImplant
            // 
            this.pnlImplant.Controls.Add(this.lblImplant);
            this.pnlImplant.Location = new System.Drawing.Point(540, 0);
            this.pnlImplant.Size = new System.Drawing.Size(330, 34);
            this.pnlImplant.Visible = false;
            this.pnlImplant.Name = "pnlImplant";
            // 
            // lblImplant
            // 
            this.lblImplant.Location = new System.Drawing.Point(4, 10);
            this.lblImplant.Text = "재료대 누락 칸은 녹색으로 표시됩니다.";
            this.lblImplant.Name = "lblImplant";
            // 
            // conPatientSelect
            // 
            this.conPatientSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem3, this.tsmInsinfo, this.tmsOpenGalreria });
            this.conPatientSelect.Name = "conPatientSelect";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "환자선택";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // tsmInsinfo
            // 
            this.tsmInsinfo.Name = "tsmInsinfo";
            this.tsmInsinfo.Text = "자격조회";
            this.tsmInsinfo.Click += new System.EventHandler(this.tsmInsinfo_Click);
            // 
            // tmsOpenGalreria
            // 
            this.tmsOpenGalreria.Name = "tmsOpenGalreria";
            this.tmsOpenGalreria.Text = "보험입력";
            this.tmsOpenGalreria.Click += new System.EventHandler(this.tmsOpenGalreria_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl1.Name = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdDenture);
            this.xtraTabPage1.Text = "틀니";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdImplant);
            this.xtraTabPage2.Text = "임플란트";
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // grdDenture
            // 
            this.grdDenture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDenture.MainView = this.gridView1;
            this.grdDenture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.grdDenture.ContextMenuStrip = this.conPatientSelect;
            this.grdDenture.Name = "grdDenture";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdDenture;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colD0, this.colD1, this.colD2, this.colD3, this.colD4, this.colD5, this.colD6, this.colD7, this.colD8, this.colD9, this.colD10, this.colD11, this.colD12, this.colD13, this.colD14 });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colD0
            // 
            this.colD0.Caption = "차트번호";
            this.colD0.FieldName = "ChartID";
            this.colD0.Name = "colD0";
            this.colD0.Visible = true;
            this.colD0.VisibleIndex = 0;
            // 
            // colD1
            // 
            this.colD1.Caption = "이름";
            this.colD1.FieldName = "Name";
            this.colD1.Name = "colD1";
            this.colD1.Visible = true;
            this.colD1.VisibleIndex = 1;
            // 
            // colD2
            // 
            this.colD2.Caption = "보험구분";
            this.colD2.FieldName = "UnionType";
            this.colD2.Name = "colD2";
            this.colD2.Visible = true;
            this.colD2.VisibleIndex = 2;
            // 
            // colD3
            // 
            this.colD3.Caption = "부위";
            this.colD3.FieldName = "Part";
            this.colD3.Name = "colD3";
            this.colD3.Visible = true;
            this.colD3.VisibleIndex = 3;
            // 
            // colD4
            // 
            this.colD4.Caption = "틀니구분";
            this.colD4.FieldName = "DType";
            this.colD4.Name = "colD4";
            this.colD4.Visible = true;
            this.colD4.VisibleIndex = 4;
            // 
            // colD5
            // 
            this.colD5.Caption = "공단등록일";
            this.colD5.FieldName = "StartDate";
            this.colD5.Name = "colD5";
            this.colD5.Visible = true;
            this.colD5.VisibleIndex = 5;
            // 
            // colD6
            // 
            this.colD6.Caption = "1단계";
            this.colD6.FieldName = "Flag1";
            this.colD6.Name = "colD6";
            this.colD6.Visible = true;
            this.colD6.VisibleIndex = 6;
            // 
            // colD7
            // 
            this.colD7.Caption = "2단계";
            this.colD7.FieldName = "Flag2";
            this.colD7.Name = "colD7";
            this.colD7.Visible = true;
            this.colD7.VisibleIndex = 7;
            // 
            // colD8
            // 
            this.colD8.Caption = "3단계";
            this.colD8.FieldName = "Flag3";
            this.colD8.Name = "colD8";
            this.colD8.Visible = true;
            this.colD8.VisibleIndex = 8;
            // 
            // colD9
            // 
            this.colD9.Caption = "4단계";
            this.colD9.FieldName = "Flag4";
            this.colD9.Name = "colD9";
            this.colD9.Visible = true;
            this.colD9.VisibleIndex = 9;
            // 
            // colD10
            // 
            this.colD10.Caption = "5단계";
            this.colD10.FieldName = "Flag5";
            this.colD10.Name = "colD10";
            this.colD10.Visible = true;
            this.colD10.VisibleIndex = 10;
            // 
            // colD11
            // 
            this.colD11.Caption = "6단계";
            this.colD11.FieldName = "Flag6";
            this.colD11.Name = "colD11";
            this.colD11.Visible = true;
            this.colD11.VisibleIndex = 11;
            // 
            // colD12
            // 
            this.colD12.Caption = "유지관리";
            this.colD12.FieldName = "Flag";
            this.colD12.Name = "colD12";
            this.colD12.Visible = true;
            this.colD12.VisibleIndex = 12;
            // 
            // colD13
            // 
            this.colD13.Caption = "비고";
            this.colD13.FieldName = "Remark";
            this.colD13.Name = "colD13";
            this.colD13.Visible = true;
            this.colD13.VisibleIndex = 13;
            // 
            // colD14
            // 
            this.colD14.Caption = "ID";
            this.colD14.FieldName = "ID";
            this.colD14.Name = "colD14";
            // 
            // grdImplant
            // 
            this.grdImplant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImplant.MainView = this.gridView2;
            this.grdImplant.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.grdImplant.ContextMenuStrip = this.conPatientSelect;
            this.grdImplant.Name = "grdImplant";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdImplant;
            this.gridView2.Name = "gridView2";
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colI0, this.colI1, this.colI2, this.colI3, this.colI4, this.colI5, this.colI6, this.colI7, this.colI8, this.colI9, this.colI10, this.colI11 });
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            // 
            // colI0
            // 
            this.colI0.Caption = "차트번호";
            this.colI0.FieldName = "ChartID";
            this.colI0.Name = "colI0";
            this.colI0.Visible = true;
            this.colI0.VisibleIndex = 0;
            // 
            // colI1
            // 
            this.colI1.Caption = "이름";
            this.colI1.FieldName = "Name";
            this.colI1.Name = "colI1";
            this.colI1.Visible = true;
            this.colI1.VisibleIndex = 1;
            // 
            // colI2
            // 
            this.colI2.Caption = "보험구분";
            this.colI2.FieldName = "UnionType";
            this.colI2.Name = "colI2";
            this.colI2.Visible = true;
            this.colI2.VisibleIndex = 2;
            // 
            // colI3
            // 
            this.colI3.Caption = "구분";
            this.colI3.FieldName = "Gubun";
            this.colI3.Name = "colI3";
            this.colI3.Visible = true;
            this.colI3.VisibleIndex = 3;
            // 
            // colI4
            // 
            this.colI4.Caption = "치식";
            this.colI4.FieldName = "Teeth";
            this.colI4.Name = "colI4";
            this.colI4.Visible = true;
            this.colI4.VisibleIndex = 4;
            // 
            // colI5
            // 
            this.colI5.Caption = "공단등록일";
            this.colI5.FieldName = "StartDate";
            this.colI5.Name = "colI5";
            this.colI5.Visible = true;
            this.colI5.VisibleIndex = 5;
            // 
            // colI6
            // 
            this.colI6.Caption = "1단계";
            this.colI6.FieldName = "Flag1";
            this.colI6.Name = "colI6";
            this.colI6.Visible = true;
            this.colI6.VisibleIndex = 6;
            // 
            // colI7
            // 
            this.colI7.Caption = "2단계";
            this.colI7.FieldName = "Flag2";
            this.colI7.Name = "colI7";
            this.colI7.Visible = true;
            this.colI7.VisibleIndex = 7;
            // 
            // colI8
            // 
            this.colI8.Caption = "2단계(재)";
            this.colI8.FieldName = "Flag22";
            this.colI8.Name = "colI8";
            this.colI8.Visible = true;
            this.colI8.VisibleIndex = 8;
            // 
            // colI9
            // 
            this.colI9.Caption = "3단계";
            this.colI9.FieldName = "Flag3";
            this.colI9.Name = "colI9";
            this.colI9.Visible = true;
            this.colI9.VisibleIndex = 9;
            // 
            // colI10
            // 
            this.colI10.Caption = "비고";
            this.colI10.FieldName = "Remark";
            this.colI10.Name = "colI10";
            this.colI10.Visible = true;
            this.colI10.VisibleIndex = 10;
            // 
            // colI11
            // 
            this.colI11.Caption = "ID";
            this.colI11.FieldName = "ID";
            this.colI11.Name = "colI11";
            // 
            // ReadREXImplantDenture
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlTop);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 850);
            this.Name = "ReadREXImplantDenture";
            this.Text = "보험 틀니/임플란트";
            this.Shown += new System.EventHandler(this.ReadREXImplantDenture_Shown);
            this.ResumeLayout(false);
        }
    }
}
