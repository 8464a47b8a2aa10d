namespace iProCloud.REX
{
    partial class ReadRexTreatDisease
    {
        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.SidePanel();
            this.pnlDate = new DevExpress.XtraEditors.SidePanel();
            this.rdoYear = new System.Windows.Forms.RadioButton();
            this.rdoYearMon = new System.Windows.Forms.RadioButton();
            this.rdoPeriod = new System.Windows.Forms.RadioButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.dteDateF = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteDateT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDisease = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.상병목록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자목록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conPatientSelect = new System.Windows.Forms.ContextMenuStrip();
            this.환자선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.보험입력ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdDisease = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sidePanel5 = new DevExpress.XtraEditors.SidePanel();
            this.rdoCnt = new System.Windows.Forms.RadioButton();
            this.rdoSum = new System.Windows.Forms.RadioButton();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.sidePanel8 = new DevExpress.XtraEditors.SidePanel();
            this.rdoTabPage1 = new System.Windows.Forms.RadioButton();
            this.rdoTabPage3 = new System.Windows.Forms.RadioButton();
            this.lblDisease = new DevExpress.XtraEditors.LabelControl();
            this.lblDiseasePatientList = new DevExpress.XtraEditors.LabelControl();
            this.pnlChartControl = new DevExpress.XtraEditors.SidePanel();
            this.spnYear = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboGroupBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboValueDataMembers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoValueDataMembers1 = new System.Windows.Forms.RadioButton();
            this.rdoValueDataMembers2 = new System.Windows.Forms.RadioButton();
            this.btnSummarySearch = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.grdSummary = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDiseasePatient = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnExcel);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.txtDisease);
            this.pnlTop.Controls.Add(this.labelControl1);
            this.pnlTop.Controls.Add(this.pnlDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1400, 44);
            this.pnlTop.Name = "pnlTop";
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.dteDateT);
            this.pnlDate.Controls.Add(this.label1);
            this.pnlDate.Controls.Add(this.dteDateF);
            this.pnlDate.Controls.Add(this.btnRight);
            this.pnlDate.Controls.Add(this.cboYear);
            this.pnlDate.Controls.Add(this.btnLeft);
            this.pnlDate.Controls.Add(this.rdoPeriod);
            this.pnlDate.Controls.Add(this.rdoYearMon);
            this.pnlDate.Controls.Add(this.rdoYear);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDate.Size = new System.Drawing.Size(600, 44);
            this.pnlDate.Name = "pnlDate";
            // 
            // rdoYear
            // 
            this.rdoYear.Location = new System.Drawing.Point(4, 10);
            this.rdoYear.Size = new System.Drawing.Size(46, 22);
            this.rdoYear.Text = "연";
            this.rdoYear.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoYear.Name = "rdoYear";
            // 
            // rdoYearMon
            // 
            this.rdoYearMon.Location = new System.Drawing.Point(52, 10);
            this.rdoYearMon.Size = new System.Drawing.Size(46, 22);
            this.rdoYearMon.Text = "월";
            this.rdoYearMon.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoYearMon.Name = "rdoYearMon";
            // 
            // rdoPeriod
            // 
            this.rdoPeriod.Location = new System.Drawing.Point(100, 10);
            this.rdoPeriod.Size = new System.Drawing.Size(46, 22);
            this.rdoPeriod.Text = "기간";
            this.rdoPeriod.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            this.rdoPeriod.Name = "rdoPeriod";
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(154, 8);
            this.btnLeft.Size = new System.Drawing.Size(24, 26);
            this.btnLeft.Text = "◀";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.Name = "btnLeft";
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(180, 10);
            this.cboYear.Size = new System.Drawing.Size(110, 22);
            this.cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYear.Name = "cboYear";
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(292, 8);
            this.btnRight.Size = new System.Drawing.Size(24, 26);
            this.btnRight.Text = "▶";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.Name = "btnRight";
            // 
            // dteDateF
            // 
            this.dteDateF.Location = new System.Drawing.Point(324, 10);
            this.dteDateF.Size = new System.Drawing.Size(100, 22);
            this.dteDateF.Leave += new System.EventHandler(this.dteDateF_Leave);
            this.dteDateF.Name = "dteDateF";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(426, 13);
            this.label1.Size = new System.Drawing.Size(14, 16);
            this.label1.Text = "~";
            this.label1.Name = "label1";
            // 
            // dteDateT
            // 
            this.dteDateT.Location = new System.Drawing.Point(442, 10);
            this.dteDateT.Size = new System.Drawing.Size(100, 22);
            this.dteDateT.Leave += new System.EventHandler(this.dteDateT_Leave);
            this.dteDateT.Name = "dteDateT";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(612, 15);
            this.labelControl1.Text = "상병";
            this.labelControl1.Name = "labelControl1";
            // 
            // txtDisease
            // 
            this.txtDisease.Location = new System.Drawing.Point(640, 11);
            this.txtDisease.Size = new System.Drawing.Size(120, 22);
            this.txtDisease.Name = "txtDisease";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(766, 8);
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(847, 8);
            this.btnExcel.Size = new System.Drawing.Size(75, 28);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnExcel.Name = "btnExcel";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.상병목록ToolStripMenuItem, this.환자목록ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 상병목록ToolStripMenuItem
            // 
            this.상병목록ToolStripMenuItem.Name = "상병목록ToolStripMenuItem";
            this.상병목록ToolStripMenuItem.Text = "상병목록";
            this.상병목록ToolStripMenuItem.Click += new System.EventHandler(this.상병목록ToolStripMenuItem_Click);
            // 
            // 환자목록ToolStripMenuItem
            // 
            this.환자목록ToolStripMenuItem.Name = "환자목록ToolStripMenuItem";
            this.환자목록ToolStripMenuItem.Text = "환자목록";
            this.환자목록ToolStripMenuItem.Click += new System.EventHandler(this.환자목록ToolStripMenuItem_Click);
            // 
            // conPatientSelect
            // 
            this.conPatientSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.환자선택ToolStripMenuItem, this.보험입력ToolStripMenuItem });
            this.conPatientSelect.Name = "conPatientSelect";
            // 
            // 환자선택ToolStripMenuItem
            // 
            this.환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
            this.환자선택ToolStripMenuItem.Text = "환자선택";
            this.환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
            // 
            // 보험입력ToolStripMenuItem
            // 
            this.보험입력ToolStripMenuItem.Name = "보험입력ToolStripMenuItem";
            this.보험입력ToolStripMenuItem.Text = "보험입력";
            this.보험입력ToolStripMenuItem.Click += new System.EventHandler(this.보험입력ToolStripMenuItem_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Size = new System.Drawing.Size(1400, 806);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1400, 398);
            // 
            // grdDisease
            // 
            this.grdDisease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDisease.MainView = this.gridView1;
            this.grdDisease.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.grdDisease.Name = "grdDisease";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdDisease;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn11, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn16, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "상병코드";
            this.gridColumn1.FieldName = "DCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "상병명";
            this.gridColumn2.FieldName = "DName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "진료횟수";
            this.gridColumn3.FieldName = "Cnt";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "비율(횟수)";
            this.gridColumn11.FieldName = "CntPercent";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "환자수";
            this.gridColumn4.FieldName = "PerCnt";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "총진료비";
            this.gridColumn5.FieldName = "TreatFee";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "비율(진료비)";
            this.gridColumn6.FieldName = "PricePercent";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "청구액";
            this.gridColumn16.FieldName = "UnionFee";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "건당진료비";
            this.gridColumn7.FieldName = "CntTreatFee";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "건당청구액";
            this.gridColumn8.FieldName = "CntUnionFee";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "진료일수";
            this.gridColumn9.FieldName = "DayCnt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "일당청구액";
            this.gridColumn10.FieldName = "DayTreatFee";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // sidePanel5
            // 
            this.sidePanel5.Controls.Add(this.rdoSum);
            this.sidePanel5.Controls.Add(this.rdoCnt);
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel5.Size = new System.Drawing.Size(400, 30);
            this.sidePanel5.Name = "sidePanel5";
            // 
            // rdoCnt
            // 
            this.rdoCnt.Location = new System.Drawing.Point(6, 4);
            this.rdoCnt.Size = new System.Drawing.Size(80, 22);
            this.rdoCnt.Text = "진료횟수";
            this.rdoCnt.Checked = true;
            this.rdoCnt.CheckedChanged += new System.EventHandler(this.rdoCnt_CheckedChanged);
            this.rdoCnt.Name = "rdoCnt";
            // 
            // rdoSum
            // 
            this.rdoSum.Location = new System.Drawing.Point(90, 4);
            this.rdoSum.Size = new System.Drawing.Size(80, 22);
            this.rdoSum.Text = "진료비";
            this.rdoSum.Name = "rdoSum";
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chart1.Name = "chart1";
            // 
            // sidePanel8
            // 
            this.sidePanel8.Controls.Add(this.pnlChartControl);
            this.sidePanel8.Controls.Add(this.lblDiseasePatientList);
            this.sidePanel8.Controls.Add(this.lblDisease);
            this.sidePanel8.Controls.Add(this.rdoTabPage3);
            this.sidePanel8.Controls.Add(this.rdoTabPage1);
            this.sidePanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel8.Size = new System.Drawing.Size(1400, 32);
            this.sidePanel8.Name = "sidePanel8";
            // 
            // rdoTabPage1
            // 
            this.rdoTabPage1.Location = new System.Drawing.Point(6, 5);
            this.rdoTabPage1.Size = new System.Drawing.Size(90, 22);
            this.rdoTabPage1.Text = "기간별 현황";
            this.rdoTabPage1.CheckedChanged += new System.EventHandler(this.rdoTabPage_CheckedChanged);
            this.rdoTabPage1.Name = "rdoTabPage1";
            // 
            // rdoTabPage3
            // 
            this.rdoTabPage3.Location = new System.Drawing.Point(100, 5);
            this.rdoTabPage3.Size = new System.Drawing.Size(90, 22);
            this.rdoTabPage3.Text = "환자 목록";
            this.rdoTabPage3.CheckedChanged += new System.EventHandler(this.rdoTabPage_CheckedChanged);
            this.rdoTabPage3.Name = "rdoTabPage3";
            // 
            // lblDisease
            // 
            this.lblDisease.Location = new System.Drawing.Point(200, 9);
            this.lblDisease.Text = "■ 기간별 현황";
            this.lblDisease.Name = "lblDisease";
            // 
            // lblDiseasePatientList
            // 
            this.lblDiseasePatientList.Location = new System.Drawing.Point(200, 9);
            this.lblDiseasePatientList.Text = "■ 환자 목록";
            this.lblDiseasePatientList.Visible = false;
            this.lblDiseasePatientList.Name = "lblDiseasePatientList";
            // 
            // pnlChartControl
            // 
            this.pnlChartControl.Controls.Add(this.btnSummarySearch);
            this.pnlChartControl.Controls.Add(this.rdoValueDataMembers2);
            this.pnlChartControl.Controls.Add(this.rdoValueDataMembers1);
            this.pnlChartControl.Controls.Add(this.cboValueDataMembers);
            this.pnlChartControl.Controls.Add(this.cboGroupBy);
            this.pnlChartControl.Controls.Add(this.labelControl2);
            this.pnlChartControl.Controls.Add(this.spnYear);
            this.pnlChartControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlChartControl.Size = new System.Drawing.Size(560, 32);
            this.pnlChartControl.Name = "pnlChartControl";
            // 
            // spnYear
            // 
            this.spnYear.Location = new System.Drawing.Point(6, 5);
            this.spnYear.Size = new System.Drawing.Size(50, 22);
            this.spnYear.Properties.MinValue = 1;
            this.spnYear.Properties.MaxValue = 20;
            this.spnYear.EditValue = 3;
            this.spnYear.Name = "spnYear";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(60, 9);
            this.labelControl2.Text = "년간";
            this.labelControl2.Name = "labelControl2";
            // 
            // cboGroupBy
            // 
            this.cboGroupBy.Location = new System.Drawing.Point(100, 5);
            this.cboGroupBy.Size = new System.Drawing.Size(90, 22);
            this.cboGroupBy.Properties.Items.AddRange(new object[] { "연도별", "연월별", "월별" });
            this.cboGroupBy.SelectedIndex = 1;
            this.cboGroupBy.Name = "cboGroupBy";
            // 
            // cboValueDataMembers
            // 
            this.cboValueDataMembers.Location = new System.Drawing.Point(196, 5);
            this.cboValueDataMembers.Size = new System.Drawing.Size(90, 22);
            this.cboValueDataMembers.Properties.Items.AddRange(new object[] { "진료횟수", "총진료비" });
            this.cboValueDataMembers.SelectedIndex = 0;
            this.cboValueDataMembers.Name = "cboValueDataMembers";
            // 
            // rdoValueDataMembers1
            // 
            this.rdoValueDataMembers1.Location = new System.Drawing.Point(292, 5);
            this.rdoValueDataMembers1.Size = new System.Drawing.Size(50, 22);
            this.rdoValueDataMembers1.Text = "값";
            this.rdoValueDataMembers1.Checked = true;
            this.rdoValueDataMembers1.Name = "rdoValueDataMembers1";
            // 
            // rdoValueDataMembers2
            // 
            this.rdoValueDataMembers2.Location = new System.Drawing.Point(344, 5);
            this.rdoValueDataMembers2.Size = new System.Drawing.Size(70, 22);
            this.rdoValueDataMembers2.Text = "백분율";
            this.rdoValueDataMembers2.Name = "rdoValueDataMembers2";
            // 
            // btnSummarySearch
            // 
            this.btnSummarySearch.Location = new System.Drawing.Point(420, 3);
            this.btnSummarySearch.Size = new System.Drawing.Size(75, 26);
            this.btnSummarySearch.Text = "조회";
            this.btnSummarySearch.Click += new System.EventHandler(this.btnSummarySearch_Click);
            this.btnSummarySearch.Name = "btnSummarySearch";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage3 });
            this.xtraTabControl1.Name = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl5);
            this.xtraTabPage1.Text = "기간별 현황";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdDiseasePatient);
            this.xtraTabPage3.Text = "환자 목록";
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl5_SplitGroupPanelCollapsed);
            this.splitContainerControl5.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // chart2
            // 
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chart2.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chart2.Name = "chart2";
            // 
            // grdSummary
            // 
            this.grdSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSummary.MainView = this.gridView3;
            this.grdSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            this.grdSummary.Name = "grdSummary";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdSummary;
            this.gridView3.Name = "gridView3";
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn18, this.gridColumn20, this.gridColumn21, this.gridColumn23 });
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "기간";
            this.gridColumn18.FieldName = "TreatDate";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "값";
            this.gridColumn20.FieldName = "Cnt";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "비율";
            this.gridColumn21.FieldName = "CntPercent";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "전체";
            this.gridColumn23.FieldName = "CntAll";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            // 
            // grdDiseasePatient
            // 
            this.grdDiseasePatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDiseasePatient.MainView = this.gridView2;
            this.grdDiseasePatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.grdDiseasePatient.Name = "grdDiseasePatient";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdDiseasePatient;
            this.gridView2.Name = "gridView2";
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn17, this.gridColumn19, this.gridColumn22, this.gridColumn24, this.gridColumn12 });
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "진료일";
            this.gridColumn17.FieldName = "TreatDate";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "차트번호";
            this.gridColumn19.FieldName = "ChartID";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "이름";
            this.gridColumn22.FieldName = "Name";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "나이";
            this.gridColumn24.FieldName = "Age";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 3;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "의사";
            this.gridColumn12.FieldName = "Doctor";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.grdDiseasePatient.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit1 });
            this.gridColumn12.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.grdDisease);
            this.splitContainerControl2.Panel2.Controls.Add(this.chart1);
            this.splitContainerControl2.Panel2.Controls.Add(this.sidePanel5);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.sidePanel8);
            this.splitContainerControl5.Panel1.Controls.Add(this.chart2);
            this.splitContainerControl5.Panel2.Controls.Add(this.grdSummary);
            // 
            // ReadRexTreatDisease
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.pnlTop);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 850);
            this.Name = "ReadRexTreatDisease";
            this.Text = "주상병";
            this.Load += new System.EventHandler(this.ReadRexTreatDisease_Load);
            this.ResumeLayout(false);
        }
    }
}
