namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rTxtExplan = new System.Windows.Forms.RichTextBox();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnMakeFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reptxtCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcboTreatDept = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCnt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTreatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLUArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLUGubun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLUClause = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMgmtNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTreatDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcboArea = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcboClause = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcboGubun = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.reptxtDisease = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repLUTreatDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnReportDel = new DevExpress.XtraEditors.SimpleButton();
            this.grdNonCode = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPreCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPreCnt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ColPrePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPreTreatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLUStCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repTxtStName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repComboTreatDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.contCode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.표준코드검색ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.추천표준코드적용ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contCode2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.표준코드검색ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.표준코드삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상병추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상병삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contExcel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.비급여진료목록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.제출대상목록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cboDate = new iProCloud.iProControl.ucCombo();
            this.grdGrid.MainView = this.gridView1;
            this.grdGrid.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.grdGrid;
            this.grdNonCode.MainView = this.gridView2;
            this.grdNonCode.ViewCollection.Add(this.gridView2);
            this.gridView2.GridControl = this.grdNonCode;
            this.grdGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.reptxtCode, this.repcboTreatDept, this.repTxtPrice, this.repCnt, this.repLUArea, this.repLUGubun, this.repLUClause, this.repcboArea, this.repcboClause, this.repcboGubun, this.reptxtDisease, this.repLUTreatDept, this.repPreCnt, this.repPrice, this.repLUStCode, this.repTxtStName, this.repComboTreatDept });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTreatDate, this.gridColumn45, this.gridColumn46, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn4, this.colPrice, this.colCnt, this.colTreatPrice, this.gridColumn11, this.gridColumn8, this.gridColumn20, this.colDCode1, this.colDCode2, this.gridColumn19, this.colMgmtNo, this.gridColumn2, this.gridColumn3, this.gridColumn9, this.gridColumn21, this.colID, this.gridColumn28, this.gridColumn31, this.ColTreatDept, this.gridColumn1, this.gridColumn5 });
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn43, this.gridColumn10, this.gridColumn12, this.gridColumn30, this.gridColumn24, this.ColPreCnt, this.ColPrePrice, this.gridColumn29, this.gridColumn27, this.gridColumn44, this.gridColumn23, this.ColPreTreatPrice });
            // 제출 대상 목록(ReportList): 보이는 칸 다음에 저장·파일에 쓰는 숨은 값
            SetColumns(new[] { this.colTreatDate, this.gridColumn45, this.gridColumn46, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn4, this.colPrice, this.colCnt, this.colTreatPrice, this.gridColumn11, this.gridColumn8, this.gridColumn20, this.colDCode1, this.colDCode2, this.gridColumn19, this.colMgmtNo, this.gridColumn2, this.gridColumn3, this.gridColumn9, this.gridColumn21, this.colID, this.gridColumn28, this.gridColumn31, this.ColTreatDept, this.gridColumn1, this.gridColumn5 },
                new[] { "TreatDate", "ChartID", "PatientName", "Code", "Name", "ItemsCode", "ItemsName", "TreatDeptNm", "Price", "Cnt", "TreatPrice", "AreaGubun", "Gubun", "Clause", "Disease1", "Disease2", "MainTreat", "MgmtNo", "UnionTypeNm", "YyyyGen", "ClinicNo", "UnionType", "ID", "C34", "TreatID", "TreatDept", "AUD", "OrderSeq" },
                new[] { "진료일", "차트번호", "환자명", "표준코드", "표준명칭", "항목코드", "항목명", "진료과", "금액", "횟수", "단가", "영역", "구분", "분류", "상병1", "상병2", "주된처치", "명일련", "진료형태", "사업년도", "", "", "", "", "", "", "", "" },
                new[] { 80, 70, 70, 90, 160, 80, 160, 80, 70, 45, 70, 70, 70, 70, 60, 60, 70, 55, 70, 60, 0, 0, 0, 0, 0, 0, 0, 0 });
            this.gridColumn13.ColumnEdit = this.reptxtCode;
            this.gridColumn4.ColumnEdit = this.repcboTreatDept;
            this.colPrice.ColumnEdit = this.repTxtPrice;
            this.colCnt.ColumnEdit = this.repCnt;
            this.gridColumn11.ColumnEdit = this.repLUArea;
            this.gridColumn8.ColumnEdit = this.repLUGubun;
            this.gridColumn20.ColumnEdit = this.repLUClause;
            this.colDCode1.ColumnEdit = this.reptxtDisease;
            this.colDCode2.ColumnEdit = this.reptxtDisease;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in new[] { this.colTreatDate, this.gridColumn45, this.gridColumn46, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.colTreatPrice, this.gridColumn19, this.colMgmtNo, this.gridColumn2, this.gridColumn3 })
                col.OptionsColumn.AllowEdit = false;
            // 비급여 진료 목록(NonTreatList)
            SetColumns(new[] { this.gridColumn43, this.gridColumn10, this.gridColumn12, this.gridColumn30, this.gridColumn24, this.ColPreCnt, this.ColPrePrice, this.gridColumn29, this.gridColumn27, this.gridColumn44, this.gridColumn23, this.ColPreTreatPrice },
                new[] { "TreatDate", "ChartID", "PatientName", "ItemsCode", "ItemsName", "Cnt", "Price", "Code", "Name", "TreatDeptNm", "Gubun", "TreatPrice" },
                new[] { "진료일", "차트번호", "환자명", "항목코드", "항목명", "횟수", "금액", "표준코드", "표준명칭", "진료과", "", "단가" },
                new[] { 80, 70, 70, 80, 160, 45, 70, 90, 160, 80, 0, 70 });
            this.ColPreCnt.ColumnEdit = this.repPreCnt;
            this.ColPrePrice.ColumnEdit = this.repPrice;
            this.ColPrePrice.OptionsColumn.AllowEdit = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in new[] { this.gridColumn43, this.gridColumn10, this.gridColumn12, this.gridColumn30, this.gridColumn24, this.gridColumn29, this.gridColumn27, this.gridColumn44, this.ColPreTreatPrice })
                col.OptionsColumn.AllowEdit = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.contCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.표준코드검색ToolStripMenuItem, this.추천표준코드적용ToolStripMenuItem });
            this.contCode2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.표준코드검색ToolStripMenuItem2, this.표준코드삭제ToolStripMenuItem, this.상병추가ToolStripMenuItem, this.상병삭제ToolStripMenuItem });
            this.contExcel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.비급여진료목록ToolStripMenuItem, this.제출대상목록ToolStripMenuItem });
            this.표준코드검색ToolStripMenuItem.Click += new System.EventHandler(this.표준코드검색ToolStripMenuItem_Click);
            this.표준코드검색ToolStripMenuItem2.Click += new System.EventHandler(this.표준코드검색ToolStripMenuItem2_Click);
            this.추천표준코드적용ToolStripMenuItem.Click += new System.EventHandler(this.추천표준코드적용ToolStripMenuItem_Click);
            this.표준코드삭제ToolStripMenuItem.Click += new System.EventHandler(this.표준코드삭제ToolStripMenuItem_Click);
            this.상병추가ToolStripMenuItem.Click += new System.EventHandler(this.상병추가ToolStripMenuItem_Click);
            this.상병삭제ToolStripMenuItem.Click += new System.EventHandler(this.상병삭제ToolStripMenuItem_Click);
            this.비급여진료목록ToolStripMenuItem.Click += new System.EventHandler(this.비급여진료목록ToolStripMenuItem_Click);
            this.제출대상목록ToolStripMenuItem.Click += new System.EventHandler(this.제출대상목록ToolStripMenuItem_Click);
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnReportSave.Click += new System.EventHandler(this.btnReportSave_Click);
            this.btnMakeFile.Click += new System.EventHandler(this.btnMakeFile_Click);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnReportDel.Click += new System.EventHandler(this.btnReportDel_Click);
            this.repcboTreatDept.SelectedValueChanged += new System.EventHandler(this.repcboTreatDept_SelectedValueChanged);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView2_PopupMenuShowing);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            this.gridView1.EndSorting += new System.EventHandler(this.gridView1_EndSorting);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            this.grdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNonCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdNonCode.Width = 560;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Height = 44;
            // 보고 기간 ◀ [기간] ▶ 조회 · 엑셀 | 비급여 진료 목록 → 제출 대상 목록: 중간저장 · 파일생성 · 초기화
            this.labelControl1.Text = "보고 기간";
            this.labelControl1.SetBounds(10, 14, 60, 16);
            this.btnLeft.Text = "◀";
            this.btnLeft.SetBounds(74, 9, 28, 26);
            this.cboDate.SetBounds(106, 11, 120, 22);
            this.cboDate.ComboTextEdit = false;
            this.btnRight.Text = "▶";
            this.btnRight.SetBounds(230, 9, 28, 26);
            this.btnOpen.Text = "조회";
            this.btnOpen.SetBounds(266, 9, 70, 26);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.SetBounds(340, 9, 70, 26);
            this.labelControl2.Text = "왼쪽: 비급여 진료 목록  /  오른쪽: 제출 대상 목록";
            this.labelControl2.SetBounds(424, 14, 300, 16);
            this.labelControl3.Text = "제출 대상";
            this.labelControl3.SetBounds(740, 14, 60, 16);
            this.btnReportSave.Text = "중간저장";
            this.btnReportSave.SetBounds(804, 9, 80, 26);
            this.btnMakeFile.Text = "파일생성";
            this.btnMakeFile.SetBounds(888, 9, 80, 26);
            this.btnReportDel.Text = "초기화";
            this.btnReportDel.SetBounds(972, 9, 80, 26);
            this.표준코드검색ToolStripMenuItem.Text = "표준코드 검색";
            this.추천표준코드적용ToolStripMenuItem.Text = "추천 표준코드 적용";
            this.표준코드검색ToolStripMenuItem2.Text = "표준코드 검색";
            this.표준코드삭제ToolStripMenuItem.Text = "표준코드 삭제";
            this.상병추가ToolStripMenuItem.Text = "상병 추가";
            this.상병삭제ToolStripMenuItem.Text = "상병 삭제";
            this.비급여진료목록ToolStripMenuItem.Text = "비급여 진료 목록";
            this.제출대상목록ToolStripMenuItem.Text = "제출 대상 목록";
            this.panelControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.btnRight, this.btnLeft, this.btnOpen, this.btnExcel, this.labelControl2, this.btnMakeFile, this.btnReportSave, this.labelControl3, this.btnReportDel, this.cboDate });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdGrid, this.grdNonCode, this.panelControl2 });
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Name = "CreateNonTreatReport";
            this.Load += new System.EventHandler(this.CreateNonTreatReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateNonTreatReport_FormClosing);
            this.Text = "비급여보고";
        }

        internal static void SetColumns(DevExpress.XtraGrid.Columns.GridColumn[] columns, string[] fields, string[] captions, int[] widths)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].FieldName = fields[i];
                columns[i].Caption = captions[i];
                columns[i].Width = widths[i];
                columns[i].Visible = widths[i] > 0;
                if (columns[i].Visible) columns[i].VisibleIndex = i;
            }
        }
    }
}
