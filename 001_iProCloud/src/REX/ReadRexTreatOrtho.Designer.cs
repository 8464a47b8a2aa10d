namespace iProCloud.REX
{
    partial class ReadRexTreatOrtho
    {
        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.SidePanel();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.pnlResultSearch = new DevExpress.Utils.Layout.StackPanel();
            this.rdoYear = new System.Windows.Forms.RadioButton();
            this.rdoYearMon = new System.Windows.Forms.RadioButton();
            this.rdoPeriod = new System.Windows.Forms.RadioButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.dteDateF = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteDateT = new DevExpress.XtraEditors.DateEdit();
            this.cboType = new iProCloud.iProControl.ucCombo();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.ucNurseCombo1 = new iProCloud.iProControl.ucNurseCombo();
            this.ucBtnSelectDoctor1 = new iProCloud.iProControl.ComControl.ucBtnSelectDoctor();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.진료소계ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자목록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conPatientSelect = new System.Windows.Forms.ContextMenuStrip();
            this.환자선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.전자차트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkTotalVisibility = new DevExpress.XtraEditors.CheckEdit();
            this.btnResultSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboDoctorName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboNurseName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroupName1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroupName2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroupName3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroupName4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnResultSearchClear = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.colDoctorName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colNurseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGroupName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGroupName2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGroupName3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGroupName4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colCnt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.rdoGroupName1 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.lblChartControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnExcel);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.ucBtnSelectDoctor1);
            this.pnlTop.Controls.Add(this.ucNurseCombo1);
            this.pnlTop.Controls.Add(this.txtTitle);
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.dteDateT);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.dteDateF);
            this.pnlTop.Controls.Add(this.btnRight);
            this.pnlTop.Controls.Add(this.cboYear);
            this.pnlTop.Controls.Add(this.btnLeft);
            this.pnlTop.Controls.Add(this.rdoPeriod);
            this.pnlTop.Controls.Add(this.rdoYearMon);
            this.pnlTop.Controls.Add(this.rdoYear);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1400, 44);
            this.pnlTop.Name = "pnlTop";
            // 
            // sidePanel2
            // 
            this.sidePanel2.Controls.Add(this.btnResultSearch);
            this.sidePanel2.Controls.Add(this.chkTotalVisibility);
            this.sidePanel2.Controls.Add(this.chkCombo);
            this.sidePanel2.Controls.Add(this.labelControl1);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel2.Size = new System.Drawing.Size(1400, 34);
            this.sidePanel2.Name = "sidePanel2";
            // 
            // pnlResultSearch
            // 
            this.pnlResultSearch.Controls.Add(this.btnResultSearchClear);
            this.pnlResultSearch.Controls.Add(this.cboGroupName4);
            this.pnlResultSearch.Controls.Add(this.cboGroupName3);
            this.pnlResultSearch.Controls.Add(this.cboGroupName2);
            this.pnlResultSearch.Controls.Add(this.cboGroupName1);
            this.pnlResultSearch.Controls.Add(this.cboNurseName);
            this.pnlResultSearch.Controls.Add(this.cboDoctorName);
            this.pnlResultSearch.Controls.Add(this.labelControl2);
            this.pnlResultSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultSearch.Size = new System.Drawing.Size(1400, 32);
            this.pnlResultSearch.Visible = false;
            this.pnlResultSearch.Name = "pnlResultSearch";
            // 
            // rdoYear
            // 
            this.rdoYear.Location = new System.Drawing.Point(4, 10);
            this.rdoYear.Size = new System.Drawing.Size(46, 22);
            this.rdoYear.Text = "연";
            this.rdoYear.Name = "rdoYear";
            // 
            // rdoYearMon
            // 
            this.rdoYearMon.Location = new System.Drawing.Point(52, 10);
            this.rdoYearMon.Size = new System.Drawing.Size(46, 22);
            this.rdoYearMon.Text = "월";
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
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(550, 9);
            this.cboType.Size = new System.Drawing.Size(90, 24);
            this.cboType.Name = "cboType";
            this.cboType.ComboTextEdit = false;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(646, 10);
            this.txtTitle.Size = new System.Drawing.Size(120, 22);
            this.txtTitle.Name = "txtTitle";
            // 
            // ucNurseCombo1
            // 
            this.ucNurseCombo1.Location = new System.Drawing.Point(772, 9);
            this.ucNurseCombo1.Size = new System.Drawing.Size(120, 24);
            this.ucNurseCombo1.Name = "ucNurseCombo1";
            // 
            // ucBtnSelectDoctor1
            // 
            this.ucBtnSelectDoctor1.Location = new System.Drawing.Point(898, 7);
            this.ucBtnSelectDoctor1.Size = new System.Drawing.Size(80, 30);
            this.ucBtnSelectDoctor1.Name = "ucBtnSelectDoctor1";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(984, 8);
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(1065, 8);
            this.btnExcel.Size = new System.Drawing.Size(75, 28);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnExcel.Name = "btnExcel";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.진료소계ToolStripMenuItem, this.환자목록ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 진료소계ToolStripMenuItem
            // 
            this.진료소계ToolStripMenuItem.Name = "진료소계ToolStripMenuItem";
            this.진료소계ToolStripMenuItem.Text = "진료소계";
            this.진료소계ToolStripMenuItem.Click += new System.EventHandler(this.진료소계ToolStripMenuItem_Click);
            // 
            // 환자목록ToolStripMenuItem
            // 
            this.환자목록ToolStripMenuItem.Name = "환자목록ToolStripMenuItem";
            this.환자목록ToolStripMenuItem.Text = "환자목록";
            this.환자목록ToolStripMenuItem.Click += new System.EventHandler(this.환자목록ToolStripMenuItem_Click);
            // 
            // conPatientSelect
            // 
            this.conPatientSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.환자선택ToolStripMenuItem, this.전자차트ToolStripMenuItem });
            this.conPatientSelect.Name = "conPatientSelect";
            // 
            // 환자선택ToolStripMenuItem
            // 
            this.환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
            this.환자선택ToolStripMenuItem.Text = "환자선택";
            this.환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
            // 
            // 전자차트ToolStripMenuItem
            // 
            this.전자차트ToolStripMenuItem.Name = "전자차트ToolStripMenuItem";
            this.전자차트ToolStripMenuItem.Text = "전자차트";
            this.전자차트ToolStripMenuItem.Click += new System.EventHandler(this.전자차트ToolStripMenuItem_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 10);
            this.labelControl1.Text = "행 구성";
            this.labelControl1.Name = "labelControl1";
            // 
            // chkCombo
            // 
            this.chkCombo.Location = new System.Drawing.Point(56, 6);
            this.chkCombo.Size = new System.Drawing.Size(300, 22);
            this.chkCombo.Properties.Items.Add("DoctorName", "진료의사", System.Windows.Forms.CheckState.Unchecked, true);
            this.chkCombo.Properties.Items.Add("NurseName", "치과위생사", System.Windows.Forms.CheckState.Unchecked, true);
            this.chkCombo.Properties.Items.Add("GroupName1", "진료구분", System.Windows.Forms.CheckState.Unchecked, true);
            this.chkCombo.Properties.Items.Add("GroupName2", "대분류", System.Windows.Forms.CheckState.Checked, true);
            this.chkCombo.Properties.Items.Add("GroupName3", "중분류", System.Windows.Forms.CheckState.Checked, true);
            this.chkCombo.Properties.Items.Add("GroupName4", "진료용어", System.Windows.Forms.CheckState.Checked, true);
            this.chkCombo.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.chkCombo_CustomDisplayText);
            this.chkCombo.EditValueChanged += new System.EventHandler(this.chkCombo_EditValueChanged);
            this.chkCombo.Name = "chkCombo";
            // 
            // chkTotalVisibility
            // 
            this.chkTotalVisibility.Location = new System.Drawing.Point(370, 7);
            this.chkTotalVisibility.Size = new System.Drawing.Size(80, 20);
            this.chkTotalVisibility.Properties.Caption = "합계 표시";
            this.chkTotalVisibility.Checked = true;
            this.chkTotalVisibility.CheckedChanged += new System.EventHandler(this.chkTotalVisibility_CheckedChanged);
            this.chkTotalVisibility.Name = "chkTotalVisibility";
            // 
            // btnResultSearch
            // 
            this.btnResultSearch.Location = new System.Drawing.Point(460, 4);
            this.btnResultSearch.Size = new System.Drawing.Size(90, 26);
            this.btnResultSearch.Text = "결과 검색";
            this.btnResultSearch.Click += new System.EventHandler(this.btnResultSearch_Click);
            this.btnResultSearch.Name = "btnResultSearch";
            // 
            // labelControl2
            // 
            this.labelControl2.Text = "검색";
            this.labelControl2.Name = "labelControl2";
            // 
            // cboDoctorName
            // 
            this.cboDoctorName.Size = new System.Drawing.Size(120, 22);
            this.cboDoctorName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDoctorName.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboDoctorName.Name = "cboDoctorName";
            // 
            // cboNurseName
            // 
            this.cboNurseName.Size = new System.Drawing.Size(120, 22);
            this.cboNurseName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNurseName.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboNurseName.Name = "cboNurseName";
            // 
            // cboGroupName1
            // 
            this.cboGroupName1.Size = new System.Drawing.Size(120, 22);
            this.cboGroupName1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGroupName1.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboGroupName1.Name = "cboGroupName1";
            // 
            // cboGroupName2
            // 
            this.cboGroupName2.Size = new System.Drawing.Size(120, 22);
            this.cboGroupName2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGroupName2.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboGroupName2.Name = "cboGroupName2";
            // 
            // cboGroupName3
            // 
            this.cboGroupName3.Size = new System.Drawing.Size(120, 22);
            this.cboGroupName3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGroupName3.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboGroupName3.Name = "cboGroupName3";
            // 
            // cboGroupName4
            // 
            this.cboGroupName4.Size = new System.Drawing.Size(120, 22);
            this.cboGroupName4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGroupName4.SelectedValueChanged += new System.EventHandler(this.cboResultSearch_SelectedValueChanged);
            this.cboGroupName4.Name = "cboGroupName4";
            // 
            // btnResultSearchClear
            // 
            this.btnResultSearchClear.Size = new System.Drawing.Size(75, 26);
            this.btnResultSearchClear.Text = "초기화";
            this.btnResultSearchClear.Click += new System.EventHandler(this.btnResultSearchClear_Click);
            this.btnResultSearchClear.Name = "btnResultSearchClear";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.colDoctorName, this.colNurseName, this.colGroupName1, this.colGroupName2, this.colGroupName3, this.colGroupName4, this.colCnt });
            this.pivotGridControl1.CellClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellClick);
            this.pivotGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseDown);
            this.pivotGridControl1.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.pivotGridControl1_CustomDrawCell);
            this.pivotGridControl1.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridControl1_FieldValueDisplayText);
            this.pivotGridControl1.CustomDrawFieldHeaderArea += new DevExpress.XtraPivotGrid.PivotCustomDrawHeaderAreaEventHandler(this.pivotGridControl1_CustomDrawFieldHeaderArea);
            this.pivotGridControl1.Name = "pivotGridControl1";
            // 
            // colDoctorName
            // 
            this.colDoctorName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.colDoctorName.Caption = "진료의사";
            this.colDoctorName.FieldName = "DoctorName";
            this.colDoctorName.Name = "colDoctorName";
            // 
            // colNurseName
            // 
            this.colNurseName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.colNurseName.Caption = "치과위생사";
            this.colNurseName.FieldName = "NurseName";
            this.colNurseName.Name = "colNurseName";
            // 
            // colGroupName1
            // 
            this.colGroupName1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.colGroupName1.Caption = "진료구분";
            this.colGroupName1.FieldName = "GroupName1";
            this.colGroupName1.Name = "colGroupName1";
            // 
            // colGroupName2
            // 
            this.colGroupName2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colGroupName2.Caption = "대분류";
            this.colGroupName2.FieldName = "GroupName2";
            this.colGroupName2.Name = "colGroupName2";
            // 
            // colGroupName3
            // 
            this.colGroupName3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colGroupName3.Caption = "중분류";
            this.colGroupName3.FieldName = "GroupName3";
            this.colGroupName3.Name = "colGroupName3";
            // 
            // colGroupName4
            // 
            this.colGroupName4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colGroupName4.Caption = "진료용어";
            this.colGroupName4.FieldName = "GroupName4";
            this.colGroupName4.Name = "colGroupName4";
            // 
            // colCnt
            // 
            this.colCnt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.colCnt.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.colCnt.Caption = "건수";
            this.colCnt.FieldName = "Cnt";
            this.colCnt.Name = "colCnt";
            this.colCnt.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCnt.CellFormat.FormatString = "#,##0";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chart1);
            this.panel3.Controls.Add(this.sidePanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // sidePanel1
            // 
            this.sidePanel1.Controls.Add(this.lblChartControlTitle);
            this.sidePanel1.Controls.Add(this.radioButton1);
            this.sidePanel1.Controls.Add(this.rdoGroupName1);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel1.Size = new System.Drawing.Size(500, 30);
            this.sidePanel1.Name = "sidePanel1";
            // 
            // rdoGroupName1
            // 
            this.rdoGroupName1.Location = new System.Drawing.Point(6, 4);
            this.rdoGroupName1.Size = new System.Drawing.Size(70, 22);
            this.rdoGroupName1.Text = "대분류";
            this.rdoGroupName1.Checked = true;
            this.rdoGroupName1.CheckedChanged += new System.EventHandler(this.rdoGroupName1_CheckedChanged);
            this.rdoGroupName1.Name = "rdoGroupName1";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(80, 4);
            this.radioButton1.Size = new System.Drawing.Size(70, 22);
            this.radioButton1.Text = "중분류";
            this.radioButton1.Name = "radioButton1";
            // 
            // lblChartControlTitle
            // 
            this.lblChartControlTitle.Location = new System.Drawing.Point(160, 8);
            this.lblChartControlTitle.Name = "lblChartControlTitle";
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chart1.Name = "chart1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Text = "■ 진료 목록";
            this.lblTitle.Name = "lblTitle";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.SizeChanged += new System.EventHandler(this.gridControl1_SizeChanged);
            this.gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn7, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn9, this.gridColumn8, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn10, this.gridColumn11 });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "진료일";
            this.gridColumn7.FieldName = "TreatDate";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "차트번호";
            this.gridColumn1.FieldName = "ChartID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "이름";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "진료의사";
            this.gridColumn3.FieldName = "DoctorName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "치과위생사";
            this.gridColumn9.FieldName = "NurseName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "진료구분";
            this.gridColumn8.FieldName = "GroupName1";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "대분류";
            this.gridColumn4.FieldName = "GroupName2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "중분류";
            this.gridColumn5.FieldName = "GroupName3";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "진료용어";
            this.gridColumn6.FieldName = "GroupName4";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "메모";
            this.gridColumn10.FieldName = "c66";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "ID";
            this.gridColumn11.FieldName = "ID";
            this.gridColumn11.Name = "gridColumn11";
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl2.Panel2.Controls.Add(this.panel2);
            // 
            // ReadRexTreatOrtho
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.pnlResultSearch);
            this.Controls.Add(this.sidePanel2);
            this.Controls.Add(this.pnlTop);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 850);
            this.Name = "ReadRexTreatOrtho";
            this.Text = "Ortho";
            this.Load += new System.EventHandler(this.ReadRexTreatOrtho_Load);
            this.ResumeLayout(false);
        }
    }
}
